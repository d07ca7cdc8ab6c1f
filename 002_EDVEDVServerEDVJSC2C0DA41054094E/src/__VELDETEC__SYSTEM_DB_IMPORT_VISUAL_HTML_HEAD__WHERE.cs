/*
 * Runs a one-statement server script as compiled JScript .NET. Where looks up the "{WEB}" object
 * through the inherited edv accessor, calls its HEAD.Where with the sender, the script arguments
 * and the client, and returns the echoed text. Where pushes a stack frame with nineteen local
 * slots. The static nested helpers, such as Echo, reach those locals through the parent of the
 * current stack top object, reading and writing slots by index. Because of this shared frame,
 * Where copies its locals into the frame before each call that may run a helper, and reads them
 * back afterwards; the echo buffer created by Echo reaches Where only through that read-back.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Serializable script class. The me field it assigns and the static edv value it calls are
/// inherited from JSCVariable.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE: JSCVariable
{
	/// <summary>
	/// Script text that this class carries out. Where performs the same steps: evaluate
	/// edv["{WEB}"], take HEAD.Where, call it with edvSender, arguments and edvClient, then echo
	/// the result.
	/// </summary>
	public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].HEAD.Where(edvSender, arguments, edvClient));";
	public const double _edvjsc_time = 1.833186701668269E21;
	public static int _edvjsc_line = 42727;
	private void InitializeFields()
	{
	}
	/// <summary>
	/// Attaches this instance to the parent of the given variable: me is set to v.Parent cast to
	/// Variable, and me.jscObject is pointed at this instance.
	/// </summary>
	public __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE(Variable v, Client edvClient)
	{
		InitializeFields();
		IVariable lookup_value;
		// The cast to Variable happens inside the assignment, so a parent of some other IVariable
		// type throws here before the test below; a null parent passes the cast.
		me = (Variable) (lookup_value = v.Parent);
		// JScript equality treats null and DBNull.Value alike, so a missing parent ends the
		// constructor early; me then holds that empty value and no back link is written.
		if(Equality.JScriptEquals(lookup_value, System.DBNull.Value))
			return;
		// Stores this compiled object on the owning variable's jscObject.
		me.jscObject = this;
	}
	/// <summary>
	/// Returns the collected echo text as a string, or DBNull.Value when nothing was echoed. It
	/// pushes a frame, declares the helper functions, mirrors the locals into the frame, resolves
	/// edv("{WEB}").HEAD.Where, calls it, echoes the result, reads the buffer, and pops the frame
	/// in finally.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
	{
		// The slot order fixed here is the layout every helper relies on: 0 client, 1 sender, 2
		// data, 3 echo buffer, 4 to 15 the helper functions, 16 session, 17 arguments, 18 return
		// value. Changing an index means changing every localVars access in the file. The
		// PopScriptObject in finally must stay paired with this push.
		Object return_value = null; StackFrame.PushStackFrameForMethod(this, new JSLocalField []{ new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("return value", typeof(System.Object).TypeHandle, 18) }, ((INeedEngine) this).GetEngine());
		try
		{
			System.Text.StringBuilder _echocode;
			// Declares echo as a nested JScript function bound to the static Echo method. Its
			// field list gives expr, newLine and the return value, plus _echocode at index 3; the
			// source string restates the body that Echo carries out.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new System.String [] { "expr", "newLine" }, new JSLocalField [] { new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null,((INeedEngine) this).GetEngine());
			// Each declaration from here on binds one helper name to the static method of the same
			// role further down. The function objects are stored in frame slots 5 to 15, so script
			// code and other helpers can reach them by slot.
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new System.String [] { "pvar", "args" }, new JSLocalField [] { new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new System.String [] { "pvarlink", "psubvar" }, new JSLocalField [] { new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String [] { "pvarlink", "psubvar" }, new JSLocalField [] { new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new System.String [] { "varName", "edvSender" }, new JSLocalField [] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String [] { "varLinkName" }, new JSLocalField [] { new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new System.String [] { "varName" }, new JSLocalField [] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String [] { "varName" }, new JSLocalField [] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new System.String [] { "varName", "edvSender" }, new JSLocalField [] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new System.String [] { "source", "newName" }, new JSLocalField [] { new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null,((INeedEngine) this).GetEngine());
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new System.String [] { "pvar", "args" }, new JSLocalField [] { new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null,((INeedEngine) this).GetEngine());
			// edvDebugPause is the only helper declared with this flag set to true. Its static
			// method is the only nested one marked HasStackFrame, because it evaluates strings in
			// its own seven-slot frame.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String [] { "line", "localValues", "thisObject" }, new JSLocalField [] { new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:569", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null,((INeedEngine) this).GetEngine());
			// session mirrors the client's jsObject and arguments mirrors the data's Arguments.
			// Each stays null when its source is null or DBNull.
			Object session, arguments;
			// Late bindings that look up members by name: head reads HEAD from the {WEB} object,
			// then headWhere finds Where on that HEAD value.
			LateBinding head = new LateBinding("HEAD");
			LateBinding headWhere = new LateBinding("Where");
			// The buffer starts as null and Echo creates the StringBuilder on first use, so a run
			// that echoes nothing keeps null here.
			_echocode = null;
			session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
			arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
			// Copies every local into its frame slot before script code runs, so helpers that read
			// the frame see current values.
			Object[] localvars4 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localvars4[0] = edvClient;
			localvars4[1] = edvSender;
			localvars4[2] = edvJSData;
			localvars4[3] = _echocode;
			localvars4[4] = echo;
			localvars4[5] = edvechocode;
			localvars4[6] = edvechocodelinked;
			localvars4[7] = edvcodelinked;
			localvars4[8] = edvar;
			localvars4[9] = edvarlinked;
			localvars4[10] = edvarvalue;
			localvars4[11] = edvarvalueserialized;
			localvars4[12] = edvarname;
			localvars4[13] = edvnew;
			localvars4[14] = edvcode;
			localvars4[15] = edvDebugPause;
			localvars4[16] = session;
			localvars4[17] = arguments;
			localvars4[18] = return_value;
			// The default this object for the later echo call, taken from the frame before any
			// other call.
			Object echoThis = ((IActivationObject) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
			ScriptFunction echoFunction = echo;
			// A one-slot argument array: only expr is passed, so newLine gets the engine's value
			// for a missing boolean argument and Echo appends without a line break.
			Object[] echoArgs = new Object[1];
			int echoIndex = 0;
			Object[] localvars6 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localvars6[0] = edvClient;
			localvars6[1] = edvSender;
			localvars6[2] = edvJSData;
			localvars6[3] = _echocode;
			localvars6[4] = echo;
			localvars6[5] = edvechocode;
			localvars6[6] = edvechocodelinked;
			localvars6[7] = edvcodelinked;
			localvars6[8] = edvar;
			localvars6[9] = edvarlinked;
			localvars6[10] = edvarvalue;
			localvars6[11] = edvarvalueserialized;
			localvars6[12] = edvarname;
			localvars6[13] = edvnew;
			localvars6[14] = edvcode;
			localvars6[15] = edvDebugPause;
			localvars6[16] = session;
			localvars6[17] = arguments;
			localvars6[18] = return_value;
			Object[] localvars8 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localvars8[0] = edvClient;
			localvars8[1] = edvSender;
			localvars8[2] = edvJSData;
			localvars8[3] = _echocode;
			localvars8[4] = echo;
			localvars8[5] = edvechocode;
			localvars8[6] = edvechocodelinked;
			localvars8[7] = edvcodelinked;
			localvars8[8] = edvar;
			localvars8[9] = edvarlinked;
			localvars8[10] = edvarvalue;
			localvars8[11] = edvarvalueserialized;
			localvars8[12] = edvarname;
			localvars8[13] = edvnew;
			localvars8[14] = edvcode;
			localvars8[15] = edvDebugPause;
			localvars8[16] = session;
			localvars8[17] = arguments;
			localvars8[18] = return_value;
			// Calls the inherited edv value with "{WEB}" and the default this object, the compiled
			// form of the script's edv["{WEB}"] lookup.
			Object webVariable = LateBinding.CallValue(((IActivationObject) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new Object [] { "{WEB}" }, false, true, ((INeedEngine)this).GetEngine());
			// Reads the locals back, since the call may have run script code that changed frame
			// slots.
			Object[] localvars10 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)localvars10[0];
			edvSender = (EDV.EDVServer.Variable)localvars10[1];
			edvJSData = (EDV.EDVServer.EDVJSData)localvars10[2];
			_echocode = (System.Text.StringBuilder)localvars10[3];
			session = localvars10[16];
			arguments = localvars10[17];
			return_value = localvars10[18];
			// head resolves HEAD on the {WEB} object; GetNonMissingValue then hands that value to
			// headWhere, which binds its Where member.
			head.obj = Convert.ToObject(webVariable, ((INeedEngine)this).GetEngine());
			headWhere.obj = Convert.ToObject(head.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
			// Calls HEAD.Where with the sender, the script arguments and the client, in the order
			// the script source gives. The result goes to echo unchanged.
			Object headHtml = headWhere.Call(new Object [] { edvSender, arguments, edvClient }, false, false, ((INeedEngine)this).GetEngine());
			Object[] localvars12 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)localvars12[0];
			edvSender = (EDV.EDVServer.Variable)localvars12[1];
			edvJSData = (EDV.EDVServer.EDVJSData)localvars12[2];
			_echocode = (System.Text.StringBuilder)localvars12[3];
			session = localvars12[16];
			arguments = localvars12[17];
			return_value = localvars12[18];
			// Passes the Where result as expr; Echo turns null, undefined and other non-string
			// values into text before appending them.
			echoArgs[echoIndex] = headHtml;
			// After echo runs, the buffer exists only in frame slot 3, so the reload below is what
			// makes the echoed text reach the local _echocode.
			LateBinding.CallValue(echoThis, echoFunction, echoArgs, false, false, ((INeedEngine)this).GetEngine());
			Object[] localvars14 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)localvars14[0];
			edvSender = (EDV.EDVServer.Variable)localvars14[1];
			edvJSData = (EDV.EDVServer.EDVJSData)localvars14[2];
			_echocode = (System.Text.StringBuilder)localvars14[3];
			session = localvars14[16];
			arguments = localvars14[17];
			return_value = localvars14[18];
			// A null buffer compares equal to DBNull.Value, so text is returned only after at
			// least one echo. An echo of "" still creates the buffer and yields an empty string
			// rather than DBNull.Value.
			if (!Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				// The frame is synced before the buffer is read and reloaded afterwards, following
				// the same pattern used around each call.
				object[] localvars16 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localvars16[0] = edvClient;
				localvars16[1] = edvSender;
				localvars16[2] = edvJSData;
				localvars16[3] = _echocode;
				localvars16[4] = echo;
				localvars16[5] = edvechocode;
				localvars16[6] = edvechocodelinked;
				localvars16[7] = edvcodelinked;
				localvars16[8] = edvar;
				localvars16[9] = edvarlinked;
				localvars16[10] = edvarvalue;
				localvars16[11] = edvarvalueserialized;
				localvars16[12] = edvarname;
				localvars16[13] = edvnew;
				localvars16[14] = edvcode;
				localvars16[15] = edvDebugPause;
				localvars16[16] = session;
				localvars16[17] = arguments;
				localvars16[18] = return_value;
				// ToString copies the collected text; the buffer itself stays in slot 3.
				System.String output = _echocode.ToString();
				object[] localvars18 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localvars18[0];
				edvSender = (EDV.EDVServer.Variable)localvars18[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localvars18[2];
				_echocode = (System.Text.StringBuilder)localvars18[3];
				session = localvars18[16];
				arguments = localvars18[17];
				return_value = localvars18[18];
				return_value = output;
			}
			else
			{
				// DBNull.Value is the script null, so a run with no echo returns null rather than
				// an empty string.
				return_value = System.DBNull.Value;
			}
			// Final copy of the locals, including the return value in slot 18, before finally pops
			// the frame.
			object[] localvars20 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localvars20[0] = edvClient;
			localvars20[1] = edvSender;
			localvars20[2] = edvJSData;
			localvars20[3] = _echocode;
			localvars20[4] = echo;
			localvars20[5] = edvechocode;
			localvars20[6] = edvechocodelinked;
			localvars20[7] = edvcodelinked;
			localvars20[8] = edvar;
			localvars20[9] = edvarlinked;
			localvars20[10] = edvarvalue;
			localvars20[11] = edvarvalueserialized;
			localvars20[12] = edvarname;
			localvars20[13] = edvnew;
			localvars20[14] = edvcode;
			localvars20[15] = edvDebugPause;
			localvars20[16] = session;
			localvars20[17] = arguments;
			localvars20[18] = return_value;
		}
		finally
		{
			((INeedEngine) this).GetEngine().PopScriptObject();
		}
		// Reached only when no exception escaped the try block; the frame has already been popped
		// by then.
		return return_value;
	}
	// BEGIN NESTED FUNCTIONS
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(Object this1, VsaEngine v, Object expr, bool newLine)
	{
		// Appends expr as text to the buffer in slot 3 of the frame reached through the stack
		// top's parent, where Where keeps its locals. A string stays as is, a boolean becomes
		// "true" or "false", and a datetime or any other non-null value uses its ToString.
		// Undefined, null and DBNull become "". For example, echo(true) followed by echo(5) leaves
		// "true5" in the buffer.
		ScriptObject localvarso2 = v.ScriptObjectStackTop().GetParent();
		System.Text.StringBuilder _echocode = ((System.Text.StringBuilder) ((StackFrame)((ScriptObject) localvarso2)).localVars[3]);
		localvarso2.GetParent();
		// Two separate late bindings let the datetime branch and the general branch each bind
		// ToString on their own value.
		LateBinding dateToString = new LateBinding("ToString");
		LateBinding valueToString = new LateBinding("ToString");
		System.String type = Typeof.JScriptTypeof(expr);
		if (!System.String.Equals(type, "string"))
		{
			if (System.String.Equals(type, "boolean"))
			{
				// Convert.ToBoolean with true applies JScript truthiness; the value is already a
				// boolean in this branch.
				expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
			}
			else if (System.String.Equals(type, "datetime"))
			{
				dateToString.obj = Convert.ToObject(expr, v);
				expr = dateToString.Call(new Object [] { }, false, false, v);
			}
			else if (System.String.Equals(type, "undefined"))
			{
				expr = "";
			}
			else
			{
				Object text;
				// This branch catches both null and DBNull.Value, because JScript equality treats
				// them alike; both produce empty text instead of a ToString call.
				if (Equality.JScriptEquals(expr, System.DBNull.Value))
				{
					text = "";
				}
				else
				{
					valueToString.obj = Convert.ToObject(expr, v);
					text = valueToString.Call(new Object [] { }, false, false, v);
				}
				expr = text;
			}
		}
		// The first echo in a run creates the buffer; later calls find it in slot 3 and keep
		// appending.
		if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
		{
			_echocode = new System.Text.StringBuilder();
		}
		if (newLine)
		{
			// AppendLine takes a string, so expr is converted first; Append accepts the object and
			// formats it itself.
			_echocode.AppendLine(Convert.ToString(expr, true));
		}
		else
		{
			_echocode.Append(expr);
		}
		// Writes the buffer back because it may have been created just above. Without this the new
		// buffer would be lost, and the next echo would start over from null.
		ScriptObject localvarso5 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)((ScriptObject) localvarso5)).localVars[3] = _echocode;
		localvarso5.GetParent();
	}

	/// <summary>
	/// Runs edvServer.edvcode on pvar and echoes the result through the echo function held in slot
	/// 4. A non-null args is wrapped in a new EDVJSData; otherwise the caller's edvJSData from slot
	/// 2 is reused. Slots 0, 2 and 4 are written back before the echo call and again at the end.
	/// The method always returns null, so its output goes only to the buffer.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String EdvEchoCode(Object this1, VsaEngine v, Object pvar, Object args)
	{
		ScriptObject localvarso2 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars4 = ((StackFrame)((ScriptObject) localvarso2)).localVars;
		System.String return_value;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localvars4[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localvars4[2]);
		Microsoft.JScript.ScriptFunction echo;
		echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(localvars4[4], v);
		localvarso2.GetParent();
		ScriptObject localvarso7 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars8 = ((StackFrame)((ScriptObject) localvarso7)).localVars;
		localvars8[0] = edvClient;
		localvars8[2] = edvJSData;
		localvars8[4] = echo;
		localvarso7.GetParent();
		// The call goes through the function value from slot 4 rather than calling Echo directly,
		// so the echo stored in the frame is the one used.
		LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object [] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)) }, false, false, v);
		ScriptObject localvarso15 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars16 = ((StackFrame)((ScriptObject) localvarso15)).localVars;
		edvClient = ((EDV.EDVServer.Client) localvars16[0]);
		edvJSData = ((EDV.EDVServer.EDVJSData) localvars16[2]);
		echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(localvars16[4], v);
		localvarso15.GetParent();
		ScriptObject localvarso18 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars19 = ((StackFrame)((ScriptObject) localvarso18)).localVars;
		localvars19[0] = edvClient;
		localvars19[2] = edvJSData;
		localvars19[4] = echo;
		localvarso18.GetParent();
		return_value = null;
		return return_value;
	}

	/// <summary>
	/// Echoes code chosen by indirection: the variable named pvarlink holds the name of another
	/// variable, optionally extended by psubvar. If pvarlink's value is "PAGE" and psubvar is
	/// ".BODY", edvcode runs on "PAGE.BODY". If the value is already "PAGE.BODY", no second suffix
	/// is added.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(Object this1, VsaEngine v, String pvarlink, String psubvar)
	{
		ScriptObject localvarso2 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars3 = ((StackFrame)((ScriptObject) localvarso2)).localVars;
		System.Object varName;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localvars3[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localvars3[2]);
		Microsoft.JScript.ScriptFunction echo;
		echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(localvars3[4], v);
		localvarso2.GetParent();
		LateBinding linkToString = new LateBinding("ToString");
		LateBinding endsWith = new LateBinding("EndsWith");
		// Reads the linked variable's Value and turns it into a name with a late-bound ToString.
		linkToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		varName = linkToString.Call(new Object [] { }, false, false, v);
		// psubvar is tested for JScript truthiness, so both null and "" skip the suffix step and
		// leave the name as read.
		if((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
		{
			endsWith.obj = Convert.ToObject(varName, v);
			if (!Convert.ToBoolean(endsWith.Call(new Object [] { psubvar }, false, false, v), true))
			{
				// Plus.DoOp on two strings concatenates them.
				varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
		}
		// Refreshes frame slots 0, 2 and 4 before echo runs, so the shared state matches this
		// method's copies.
		ScriptObject localvarso11 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars12 = ((StackFrame)((ScriptObject) localvarso11)).localVars;
		localvars12[0] = edvClient;
		localvars12[2] = edvJSData;
		localvars12[4] = echo;
		localvarso11.GetParent();
		LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object [] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
		ScriptObject localvarso24 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars25 = ((StackFrame)((ScriptObject) localvarso24)).localVars;
		edvClient = ((EDV.EDVServer.Client) localvars25[0]);
		edvJSData = ((EDV.EDVServer.EDVJSData) localvars25[2]);
		echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(localvars25[4], v);
		localvarso24.GetParent();
		ScriptObject localvarso27 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars28 = ((StackFrame)((ScriptObject) localvarso27)).localVars;
		localvars28[0] = edvClient;
		localvars28[2] = edvJSData;
		localvars28[4] = echo;
		localvarso27.GetParent();
	}

	/// <summary>
	/// Same lookup as EdvEchoCodeLinked, but it returns the edvcode result instead of echoing it,
	/// and it always appends psubvar with no EndsWith check. The value "PAGE" with ".BODY" gives
	/// "PAGE.BODY", while "PAGE.BODY" gives "PAGE.BODY.BODY". String.Concat treats a null psubvar
	/// as empty.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCodeLinked(Object this1, VsaEngine v, String pvarlink, String psubvar)
	{
		ScriptObject localvarso2 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars3 = ((StackFrame)((ScriptObject) localvarso2)).localVars;
		System.Object return_value;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) localvars3[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) localvars3[2]);
		localvarso2.GetParent();
		LateBinding linkToString = new LateBinding("ToString");
		linkToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		return_value = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Convert.ToString(linkToString.Call(new Object [] { }, false, false, v), true), psubvar), edvClient, edvJSData);
		ScriptObject localvarso8 = v.ScriptObjectStackTop().GetParent();
		Object [] localvars9 = ((StackFrame)((ScriptObject) localvarso8)).localVars;
		localvars9[0] = edvClient;
		localvars9[2] = edvJSData;
		localvarso8.GetParent();
		return return_value;
	}

	/// <summary>
	/// Returns a variable by name. When a sender is given, it uses the sender's indexer; otherwise
	/// it calls edvServer.edvar with the client and data from frame slots 0 and 2. JScript equality
	/// with null is also true for DBNull.Value, so both count as no sender.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(Object this1, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
	{
		EDV.EDVInterfaces.IVariable return_value;
		ScriptObject localvarso1 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars2 = ((StackFrame) ((ScriptObject)localvarso1)).localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localvars2[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localvars2[2]);
		localvarso1.GetParent();
		if(!Equality.JScriptEquals(edvSender, null))
		{
			return_value = edvSender[varName];
		}
		else
		{
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		ScriptObject localvarso7 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars8 = ((StackFrame) ((ScriptObject)localvarso7)).localVars;
		localvars8[0] = edvClient;
		localvars8[2] = edvJSData;
		localvarso7.GetParent();
		return return_value;
	}

	/// <summary>
	/// Performs two lookups: the variable named varLinkName is read, its Value is turned into a
	/// string, and that string names the variable returned. If "LINK" holds "PAGE.TITLE",
	/// edvarlinked("LINK") returns the variable PAGE.TITLE.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object this1, VsaEngine v, String varLinkName)
	{
		ScriptObject localvarso1 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars2 = ((StackFrame) ((ScriptObject)localvarso1)).localVars;
		EDV.EDVInterfaces.IVariable return_value;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localvars2[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localvars2[2]);
		localvarso1.GetParent();
		LateBinding linkToString = new LateBinding("ToString");
		linkToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		return_value = EDV.EDVServer.edvServer.edvar(Convert.ToString(linkToString.Call(new Object [] { }, false, false, v), true), edvClient, edvJSData);
		ScriptObject localvarso8 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars9 = ((StackFrame) ((ScriptObject)localvarso8)).localVars;
		localvars9[0] = edvClient;
		localvars9[2] = edvJSData;
		localvarso8.GetParent();
		return return_value;
	}

	/// <summary>
	/// Returns the Value of the variable that edvServer.edvar finds, using the client and data from
	/// the frame; unlike EdvVar, it takes no sender.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValue(Object this1, VsaEngine v, String varName)
	{
		ScriptObject localvarso1 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars2 = ((StackFrame) ((ScriptObject)localvarso1)).localVars;
		object return_value;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localvars2[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localvars2[2]);
		localvarso1.GetParent();
		return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		ScriptObject localvarso6 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars7 = ((StackFrame) ((ScriptObject)localvarso6)).localVars;
		localvars7[0] = edvClient;
		localvars7[2] = edvJSData;
		localvarso6.GetParent();
		return return_value;
	}

	/// <summary>
	/// Returns ValueSerialized of the named variable, but gives DBNull.Value, the script null,
	/// whenever that value's runtime type is an array. The IsArray test runs through late binding
	/// on the result of GetType.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValueSerialized(Object this1, VsaEngine v, String varName)
	{
		ScriptObject localvarso1 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars2 = ((StackFrame) ((ScriptObject)localvarso1)).localVars;
		Object value;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localvars2[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localvars2[2]);
		object return_value;
		localvarso1.GetParent();
		LateBinding getType = new LateBinding("GetType");
		Microsoft.JScript.LateBinding isArray = new LateBinding("IsArray");
		value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getType.obj = Convert.ToObject(value, v);
		isArray.obj = Convert.ToObject(getType.Call(new Object [] { }, false, false, v), v);
		if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			return_value = System.DBNull.Value;
		else
			return_value = value;
		ScriptObject localvarso8 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars9 = ((StackFrame) ((ScriptObject)localvarso8)).localVars;
		localvars9[0] = edvClient;
		localvars9[2] = edvJSData;
		localvarso8.GetParent();
		return return_value;
	}

	/// <summary>
	/// Returns the Name of the variable found the same way as EdvVar: the sender's indexer when a
	/// sender is given, otherwise edvServer.edvar.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String EdvVarName(Object this1, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject localvarso1 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars2 = ((StackFrame) ((ScriptObject)localvarso1)).localVars;
		string return_value;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localvars2[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localvars2[2]);
		localvarso1.GetParent();
		if(!Equality.JScriptEquals(edvSender, null))
		{
			return_value = edvSender[varName].Name;
		}
		else
		{
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		ScriptObject localvarso7 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars8 = ((StackFrame) ((ScriptObject)localvarso7)).localVars;
		localvars8[0] = edvClient;
		localvars8[2] = edvJSData;
		localvarso7.GetParent();
		return return_value;
	}

	/// <summary>
	/// Builds a variable from source with Variable.FromModel. With a newName, it passes that
	/// variable and the name to the client's Clone and returns the clone instead. Only the client
	/// in slot 0 is read and written back, since this helper uses no script data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(Object this1, VsaEngine v, Object source, String newName)
	{
		ScriptObject localvarso2 = v.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable return_value;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((StackFrame)((ScriptObject) localvarso2)).localVars[0]);
		localvarso2.GetParent();
		if ((object) newName == null)
		{
			return_value = EDV.EDVServer.Variable.FromModel(source);
		}
		else
		{
			return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		ScriptObject localvarso6 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)((ScriptObject) localvarso6)).localVars[0] = edvClient;
		localvarso6.GetParent();
		return return_value;
	}

	/// <summary>
	/// Runs edvServer.edvcode on pvar and returns the result. A non-null args is wrapped in a new
	/// EDVJSData; otherwise the caller's edvJSData is passed on.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCode(Object this1, VsaEngine v, Object pvar, Object args)
	{
		ScriptObject localvarso2 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars3 = ((StackFrame) ((ScriptObject)localvarso2)).localVars;
		object return_value;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localvars3[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localvars3[2]);
		localvarso2.GetParent();
		return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
		ScriptObject localvarso7 = v.ScriptObjectStackTop().GetParent();
		Object[] localvars8 = ((StackFrame) ((ScriptObject)localvarso7)).localVars;
		localvars8[0] = edvClient;
		localvars8[2] = edvJSData;
		localvarso7.GetParent();
		return return_value;
	}

	/// <summary>
	/// Holds execution in a debugger loop. Each EDVDebug.Pause call reports the debug id, line,
	/// current values and this object, and returns either a string to evaluate or null to resume.
	/// Each string is evaluated in this function's own frame, and the result becomes localValues
	/// for the next Pause call. An exception turns localValues into "Error : " plus the message,
	/// and the loop goes on.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(Object this1, VsaEngine v, int line, Object localValues, Object thisObject)
	{
		Object msg = null, returnValue = null;
		ScriptObject localvarso7 = v.ScriptObjectStackTop().GetParent();
		string toEval;
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) ((StackFrame)((ScriptObject) localvarso7)).localVars[2]);
		localvarso7.GetParent();
		// The debug id is 0 when edvJSData is null or DBNull. A null or DBNull thisObject is
		// replaced by this1, the helper's own this value.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? this1 : thisObject)) != null)
			try
			{
				// Before evaluation, the data goes back to the outer frame's slot 2 and every
				// local goes to this function's seven slots, so the evaluated text can read them
				// by name.
				ScriptObject localvarso12 = v.ScriptObjectStackTop().GetParent();
				((StackFrame)((ScriptObject) localvarso12)).localVars[2] = edvJSData;
				localvarso12.GetParent();
				object[] localvars14 = ((StackFrame) ((ScriptObject)v.ScriptObjectStackTop())).localVars;
				localvars14[0] = line;
				localvars14[1] = localValues;
				localvars14[2] = thisObject;
				localvars14[3] = toEval;
				localvars14[4] = msg;
				localvars14[5] = returnValue;
				localvars14[6] = edvJSData;
				// Evaluation runs with this function's frame on top of the stack, which is why the
				// locals were just copied there.
				Object evalResult = Eval.JScriptEvaluate(toEval, v);
				// Reads both frames back, coercing slot 0 to int, so values assigned by the
				// evaluated text replace this method's copies.
				ScriptObject localvarso19 = v.ScriptObjectStackTop().GetParent();
				edvJSData = ((EDV.EDVServer.EDVJSData) ((StackFrame)((ScriptObject) localvarso19)).localVars[2]);
				localvarso19.GetParent();
				object[] localvars21 = ((StackFrame) ((ScriptObject)v.ScriptObjectStackTop())).localVars;
				line = (int)Convert.Coerce2(localvars21[0], System.TypeCode.Int32, false);
				localValues = localvars21[1];
				thisObject = localvars21[2];
				toEval = Convert.ToString(localvars21[3], true);
				msg = localvars21[4];
				returnValue = localvars21[5];
				edvJSData = ((EDV.EDVServer.EDVJSData)localvars21[6]);
				// The evaluation result overrides the localValues just read back from slot 1.
				localValues = evalResult;
			}
			catch (System.Exception ex)
			{
				// Try.JScriptExceptionValue turns the CLR exception into the script error value,
				// which is then made into text.
				msg = Try.JScriptExceptionValue((object) ex, v);
				localValues = "Error : " + Convert.ToString(msg, true);
			}
		// Final write-back once Pause returns null, leaving both frames with this method's last
		// values.
		ScriptObject localvarso27 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)((ScriptObject) localvarso27)).localVars[2] = edvJSData;
		localvarso27.GetParent();
		object[] localvars29 = ((StackFrame) ((ScriptObject)v.ScriptObjectStackTop())).localVars;
		localvars29[0] = line;
		localvars29[1] = localValues;
		localvars29[2] = thisObject;
		localvars29[3] = toEval;
		localvars29[4] = msg;
		localvars29[5] = returnValue;
		localvars29[6] = edvJSData;
	}

}
}
