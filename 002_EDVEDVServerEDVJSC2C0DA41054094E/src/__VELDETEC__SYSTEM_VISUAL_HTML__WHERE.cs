/*
 * Renders a small HTML form for a server-side variable by running script logic on the JScript .NET
 * engine. Where pushes a JScript stack frame holding nineteen numbered locals, declares script
 * helper functions bound to the static methods below, then emits five pieces of text through echo;
 * two of those pieces are the Name of the .{VELDETEC}.SYSTEM.VISUAL variable, looked up through
 * edvar. The helpers take no client or data parameter. Instead they read edvClient, edvJSData, the
 * text builder or echo from fixed slots of the caller's frame and write them back, so Where copies
 * its locals into that frame before every call and reads them back after it. The text gathered in
 * the builder becomes Where's return value.
 */
using System;
using EDV.EDVServer;
using Microsoft.JScript;
using edvServer = EDV.EDVServer.edvServer;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable type. Its Where method renders an HTML form whose post target and
	/// legend both come from the Name of the .{VELDETEC}.SYSTEM.VISUAL variable. The nested helpers
	/// are exposed to that script.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_VISUAL_HTML__WHERE : JSCVariable 
	{
		#region Generated Code
		/// <summary>
		/// Script text for the steps Where carries out: five echo calls that build the form, with
		/// the variable's Name used for both the edvroot query value and the legend. Where does not
		/// read this field, so editing this text alone leaves Where's output unchanged.
		/// </summary>
		public static object _edvjsc_source = @"echo(""<form class=\""EDVVisual\"" method=\""post\"" action=\""?edvroot="");
