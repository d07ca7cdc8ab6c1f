/*
 * Runs one short script, echo(edv["{WEB}"].CSS.Where(edvSender)), on behalf of a server variable
 * and returns the echoed text. The constructor attaches the instance to the parent of the variable
 * it is built for. Where opens a script stack frame, fills its 19 local slots with the caller's
 * values and a set of helper functions, then resolves "{WEB}", its CSS member and that member's
 * Where method in turn. The static helpers run nested inside that frame and read and write its
 * slots through the engine's scope stack. Where must push the frame before any helper runs, and it
 * pops the frame when it leaves.
 */
using System;
using System.Data;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Script-backed variable handler whose Where entry point echoes the CSS filter result for a sender
/// and returns it as a string.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE : JSCVariable
{

	/// <summary>
	/// Script text that Where carries out: look up "{WEB}" through edv, take its CSS member, call
	/// Where with the sender, and echo the result.
	/// </summary>
	public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender));";

	public const double _edvjsc_time = 1.833186701668338e21;

	public static int _edvjsc_line = 33695;

	private void InitializeMembers()
	{
	}

	/// <summary>
	/// Binds this handler to variable.Parent rather than to the variable passed in; edvClient is
	/// accepted but not used here.
	/// </summary>
	public __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE (EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
	{
		this.InitializeMembers();
		IVariable parent;
		// me is assigned before the null check, so it holds the parent even when registration is
		// skipped below.
		this.me = (EDV.EDVServer.Variable) (parent = variable.Parent);
		// A loose equality with DBNull also matches a null parent, so a variable without a parent
		// leaves this handler unregistered.
		if (Equality.JScriptEquals(parent, System.DBNull.Value)) return;
		// Registering makes the parent's jscObject point at this instance, which is how the parent
		// reaches Where.
		this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
	}


	/// <summary>
	/// Returns the text echoed by the script, or DBNull when no echo buffer exists. Every helper
	/// declared here is a closure over this method's frame. Slots 0 to 2 hold the caller's
	/// arguments, slot 3 the echo buffer, slots 4 to 15 the helpers, and slots 16 to 18 session,
	/// arguments and the return value. Helpers find these values by slot number, so the order in
	/// the array below must match the indexes they read.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		// Stays null unless the echo branch or the DBNull branch below assigns it; it is mirrored
		// into frame slot 18.
		object returnValue = null;
		// All late-bound calls, conversions and frame operations below go through this one engine,
		// so the frame pushed next is the one nested helpers see as their parent.
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// Pushes a frame with 19 named slots. The matching pop sits in the finally block, so the
		// frame is removed even when a lookup or call throws.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session",typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments",typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle, 18)}, engine);
		try {
		System.Text.StringBuilder echoCode;
		// Declares echo as a closure that appends to the shared _echocode slot, creating the
		// buffer on first use. Its static body is Echo below.
		ScriptFunction echoFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr",typeof(object).TypeHandle, 0), new JSLocalField("newLine",typeof(bool).TypeHandle, 1), new JSLocalField("return value",typeof(object).TypeHandle, 2), new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, engine);
		// Declares edvechocode, which evaluates a variable's code and echoes the result. It runs
		// with the caller's data unless args is given.
		ScriptFunction edvEchoCodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar",typeof(object).TypeHandle, 0), new JSLocalField("args",typeof(object).TypeHandle, 1), new JSLocalField("return value",typeof(string).TypeHandle, 2), new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
		// Declares edvechocodelinked, which reads a variable whose value names another variable,
		// optionally adds a suffix, and echoes that variable's code.
		ScriptFunction edvEchoCodeLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink",typeof(string).TypeHandle, 0), new JSLocalField("psubvar",typeof(string).TypeHandle, 1), new JSLocalField("varName",typeof(object).TypeHandle, 2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
		// Declares edvcodelinked, which returns the code result of the variable named by another
		// variable's value plus a suffix.
		ScriptFunction edvCodeLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink",typeof(string).TypeHandle, 0), new JSLocalField("psubvar",typeof(string).TypeHandle, 1), new JSLocalField("return value",typeof(object).TypeHandle, 2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
		// Declares edvar, which looks a name up on the sender when one is given and on the server
		// otherwise.
		ScriptFunction edvarFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName",typeof(string).TypeHandle, 0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
		// Declares edvarlinked, a two-step lookup in which the first variable's value is the name
		// of the second.
		ScriptFunction edvarLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName",typeof(string).TypeHandle, 0), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
		// Declares edvarvalue, which returns the Value of a variable looked up on the server.
		ScriptFunction edvarValueFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName",typeof(string).TypeHandle, 0), new JSLocalField("return value",typeof(object).TypeHandle, 1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
		// Declares edvarvalueserialized, which returns a variable's serialized value unless that
		// value is an array.
		ScriptFunction edvarValueSerializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName",typeof(string).TypeHandle, 0), new JSLocalField("value",typeof(object).TypeHandle, 1), new JSLocalField("return value",typeof(object).TypeHandle, 2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
		// Declares edvarname, which returns a variable's Name using the same sender-or-server
		// choice as edvar.
		ScriptFunction edvarNameFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName",typeof(string).TypeHandle, 0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value",typeof(string).TypeHandle, 2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
		// Declares edvnew, which builds a variable from a model and clones it through the client
		// when a new name is supplied.
		ScriptFunction edvNewFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source",typeof(object).TypeHandle, 0), new JSLocalField("newName",typeof(string).TypeHandle, 1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
		// Declares edvcode, which evaluates a variable's code with either the caller's data or a
		// new EDVJSData built from args.
		ScriptFunction edvCodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar",typeof(object).TypeHandle, 0), new JSLocalField("args",typeof(object).TypeHandle, 1), new JSLocalField("return value",typeof(object).TypeHandle, 2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
		// Declares edvDebugPause, which loops on the debugger and evaluates each expression it
		// returns. The true flag gives it a frame of its own for those evaluations.
		ScriptFunction edvDebugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line",typeof(int).TypeHandle, 0), new JSLocalField("localValues",typeof(object).TypeHandle, 1), new JSLocalField("thisObject",typeof(object).TypeHandle, 2), new JSLocalField("toEval",typeof(string).TypeHandle, 3), new JSLocalField("msg:454",typeof(object).TypeHandle, 4), new JSLocalField("return value",typeof(object).TypeHandle, 5), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
		Object session, scriptArguments;
		// Lazy member lookups for the two property steps of edv["{WEB}"].CSS.Where; each gets its
		// target object later.
		LateBinding cssBinding = new LateBinding("CSS");
		LateBinding whereBinding = new LateBinding("Where");
		// The buffer starts empty; Echo creates it on the first call and stores it back in slot 3.
		echoCode = null;
		// Exposes the client's script object as session; a null or DBNull client gives null.
		session = ((!Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (Object)edvClient.jsObject : null);
		// Exposes the data's Arguments as the script's arguments; a null or DBNull data gives
		// null.
		scriptArguments = ((!Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (Object)edvJSData.Arguments : null);
		// The slot array of the frame pushed above. Storing into it is what lets nested helpers
		// read edvClient, edvJSData and the functions by index.
		object[] frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		frameLocals[0] = edvClient;
		frameLocals[1] = edvSender;
		frameLocals[2] = edvJSData;
		frameLocals[3] = echoCode;
		frameLocals[4] = echoFunction;
		frameLocals[5] = edvEchoCodeFunction;
		frameLocals[6] = edvEchoCodeLinkedFunction;
		frameLocals[7] = edvCodeLinkedFunction;
		frameLocals[8] = edvarFunction;
		frameLocals[9] = edvarLinkedFunction;
		frameLocals[10] = edvarValueFunction;
		frameLocals[11] = edvarValueSerializedFunction;
		frameLocals[12] = edvarNameFunction;
		frameLocals[13] = edvNewFunction;
		frameLocals[14] = edvCodeFunction;
		frameLocals[15] = edvDebugPauseFunction;
		frameLocals[16] = session;
		frameLocals[17] = scriptArguments;
		frameLocals[18] = returnValue;
		// The frame's default this object is used as the receiver when echo is called below.
		Object thisObject = ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
		object[] echoArguments = new object[1];
		// The frame slots are refreshed before each script step, so a step always sees the current
		// local values.
		frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		frameLocals[0] = edvClient;
		frameLocals[1] = edvSender;
		frameLocals[2] = edvJSData;
		frameLocals[3] = echoCode;
		frameLocals[4] = echoFunction;
		frameLocals[5] = edvEchoCodeFunction;
		frameLocals[6] = edvEchoCodeLinkedFunction;
		frameLocals[7] = edvCodeLinkedFunction;
		frameLocals[8] = edvarFunction;
		frameLocals[9] = edvarLinkedFunction;
		frameLocals[10] = edvarValueFunction;
		frameLocals[11] = edvarValueSerializedFunction;
		frameLocals[12] = edvarNameFunction;
		frameLocals[13] = edvNewFunction;
		frameLocals[14] = edvCodeFunction;
		frameLocals[15] = edvDebugPauseFunction;
		frameLocals[16] = session;
		frameLocals[17] = scriptArguments;
		frameLocals[18] = returnValue;
		frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		frameLocals[0] = edvClient;
		frameLocals[1] = edvSender;
		frameLocals[2] = edvJSData;
		frameLocals[3] = echoCode;
		frameLocals[4] = echoFunction;
		frameLocals[5] = edvEchoCodeFunction;
		frameLocals[6] = edvEchoCodeLinkedFunction;
		frameLocals[7] = edvCodeLinkedFunction;
		frameLocals[8] = edvarFunction;
		frameLocals[9] = edvarLinkedFunction;
		frameLocals[10] = edvarValueFunction;
		frameLocals[11] = edvarValueSerializedFunction;
		frameLocals[12] = edvarNameFunction;
		frameLocals[13] = edvNewFunction;
		frameLocals[14] = edvCodeFunction;
		frameLocals[15] = edvDebugPauseFunction;
		frameLocals[16] = session;
		frameLocals[17] = scriptArguments;
		frameLocals[18] = returnValue;
		// Evaluates edv["{WEB}"], calling edv with the single index "{WEB}" against the frame's
		// this object.
		Object web = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edv, new object[] {"{WEB}"}, false, true, engine);
		// Locals are reloaded after each call because a callee may have written to the frame; in
		// particular Echo stores a new buffer in slot 3.
		frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		edvClient = (Client)frameLocals[0];
		edvSender = (Variable)frameLocals[1];
		edvJSData = (EDVJSData)frameLocals[2];
		echoCode = (System.Text.StringBuilder)frameLocals[3];
		session = frameLocals[16];
		scriptArguments = frameLocals[17];
		returnValue = frameLocals[18];
		// Resolves CSS on the "{WEB}" result; GetNonMissingValue on the next line fetches the
		// member value.
		cssBinding.obj = Convert.ToObject(web, engine);
		// The CSS value becomes the target on which Where is looked up and called.
		whereBinding.obj = Convert.ToObject(cssBinding.GetNonMissingValue(), engine);
		// Calls CSS.Where with the sender as its only argument. Its result is the value that gets
		// echoed.
		Object whereResult = whereBinding.Call(new object[] {edvSender}, false, false, engine);
		// Reload after Where, since it runs script code that may change this frame's slots.
		frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		edvClient = (Client)frameLocals[0];
		edvSender = (Variable)frameLocals[1];
		edvJSData = (EDVJSData)frameLocals[2];
		echoCode = (System.Text.StringBuilder)frameLocals[3];
		session = frameLocals[16];
		scriptArguments = frameLocals[17];
		returnValue = frameLocals[18];
		// The Where result is the first and only argument to echo. With newLine absent, the text
		// is appended without a line break.
		echoArguments[0] = whereResult;
		// Calls the echo closure. For a Where result of "a{color:red}", slot 3 afterwards holds a
		// buffer containing "a{color:red}".
		LateBinding.CallValue(thisObject, echoFunction, echoArguments, false, false, engine);
		// This reload is what carries the buffer Echo created into the local echoCode; without it
		// echoCode would still be null here.
		frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		edvClient = (Client)frameLocals[0];
		edvSender = (Variable)frameLocals[1];
		edvJSData = (EDVJSData)frameLocals[2];
		echoCode = (System.Text.StringBuilder)frameLocals[3];
		session = frameLocals[16];
		scriptArguments = frameLocals[17];
		returnValue = frameLocals[18];
		// A loose equality with DBNull also matches null, so only a buffer that exists produces
		// text.
		if (!Equality.JScriptEquals(echoCode, System.DBNull.Value))
		{
			frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
			frameLocals[0] = edvClient;
			frameLocals[1] = edvSender;
			frameLocals[2] = edvJSData;
			frameLocals[3] = echoCode;
			frameLocals[4] = echoFunction;
			frameLocals[5] = edvEchoCodeFunction;
			frameLocals[6] = edvEchoCodeLinkedFunction;
			frameLocals[7] = edvCodeLinkedFunction;
			frameLocals[8] = edvarFunction;
			frameLocals[9] = edvarLinkedFunction;
			frameLocals[10] = edvarValueFunction;
			frameLocals[11] = edvarValueSerializedFunction;
			frameLocals[12] = edvarNameFunction;
			frameLocals[13] = edvNewFunction;
			frameLocals[14] = edvCodeFunction;
			frameLocals[15] = edvDebugPauseFunction;
			frameLocals[16] = session;
			frameLocals[17] = scriptArguments;
			frameLocals[18] = returnValue;
			// Takes the whole echoed text as one string.
			String text = echoCode.ToString();
			frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
			edvClient = (Client)frameLocals[0];
			edvSender = (Variable)frameLocals[1];
			edvJSData = (EDVJSData)frameLocals[2];
			echoCode = (System.Text.StringBuilder)frameLocals[3];
			session = frameLocals[16];
			scriptArguments = frameLocals[17];
			returnValue = frameLocals[18];
			// The echoed text becomes the method's result, overwriting the value just reloaded
			// from slot 18.
			returnValue = text;
		}
		else
		{
			// Without a buffer, the result is DBNull rather than null or an empty string.
			returnValue = System.DBNull.Value;
		}
		// The final values are written back to the frame before the finally block pops it.
		frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		frameLocals[0] = edvClient;
		frameLocals[1] = edvSender;
		frameLocals[2] = edvJSData;
		frameLocals[3] = echoCode;
		frameLocals[4] = echoFunction;
		frameLocals[5] = edvEchoCodeFunction;
		frameLocals[6] = edvEchoCodeLinkedFunction;
		frameLocals[7] = edvCodeLinkedFunction;
		frameLocals[8] = edvarFunction;
		frameLocals[9] = edvarLinkedFunction;
		frameLocals[10] = edvarValueFunction;
		frameLocals[11] = edvarValueSerializedFunction;
		frameLocals[12] = edvarNameFunction;
		frameLocals[13] = edvNewFunction;
		frameLocals[14] = edvCodeFunction;
		frameLocals[15] = edvDebugPauseFunction;
		frameLocals[16] = session;
		frameLocals[17] = scriptArguments;
		frameLocals[18] = returnValue;
		}
		finally { engine.PopScriptObject(); }
		// The value returned is the one computed in the try block, after the frame has been
		// popped.
		return returnValue;
	}


	/// <summary>
	/// Converts any script value to text and appends it to the echo buffer kept in the enclosing
	/// frame's slot 3. It runs nested, so the top of the stack is echo's own scope and its parent
	/// is the frame that declared it.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
	{
		// The parent scope is the declaring frame, for example Where's, which holds the shared
		// buffer.
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		// May be null on the first echo; it is created below.
		System.Text.StringBuilder echoCode = ((System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) scope).localVars[3]);
		LateBinding dateToString = new LateBinding("ToString");
		LateBinding valueToString = new LateBinding("ToString");
		// The JScript type name drives the conversion: "string" is kept as is, "boolean" becomes
		// "true" or "false", "datetime" uses ToString, and "undefined" becomes "".
		string type = (Typeof.JScriptTypeof(expr));
		if (string.Equals(type, "string"))
		{
		}
		else if (string.Equals(type, "boolean"))
		{
			// For example, a true value is appended as "true", not as "True".
			expr = ((!Convert.ToBoolean(expr, true)) ? "false" : "true");
		}
		else if (string.Equals(type, "datetime"))
		{
			// A date is converted with its own ToString through late binding.
			dateToString.obj = (Convert.ToObject(expr, engine));
			expr = (dateToString.Call(new object[] { }, false, false, engine));
		}
		else if (string.Equals(type, "undefined"))
		{
			// An undefined value, such as a missing argument, appends nothing visible.
			expr = "";
		}
		else
		{
			Object text;
			// Every other type, numbers and objects included, goes here; null or DBNull becomes ""
			// and anything else calls its ToString.
			if (Equality.JScriptEquals(expr, System.DBNull.Value))
			text = "";
			else
			{
				valueToString.obj = (Convert.ToObject(expr, engine));
				text = (valueToString.Call(new object[] { }, false, false, engine));
			}
			expr = (text);
		}
		// First use creates the buffer; later calls keep appending to the same instance.
		if (Equality.JScriptEquals(echoCode, System.DBNull.Value))
		{
			echoCode = (new System.Text.StringBuilder());
		}
		// newLine adds a line break after the value: echo("x", true) followed by echo("y") gives
		// "x", a line break, then "y".
		if (newLine)
		{
			// AppendLine takes a string, so the value is converted first; the branch below appends
			// the object directly.
			echoCode.AppendLine((Convert.ToString(expr, true)));
		}
		else
		{
			// Append receives the already converted text.
			echoCode.Append(expr);
		}
		// Writes the buffer back to slot 3, so a newly created buffer becomes visible to the
		// declaring frame and to later echo calls.
		ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame) outerScope).localVars[3] = (echoCode);
	}


	/// <summary>
	/// Evaluates a variable's code and echoes the result. Slot 0 (client), slot 2 (data) and slot 4
	/// (echo) of the declaring frame are read before the call and written back after it. The string
	/// result is never assigned, so the method returns null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		string result = default(string);
		ScriptFunction echo;
		// Client and data come from the enclosing frame rather than from parameters.
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (outerLocals[0]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (outerLocals[2]);
		// The echo closure is taken from slot 4, so its output goes to the same buffer Where
		// reads.
		echo = ((ScriptFunction) (Convert.ToObject2(outerLocals[4], engine)));
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		outerLocals[4] = (echo);
		// A non-null args gives the code a fresh EDVJSData built from it; a null args passes the
		// caller's data unchanged.
		LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? (new EDV.EDVServer.EDVJSData(args)) : edvJSData))}, false, false, engine);
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		echo = ((ScriptFunction) (Convert.ToObject2(outerLocals[4], engine)));
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		outerLocals[4] = (echo);
		// result is still its default, so callers receive null.
		return result;
	}


	/// <summary>
	/// Echoes the code of a variable reached through a link. The link variable's value, taken as
	/// text, is the target name, and psubvar is added unless the name already ends with it.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		Object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		Object varName;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		ScriptFunction echo = ((ScriptFunction) (Convert.ToObject2(outerLocals[4], engine)));
		LateBinding toStringBinding = new LateBinding("ToString");
		LateBinding endsWithBinding = new LateBinding("EndsWith");
		// The link variable's Value as text is the base name, for example "Page.".
		toStringBinding.obj = (Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine));
		varName = (toStringBinding.Call(new object[] { }, false, false, engine));
		// psubvar is coerced to a boolean, so null or "" skips the suffix step entirely.
		if (((bool) (Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))))
		{
			endsWithBinding.obj = (Convert.ToObject(varName, engine));
			// The suffix is only added when missing: "Page." with "Body" gives "Page.Body", while
			// "Page.Body" with "Body" stays the same.
			if (!Convert.ToBoolean((endsWithBinding.Call(new object[] {psubvar}, false, false, engine)), true))
			varName = (Plus.DoOp((Convert.ToString(varName, true)), psubvar));
		}
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		outerLocals[4] = (echo);
		// Evaluates the resolved name's code with the caller's data and echoes it into the shared
		// buffer.
		LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		echo = ((ScriptFunction) (Convert.ToObject2(outerLocals[4], engine)));
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		outerLocals[4] = (echo);
	}


	/// <summary>
	/// Returns the code result for the variable named by the link variable's value followed by
	/// psubvar. Unlike EdvEchoCodeLinked it always appends the suffix and echoes nothing.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		Object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		Object result;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		LateBinding toStringBinding = new LateBinding("ToString");
		toStringBinding.obj = (Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine));
		// The suffix is concatenated unconditionally; a link value "Page." with "Body" gives
		// "Page.Body", and a null psubvar adds nothing in C# string concatenation.
		result = (EDV.EDVServer.edvServer.edvcode(((Convert.ToString(toStringBinding.Call(new object[] { }, false, false, engine), true)) + psubvar), edvClient, edvJSData));
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		return result;
	}


	/// <summary>
	/// Resolves a variable by name. With a sender, the name is looked up through the sender's
	/// indexer; without one, it goes through the server lookup using the enclosing frame's client
	/// and data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		// A loose equality with null also treats DBNull as no sender, so only a real sender is
		// indexed.
		if (!Equality.JScriptEquals(edvSender, null))
		{
			result = ((EDV.EDVInterfaces.IVariable) (edvSender[varName]));
		}
		else
		{
			result = ((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)));
		}
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		return result;
	}


	/// <summary>
	/// Follows one level of indirection: the Value of varLinkName, as text, is the name of the
	/// variable returned.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		LateBinding toStringBinding = new LateBinding("ToString");
		toStringBinding.obj = (Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine));
		// If the link variable holds "Page.Body", this returns the server variable named
		// "Page.Body".
		result = ((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.edvServer.edvar((Convert.ToString(toStringBinding.Call(new object[] { }, false, false, engine), true)), edvClient, edvJSData)));
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		return result;
	}


	/// <summary>
	/// Returns the Value of the variable found on the server using the enclosing frame's client and
	/// data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		object result;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		result = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value);
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		return result;
	}


	/// <summary>
	/// Returns a variable's serialized value, except that an array-valued result becomes DBNull.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		Object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		Object value;
		object result;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		LateBinding getTypeBinding = new LateBinding("GetType");
		LateBinding isArrayBinding = new LateBinding("IsArray");
		// Reads ValueSerialized once and keeps it for both the type check and the return.
		value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
		getTypeBinding.obj = (Convert.ToObject(value, engine));
		isArrayBinding.obj = (Convert.ToObject(getTypeBinding.Call(new object[] { }, false, false, engine), engine));
		// The check reads the runtime type's IsArray flag through late binding. An object[]
		// therefore yields DBNull, while a string is returned unchanged.
		if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
		result = (System.DBNull.Value);
		else
		result = (value);
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		return result;
	}


	/// <summary>
	/// Returns a variable's Name. The lookup follows the same rule as EdvVar: the sender's indexer
	/// when a sender exists, the server lookup otherwise.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		string result;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		// null and DBNull both count as no sender here.
		if (!Equality.JScriptEquals(edvSender, null))
		{
			result = (edvSender[varName].Name);
		}
		else
		{
			result = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
		}
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		return result;
	}


	/// <summary>
	/// Creates a variable from a model object. When a new name is given, the client clones that
	/// variable under the name; only slot 0, the client, is read from the enclosing frame.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) scope).localVars[0]));
		// Without a name, the result of Variable.FromModel is returned directly and the client is
		// not involved.
		if (newName == null)
		{
			result = (((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source))));
		}
		else
		{
			// Clone receives the model-built variable and the new name; a missing client in slot 0
			// would fail here.
			result = (edvClient.Clone(((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source))), newName));
		}
		// Only the client slot is written back, since that is the only frame value this helper
		// reads.
		ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame) outerScope).localVars[0] = (edvClient);
		return result;
	}


	/// <summary>
	/// Evaluates a variable's code and returns the result without echoing it, using the same args
	/// rule as EdvEchoCode.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
	{
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		object [] outerLocals = ((Microsoft.JScript.StackFrame) scope).localVars;
		object result;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
		// Passing args replaces the caller's data for this one call only; slot 2 still holds the
		// original afterwards.
		result = (EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? (new EDV.EDVServer.EDVJSData(args)) : edvJSData)));
		outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		outerLocals[0] = (edvClient);
		outerLocals[2] = (edvJSData);
		return result;
	}


	/// <summary>
	/// Hands control to the debugger and evaluates each expression it sends back, inside a frame of
	/// its own, until it returns null. Each result, or an error text, is passed back on the next
	/// pause, so the debugger sees the outcome of what it asked for.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
	{
		object message = default(object), returnValue = default(object);
		ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
		string toEval;
		// Only the data (slot 2) is taken from the enclosing frame; it supplies the debug id.
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) scope).localVars[2]));
		// The debug id falls back to 0 without data, and the object shown falls back to the
		// function's own this when thisObject is null or DBNull. A null return from Pause ends the
		// loop.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null)
		{
			try {
				((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2] = (edvJSData);
				object[] frameLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
				frameLocals[0] = (line);
				frameLocals[1] = (localValues);
				frameLocals[2] = (thisObject);
				frameLocals[3] = (toEval);
				frameLocals[4] = (message);
				frameLocals[5] = (returnValue);
				frameLocals[6] = (edvJSData);
				// Runs the debugger's text as script in this frame; it may read or change the
				// locals just stored.
				object evaluated = Eval.JScriptEvaluate(toEval, engine);
				// Locals are reloaded after the evaluation, since the evaluated code may have
				// assigned to them.
				edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2]));
				frameLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
				line = ((int) (Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false)));
				localValues = ((object) (frameLocals[1]));
				thisObject = ((object) (frameLocals[2]));
				toEval = (Convert.ToString(frameLocals[3], true));
				message = ((object) (frameLocals[4]));
				returnValue = ((object) (frameLocals[5]));
				edvJSData = ((EDV.EDVServer.EDVJSData) (frameLocals[6]));
				// The evaluation result replaces localValues, so the next Pause call receives it.
				localValues = (evaluated);
			}
			catch (System.Exception exception)
			{
				// A failing evaluation does not end the loop; the exception's script value becomes
				// the message.
				message = (Try.JScriptExceptionValue(exception, engine));
				// For example, a reference to an undefined name is reported to the debugger as
				// "Error : " followed by that message.
				localValues = ("Error : " + (Convert.ToString(message, true)));
			}
		}
		((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2] = (edvJSData);
		// The final locals are stored once more after the loop, so the frame reflects the last
		// state before returning.
		object[] locals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
		locals[0] = (line);
		locals[1] = (localValues);
		locals[2] = (thisObject);
		locals[3] = (toEval);
		locals[4] = (message);
		locals[5] = (returnValue);
		locals[6] = (edvJSData);
	}


}




}
