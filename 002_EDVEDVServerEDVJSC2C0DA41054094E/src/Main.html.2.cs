/*
 * Builds one HTML page as a single string by running the script kept in `_edvjsc_source`, one
 * statement at a time, inside a JScript engine stack frame. `Where` pushes a frame whose 19 slots
 * hold the client, the request data, the output builder and one function object per script helper.
 * It then echoes fixed markup and the results of variable lookups, in source order. Each helper is
 * a static method that finds the shared client, data and builder by reading the parent frame's
 * slots. `SaveLocals` and `RestoreLocals` copy values between a local array and that frame around
 * every call, so writes made by a helper (above all the builder in slot 3) survive.
 */
using System;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable whose `Where` returns the rendered page text. It is serializable and
	/// keeps no instance fields of its own apart from what the base class holds.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// JScript text that `Where` carries out. Each `echo` line here has a matching call
		/// sequence in `Where`, in the same order, so a change to one must be repeated in the
		/// other.
		/// </summary>
		public static object _edvjsc_source =
			"echo(\"<!DOCTYPE html PUBLIC \\\"-//W3C//DTD XHTML 1.0 Transitional//EN\\\" SYSTEM \\\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\\\">\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n<head><meta http-equiv=\\\"X-UA-Compatible\\\" content=\\\"IE=edge,chrome=1\\\"/>\\t\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html;charset=utf-8\\\"/>\\r\\n<meta name=\\\"edvRoot\\\" content=\\\"\");\r\n" +
			"echo(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL\").Domain);\r\n" +
			"echo(\"\\\"/>\\r\\n\");\r\n" +
			"echo(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.HTML.CSS\").Where(edvClient));\r\n" +
			"echo(\"\\r\\n\");\r\n" +
			"echo(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.HTML.HEAD\").Where(edvClient));\r\n" +
			"echo(\"\\r\\n\\r\\n<title>Veldetec - Cumuls journaliers</title>\\r\\n</head>\\r\\n<body class=\\\"edv\\\">\\r\\n\");\r\n" +
			"echo(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.HTML\").Where(arguments, edvClient));\r\n" +
			"echo(\"\\r\\n</body></html>\\r\\n\\r\\n\");";
		
		public static int _edvjsc_line = 16154;
		
		public const double _edvjsc_time = 1.8331867016678206E+21;
		
		/// <summary>
		/// Empty hook, called first by the constructor.
		/// </summary>
		private void InitializeStructure()
		{
		}
		
		/// <summary>
		/// Binds this script object to the parent of `v`, not to `v` itself.
		/// </summary>
		public __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, Client edvClient) {
			InitializeStructure();
			IVariable _edvjsc_operand;
			// The parent is assigned to `me` before the check below, so `me` is set even when
			// binding is skipped.
			me = (EDV.EDVServer.Variable)(_edvjsc_operand = v.Parent);
			// Stops when the parent compares equal to the script null (DBNull.Value) under JScript
			// loose equality, so `jscObject` is never written through a missing parent.
			if (Microsoft.JScript.Equality.JScriptEquals(_edvjsc_operand, System.DBNull.Value)) return;
			// Stores this object on the parent variable, so later calls on that variable reach
			// this class's `Where`.
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		
		/// <summary>
		/// Local slot array of the scope object on top of the engine's stack. While `Where` runs
		/// with no nested call active, this is the frame that `Where` pushed.
		/// </summary>
		private static object[] CurrentLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}
		
		/// <summary>
		/// Local slots of the scope beneath the top one. During a nested helper call that scope is
		/// `Where`'s frame, which is how every helper reaches `edvClient` (slot 0), `edvJSData`
		/// (slot 2), `_echocode` (slot 3) and `echo` (slot 4).
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}
		
		/// <summary>
		/// Copies every entry of `locals` into the top frame, starting at slot 0. The frame must
		/// have at least `locals.Length` slots; `Where`'s frame has exactly 19.
		/// </summary>
		private static void SaveLocals(VsaEngine engine, object[] locals) {
			System.Array.Copy(locals, CurrentLocals(engine), locals.Length);
		}
		
		/// <summary>
		/// Pulls back only the slots that a script call can change: 0–3 (client, sender, data,
		/// builder) and 16–18 (session, arguments, return value). Slots 4–15 hold the function
		/// objects, which no call replaces, so they are left alone.
		/// </summary>
		private static void RestoreLocals(VsaEngine engine, object[] locals) {
			object[] frame = CurrentLocals(engine);
			// Slots 0 to 3 inclusive.
			for (int slot = 0; slot <= 3; slot++) locals[slot] = frame[slot];
			// Slots 16 to 18 inclusive, the last slot of the 19-slot frame.
			for (int slot = 16; slot <= 18; slot++) locals[slot] = frame[slot];
		}
		
		/// <summary>
		/// Calls a script function with one argument. Current values are pushed into the frame
		/// first and read back afterwards, so the callee sees the latest builder and whatever it
		/// stored is kept.
		/// </summary>
		private static object CallScriptFunction(VsaEngine engine, object[] locals, ScriptFunction function, object argument) {
			// The default `this` of the active scope is passed as the receiver, which is what
			// nested script functions expect.
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			// Without this copy, a builder created by an earlier `echo` would be missing from the
			// frame, and the next `echo` would start a new one.
			SaveLocals(engine, locals);
			object result = LateBinding.CallValue(thisObject, function, new object[] { argument }, false, false, engine);
			// `Echo` writes the builder into frame slot 3. This copy brings it back into
			// `locals[3]`, where `Where` reads it at the end.
			RestoreLocals(engine, locals);
			return result;
		}
		
		/// <summary>
		/// Calls a late-bound method on `target`. Unlike `CallScriptFunction`, it does not save the
		/// locals first and only restores them afterwards.
		/// </summary>
		private static object CallMember(VsaEngine engine, object[] locals, LateBinding member, object target, object[] arguments) {
			// The target is converted to a script object, so primitive values can also receive the
			// call.
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			object result = member.Call(arguments, false, false, engine);
			// Picks up any frame slots that the called method changed.
			RestoreLocals(engine, locals);
			return result;
		}
		
		/// <summary>
		/// Writes the client into parent slot 0 and the data into slot 2, so later helper calls
		/// find the same values there.
		/// </summary>
		private static void StoreScope(VsaEngine engine, Client edvClient, EDVJSData edvJSData) {
			object[] fields = ParentLocals(engine);
			fields[0] = edvClient;
			fields[2] = edvJSData;
		}
		
		/// <summary>
		/// Same as above, and also writes `echo` back into parent slot 4, for helpers that call
		/// `echo` themselves.
		/// </summary>
		private static void StoreScope(VsaEngine engine, Client edvClient, EDVJSData edvJSData, ScriptFunction echo) {
			StoreScope(engine, edvClient, edvJSData);
			ParentLocals(engine)[4] = echo;
		}
		
		/// <summary>
		/// Fills `EdvDebugPause`'s own frame slots 0–6 in the order of its `JSLocalField` list, so
		/// code run by `eval` can read and change these variables by name.
		/// </summary>
		private static void StoreDebugLocals(VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object return_value, EDVJSData edvJSData) {
			object[] fields = CurrentLocals(engine);
			fields[0] = line;
			fields[1] = localValues;
			fields[2] = thisObject;
			fields[3] = toEval;
			fields[4] = msg;
			fields[5] = return_value;
			fields[6] = edvJSData;
		}
		
		/// <summary>
		/// Renders the page: it pushes a frame, creates the helper functions, runs the echo
		/// sequence, and returns the accumulated text, or DBNull.Value when nothing was echoed.
		/// Slot numbers in the field list below are the indexes that every other method uses.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData) {
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object return_value = null;
			// The third argument of each `JSLocalField` is its slot index. The `locals` array
			// built below must list its values in this exact order, because `SaveLocals` copies by
			// position.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
					new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),
					new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
					new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),
					new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),
					new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),
					new JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),
					new JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),
					new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),
					new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),
					new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),
					new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),
					new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),
					new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),
					new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),
					new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),
					new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),
					new JSLocalField("session",typeof(System.Object).TypeHandle,16),
					new JSLocalField("arguments",typeof(System.Object).TypeHandle,17),
					new JSLocalField("return value",typeof(System.Object).TypeHandle,18)
				}, engine);
			// The frame pushed above is popped in the `finally`, even if a helper throws.
			try {
				// Each declaration links a script name to the static method of this class that
				// implements it (here `echo` to `Echo`), and gives the parameter and
				// captured-variable slots that method sees.
				ScriptFunction echo = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "Echo",
						new String[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr",typeof(object).TypeHandle,0),new JSLocalField("newLine",typeof(System.Boolean).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)}, false, false,
						"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}"
					, null, engine);
				// `edvechocode` runs a code variable and echoes its result.
				ScriptFunction edvechocode = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode",
						new String[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar",typeof(object).TypeHandle,0),new JSLocalField("args",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(System.String).TypeHandle,2),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)}, false, false,
						"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}"
					, null, engine);
				// `edvechocodelinked` echoes the result of code whose variable name is stored in
				// another variable.
				ScriptFunction edvechocodelinked = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked",
						new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink",typeof(System.String).TypeHandle,0),new JSLocalField("psubvar",typeof(System.String).TypeHandle,1),new JSLocalField("varName",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)}, false, false,
						"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}"
					, null, engine);
				// `edvcodelinked` returns, without echoing, the result of code found through a
				// linked name.
				ScriptFunction edvcodelinked = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked",
						new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink",typeof(System.String).TypeHandle,0),new JSLocalField("psubvar",typeof(System.String).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false,
						"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
					, null, engine);
				// `edvar` looks up a variable, either under a given sender or through the server.
				ScriptFunction edvar = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "EdvVar",
						new String[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false,
						"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
					, null, engine);
				// `edvarlinked` looks up a variable whose name is stored in another variable.
				ScriptFunction edvarlinked = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked",
						new String[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName",typeof(System.String).TypeHandle,0),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false,
						"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
					, null, engine);
				// `edvarvalue` returns a variable's `Value`.
				ScriptFunction edvarvalue = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue",
						new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("return value",typeof(object).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false,
						"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
					, null, engine);
				// `edvarvalueserialized` returns a variable's `ValueSerialized`, except for array
				// values.
				ScriptFunction edvarvalueserialized = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized",
						new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("value",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false,
						"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
					, null, engine);
				// `edvarname` returns a resolved variable's `Name`.
				ScriptFunction edvarname = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName",
						new String[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(System.String).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false,
						"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
					, null, engine);
				// `edvnew` creates a variable from a model and may clone it under a new name.
				ScriptFunction edvnew = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "EdvNew",
						new String[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source",typeof(object).TypeHandle,0),new JSLocalField("newName",typeof(System.String).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)}, false, false,
						"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
					, null, engine);
				// `edvcode` runs a code variable and returns its result.
				ScriptFunction edvcode = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "EdvCode",
						new String[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar",typeof(object).TypeHandle,0),new JSLocalField("args",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false,
						"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
					, null, engine);
				// `edvDebugPause` is the only declaration flagged `true` here, and its method is
				// the only helper with its own stack frame, which it needs because it evaluates
				// code.
				ScriptFunction edvDebugPause = FunctionDeclaration
					.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause",
						new String[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line",typeof(int).TypeHandle,0),new JSLocalField("localValues",typeof(object).TypeHandle,1),new JSLocalField("thisObject",typeof(object).TypeHandle,2),new JSLocalField("toEval",typeof(System.String).TypeHandle,3),new JSLocalField("msg:219",typeof(object).TypeHandle,4),new JSLocalField("return value",typeof(object).TypeHandle,5),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)}, true, false,
						"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
					, null, engine);
				// One late binder per member access in the script, so each of the three `Where`
				// calls keeps its own binding target.
				LateBinding Domain = new LateBinding("Domain");
				LateBinding cssWhere = new LateBinding("Where");
				LateBinding headWhere = new LateBinding("Where");
				LateBinding htmlWhere = new LateBinding("Where");
				// No builder exists yet; the first `echo` creates it.
				StringBuilder _echocode = null;
				// `session` is the client's script object, or null when there is no client.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// `arguments` is the request data's argument set, or null when there is no data.
				// It is passed on to the body variable below.
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Values in slot order 0–18, matching the field list pushed above.
				object[] locals = new object[] {
					edvClient, edvSender, edvJSData, _echocode,
					echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
					edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
					session, arguments, return_value
				};
				
				// Markup up to and including the opening quote of the `edvRoot` meta content,
				// which is filled in by the next echo.
				CallScriptFunction(engine, locals, echo, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" SYSTEM \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n<head><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>\t\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html;charset=utf-8\"/>\r\n<meta name=\"edvRoot\" content=\"");
				
				// `edvar` is called with one argument, so its sender is absent and the name goes
				// through the server lookup.
				Domain.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL"), engine);
				// Echoes the `Domain` property of the resolved variable, read through the late
				// binder.
				CallScriptFunction(engine, locals, echo, Domain.GetNonMissingValue());
				
				CallScriptFunction(engine, locals, echo, "\"/>\r\n");
				
				// Resolves the CSS child variable of the page.
				object cssVariable = CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.HTML.CSS");
				// Calls that variable's `Where` with the client taken from `locals[0]`, which is
				// the value `RestoreLocals` last read back, and echoes the returned text.
				CallScriptFunction(engine, locals, echo, CallMember(engine, locals, cssWhere, cssVariable, new object[] { locals[0] }));
				
				CallScriptFunction(engine, locals, echo, "\r\n");
				
				// The HEAD child follows the same pattern: resolve it, call `Where(client)`, then
				// echo.
				object headVariable = CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.HTML.HEAD");
				CallScriptFunction(engine, locals, echo, CallMember(engine, locals, headWhere, headVariable, new object[] { locals[0] }));
				
				CallScriptFunction(engine, locals, echo, "\r\n\r\n<title>Veldetec - Cumuls journaliers</title>\r\n</head>\r\n<body class=\"edv\">\r\n");
				
				// The body variable is the page's HTML node itself.
				object htmlVariable = CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.HTML");
				// The body's `Where` receives the request arguments (slot 17) followed by the
				// client (slot 0), a different argument order from the CSS and HEAD calls.
				CallScriptFunction(engine, locals, echo, CallMember(engine, locals, htmlWhere, htmlVariable, new object[] { locals[17], locals[0] }));
				
				CallScriptFunction(engine, locals, echo, "\r\n</body></html>\r\n\r\n");
				
				// By this point `locals[3]` holds the builder that `Echo` stored and the last
				// `RestoreLocals` read back.
				_echocode = (StringBuilder)locals[3];
				// A builder that was never created compares equal to the script null, and the page
				// result then becomes DBNull.Value.
				if (!Equality.JScriptEquals(_echocode, DBNull.Value)) locals[18] = _echocode.ToString();
				else locals[18] = DBNull.Value;
				// Writes the final slots, including the return value, back into the frame before
				// it is popped.
				SaveLocals(engine, locals);
				return_value = locals[18];
			} finally { engine.PopScriptObject(); }
			return return_value;
		}
		
		/// <summary>
		/// Implements script `echo(expr, newLine)`. It turns `expr` into text and appends it to the
		/// builder kept in the parent frame's slot 3. `Where` passes only `expr`, so `newLine`
		/// arrives as false and text is appended with no line break.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			// Reads the shared builder from `Where`'s frame. It may still be null on the first
			// call.
			StringBuilder _echocode = (StringBuilder)ParentLocals(v)[3];
			LateBinding ToString = new LateBinding("ToString");
			LateBinding ToString_1 = new LateBinding("ToString");
			// Branches on the JScript type name. For example, `true` becomes "true", `42` falls to
			// the default branch and becomes "42", and undefined becomes "".
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				// Booleans are spelled in lower case, not in .NET's "True"/"False".
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				// Dates are turned into text through a late-bound `ToString` call.
				case "datetime":
					ToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = ToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				// Script null becomes an empty string. Any other value is converted with its own
				// `ToString`.
				default:
					if (Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
					else
					{
						ToString_1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = ToString_1.Call(new object[0], false, false, v);
					}
					break;
			}
			// Matches the script's `_echocode == null` test, so the first call creates the
			// builder.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// With `newLine` true, the text is followed by a line terminator.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			// Stores the builder back into `Where`'s frame. This is required because it may have
			// been created here, and `Where` later finds it only through this slot.
			ParentLocals(v)[3] = _echocode;
		}
		
		/// <summary>
		/// Runs code variable `pvar` with the current client and echoes its result. When `args` is
		/// given, a new `EDVJSData` built from it replaces the current data for this call only.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			object[] fields = ParentLocals(v);
			string return_value = null;
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			// `echo` is taken from parent slot 4 and converted to a script function before it is
			// called.
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(fields[4], v);
			// Scope values are written back before calling `echo`, so that call sees them in the
			// parent frame.
			StoreScope(v, edvClient, edvJSData, echo);
			// `edvcode` runs before `echo` is called, so anything it changes in the frame is
			// already in place when the output is appended.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData) }, false, false, v);
			// The scope is read again after `echo`, because the call may have changed the parent
			// slots; the values are then stored once more.
			fields = ParentLocals(v);
			edvClient = (Client)fields[0];
			edvJSData = (EDVJSData)fields[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(fields[4], v);
			StoreScope(v, edvClient, edvJSData, echo);
			return return_value;
		}
		
		/// <summary>
		/// Reads the variable named `pvarlink`, uses its value's text as a variable name, and
		/// optionally adds `psubvar` to that name. It then runs that code and echoes the result.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			object[] fields = ParentLocals(v);
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(fields[4], v);
			LateBinding ToString = new LateBinding("ToString");
			LateBinding EndsWith = new LateBinding("EndsWith");
			// Resolves the link variable and prepares a late-bound `ToString` on its `Value`.
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName = ToString.Call(new object[0], false, false, v);
			// `psubvar` counts as true under JScript rules, so null or "" skips the suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is added only when the name does not already end with it. For
				// example, value ".A.B" with ".C" gives ".A.B.C", while value ".A.B.C" with ".C"
				// is left unchanged.
				if (!Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object[] { psubvar }, false, false, v), true)) varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Scope is stored before `echo` runs, for the same reason as in `EdvEchoCode`.
			StoreScope(v, edvClient, edvJSData, echo);
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
			fields = ParentLocals(v);
			edvClient = (Client)fields[0];
			edvJSData = (EDVJSData)fields[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(fields[4], v);
			StoreScope(v, edvClient, edvJSData, echo);
		}
		
		/// <summary>
		/// Returns the result of running code whose name is the link variable's value text plus
		/// `psubvar`. Unlike the echoing form, the suffix is always appended with no `EndsWith`
		/// check; for example, ".A" and ".B" give ".A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			object[] fields = ParentLocals(v);
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			LateBinding ToString = new LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// `string.Concat` treats a null `psubvar` as empty, so the name alone is used.
			object return_value = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			// Scope is written back even though nothing here changes it, keeping slots 0 and 2
			// consistent for the next helper.
			StoreScope(v, edvClient, edvJSData);
			return return_value;
		}
		
		/// <summary>
		/// Resolves `varName`. When a sender is given, the name is indexed on that sender;
		/// otherwise the server resolves it with the current client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] fields = ParentLocals(v);
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			IVariable return_value;
			// A missing sender, whether null or undefined, compares equal to null here and takes
			// the server path. `Where` always takes that path, because it passes only the name.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName];
			}
			else { return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData); }
			StoreScope(v, edvClient, edvJSData);
			return return_value;
		}
		
		/// <summary>
		/// Two-step lookup: the value of the variable `varLinkName`, turned into text, is the name
		/// of the variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			object[] fields = ParentLocals(v);
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			LateBinding ToString = new LateBinding("ToString");
			// First lookup: the link variable, whose `Value` is prepared for a late-bound
			// `ToString`.
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// Second lookup: the name built from that text, resolved with the same client and
			// data.
			IVariable return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			StoreScope(v, edvClient, edvJSData);
			return return_value;
		}
		
		/// <summary>
		/// Returns the `Value` of the server-resolved variable; no sender form exists here.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			object[] fields = ParentLocals(v);
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			object return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreScope(v, edvClient, edvJSData);
			return return_value;
		}
		
		/// <summary>
		/// Returns the `ValueSerialized` of a variable, or DBNull.Value (script null) when that
		/// value's runtime type is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			object[] fields = ParentLocals(v);
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			object return_value;
			LateBinding GetType = new LateBinding("GetType");
			LateBinding IsArray = new LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// `GetType` is called late-bound on the value, and the resulting `Type` becomes the
			// target for reading `IsArray`.
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
			// `GetNonMissingValue` reads the `IsArray` property from that `Type`.
			if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true)) return_value = System.DBNull.Value;
			else return_value = value;
			StoreScope(v, edvClient, edvJSData);
			return return_value;
		}
		
		/// <summary>
		/// Returns the `Name` of the variable resolved either under the sender or through the
		/// server, with the same choice as `EdvVar`.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] fields = ParentLocals(v);
			string return_value;
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			if (!Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName].Name;
			}
			else { return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name; }
			StoreScope(v, edvClient, edvJSData);
			return return_value;
		}
		
		/// <summary>
		/// Creates a variable from `source` with `Variable.FromModel`. When `newName` is given, the
		/// client clones the result under that name and the clone is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			IVariable return_value;
			Client edvClient = (Client)ParentLocals(v)[0];
			// A null `newName` returns the unnamed model instance, and the client is not used.
			if (newName == null)
			{
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else { return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName); }
			// Only slot 0 is written back, because this helper never reads the data slot.
			ParentLocals(v)[0] = edvClient;
			return return_value;
		}
		
		/// <summary>
		/// Runs code variable `pvar` and returns its result. A given `args` is wrapped in a fresh
		/// `EDVJSData` for this call; otherwise the current data is reused.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			object[] fields = ParentLocals(v);
			Client edvClient = (Client)fields[0];
			EDVJSData edvJSData = (EDVJSData)fields[2];
			// The decision between the two data objects depends on `args` being null. The shared
			// data in slot 2 is never replaced, so later helpers still see the original.
			object return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			StoreScope(v, edvClient, edvJSData);
			return return_value;
		}
		
		/// <summary>
		/// Debug break loop. It repeatedly asks `EDVDebug.Pause` for an expression, evaluates it in
		/// this function's own frame, and passes the result back with the next pause. The loop
		/// stops when `Pause` returns null. Because this method has its own stack frame,
		/// `CurrentLocals` here refers to that frame and not to `Where`'s.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			object msg = null;
			object return_value = null;
			string toEval;
			// The data object is read from the enclosing frame's slot 2.
			EDVJSData edvJSData = (EDVJSData)ParentLocals(v)[2];
			// The debug id is 0 when there is no data. The reported `this` is `thisObject` unless
			// that is null or DBNull, in which case the function's own `@this` is used.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					// Writes the data back before evaluating, so code run by `eval` that reads the
					// enclosing scope sees the current object.
					ParentLocals(v)[2] = edvJSData;
					// Fills this frame's slots, so the evaluated text can read and assign `line`,
					// `localValues`, `thisObject` and the other variables by name.
					StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, return_value, edvJSData);
					// Runs the text in this engine. Any exception goes to the catch block, which
					// turns it into an error string.
					object eval_returnvalue = Eval.JScriptEvaluate(toEval, v);
					// After evaluation, every variable is read back from the frames, so
					// assignments made by the evaluated code are kept for the next iteration.
					edvJSData = (EDVJSData)ParentLocals(v)[2];
					object[] fields = CurrentLocals(v);
					line = (int)Microsoft.JScript.Convert.Coerce2(fields[0], TypeCode.Int32, false);
					localValues = fields[1];
					thisObject = fields[2];
					toEval = Microsoft.JScript.Convert.ToString(fields[3], true);
					msg = fields[4];
					return_value = fields[5];
					edvJSData = (EDVJSData)fields[6];
					// The evaluation result, not the read-back slot, becomes `localValues`, and it
					// is shown by the next `Pause` call.
					localValues = eval_returnvalue;
				}
				catch (Exception exception) {
					// The exception is converted to its script value and reported on the next
					// pause as "Error : " followed by its text, and the loop then continues.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// On exit, the enclosing data slot and this frame's slots receive the final values.
			ParentLocals(v)[2] = edvJSData;
			StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, return_value, edvJSData);
		}
	}
}