echo(edvar("".{VELDETEC}.SYSTEM.VISUAL"").Name);
echo(""\"">\r\n\r\n<fieldset><legend>"");
echo(edvar("".{VELDETEC}.SYSTEM.VISUAL"").Name);
echo(""</legend>\r\n\r\n\r\n\r\n<input type=\""submit\"" value=\""Valider le formulaire\"">\r\n\r\n</fieldset>\r\n</form>"");";
		public const double _edvjsc_time = 1.8331867016685919E+21;
		public static int _edvjsc_line = 1990;
		#endregion

		private void InitializeFields()
		{
		   
		}
        /// <summary>
        /// Runs InitializeFields first, then takes variable.Parent as both the inherited me and the
        /// local parent. The parent's jscObject is pointed back at this instance only when that
        /// parent is not null.
        /// </summary>
        public __VELDETEC__SYSTEM_VISUAL_HTML__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;

			// The cast to EDV.EDVServer.Variable assumes the parent, when present, is a server
			// Variable and not only an IVariable.
			me = (EDV.EDVServer.Variable)(parent = variable.Parent);
			// JScriptEquals against DBNull.Value acts as the null test here, matching the script's
			// own == null checks. With no parent the constructor stops early, leaving me null and
			// no jscObject assigned.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value)) return;

			((EDV.EDVServer.Variable)me).jscObject = ((EDVJSC.JSCVariable)this);
		}
		#region Generated Code
		/// <summary>
		/// Builds the form markup for the current request. It pushes a frame for the nineteen
		/// locals, declares the script helpers, fills session and arguments, then runs five echo
		/// statements. Before each call it copies all locals into the frame, and after each call it
		/// copies slots 0 to 3 and 16 to 18 back. Finally the builder's text, or DBNull.Value when
		/// nothing was echoed, becomes the return value, and the frame is popped however the method
		/// exits.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine owned by this object. Every helper declaration, late-bound call and frame
			// push below uses it, so all of them share one scope stack.
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Mirrors frame slot 18; it is written back to the frame after the result is known.
			object	returnValue = null;
			// Slot numbers are a contract with the helper methods below, which index localVars
			// directly: 0 is the client, 2 the script data, 3 the text builder and 4 echo.
			// Reordering or inserting fields here shifts those indices, and Echo, EdvVar and the
			// rest would then read the wrong values. The frame stays on the engine's scope stack
			// until the finally block pops it.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
				new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
				new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
				new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), 
				new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), 
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
			}, engine);
			// Everything after the push runs inside this try, so the finally block pops the frame
			// even when a lookup or echo throws.
			try {
					// Local copy of frame slot 3. Echo creates the StringBuilder inside the frame,
					// so this copy only sees it after each read-back from the frame.
					System.Text.StringBuilder	echoCode = null;
					// Declares the script function echo, bound to the static Echo method. The
					// parameter names, local fields and source text describe that function to the
					// engine. Its last field is named _echocode, matching slot 3 of Where's frame,
					// which Echo reads and writes.
					ScriptFunction	echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
						"expr", 
						"newLine"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
					}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
					// Declares edvechocode, bound to EdvEchoCode. It runs another variable's code
					// and echoes what that code returns, using the caller's data unless explicit
					// arguments are given.
					ScriptFunction	edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
						"pvar", 
						"args"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
					}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
					// Declares edvechocodelinked, bound to EdvEchoCodeLinked. It reads a link
					// variable whose value names the target, optionally appends a suffix, then
					// echoes the target's code result.
					ScriptFunction	edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
						"pvarlink", 
						"psubvar"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
					}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
					// Declares edvcodelinked, bound to EdvCodeLinked. It works like
					// edvechocodelinked but returns the code result instead of echoing it, and it
					// appends the suffix without first checking for it.
					ScriptFunction	edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
						"pvarlink", 
						"psubvar"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
					// Declares edvar, bound to EdvVar. It resolves a variable by name, relative to
					// a sender when one is passed and through edvServer.edvar otherwise. Where
					// uses it for both .{VELDETEC}.SYSTEM.VISUAL lookups.
					ScriptFunction	edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
						"varName", 
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
					// Declares edvarlinked, bound to EdvVarLinked. It performs two lookups, using
					// the first variable's value as the second variable's name.
					ScriptFunction	edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
						"varLinkName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
					// Declares edvarvalue, bound to EdvVarValue, which returns the Value of a
					// variable found by name.
					ScriptFunction	edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
					// Declares edvarvalueserialized, bound to EdvVarValueSerialized. It returns
					// the ValueSerialized of a named variable, replaced by null when that value is
					// an array.
					ScriptFunction	edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
					// Declares edvarname, bound to EdvVarName. It follows the same lookup rules as
					// edvar but returns only the variable's Name.
					ScriptFunction	edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
						"varName", 
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
					// Declares edvnew, bound to EdvNew. It builds a variable from a model and
					// clones it under a new name through the client when a name is given.
					ScriptFunction	edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
						"source", 
						"newName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
					// Declares edvcode, bound to EdvCode, which runs a variable's code through
					// edvServer.edvcode and returns the result.
					ScriptFunction	edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
						"pvar", 
						"args"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
					// Declares edvDebugPause, bound to EdvDebugPause, which hands control to
					// EDVDebug.Pause and evaluates each expression it returns. Unlike the other
					// declarations, this one passes true as its first flag. That pairs with the
					// HasStackFrame attribute on EdvDebugPause, whose eval loop reads and writes
					// its locals through its own frame.
					ScriptFunction	edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
						"line", 
						"localValues", 
						"thisObject"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("msg:26", typeof(object).TypeHandle, 4), 
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
					// session and arguments are filled just below and live in frame slots 16 and
					// 17 for script code to use.
					object	session = null;
					object	arguments = null;
					// Late bindings that read the Name member of whatever edvar returns; the call
					// through LateBinding.CallValue yields a plain object, so the member is
					// resolved at run time. The form's action and its legend each get their own
					// binding.
					LateBinding	actionName = new LateBinding("Name");
					LateBinding	legendName = new LateBinding("Name");
				// Starts with no builder so that the first echo call creates one.
				echoCode = null;
				// session is the client's jsObject, or null when there is no client.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments is edvJSData.Arguments, or null when there is no script data.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Copies every local into the frame at the top of the stack before the first echo,
				// so the helper sees the current client, data and builder. Slots 4 to 15 receive
				// the helper functions themselves, which is how EdvEchoCode and EdvEchoCodeLinked
				// find echo.
				Microsoft.JScript.StackFrame edvDebugPause_args = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
				object[] edvDebugPause_localVals = edvDebugPause_args.localVars;
				edvDebugPause_localVals[0] = edvClient;
				edvDebugPause_localVals[1] = edvSender;
				edvDebugPause_localVals[2] = edvJSData;
				edvDebugPause_localVals[3] = echoCode;
				edvDebugPause_localVals[4] = echo;
				edvDebugPause_localVals[5] = edvechocode;
				edvDebugPause_localVals[6] = edvechocodelinked;
				edvDebugPause_localVals[7] = edvcodelinked;
				edvDebugPause_localVals[8] = edvar;
				edvDebugPause_localVals[9] = edvarlinked;
				edvDebugPause_localVals[10] = edvarvalue;
				edvDebugPause_localVals[11] = edvarvalueserialized;
				edvDebugPause_localVals[12] = edvarname;
				edvDebugPause_localVals[13] = edvnew;
				edvDebugPause_localVals[14] = edvcode;
				edvDebugPause_localVals[15] = edvDebugPause;
				edvDebugPause_localVals[16] = session;
				edvDebugPause_localVals[17] = arguments;
				edvDebugPause_localVals[18] = returnValue;
				// First statement: echoes the opening form tag, with class EDVVisual and method
				// post, up to the point where the edvroot query value begins.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
					"<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot="
				}, false, false, engine);
				// Reads back the locals a helper may have changed. Slot 3 is the one that matters:
				// after the first echo the frame holds the new StringBuilder. Without this read,
				// echoCode would stay null, each later write-back would reset slot 3 to null, and
				// every echo would start a new builder and lose the earlier text.
				edvDebugPause_localVals = edvDebugPause_args.localVars;
				edvClient = (EDV.EDVServer.Client)edvDebugPause_localVals[0];
				edvSender = (EDV.EDVServer.Variable)edvDebugPause_localVals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)edvDebugPause_localVals[2];
				echoCode = (System.Text.StringBuilder)edvDebugPause_localVals[3];
				session = edvDebugPause_localVals[16];
				arguments = edvDebugPause_localVals[17];
				returnValue = edvDebugPause_localVals[18];
				// Second statement, echo(edvar(".{VELDETEC}.SYSTEM.VISUAL").Name). The frame is
				// synced before and after each of its two nested calls.
				Microsoft.JScript.StackFrame edvDebugPause_args0 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
				object[] edvDebugPause_localVals0 = edvDebugPause_args0.localVars;
				edvDebugPause_localVals0[0] = edvClient;
				edvDebugPause_localVals0[1] = edvSender;
				edvDebugPause_localVals0[2] = edvJSData;
				edvDebugPause_localVals0[3] = echoCode;
				edvDebugPause_localVals0[4] = echo;
				edvDebugPause_localVals0[5] = edvechocode;
				edvDebugPause_localVals0[6] = edvechocodelinked;
				edvDebugPause_localVals0[7] = edvcodelinked;
				edvDebugPause_localVals0[8] = edvar;
				edvDebugPause_localVals0[9] = edvarlinked;
				edvDebugPause_localVals0[10] = edvarvalue;
				edvDebugPause_localVals0[11] = edvarvalueserialized;
				edvDebugPause_localVals0[12] = edvarname;
				edvDebugPause_localVals0[13] = edvnew;
				edvDebugPause_localVals0[14] = edvcode;
				edvDebugPause_localVals0[15] = edvDebugPause;
				edvDebugPause_localVals0[16] = session;
				edvDebugPause_localVals0[17] = arguments;
				edvDebugPause_localVals0[18] = returnValue;
				// The this object and the target function echo are captured before the argument is
				// evaluated, keeping the script's left-to-right order.
				object edvDebugPause_thisObj = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				ScriptFunction edvDebugPause_func = echo;
				// One-element argument array; its slot 0 is filled with the Name once edvar has
				// returned.
				System.Object[] edvDebugPause_args1 = new System.Object[] {null};
				System.Object[] edvDebugPause_args2 = edvDebugPause_args1;
				int edvDebugPause_index = 0;
				// actionName is the binding that reads Name from the edvar result for the action
				// attribute.
				LateBinding edvDebugPause_value = actionName;
				// A second full sync immediately before the nested edvar call, because that call
				// also reads the client and data from this frame.
				object[] edvDebugPause_localVals1 = edvDebugPause_args0.localVars;
				edvDebugPause_localVals1[0] = edvClient;
				edvDebugPause_localVals1[1] = edvSender;
				edvDebugPause_localVals1[2] = edvJSData;
				edvDebugPause_localVals1[3] = echoCode;
				edvDebugPause_localVals1[4] = echo;
				edvDebugPause_localVals1[5] = edvechocode;
				edvDebugPause_localVals1[6] = edvechocodelinked;
				edvDebugPause_localVals1[7] = edvcodelinked;
				edvDebugPause_localVals1[8] = edvar;
				edvDebugPause_localVals1[9] = edvarlinked;
				edvDebugPause_localVals1[10] = edvarvalue;
				edvDebugPause_localVals1[11] = edvarvalueserialized;
				edvDebugPause_localVals1[12] = edvarname;
				edvDebugPause_localVals1[13] = edvnew;
				edvDebugPause_localVals1[14] = edvcode;
				edvDebugPause_localVals1[15] = edvDebugPause;
				edvDebugPause_localVals1[16] = session;
				edvDebugPause_localVals1[17] = arguments;
				edvDebugPause_localVals1[18] = returnValue;
				// Looks up .{VELDETEC}.SYSTEM.VISUAL with no sender, so EdvVar resolves it through
				// edvServer.edvar using the client and data found in the frame.
				object edvDebugPause_result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
					".{VELDETEC}.SYSTEM.VISUAL"
				}, false, false, engine);
				// Reads the locals back after edvar, which writes only slots 0 and 2, and stores
				// the same values it read.
				edvDebugPause_localVals0 = edvDebugPause_args0.localVars;
				edvClient = (EDV.EDVServer.Client)edvDebugPause_localVals0[0];
				edvSender = (EDV.EDVServer.Variable)edvDebugPause_localVals0[1];
				edvJSData = (EDV.EDVServer.EDVJSData)edvDebugPause_localVals0[2];
				echoCode = (System.Text.StringBuilder)edvDebugPause_localVals0[3];
				session = edvDebugPause_localVals0[16];
				arguments = edvDebugPause_localVals0[17];
				returnValue = edvDebugPause_localVals0[18];
				// Points the binding at the looked-up variable so that GetNonMissingValue reads
				// its Name. Example: a variable named FORM1 makes the action ?edvroot=FORM1.
				edvDebugPause_value.obj = Microsoft.JScript.Convert.ToObject(edvDebugPause_result, engine);
				edvDebugPause_args2[edvDebugPause_index] = edvDebugPause_value.GetNonMissingValue();
				// Calls echo with the Name, using the this object and function captured before the
				// lookup.
				LateBinding.CallValue(edvDebugPause_thisObj, edvDebugPause_func, edvDebugPause_args1, false, false, engine);
				// Reads the locals back from the same frame used for the lookup. The builder in
				// slot 3 now holds the opening tag followed by the Name.
				edvDebugPause_localVals = edvDebugPause_args0.localVars;
				edvClient = (EDV.EDVServer.Client)edvDebugPause_localVals[0];
				edvSender = (EDV.EDVServer.Variable)edvDebugPause_localVals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)edvDebugPause_localVals[2];
				echoCode = (System.Text.StringBuilder)edvDebugPause_localVals[3];
				session = edvDebugPause_localVals[16];
				arguments = edvDebugPause_localVals[17];
				returnValue = edvDebugPause_localVals[18];
				// Third statement: closes the action attribute, then opens the fieldset and the
				// legend.
				Microsoft.JScript.StackFrame edvDebugPause_args3 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
				object[] edvDebugPause_localVals2 = edvDebugPause_args3.localVars;
				edvDebugPause_localVals2[0] = edvClient;
				edvDebugPause_localVals2[1] = edvSender;
				edvDebugPause_localVals2[2] = edvJSData;
				edvDebugPause_localVals2[3] = echoCode;
				edvDebugPause_localVals2[4] = echo;
				edvDebugPause_localVals2[5] = edvechocode;
				edvDebugPause_localVals2[6] = edvechocodelinked;
				edvDebugPause_localVals2[7] = edvcodelinked;
				edvDebugPause_localVals2[8] = edvar;
				edvDebugPause_localVals2[9] = edvarlinked;
				edvDebugPause_localVals2[10] = edvarvalue;
				edvDebugPause_localVals2[11] = edvarvalueserialized;
				edvDebugPause_localVals2[12] = edvarname;
				edvDebugPause_localVals2[13] = edvnew;
				edvDebugPause_localVals2[14] = edvcode;
				edvDebugPause_localVals2[15] = edvDebugPause;
				edvDebugPause_localVals2[16] = session;
				edvDebugPause_localVals2[17] = arguments;
				edvDebugPause_localVals2[18] = returnValue;
				// The embedded \r\n pairs in these literals are the only line breaks in the
				// output.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
					"\">\r\n\r\n<fieldset><legend>"
				}, false, false, engine);
				// Read-back after the third echo, keeping echoCode pointing at the shared builder.
				edvDebugPause_localVals = edvDebugPause_args0.localVars;
				edvClient = (EDV.EDVServer.Client)edvDebugPause_localVals[0];
				edvSender = (EDV.EDVServer.Variable)edvDebugPause_localVals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)edvDebugPause_localVals[2];
				echoCode = (System.Text.StringBuilder)edvDebugPause_localVals[3];
				session = edvDebugPause_localVals[16];
				arguments = edvDebugPause_localVals[17];
				returnValue = edvDebugPause_localVals[18];
				// Fourth statement: repeats the second with legendName, so the legend shows the
				// same Name as the action value. The variable is looked up again here rather than
				// reused from the earlier lookup.
				Microsoft.JScript.StackFrame edvDebugPause_args4 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
				object[] edvDebugPause_localVals3 = edvDebugPause_args4.localVars;
				edvDebugPause_localVals3[0] = edvClient;
				edvDebugPause_localVals3[1] = edvSender;
				edvDebugPause_localVals3[2] = edvJSData;
				edvDebugPause_localVals3[3] = echoCode;
				edvDebugPause_localVals3[4] = echo;
				edvDebugPause_localVals3[5] = edvechocode;
				edvDebugPause_localVals3[6] = edvechocodelinked;
				edvDebugPause_localVals3[7] = edvcodelinked;
				edvDebugPause_localVals3[8] = edvar;
				edvDebugPause_localVals3[9] = edvarlinked;
				edvDebugPause_localVals3[10] = edvarvalue;
				edvDebugPause_localVals3[11] = edvarvalueserialized;
				edvDebugPause_localVals3[12] = edvarname;
				edvDebugPause_localVals3[13] = edvnew;
				edvDebugPause_localVals3[14] = edvcode;
				edvDebugPause_localVals3[15] = edvDebugPause;
				edvDebugPause_localVals3[16] = session;
				edvDebugPause_localVals3[17] = arguments;
				edvDebugPause_localVals3[18] = returnValue;
				// The this object and echo are captured first, as in the second statement, before
				// the argument is built.
				object edvDebugPause_thisObj0 = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				ScriptFunction edvDebugPause_func0 = echo;
				System.Object[] edvDebugPause_args5 = new System.Object[] {null};
				System.Object[] edvDebugPause_args6 = edvDebugPause_args5;
				int edvDebugPause_index0 = 0;
				// legendName reads Name from this second lookup's result.
				LateBinding edvDebugPause_value0 = legendName;
				object[] edvDebugPause_localVals4 = edvDebugPause_args4.localVars;
				edvDebugPause_localVals4[0] = edvClient;
				edvDebugPause_localVals4[1] = edvSender;
				edvDebugPause_localVals4[2] = edvJSData;
				edvDebugPause_localVals4[3] = echoCode;
				edvDebugPause_localVals4[4] = echo;
				edvDebugPause_localVals4[5] = edvechocode;
				edvDebugPause_localVals4[6] = edvechocodelinked;
				edvDebugPause_localVals4[7] = edvcodelinked;
				edvDebugPause_localVals4[8] = edvar;
				edvDebugPause_localVals4[9] = edvarlinked;
				edvDebugPause_localVals4[10] = edvarvalue;
				edvDebugPause_localVals4[11] = edvarvalueserialized;
				edvDebugPause_localVals4[12] = edvarname;
				edvDebugPause_localVals4[13] = edvnew;
				edvDebugPause_localVals4[14] = edvcode;
				edvDebugPause_localVals4[15] = edvDebugPause;
				edvDebugPause_localVals4[16] = session;
				edvDebugPause_localVals4[17] = arguments;
				edvDebugPause_localVals4[18] = returnValue;
				// Second lookup of the same variable; its result feeds the legend text.
				object edvDebugPause_result0 = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
					".{VELDETEC}.SYSTEM.VISUAL"
				}, false, false, engine);
				edvDebugPause_localVals3 = edvDebugPause_args4.localVars;
				edvClient = (EDV.EDVServer.Client)edvDebugPause_localVals3[0];
				edvSender = (EDV.EDVServer.Variable)edvDebugPause_localVals3[1];
				edvJSData = (EDV.EDVServer.EDVJSData)edvDebugPause_localVals3[2];
				echoCode = (System.Text.StringBuilder)edvDebugPause_localVals3[3];
				session = edvDebugPause_localVals3[16];
				arguments = edvDebugPause_localVals3[17];
				returnValue = edvDebugPause_localVals3[18];
				// Reads Name through the binding and places it in the single argument slot passed
				// to echo.
				edvDebugPause_value0.obj = Microsoft.JScript.Convert.ToObject(edvDebugPause_result0, engine);
				edvDebugPause_args6[edvDebugPause_index0] = edvDebugPause_value0.GetNonMissingValue();
				// Echoes the legend text, then the read-back below picks up the builder once more.
				LateBinding.CallValue(edvDebugPause_thisObj0, edvDebugPause_func0, edvDebugPause_args5, false, false, engine);
				edvDebugPause_localVals0 = edvDebugPause_args0.localVars;
				edvClient = (EDV.EDVServer.Client)edvDebugPause_localVals0[0];
				edvSender = (EDV.EDVServer.Variable)edvDebugPause_localVals0[1];
				edvJSData = (EDV.EDVServer.EDVJSData)edvDebugPause_localVals0[2];
				echoCode = (System.Text.StringBuilder)edvDebugPause_localVals0[3];
				session = edvDebugPause_localVals0[16];
				arguments = edvDebugPause_localVals0[17];
				returnValue = edvDebugPause_localVals0[18];
				// Fifth and last statement: closes the legend, adds the submit button with its
				// fixed label, and closes the fieldset and the form. With Name FORM1 the whole
				// result is the form tag with action ?edvroot=FORM1, a fieldset whose legend reads
				// FORM1, and the button.
				Microsoft.JScript.StackFrame edvDebugPause_args7 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
				object[] edvDebugPause_localVals5 = edvDebugPause_args7.localVars;
				edvDebugPause_localVals5[0] = edvClient;
				edvDebugPause_localVals5[1] = edvSender;
				edvDebugPause_localVals5[2] = edvJSData;
				edvDebugPause_localVals5[3] = echoCode;
				edvDebugPause_localVals5[4] = echo;
				edvDebugPause_localVals5[5] = edvechocode;
				edvDebugPause_localVals5[6] = edvechocodelinked;
				edvDebugPause_localVals5[7] = edvcodelinked;
				edvDebugPause_localVals5[8] = edvar;
				edvDebugPause_localVals5[9] = edvarlinked;
				edvDebugPause_localVals5[10] = edvarvalue;
				edvDebugPause_localVals5[11] = edvarvalueserialized;
				edvDebugPause_localVals5[12] = edvarname;
				edvDebugPause_localVals5[13] = edvnew;
				edvDebugPause_localVals5[14] = edvcode;
				edvDebugPause_localVals5[15] = edvDebugPause;
				edvDebugPause_localVals5[16] = session;
				edvDebugPause_localVals5[17] = arguments;
				edvDebugPause_localVals5[18] = returnValue;
				// The closing markup puts two blank lines between the legend and the button.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
					"</legend>\r\n\r\n\r\n\r\n<input type=\"submit\" value=\"Valider le formulaire\">\r\n\r\n</fieldset>\r\n</form>"
				}, false, false, engine);
				// Final read-back, so echoCode holds the builder containing all five pieces.
				edvDebugPause_localVals = edvDebugPause_args0.localVars;
				edvClient = (EDV.EDVServer.Client)edvDebugPause_localVals[0];
				edvSender = (EDV.EDVServer.Variable)edvDebugPause_localVals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)edvDebugPause_localVals[2];
				echoCode = (System.Text.StringBuilder)edvDebugPause_localVals[3];
				session = edvDebugPause_localVals[16];
				arguments = edvDebugPause_localVals[17];
				returnValue = edvDebugPause_localVals[18];
					// Takes the builder's text when a builder exists and DBNull.Value otherwise.
					// After five successful echo calls the read-backs have left the builder in
					// echoCode, so the first branch is the one taken.
					if (!(Microsoft.JScript.Equality.JScriptEquals(echoCode, DBNull.Value))) {
						// The frame sync around ToString follows the same pattern as the other
						// statements, even though ToString does not touch the frame.
						Microsoft.JScript.StackFrame edvDebugPause_args8 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
						object[] edvDebugPause_localVals6 = edvDebugPause_args8.localVars;
						edvDebugPause_localVals6[0] = edvClient;
						edvDebugPause_localVals6[1] = edvSender;
						edvDebugPause_localVals6[2] = edvJSData;
						edvDebugPause_localVals6[3] = echoCode;
						edvDebugPause_localVals6[4] = echo;
						edvDebugPause_localVals6[5] = edvechocode;
						edvDebugPause_localVals6[6] = edvechocodelinked;
						edvDebugPause_localVals6[7] = edvcodelinked;
						edvDebugPause_localVals6[8] = edvar;
						edvDebugPause_localVals6[9] = edvarlinked;
						edvDebugPause_localVals6[10] = edvarvalue;
						edvDebugPause_localVals6[11] = edvarvalueserialized;
						edvDebugPause_localVals6[12] = edvarname;
						edvDebugPause_localVals6[13] = edvnew;
						edvDebugPause_localVals6[14] = edvcode;
						edvDebugPause_localVals6[15] = edvDebugPause;
						edvDebugPause_localVals6[16] = session;
						edvDebugPause_localVals6[17] = arguments;
						edvDebugPause_localVals6[18] = returnValue;
						// Converts the accumulated builder into the single string that Where
						// returns.
						string	edvDebugPause_ret = echoCode.ToString();
						object[] edvDebugPause_localVals7 = edvDebugPause_args8.localVars;
						edvClient = (EDV.EDVServer.Client)edvDebugPause_localVals7[0];
						edvSender = (EDV.EDVServer.Variable)edvDebugPause_localVals7[1];
						edvJSData = (EDV.EDVServer.EDVJSData)edvDebugPause_localVals7[2];
						echoCode = (System.Text.StringBuilder)edvDebugPause_localVals7[3];
						session = edvDebugPause_localVals7[16];
						arguments = edvDebugPause_localVals7[17];
						returnValue = edvDebugPause_localVals7[18];
						// The string replaces the value just read back from slot 18.
						returnValue = edvDebugPause_ret;
					}
					else
						returnValue = DBNull.Value;
				// Writes the final locals, including the return value in slot 18, into the frame
				// before it is popped, so the frame's return slot matches what Where returns.
				Microsoft.JScript.StackFrame edvDebugPause_args9 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
				object[] edvDebugPause_localVals8 = edvDebugPause_args9.localVars;
				edvDebugPause_localVals8[0] = edvClient;
				edvDebugPause_localVals8[1] = edvSender;
				edvDebugPause_localVals8[2] = edvJSData;
				edvDebugPause_localVals8[3] = echoCode;
				edvDebugPause_localVals8[4] = echo;
				edvDebugPause_localVals8[5] = edvechocode;
				edvDebugPause_localVals8[6] = edvechocodelinked;
				edvDebugPause_localVals8[7] = edvcodelinked;
				edvDebugPause_localVals8[8] = edvar;
				edvDebugPause_localVals8[9] = edvarlinked;
				edvDebugPause_localVals8[10] = edvarvalue;
				edvDebugPause_localVals8[11] = edvarvalueserialized;
				edvDebugPause_localVals8[12] = edvarname;
				edvDebugPause_localVals8[13] = edvnew;
				edvDebugPause_localVals8[14] = edvcode;
				edvDebugPause_localVals8[15] = edvDebugPause;
				edvDebugPause_localVals8[16] = session;
				edvDebugPause_localVals8[17] = arguments;
				edvDebugPause_localVals8[18] = returnValue;
				}
				finally {
				// Pops the frame pushed at the start. It runs on normal exit and on exceptions
				// alike, keeping the engine's scope stack balanced for the caller.
				engine.PopScriptObject();
				}
				return returnValue;
		}
		/// <summary>
		/// Appends one value to the shared text builder in slot 3 of the caller's frame, converting
		/// it the way the script's echo does. Strings stay as they are, booleans become "true" or
		/// "false", dates and other values go through ToString, and undefined or null become empty
		/// text. Examples: echo(true) appends true, echo(null) appends nothing, and echo(42)
		/// appends 42.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
		{
			// The caller's frame is the parent of the current stack top. Its slot 3 holds the
			// builder, which is null until the first echo.
			Microsoft.JScript.ScriptObject		echo_parent = (engine.ScriptObjectStackTop()).GetParent();
			System.Text.StringBuilder			echoCode = ((System.Text.StringBuilder)((((Microsoft.JScript.StackFrame)echo_parent)).localVars[3]));
			(echo_parent).GetParent();
			// Late-bound ToString calls let values of any type be converted at run time; dates and
			// other values get separate bindings.
			LateBinding							dateToString = new LateBinding("ToString");
			LateBinding							valueToString = new LateBinding("ToString");
			// Branches on the JScript typeof name of the value.
			switch (Typeof.JScriptTypeof(expr))			{
			case "string":
				break;
			case "boolean":
				// Any boolean maps to one of the two literal words.
				expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? (("false")) : (("true"));
				break;
			case "datetime":
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
				expr = dateToString.Call(new object[] {}, false, false, engine);
				break;
			// An undefined value adds nothing to the output.
			case "undefined":
				expr = "";
				break;
			default:
				object	text;
				// Null, tested against DBNull.Value as elsewhere, becomes empty text; anything
				// else goes through ToString.
				if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))				text = "";
				else {
					valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					text = valueToString.Call(new object[] {}, false, false, engine);
				}
				expr = text;
				break;
			}
			// On the first call there is no builder yet, so one is created here and stored in the
			// frame below.
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, DBNull.Value))				{
				echoCode = new System.Text.StringBuilder();
			}
			// When newLine is true, a line terminator follows the value; otherwise the value is
			// appended as is.
			if (newLine)				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else				echoCode.Append(expr);
			// Stores the builder back into slot 3. This is what lets a builder created here
			// outlive the call, so later calls append to the same instance.
			Microsoft.JScript.ScriptObject	echo_thisObj = (engine.ScriptObjectStackTop()).GetParent();
			((Microsoft.JScript.StackFrame)echo_thisObj).localVars[3] = echoCode;
			(echo_thisObj).GetParent();
		}
		/// <summary>
		/// Runs another variable's code through edvServer.edvcode and passes the result to echo.
		/// args selects the data: null keeps the caller's edvJSData from slot 2, and anything else
		/// is wrapped in a new EDVJSData. The client comes from slot 0 and echo itself from slot 4.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject	edvechocode_caller = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvechocode_callerVars = ((Microsoft.JScript.StackFrame)edvechocode_caller).localVars;
			string				result = null;
			Microsoft.JScript.ScriptFunction	echo;
			// Slots 0, 2 and 4 are the only caller locals this helper uses.
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvechocode_callerVars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvechocode_callerVars[2]);
			echo = (((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(edvechocode_callerVars[4], engine)));
			(edvechocode_caller).GetParent();
			// Writes the client, data and echo back into the caller's frame before calling echo,
			// so that frame is current for the nested call.
			Microsoft.JScript.ScriptObject		edvechocode_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvechocode_savedVars = ((Microsoft.JScript.StackFrame)edvechocode_saved).localVars;
			edvechocode_savedVars[0] = client;
			edvechocode_savedVars[2] = jsData;
			edvechocode_savedVars[4] = echo;
			(edvechocode_saved).GetParent();
			// The code result is computed first and then echoed, so it lands in the same builder
			// as the surrounding text.
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
				(edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData)))
			}, false, false, engine);
			// After echo returns, re-reads the three slots and then stores them again, leaving the
			// caller's frame as echo left it.
			Microsoft.JScript.ScriptObject	edvechocode_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]						edvechocode_vars = ((Microsoft.JScript.StackFrame)edvechocode_parent).localVars;
			client = ((EDV.EDVServer.Client)edvechocode_vars[0]);
			jsData = ((EDV.EDVServer.EDVJSData)edvechocode_vars[2]);
			echo = (((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(edvechocode_vars[4], engine)));
			(edvechocode_parent).GetParent();
			Microsoft.JScript.ScriptObject	edvechocode_thisObj = (engine.ScriptObjectStackTop()).GetParent();
			object[]						edvechocode_vars0 = ((Microsoft.JScript.StackFrame)edvechocode_thisObj).localVars;
			edvechocode_vars0[0] = client;
			edvechocode_vars0[2] = jsData;
			edvechocode_vars0[4] = echo;
			(edvechocode_thisObj).GetParent();
			return result;
		}
		/// <summary>
		/// Echoes the code result of a variable reached through a link. The value of pvarlink,
		/// converted with ToString, is the target name, and a truthy psubvar is appended unless the
		/// name already ends with it. Example: link value A.B with psubvar .C gives A.B.C, link
		/// value A.B.C stays A.B.C, and an empty or null psubvar leaves the name unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject	edvechocodelinked_caller = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvechocodelinked_callerVars = ((Microsoft.JScript.StackFrame)edvechocodelinked_caller).localVars;
			object								varName;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvechocodelinked_callerVars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvechocodelinked_callerVars[2]);
			Microsoft.JScript.ScriptFunction	echo = (((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(edvechocodelinked_callerVars[4], engine)));
			(edvechocodelinked_caller).GetParent();
			LateBinding							toStringBinding = new LateBinding("ToString");
			LateBinding							endsWithBinding = new LateBinding("EndsWith");
			// The link variable is looked up with the caller's client and data, and its Value is
			// converted late-bound.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, jsData).Value, engine);
			varName = toStringBinding.Call(new object[] {}, false, false, engine);
			// Coerces psubvar to Boolean, as the script's if does, so null and the empty string
			// skip the suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				// EndsWith is late-bound on the name, and the concatenation uses the JScript plus
				// operator.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
					psubvar
				}, false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Syncs the client, data and echo into the caller's frame before the echo call.
			Microsoft.JScript.ScriptObject		edvechocodelinked_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvechocodelinked_savedVars = ((Microsoft.JScript.StackFrame)edvechocodelinked_saved).localVars;
			edvechocodelinked_savedVars[0] = client;
			edvechocodelinked_savedVars[2] = jsData;
			edvechocodelinked_savedVars[4] = echo;
			(edvechocodelinked_saved).GetParent();
			// Runs the target's code with the caller's data unchanged and echoes the result.
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
				(edvServer.edvcode(varName, client, jsData))
			}, false, false, engine);
			// Re-reads and re-stores the three slots after echo, as EdvEchoCode does.
			Microsoft.JScript.ScriptObject	edvechocodelinked_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]						edvechocodelinked_vars = ((Microsoft.JScript.StackFrame)edvechocodelinked_parent).localVars;
			client = ((EDV.EDVServer.Client)edvechocodelinked_vars[0]);
			jsData = ((EDV.EDVServer.EDVJSData)edvechocodelinked_vars[2]);
			echo = (((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(edvechocodelinked_vars[4], engine)));
			(edvechocodelinked_parent).GetParent();
			Microsoft.JScript.ScriptObject edvechocodelinked_thisObj = (engine.ScriptObjectStackTop()).GetParent();
			object[]						edvechocodelinked_vars0 = ((Microsoft.JScript.StackFrame)edvechocodelinked_thisObj).localVars;
			edvechocodelinked_vars0[0] = client;
			edvechocodelinked_vars0[2] = jsData;
			edvechocodelinked_vars0[4] = echo;
			(edvechocodelinked_thisObj).GetParent();
		}
		/// <summary>
		/// Returns, without echoing, the code result of the variable whose name is the link's value
		/// followed by psubvar. There is no EndsWith check, so link value A.B.C with psubvar .C
		/// gives A.B.C.C. A null psubvar adds nothing, because string.Concat treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject	edvcodelinked_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvcodelinked_vars = ((Microsoft.JScript.StackFrame)edvcodelinked_parent).localVars;
			object								result;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvcodelinked_vars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvcodelinked_vars[2]);
			(edvcodelinked_parent).GetParent();
			LateBinding							toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, jsData).Value, engine);
			// The target name is built, and its code is run with the caller's data, in one
			// expression.
			result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, engine), true), psubvar), client, jsData);
			// Writes the client and data back to the caller's frame before returning.
			Microsoft.JScript.ScriptObject		edvcodelinked_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvcodelinked_savedVars = ((Microsoft.JScript.StackFrame)edvcodelinked_saved).localVars;
			edvcodelinked_savedVars[0] = client;
			edvcodelinked_savedVars[2] = jsData;
			(edvcodelinked_saved).GetParent();
			return result;
		}
		/// <summary>
		/// Resolves a variable by name. With a sender, the name goes to the sender's indexer.
		/// Without one, it goes to edvServer.edvar together with the client from slot 0 and the
		/// data from slot 2 of the caller's frame. Both lookups in Where pass no sender.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject	edvar_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvar_vars = ((Microsoft.JScript.StackFrame)edvar_parent).localVars;
			EDV.EDVInterfaces.IVariable			result;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvar_vars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvar_vars[2]);
			(edvar_parent).GetParent();
			if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
				result = edvSender[varName];
			}
			else {
				// With no sender, the lookup depends on the client and data taken from the frame.
				result = edvServer.edvar(varName, client, jsData); 
			}
			// Stores the client and data back into the caller's frame unchanged.
			Microsoft.JScript.ScriptObject		edvar_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvar_savedVars = ((Microsoft.JScript.StackFrame)edvar_saved).localVars;
			edvar_savedVars[0] = client;
			edvar_savedVars[2] = jsData;
			(edvar_saved).GetParent();
			return result;
		}
		/// <summary>
		/// Double lookup: finds varLinkName, converts its Value to a string with ToString, and
		/// returns the variable of that name. Example: if varLinkName's value is A.B, the result is
		/// the variable A.B.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			Microsoft.JScript.ScriptObject	edvarlinked_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvarlinked_vars = ((Microsoft.JScript.StackFrame)edvarlinked_parent).localVars;
			EDV.EDVInterfaces.IVariable			result;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvarlinked_vars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvarlinked_vars[2]);
			(edvarlinked_parent).GetParent();
			LateBinding							toStringBinding = new LateBinding("ToString");
			// The first lookup's Value is converted late-bound before the second lookup uses it as
			// a name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client, jsData).Value, engine);
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, engine), true), client, jsData);
			Microsoft.JScript.ScriptObject		edvarlinked_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvarlinked_savedVars = ((Microsoft.JScript.StackFrame)edvarlinked_saved).localVars;
			edvarlinked_savedVars[0] = client;
			edvarlinked_savedVars[2] = jsData;
			(edvarlinked_saved).GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Value of the named variable, found through edvServer.edvar with the frame's
		/// client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject	edvarvalue_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvarvalue_vars = ((Microsoft.JScript.StackFrame)edvarvalue_parent).localVars;
			object								result;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvarvalue_vars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvarvalue_vars[2]);
			(edvarvalue_parent).GetParent();
			result = edvServer.edvar(varName, client, jsData).Value;
			Microsoft.JScript.ScriptObject		edvarvalue_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvarvalue_savedVars = ((Microsoft.JScript.StackFrame)edvarvalue_saved).localVars;
			edvarvalue_savedVars[0] = client;
			edvarvalue_savedVars[2] = jsData;
			(edvarvalue_saved).GetParent();
			return result;
		}
		/// <summary>
		/// Returns the ValueSerialized of the named variable, or DBNull.Value when that value's
		/// run-time type is an array. Example: a serialized string comes back unchanged, while an
		/// object array yields DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject	edvarvalueserialized_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvarvalueserialized_vars = ((Microsoft.JScript.StackFrame)edvarvalueserialized_parent).localVars;
			object								value;
			object								result;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvarvalueserialized_vars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvarvalueserialized_vars[2]);
			(edvarvalueserialized_parent).GetParent();
			// GetType and IsArray are both late-bound, so they are resolved through the engine
			// rather than by C# member access.
			LateBinding							getTypeBinding = new LateBinding("GetType");
			LateBinding							isArrayBinding = new LateBinding("IsArray");
			value = edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {}, false, false, engine), engine);
			// IsArray is read as a property value through GetNonMissingValue and then coerced to
			// Boolean.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = DBNull.Value; else result = value;
			Microsoft.JScript.ScriptObject		edvarvalueserialized_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvarvalueserialized_savedVars = ((Microsoft.JScript.StackFrame)edvarvalueserialized_saved).localVars;
			edvarvalueserialized_savedVars[0] = client;
			edvarvalueserialized_savedVars[2] = jsData;
			(edvarvalueserialized_saved).GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Name of the named variable, following the same sender rule as EdvVar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject	edvarname_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvarname_vars = ((Microsoft.JScript.StackFrame)edvarname_parent).localVars;
			string				result;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvarname_vars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvarname_vars[2]);
			(edvarname_parent).GetParent();
			if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
				// With a sender, the Name comes from the variable found through the sender's
				// indexer.
				result = edvSender[varName].Name; 
			}
			else {
				result = edvServer.edvar(varName, client, jsData).Name; 
			}
			Microsoft.JScript.ScriptObject		edvarname_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvarname_savedVars = ((Microsoft.JScript.StackFrame)edvarname_saved).localVars;
			edvarname_savedVars[0] = client;
			edvarname_savedVars[2] = jsData;
			(edvarname_saved).GetParent();
			return result;
		}
		/// <summary>
		/// Builds a variable from source through Variable.FromModel. Without newName that variable
		/// is returned as is; with a name, the caller's client clones it under that name. Only the
		/// client in slot 0 is read from the caller's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			Microsoft.JScript.ScriptObject	edvnew_parent = (engine.ScriptObjectStackTop()).GetParent();
			EDV.EDVInterfaces.IVariable			result;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)edvnew_parent)).localVars[0]);
			(edvnew_parent).GetParent();
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				// The variable is built from the model first and then cloned by the client.
				result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName); 
			}
			// Writes the client back to slot 0, the only slot this helper uses.
			Microsoft.JScript.ScriptObject		edvnew_thisObj = (engine.ScriptObjectStackTop()).GetParent();
			((Microsoft.JScript.StackFrame)edvnew_thisObj).localVars[0] = client;
			(edvnew_thisObj).GetParent();
			return result;
		}
		/// <summary>
		/// Runs a variable's code through edvServer.edvcode and returns the result. args null keeps
		/// the caller's edvJSData; any other value is wrapped in a new EDVJSData, so the called
		/// code sees those arguments instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject	edvcode_parent = (engine.ScriptObjectStackTop()).GetParent();
			object[]			edvcode_vars = ((Microsoft.JScript.StackFrame)edvcode_parent).localVars;
			object								result;
			EDV.EDVServer.Client				client = ((EDV.EDVServer.Client)edvcode_vars[0]);
			EDV.EDVServer.EDVJSData			jsData = ((EDV.EDVServer.EDVJSData)edvcode_vars[2]);
			(edvcode_parent).GetParent();
			// The data object is chosen per call, and the caller's edvJSData in slot 2 is left
			// unchanged.
			result = edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData)); 
			Microsoft.JScript.ScriptObject		edvcode_saved = (engine.ScriptObjectStackTop()).GetParent();
			object[]							edvcode_savedVars = ((Microsoft.JScript.StackFrame)edvcode_saved).localVars;
			edvcode_savedVars[0] = client;
			edvcode_savedVars[2] = jsData;
			(edvcode_saved).GetParent();
			return result;
		}
		/// <summary>
		/// Debug loop. Each call to EDVDebug.Pause reports the debug id, the line, the current
		/// localValues and a this object, and returns either an expression to evaluate or null to
		/// resume. Each eval result, or an error text, becomes localValues for the next Pause call,
		/// so the debugger sees the outcome of what it sent.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object					msg = null;
			object					returnValue = null;
			Microsoft.JScript.ScriptObject	edvDebugPause_parent = (engine.ScriptObjectStackTop()).GetParent();
			string					toEval;
			// Reads edvJSData from slot 2 of the enclosing frame; its edvDebugId is passed to
			// every Pause call.
			EDV.EDVServer.EDVJSData	edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)edvDebugPause_parent).localVars[2]);
			(edvDebugPause_parent).GetParent();
			// The id is 0 when there is no script data, and thisObject falls back to this
			// function's own this when it is null. Example: if Pause returns 1+1, the loop
			// evaluates it and the next Pause receives 2; when Pause returns null, the loop ends.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before eval, writes edvJSData to the enclosing frame and all seven locals to
					// this function's own frame, so the evaluated expression can see and change
					// them.
					Microsoft.JScript.ScriptObject		edvDebugPause_outer = (engine.ScriptObjectStackTop()).GetParent();
					((Microsoft.JScript.StackFrame)edvDebugPause_outer).localVars[2] = edvJSData;
					(edvDebugPause_outer).GetParent();
					object[]							edvDebugPause_vars0 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvDebugPause_vars0[0] = line;
					edvDebugPause_vars0[1] = localValues;
					edvDebugPause_vars0[2] = thisObject;
					edvDebugPause_vars0[3] = toEval;
					edvDebugPause_vars0[4] = msg;
					edvDebugPause_vars0[5] = returnValue;
					edvDebugPause_vars0[6] = edvJSData;
					// Evaluates the expression in the current engine scope, which is this
					// function's frame.
					object								evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads every local back, because the evaluated code may have assigned to any
					// of them, then keeps the eval result as the next localValues.
					Microsoft.JScript.ScriptObject		edvDebugPause_outer0 = (engine.ScriptObjectStackTop()).GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)edvDebugPause_outer0).localVars[2]);
					(edvDebugPause_outer0).GetParent();
					object[]							edvDebugPause_vars1 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					// line is coerced back to an int, since eval may have stored any value in its
					// slot.
					line = ((int)Microsoft.JScript.Convert.Coerce2(edvDebugPause_vars1[0], System.TypeCode.Int32, false));
					localValues = edvDebugPause_vars1[1];
					thisObject = edvDebugPause_vars1[2];
					toEval = Microsoft.JScript.Convert.ToString(edvDebugPause_vars1[3], true);
					msg = edvDebugPause_vars1[4];
					returnValue = edvDebugPause_vars1[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)edvDebugPause_vars1[6]);
					localValues = evalResult;
				}
				catch (System.Exception exception) {
					// Any exception is turned into its JScript value and reported on the next
					// Pause call as text of the form Error : message; the loop keeps running.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, syncs edvJSData and the seven locals into the frames once more.
			Microsoft.JScript.ScriptObject		edvDebugPause_outer1 = (engine.ScriptObjectStackTop()).GetParent();
			((Microsoft.JScript.StackFrame)edvDebugPause_outer1).localVars[2] = edvJSData;
			(edvDebugPause_outer1).GetParent();
			object[]							edvDebugPause_vars2 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvDebugPause_vars2[0] = line;
			edvDebugPause_vars2[1] = localValues;
			edvDebugPause_vars2[2] = thisObject;
			edvDebugPause_vars2[3] = toEval;
			edvDebugPause_vars2[4] = msg;
			edvDebugPause_vars2[5] = returnValue;
			edvDebugPause_vars2[6] = edvJSData;
		}

		#endregion
	}
}
