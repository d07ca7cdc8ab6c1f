/*
 * Runs the one-line script held in _edvjsc_source, echo(edv["{WEB}"].CSS.Where(edvSender)), as
 * compiled JScript .NET code and returns the echoed text. Where pushes a 19-slot stack frame and
 * declares a set of nested script helpers as closures over it. It then reads edv["{WEB}"].CSS,
 * calls its Where with the sender, and passes the result to echo, which appends to a StringBuilder
 * kept in frame slot 3. The static helper methods find the caller's values by taking the parent of
 * the engine's top scope object and indexing its localVars. Because every piece of code shares
 * that frame, each step writes its copies into the slots before a call and reads them back
 * afterwards.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
 

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// A script variable whose Where override is the body of the script; the constructor links the
/// instance to the variable it belongs to.
/// </summary>
[Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// The script text that Where carries out step by step; the method's logic follows this one
		/// expression.
		/// </summary>
		public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender));";
		public const double _edvjsc_time = 1.833186701668337E+21;
		public static int _edvjsc_line = 35208;

		private void han() 
		{
		}

		/// <summary>
		/// Takes the parent of v as the variable this script serves and stores it in the inherited
		/// field me. A null v throws NullReferenceException, and a parent that is an IVariable but
		/// not an EDV.EDVServer.Variable throws InvalidCastException from the cast.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			han();
			EDV.EDVInterfaces.IVariable parent;
			// The assignment also stores the parent in me, so me is set even when the method
			// returns early below.
			me = (EDV.EDVServer.Variable)((parent = (EDV.EDVInterfaces.IVariable)(v.Parent)));
			// JScript loose equality with its null value is true for a null reference too, so a
			// missing parent skips the link.
			if (Microsoft.JScript.Equality.JScriptEquals(((System.Object)(parent)), System.DBNull.Value))
				return;
			// Points the parent variable back at this compiled instance; this happens only when a
			// parent exists.
			me.jscObject = this;
		}

		/// <summary>
		/// Runs the script and returns the text it echoed, or DBNull.Value (the script null) if the
		/// builder was never created. HasStackFrame tells the engine that this method pushes its
		/// own frame, which the nested helpers read through GetParent.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			System.Object return_value = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The slot order here is a contract: the helpers read and write the frame by index,
			// with 0 = edvClient, 2 = edvJSData, 3 = the echo buffer and 4 = echo. Reordering
			// these fields breaks every helper below.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, 
				new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
				new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
				new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
				new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
				new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
				new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
				new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
				new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
				new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
				new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
				new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
				new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
				new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
				new JSLocalField("session", typeof(Object).TypeHandle, 16), 
				new JSLocalField("arguments", typeof(Object).TypeHandle, 17), 
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}
				, engine
			);
			// The try/finally makes sure the pushed frame is popped even when a script call
			// throws.
			try
			{
				System.Text.StringBuilder echoCode;
				// Declares the script function echo as a closure bound to the static Echo method
				// below. The extra local _echocode at index 3 matches slot 3 of the outer frame,
				// where the shared buffer lives.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "Echo", new String[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), 
				new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), 
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
				new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}
				, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine
				);
				// Binds edvechocode to EdvEchoCode. It captures echo, edvClient and edvJSData, and
				// it echoes the result of edvServer.edvcode rather than returning it.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
				new JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
				new JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
				new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}
				, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine
				);
				// Binds edvechocodelinked to EdvEchoCodeLinked. It resolves a variable whose value
				// names another variable, then echoes that variable's code.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
				new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
				new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}
				, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine
				);
				// Binds edvcodelinked to EdvCodeLinked. It works like edvechocodelinked but
				// returns the code and always appends psubvar.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine
				);
				// Binds edvar to EdvVar. It looks a name up on the sender when one is given, and
				// otherwise on the server.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "EdvVar", new String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine
				);
				// Binds edvarlinked to EdvVarLinked, which makes a two-step lookup through a
				// variable's value.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
				, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine
				);
				// Binds edvarvalue to EdvVarValue, which returns the Value of a variable found by
				// name.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
				, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine
				);
				// Binds edvarvalueserialized to EdvVarValueSerialized, which returns
				// ValueSerialized but gives null for array values.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine
				);
				// Binds edvarname to EdvVarName, which returns the Name of a variable found on the
				// sender or on the server.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "EdvVarName", new String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine
				);
				// Binds edvnew to EdvNew. It builds a variable from a model and clones it through
				// the client under a new name when one is given.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "EdvNew", new String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
				new JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}
				, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine
				);
				// Binds edvcode to EdvCode. It returns edvServer.edvcode for pvar and wraps args
				// in a new EDVJSData when they are supplied.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "EdvCode", new String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
				new JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine
				);
				// Binds edvDebugPause to EdvDebugPause. The true flag asks the engine to save
				// stack locals, which the debugger loop relies on because it evaluates text inside
				// its own frame.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{
				new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
				new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
				new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
				new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
				new JSLocalField("msg:475", typeof(System.Object).TypeHandle, 4), 
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}
				, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine
				);
				System.Object session, arguments;
				System.Object[] locals;
				// Late bindings resolve the CSS and Where members by name at run time, so any
				// object that exposes them works.
				Microsoft.JScript.LateBinding cssBinding = new Microsoft.JScript.LateBinding("CSS");
				Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
				// The buffer starts out null; echo creates it on first use, and the null check
				// near the end depends on this starting value.
				echoCode = null;
				// session exposes the client's jsObject to the script, or null when no client was
				// passed.
				session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))? (System.Object)edvClient.jsObject : null);
				// arguments carries the caller's script arguments from edvJSData, or null when no
				// data was passed.
				arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))? (System.Object)edvJSData.Arguments : null);
				// Copies every C# local into the engine frame so the nested functions, which read
				// only the frame, see current values. The same block comes back before each call.
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = echoCode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = return_value;
				// Saves the default this object of the current scope now, so the later call to
				// echo runs with this scope's this.
				System.Object echoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				Microsoft.JScript.ScriptFunction echoFunction = echo;
				System.Object[] echoArgs = new System.Object[1];
				// Writes the frame again before the edv lookup; the values are unchanged, but the
				// frame must match the C# locals at every call site.
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = echoCode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = return_value;
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = echoCode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = return_value;
				// Evaluates edv["{WEB}"]. The brackets flag makes CallValue an index access on the
				// inherited edv value with the key "{WEB}", not a function call.
				System.Object web = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new System.Object[]{"{WEB}"}, false, true, engine);
				// Reads the frame back after the call, because script code run by the lookup may
				// have assigned to these shared slots.
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				return_value = locals[18];
				// Reads the CSS member of the {WEB} object; ToObject wraps primitive values so
				// that member lookup works on them.
				cssBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				// GetNonMissingValue fetches CSS itself, and the Where lookup is then aimed at
				// that object.
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(cssBinding.GetNonMissingValue(), engine);
				// Calls CSS.Where with the sender as its only argument; this result is the value
				// the script echoes.
				System.Object whereResult = whereBinding.Call(new System.Object[]{edvSender}, false, false, engine);
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				return_value = locals[18];
				// Only one argument is passed, so newLine is left to JScript's default for a
				// missing Boolean, false, and echo appends with no line break.
				echoArgs[0] = whereResult;
				// Calls echo through late binding. Echo stores the buffer in slot 3 of this frame,
				// and the reload below copies it into echoCode.
				Microsoft.JScript.LateBinding.CallValue(echoThis, echoFunction, echoArgs, false, false, engine);
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				echoCode = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				return_value = locals[18];
				// After the echo call, echoCode holds whatever Echo put into slot 3; if it is
				// still null, the method returns the script null.
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
				{
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = echoCode;
					locals[4] = echo;
					locals[5] = edvechocode;
					locals[6] = edvechocodelinked;
					locals[7] = edvcodelinked;
					locals[8] = edvar;
					locals[9] = edvarlinked;
					locals[10] = edvarvalue;
					locals[11] = edvarvalueserialized;
					locals[12] = edvarname;
					locals[13] = edvnew;
					locals[14] = edvcode;
					locals[15] = edvDebugPause;
					locals[16] = session;
					locals[17] = arguments;
					locals[18] = return_value;
					System.String echoText = echoCode.ToString();
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					echoCode = (System.Text.StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					return_value = locals[18];
					return_value = echoText;
				}
				else
				{
					// DBNull.Value is the JScript runtime's null, so script callers see null and
					// not undefined.
					return_value = System.DBNull.Value;
				}
				// Final write-back so the frame holds the result in its return-value slot before
				// it is popped.
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = echoCode;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = return_value;
			}
			finally
			{
				// Pops the frame pushed at the top, which keeps the engine's scope stack balanced
				// whether or not an exception was thrown.
				engine.PopScriptObject();
			}
			return return_value;
		}


		/// <summary>
		/// Converts expr to text and appends it to the buffer in the calling frame's slot 3. For
		/// example, true appends "true", null or undefined appends "", and a number or any other
		/// object appends its ToString() result.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object _hao_block_this, Microsoft.JScript.Vsa.VsaEngine _hao_block_engine, System.Object expr, System.Boolean newLine)
		{
			// The nested function's own scope is on top of the stack, so its parent is the Where
			// frame that holds the shared buffer.
			Microsoft.JScript.ScriptObject _hao_env = _hao_block_engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _hao_p__echocode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)_hao_env).localVars[3]);
			_hao_env.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			// The switch uses JScript typeof names, so the branches follow script types rather
			// than CLR types.
			String s = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			switch (s)
			{
				case "string":
					break;
				case "boolean":
					// Booleans are spelled out explicitly, so the appended text is "true" or
					// "false".
					expr = ((!Microsoft.JScript.Convert.ToBoolean(expr, true))? "false" : "true");
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, _hao_block_engine);
					expr = dateToString.Call(new Object[]{}, false, false, _hao_block_engine);
					break;
				case "undefined":
					expr = "";
					break;
				// This branch covers numbers, objects and null. Loose equality with the script
				// null catches both null forms and maps them to "", so ToString is never called on
				// null.
				default:
					System.Object text = null;
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						text = "";
					else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, _hao_block_engine);
						text = defaultToString.Call(new Object[]{}, false, false, _hao_block_engine);
					}
					expr = text;
					break;
			}
			// Creates the buffer lazily. This is the only place it comes into being, so an echo
			// call is what makes Where return text.
			if (Microsoft.JScript.Equality.JScriptEquals(_hao_p__echocode, System.DBNull.Value))
				_hao_p__echocode = new System.Text.StringBuilder();
			// With newLine, the value is turned into a string first and followed by a line
			// terminator; otherwise the object overload of Append is used.
			if (newLine)
				_hao_p__echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_hao_p__echocode.Append(expr);
			// Stores the buffer back into the parent frame. Without this step a newly created
			// builder would be lost and Where would see null.
			Microsoft.JScript.ScriptObject _hao_env1 = _hao_block_engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_hao_env1).localVars[3] = _hao_p__echocode;
			_hao_env1.GetParent();
		}

		/// <summary>
		/// Echoes edvServer.edvcode(pvar, ...) through the captured echo function and returns null.
		/// A missing args (a null reference) selects the enclosing edvJSData; any other args is
		/// wrapped in a new EDVJSData.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(Object _hap_block_this, Microsoft.JScript.Vsa.VsaEngine _hap_block_engine, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject _hap_env = _hap_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_hap_env).localVars;
			System.String result = null;
			EDV.EDVServer.Client _hap_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _hap_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			// The captured echo is read from slot 4, so replacing slot 4 in the frame changes what
			// this helper calls.
			Microsoft.JScript.ScriptFunction _hap_p_echo =  (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scVars[4], _hap_block_engine);
			_hap_env.GetParent();
			// Writes the captured values back before the call, so the echo invoked below sees the
			// same client, data and echo function.
			Microsoft.JScript.ScriptObject _hap_env1 = _hap_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_hap_env1).localVars;
			scVars1[0] = _hap_p_edvClient;
			scVars1[2] = _hap_p_edvJSData;
			scVars1[4] = _hap_p_echo;
			_hap_env1.GetParent();
			// Runs the code lookup first, then passes its result as the single argument to echo,
			// which appends it to the shared buffer.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)_hap_block_engine.ScriptObjectStackTop()).GetDefaultThisObject(), _hap_p_echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, _hap_p_edvClient, ((args != null)? new EDV.EDVServer.EDVJSData(args) : _hap_p_edvJSData))}, false, false, _hap_block_engine);
			// Reloads the captured values after echo, in case the call changed the shared slots.
			Microsoft.JScript.ScriptObject _hap_env3 = _hap_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars3 = ((Microsoft.JScript.StackFrame)_hap_env3).localVars;
			_hap_p_edvClient = (EDV.EDVServer.Client)(scVars3[0]);
			_hap_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars3[2]);
			_hap_p_echo =  (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scVars3[4], _hap_block_engine);
			_hap_env3.GetParent();
			Microsoft.JScript.ScriptObject _hap_env4 = _hap_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars4 = ((Microsoft.JScript.StackFrame)_hap_env4).localVars;
			scVars4[0] = _hap_p_edvClient;
			scVars4[2] = _hap_p_edvJSData;
			scVars4[4] = _hap_p_echo;
			_hap_env4.GetParent();
			// result is never assigned in this method, so callers always get null; the output goes
			// through the buffer.
			return result;
		}

		/// <summary>
		/// Echoes the code of a variable named by another variable's value. For example, if
		/// pvarlink holds "Page" and psubvar is ".Body", it echoes the code of "Page.Body"; if the
		/// value is already "Page.Body", the suffix is not added again.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object _haq_block_this, Microsoft.JScript.Vsa.VsaEngine _haq_block_engine, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject _haq_env = _haq_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_haq_env).localVars;
			System.Object varName;
			EDV.EDVServer.Client _haq_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _haq_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			Microsoft.JScript.ScriptFunction _haq_p_echo =  (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scVars[4], _haq_block_engine);
			_haq_env.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			// A missing variable or a null Value would fail here, before any suffix logic runs.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, _haq_p_edvClient, _haq_p_edvJSData).Value, _haq_block_engine);
			varName = toStringBinding.Call(new Object[]{}, false, false, _haq_block_engine);
			// psubvar is tested for script truthiness, so null and "" both skip the suffix step.
			if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, _haq_block_engine);
				// The suffix is added only when the name does not already end with it, which
				// prevents doubling such as "Page.Body.Body".
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new Object[]{psubvar}, false, false, _haq_block_engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.ScriptObject _haq_env1 = _haq_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_haq_env1).localVars;
			scVars1[0] = _haq_p_edvClient;
			scVars1[2] = _haq_p_edvJSData;
			scVars1[4] = _haq_p_echo;
			_haq_env1.GetParent();
			// Echoes the code for the resolved name and uses the enclosing edvJSData; unlike
			// EdvEchoCode, it takes no args.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)_haq_block_engine.ScriptObjectStackTop()).GetDefaultThisObject(), _haq_p_echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, _haq_p_edvClient, _haq_p_edvJSData)}, false, false, _haq_block_engine);
			Microsoft.JScript.ScriptObject _haq_env3 = _haq_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars3 = ((Microsoft.JScript.StackFrame)_haq_env3).localVars;
			_haq_p_edvClient = (EDV.EDVServer.Client)(scVars3[0]);
			_haq_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars3[2]);
			_haq_p_echo =  (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scVars3[4], _haq_block_engine);
			_haq_env3.GetParent();
			Microsoft.JScript.ScriptObject _haq_env4 = _haq_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars4 = ((Microsoft.JScript.StackFrame)_haq_env4).localVars;
			scVars4[0] = _haq_p_edvClient;
			scVars4[2] = _haq_p_edvJSData;
			scVars4[4] = _haq_p_echo;
			_haq_env4.GetParent();
		}

		/// <summary>
		/// Returns the code of the variable named by pvarlink's value plus psubvar. For example,
		/// "Page" and ".Body" give "Page.Body".
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(Object _har_block_this, Microsoft.JScript.Vsa.VsaEngine _har_block_engine, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject _har_env = _har_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_har_env).localVars;
			EDV.EDVServer.Client _har_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _har_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			_har_env.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, _har_p_edvClient, _har_p_edvJSData).Value, _har_block_engine);
			// The linked name is forced to a string, so the concatenation below is plain string
			// concatenation.
			System.String linkedName = Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, _har_block_engine), true);
			// The suffix is appended with no EndsWith check, so a value of "Page.Body" with
			// ".Body" gives "Page.Body.Body"; a null psubvar adds nothing.
			System.Object result = EDV.EDVServer.edvServer.edvcode(linkedName + psubvar, _har_p_edvClient, _har_p_edvJSData);
			Microsoft.JScript.ScriptObject _har_env1 = _har_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_har_env1).localVars;
			scVars1[0] = _har_p_edvClient;
			scVars1[2] = _har_p_edvJSData;
			_har_env1.GetParent();
			return result;
		}

		/// <summary>
		/// Looks up a variable by name. When a sender is given, the lookup uses the sender's
		/// indexer, and the client and data are not involved.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object _has_block_this, Microsoft.JScript.Vsa.VsaEngine _has_block_engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject _has_env = _has_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_has_env).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client _has_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _has_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			_has_env.GetParent();
			// A sender that loosely equals null, either missing or the script null, falls back to
			// the server-wide lookup with the captured client and data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName, _has_p_edvClient, _has_p_edvJSData);
			Microsoft.JScript.ScriptObject _has_env1 = _has_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_has_env1).localVars;
			scVars1[0] = _has_p_edvClient;
			scVars1[2] = _has_p_edvJSData;
			_has_env1.GetParent();
			return result;
		}

		/// <summary>
		/// Follows one link: it reads varLinkName's value as text and returns the variable with
		/// that name. For example, if "A" holds "B", the result is variable B.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object _hat_block_this, Microsoft.JScript.Vsa.VsaEngine _hat_block_engine, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject _hat_env = _hat_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_hat_env).localVars;
			EDV.EDVServer.Client _hat_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _hat_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			_hat_env.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, _hat_p_edvClient, _hat_p_edvJSData).Value, _hat_block_engine);
			System.String linkedName = Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, _hat_block_engine), true);
			// The second lookup uses the same client and data as the first, so both names resolve
			// in the same context.
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(linkedName, _hat_p_edvClient, _hat_p_edvJSData);
			Microsoft.JScript.ScriptObject _hat_env1 = _hat_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_hat_env1).localVars;
			scVars1[0] = _hat_p_edvClient;
			scVars1[2] = _hat_p_edvJSData;
			_hat_env1.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the Value of the named variable unchanged. A failed lookup surfaces as an
		/// exception from the member access, not as null.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(Object _hau_block_this, Microsoft.JScript.Vsa.VsaEngine _hau_block_engine, System.String varName)
		{
			Microsoft.JScript.ScriptObject _hau_env = _hau_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_hau_env).localVars;
			EDV.EDVServer.Client _hau_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _hau_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			_hau_env.GetParent();
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, _hau_p_edvClient, _hau_p_edvJSData).Value;
			Microsoft.JScript.ScriptObject _hau_env1 = _hau_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_hau_env1).localVars;
			scVars1[0] = _hau_p_edvClient;
			scVars1[2] = _hau_p_edvJSData;
			_hau_env1.GetParent();
			return value;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, but returns the script null when that
		/// value's runtime type is an array.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(Object _hav_block_this, Microsoft.JScript.Vsa.VsaEngine _hav_block_engine, System.String varName)
		{
			Microsoft.JScript.ScriptObject _hav_env = _hav_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_hav_env).localVars;
			EDV.EDVServer.Client _hav_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _hav_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			_hav_env.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// The type check below calls GetType on this value through late binding, so it needs a
			// value that can be wrapped as an object.
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, _hav_p_edvClient, _hav_p_edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, _hav_block_engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[]{}, false, false, _hav_block_engine), _hav_block_engine);
			System.Object result;
			// Reads the Type's IsArray property; for example, an object[] gives DBNull.Value, and
			// a string is returned as it is.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			Microsoft.JScript.ScriptObject _hav_env1 = _hav_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_hav_env1).localVars;
			scVars1[0] = _hav_p_edvClient;
			scVars1[2] = _hav_p_edvJSData;
			_hav_env1.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the Name of a variable taken from the sender when one is present, and otherwise
		/// from a server lookup with the captured client and data.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(Object _haw_block_this, Microsoft.JScript.Vsa.VsaEngine _haw_block_engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject _haw_env = _haw_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_haw_env).localVars;
			System.String result;
			EDV.EDVServer.Client _haw_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _haw_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			_haw_env.GetParent();
			// Same sender-or-server choice as EdvVar, but it reads Name from the variable found.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName, _haw_p_edvClient, _haw_p_edvJSData).Name;
			Microsoft.JScript.ScriptObject _haw_env1 = _haw_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_haw_env1).localVars;
			scVars1[0] = _haw_p_edvClient;
			scVars1[2] = _haw_p_edvJSData;
			_haw_env1.GetParent();
			return result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that variable under the new name.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object _hax_block_this, Microsoft.JScript.Vsa.VsaEngine _hax_block_engine, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject _hax_env = _hax_block_engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client _hax_p_edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)_hax_env).localVars[0]);
			_hax_env.GetParent();
			// Only a null reference counts as no name here, so an explicit script null, which is
			// DBNull.Value and not a null reference, takes the clone branch.
			if ((System.Object)newName == null)
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = _hax_p_edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
			Microsoft.JScript.ScriptObject _hax_env1 = _hax_block_engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_hax_env1).localVars[0] = _hax_p_edvClient;
			_hax_env1.GetParent();
			return result;
		}

		/// <summary>
		/// Returns edvServer.edvcode for pvar without echoing it. A null-reference args keeps the
		/// enclosing edvJSData, and any other value is wrapped in a new EDVJSData.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(Object _hay_block_this, Microsoft.JScript.Vsa.VsaEngine _hay_block_engine, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject _hay_env = _hay_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars = ((Microsoft.JScript.StackFrame)_hay_env).localVars;
			EDV.EDVServer.Client _hay_p_edvClient = (EDV.EDVServer.Client)(scVars[0]);
			EDV.EDVServer.EDVJSData _hay_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars[2]);
			_hay_env.GetParent();
			// Wrapping args gives the called code its own data object, while the caller's
			// edvJSData in slot 2 stays as it was.
			System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, _hay_p_edvClient, ((args != null)? new EDV.EDVServer.EDVJSData(args) : _hay_p_edvJSData));
			Microsoft.JScript.ScriptObject _hay_env1 = _hay_block_engine.ScriptObjectStackTop().GetParent();
			System.Object[] scVars1 = ((Microsoft.JScript.StackFrame)_hay_env1).localVars;
			scVars1[0] = _hay_p_edvClient;
			scVars1[2] = _hay_p_edvJSData;
			_hay_env1.GetParent();
			return result;
		}

		/// <summary>
		/// A debugger loop. It hands the current line, values and this object to EDVDebug.Pause and
		/// evaluates each string Pause returns, until Pause returns null. Each evaluation result,
		/// or an "Error : " message, becomes localValues for the next round.
		/// </summary>
		[JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object _haz_block_this, Microsoft.JScript.Vsa.VsaEngine _haz_block_engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object exceptionValue = null;
			System.Object returnValue = null;
			Microsoft.JScript.ScriptObject _haz_env = _haz_block_engine.ScriptObjectStackTop().GetParent();
			System.String _haz_p_toEval;
			EDV.EDVServer.EDVJSData _haz_p_edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)_haz_env).localVars[2]);
			_haz_env.GetParent();
			// The debug id is 0 when there is no edvJSData, and a null or script-null thisObject
			// is replaced by this function's own this.
			while ((_haz_p_toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(_haz_p_edvJSData, System.DBNull.Value))? _haz_p_edvJSData.edvDebugId : 0, line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))? _haz_block_this : thisObject))) != null)
			{
				try
				{
					// Updates the parent frame's data slot before evaluating, so evaluated text
					// that reads edvJSData sees the current value.
					Microsoft.JScript.ScriptObject _haz_env1 = _haz_block_engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)_haz_env1).localVars[2] = _haz_p_edvJSData;
					_haz_env1.GetParent();
					// Copies the parameters into this function's own frame, which the stack-frame
					// attribute gives it, so evaluated text can read and assign line, localValues
					// and the rest by name.
					System.Object[] frameVars = ((Microsoft.JScript.StackFrame)_haz_block_engine.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = _haz_p_toEval;
					frameVars[4] = exceptionValue;
					frameVars[5] = returnValue;
					frameVars[6] = _haz_p_edvJSData;
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(_haz_p_toEval, _haz_block_engine);
					Microsoft.JScript.ScriptObject _haz_env3 = _haz_block_engine.ScriptObjectStackTop().GetParent();
					_haz_p_edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)_haz_env3).localVars[2]);
					_haz_env3.GetParent();
					// Reads back every slot, because the evaluated text may have assigned to any
					// of them.
					System.Object[] scVars4 = ((Microsoft.JScript.StackFrame)_haz_block_engine.ScriptObjectStackTop()).localVars;
					line = (int)(Microsoft.JScript.Convert.Coerce2(scVars4[0], System.TypeCode.Int32, false));
					localValues = scVars4[1];
					thisObject = scVars4[2];
					_haz_p_toEval = Microsoft.JScript.Convert.ToString(scVars4[3], true);
					exceptionValue = scVars4[4];
					returnValue = scVars4[5];
					_haz_p_edvJSData = (EDV.EDVServer.EDVJSData)(scVars4[6]);
					// The evaluation result replaces localValues, overriding any value the text
					// itself assigned to localValues, and it is what the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception e)
				{
					// Converts any thrown exception into its script value, so the next Pause call
					// receives "Error : " followed by that value as text.
					exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(e, _haz_block_engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
				}
			}
			// After the loop, writes the final values back to the parent and own frames, so a
			// caller that reads them afterwards sees the latest state.
			Microsoft.JScript.ScriptObject _haz_env5 = _haz_block_engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_haz_env5).localVars[2] = _haz_p_edvJSData;
			_haz_env5.GetParent();
			System.Object[] finalVars = ((Microsoft.JScript.StackFrame)_haz_block_engine.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = _haz_p_toEval;
			finalVars[4] = exceptionValue;
			finalVars[5] = returnValue;
			finalVars[6] = _haz_p_edvJSData;
		}
	}
}
