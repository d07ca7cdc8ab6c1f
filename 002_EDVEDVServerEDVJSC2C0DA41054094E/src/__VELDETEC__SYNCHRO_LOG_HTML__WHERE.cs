/*
 * Turns a log variable into an HTML fragment. Where writes the log text with a delete link, then
 * one line for each Synchro Relations row whose export or import error counter is above 1 for the
 * local Poste key, then the LogQueue entries as a list. When the arguments carry a clear value, it
 * instead empties the log text or flags the queue for clearing. Where pushes a JScript stack frame
 * with 26 slots and mirrors its C# locals into those slots around every outside call. The static
 * nested functions, such as Echo, read the caller's slots from the enclosing frame and write them
 * back, so the output StringBuilder in slot 3 is shared through the frame. The frame is popped in
 * a finally block on every exit.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Collections;
	using Microsoft.JScript;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;

	/// <summary>
	/// Script class for one variable: the constructor attaches the instance to the variable's
	/// parent, and Where produces the HTML text, or an empty string after a clear or for a sender
	/// that is not a log.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYNCHRO_LOG_HTML__WHERE : JSCVariable {
		/// <summary>
		/// Script text stored as a public static string, built from lines that each end in CRLF;
		/// its branches follow the same order as the steps Where performs.
		/// </summary>
		public static object _edvjsc_source =
			"var htmlSubVar = \"HTML\";\r\n" +
			"var subVar;\r\n" +
			"if(edvSender.ClassName != \"VarLog\")\r\n" +
			"\tif(edvSender.Parent == null || edvSender.Parent.ClassName != \"VarLog\"){\r\n" +
			"echo(\"\\r\\n\\t\\t<pre>\");\r\n" +
			"echo(edvTools.EscapeHtml(edvSender.Value));\r\n" +
			"echo(\"</pre></div>\\r\\n\\t\");\r\n" +
			"return(\"\");\r\n" +
			"\t}\r\n" +
			"\telse {\r\n" +
			"\t\thtmlSubVar = edvSender.ShortName;\r\n" +
			"\t\tedvSender = edvSender.Parent;\t\r\n" +
			"\t}\r\n" +
			"\t\r\n" +
			"if(arguments && arguments.clear)\r\n" +
			"\tif(arguments.clear == \"log\")\r\n" +
			"\t\treturn(edvSender.Value = \"\");\r\n" +
			"\telse if(arguments.clear == \"queue\"){\r\n" +
			"\t\tif((subVar = edvSender[\"LogQueue.Clear\"]) != null)\r\n" +
			"\t\t\tsubVar.Value = true;\r\n" +
			"\t\treturn(\"\");\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"var value = edvSender.Value;\r\n" +
			"if(value != null && value != \"\"){\r\n" +
			"echo(\"<div><img src=\\\"/edv/Images/delete.png\\\" onclick=\\\"edvGetCode('\");\r\n" +
			"echo(edvSender.Name);\r\n" +
			"echo(\".\");\r\n" +
			"echo(htmlSubVar);\r\n" +
			"echo(\"','edvargs.clear=log');$(this.parentNode).hide();\\\" style=\\\"cursor:pointer\\\">\");\r\n" +
			"\r\n" +
			"echo(edvSender.Name);\r\n" +
			"\r\n" +
			"echo(\"<pre>\");\r\n" +
			"echo(edvTools.EscapeHtml(value));\r\n" +
			"echo(\"</pre>\");\r\n" +
			"\r\n" +
			"echo(\"</div>\");\r\n" +
			"}\r\n" +
			"echo(\"\\r\\n\");\r\n" +
			"for(var r in edv.Veldetec.Synchro.Relations.edvar.Select(\"Local = '\" + edv.Veldetec.System.Poste.Key.Value + \"' AND ExportErrorCounter > 1\"))\r\n" +
			"\techo(r[\"ExportErrorCounter\"] + \" erreurs d'exportation : \" + r[\"LastError\"], true);\r\n" +
			"for(var r in edv.Veldetec.Synchro.Relations.edvar.Select(\"Local = '\" + edv.Veldetec.System.Poste.Key.Value + \"' AND ImportErrorCounter > 1\"))\r\n" +
			"\techo(r[\"ImportErrorCounter\"] + \" erreurs d'importation : \" + r[\"LastError\"], true);\r\n" +
			"\t\r\n" +
			"var queue = edvSender[\"LogQueue\"];\r\n" +
			"if(queue != null)\r\n" +
			"\tqueue = queue.Value;\r\n" +
			"if(queue != null\r\n" +
			"&& queue.Count > 1){\r\n" +
			"\tif((subVar = edvSender[\"LogQueue.Reduce\"]) != null)\r\n" +
			"\t\tsubVar.Value = true;\r\n" +
			"\tvar eraser;\r\n" +
			"\tif(arguments && arguments.erase)\r\n" +
			"\t\teraser = new Regex(Regex.Escape(arguments.erase));\r\n" +
			"echo(\"<ul><img src=\\\"/edv/Images/delete.png\\\" onclick=\\\"edvGetCode('\");\r\n" +
			"echo(edvSender.Name);\r\n" +
			"echo(\".\");\r\n" +
			"echo(htmlSubVar);\r\n" +
			"echo(\"','edvargs.clear=queue');$(this.parentNode).hide();\\\" style=\\\"cursor:pointer\\\">Log\\r\\n\\t\");\r\n" +
			"for(var l in queue)\r\n" +
			"\t\tif(!String.IsNullOrEmpty(l)){\r\n" +
			"\t\t\tif(eraser) l = eraser.Replace(l,\"\");\r\n" +
			"echo(\"\\t<li>\");\r\n" +
			"echo(edvTools.EscapeHtml(l));\r\n" +
			"echo(\"</li>\\r\\n\\t\\t\");\r\n" +
			"}\r\n" +
			"echo(\"</ul>\\r\\n\");\r\n" +
			"}";
		public const double _edvjsc_time = 1.833186701668234e21;
		public static int _edvjsc_line = 52256;

		private void InitializeFields() {}

		/// <summary>
		/// Binds the instance to the parent of v, not to v itself. When v has no parent, the
		/// constructor returns before jscObject is set, so no variable points back to this
		/// instance; edvClient is not used here.
		/// </summary>
		public __VELDETEC__SYNCHRO_LOG_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// The comparison is JScript loose equality with DBNull.Value, which matches a null
			// parent.
			if (Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			base.me.jscObject = this;
		}

		/// <summary>
		/// Returns the accumulated HTML as a string. It returns an empty string after either clear
		/// action, or when the sender is neither a VarLog nor the child of one. edvClient supplies
		/// the session object and edvJSData supplies the arguments. edvSender may be replaced by
		/// its parent, and every later step then works on that parent.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// These locals are declared before the try, so returnValue can still be returned after
			// the finally has popped the frame.
			EDV.EDVInterfaces.IVariable subVar = null;
			object returnValue = null, value = null, r = null, queue = null, eraser = null, l = null;
			// Pushes a frame whose slot order is fixed: 0 edvClient, 1 edvSender, 2 edvJSData, 3
			// _echocode, 4 echo, 5 to 15 the other helper functions, 16 session, 17 arguments, 18
			// htmlSubVar, 19 subVar, 20 return value, 21 to 25 value, r, queue, eraser and l.
			// storeLocals, loadLocals and every nested static function index into this array, so a
			// slot that is added or moved must be changed in all of them together.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("htmlSubVar", typeof(string).TypeHandle, 18), new JSLocalField("subVar", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 19), new JSLocalField("return value", typeof(object).TypeHandle, 20), new JSLocalField("value", typeof(object).TypeHandle, 21), new JSLocalField("r", typeof(object).TypeHandle, 22), new JSLocalField("queue", typeof(object).TypeHandle, 23), new JSLocalField("eraser", typeof(object).TypeHandle, 24), new JSLocalField("l", typeof(object).TypeHandle, 25)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// The try begins right after the push, so the finally pops exactly this frame on a
			// normal return, an early return or an exception.
			try {
				// Function object bound to the static Echo method; its own local 3 is _echocode,
				// and when it runs, this method's frame is the enclosing one whose slot 3 it reads
				// and writes.
				Microsoft.JScript.ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine"}, new JSLocalField[] {
						new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// The remaining function objects wrap the static methods below. Where calls only
				// echo directly; storeLocals places the others in slots 5 to 15, where nested
				// functions can reach them.
				Microsoft.JScript.ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender"}, new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName"}, new JSLocalField[] {
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName"}, new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName"}, new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender"}, new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Bound to EdvDebugPause, which also has its own stack frame, so text evaluated
				// during a pause can read that method's locals by name.
				Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_LOG_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject"}, new JSLocalField[] {
						new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:690", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
				StringBuilder _echocode = null;
				object session = null;
				object arguments = null;
				string htmlSubVar = null;
				// These objects evaluate JScript's loose ==, != and >, so comparisons coerce types
				// the way script code would; for example "2" > 1 is true.
				Equality isEqual = new Equality((int)JSToken.Equal);
				Equality notEqual = new Equality((int)JSToken.NotEqual);
				Relational greaterThan = new Relational((int)JSToken.GreaterThan);

				// Copies every C# local into the frame before a call that may run script code,
				// because nested functions and eval read the frame, not these variables. Each call
				// site pairs it with loadLocals afterwards.
				Action storeLocals = () => {
					object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = _echocode;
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
					locals[18] = htmlSubVar;
					locals[19] = subVar;
					locals[20] = returnValue;
					locals[21] = value;
					locals[22] = r;
					locals[23] = queue;
					locals[24] = eraser;
					locals[25] = l;
				};
				// Reads the frame back after such a call; this is how a StringBuilder created
				// inside Echo reaches _echocode. Slots 4 to 15 are not read back, because the
				// function objects are never reassigned in this method.
				Action loadLocals = () => {
					object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					_echocode = (StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					htmlSubVar = Microsoft.JScript.Convert.ToString(locals[18], true);
					subVar = (IVariable)locals[19];
					returnValue = locals[20];
					value = locals[21];
					r = locals[22];
					queue = locals[23];
					eraser = locals[24];
					l = locals[25];
				};
				// Every echo goes through the script function while this method's frame is on top,
				// so Echo finds slot 3 in its enclosing frame. args is { text } for plain output
				// or { text, true } to add a line terminator.
				Action<object[]> callEcho = args => {
					storeLocals();
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, args, false, false, engine);
					loadLocals();
				};
				Action<object> echoText = text => callEcho(new object[] { text });
				// Follows the same store and load pattern as callEcho, so the frame is current
				// during the outside call.
				Func<object, string> escapeHtml = text => {
					storeLocals();
					string escaped = EDV.edvTools.EscapeHtml(text);
					loadLocals();
					return escaped;
				};
				// Looks up a child of the current edvSender by a dotted path such as
				// "LogQueue.Clear". After the sender has been swapped to its parent, it resolves
				// under that parent. Callers treat a null result as absent.
				Func<string, IVariable> subVariable = name => {
					storeLocals();
					IVariable found = edvSender[name];
					loadLocals();
					return found;
				};
				// Reads one column of the current row r through a late-bound call with the
				// brackets flag set, which acts as r[column] on whatever item the Select result
				// yields. The cell is converted to a string for the message.
				Func<string, string> readRow = column => {
					storeLocals();
					string cell = Microsoft.JScript.Convert.ToString(LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), r, new object[] { column }, false, true, engine), true);
					loadLocals();
					return cell;
				};
				// Builds the filter Local = '<Poste key>' AND <column> > 1 and calls Select on
				// Relations.edvar. Single quotes in the key are doubled, so the key A'B becomes
				// 'A''B' and stays one string literal. Only rows whose counter is above 1 are
				// returned, so a counter of exactly 1 lists nothing.
				Func<string, object> selectErrors = column => {
					storeLocals();
					object relations = GetProperty(GetProperty(GetProperty(GetProperty(JSCVariable.edv, "Veldetec", engine), "Synchro", engine), "Relations", engine), "edvar", engine);
					string posteKey = Microsoft.JScript.Convert.ToString(GetProperty(GetProperty(GetProperty(GetProperty(GetProperty(JSCVariable.edv, "Veldetec", engine), "System", engine), "Poste", engine), "Key", engine), "Value", engine), true);
					object selected = CallMethod(relations, "Select", new object[] { "Local = '" + posteKey.Replace("'", "''") + "' AND " + column + " > 1" }, engine);
					loadLocals();
					return selected;
				};

				// _echocode starts null; Echo creates the builder on its first use.
				_echocode = null;
				// The loose null comparison guards the dereference: a null client gives a null
				// session, and null edvJSData gives null arguments.
				session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Default suffix used in the delete links when the sender renders itself.
				htmlSubVar = "HTML";
				// A VarLog sender renders itself. A sender whose parent is a VarLog renders that
				// parent. Any other sender gets its escaped value in a pre block, and the method
				// returns an empty string.
				if (!string.Equals(edvSender.ClassName, "VarLog")) {
					if (Equality.JScriptEquals(edvSender.Parent, System.DBNull.Value) || !string.Equals(edvSender.Parent.ClassName, "VarLog")) {
						echoText("\r\n\t\t<pre>");
						echoText(escapeHtml(edvSender.Value));
						echoText("</pre></div>\r\n\t");
						returnValue = "";
						storeLocals();
						return returnValue;
					}
					// The child's ShortName replaces "HTML" in the links, so a click names the
					// parent followed by this child's short name.
					htmlSubVar = edvSender.ShortName;
					edvSender = (EDV.EDVServer.Variable)edvSender.Parent;
				}

				// Both arguments and its clear property must be truthy. A clear value other than
				// "log" or "queue" falls through, and the log is rendered as usual.
				if (Microsoft.JScript.Convert.ToBoolean(arguments, true) && Microsoft.JScript.Convert.ToBoolean(GetProperty(arguments, "clear", engine), true)) {
					// clear=log empties the log text itself and returns an empty string without
					// rendering anything.
					if (isEqual.EvaluateEquality(GetProperty(arguments, "clear", engine), "log")) {
						edvSender.Value = "";
						returnValue = "";
						storeLocals();
						return returnValue;
					}
					// clear=queue leaves the queue as it is. It only sets the LogQueue.Clear
					// sub-variable to true when that exists, then returns an empty string.
					if (isEqual.EvaluateEquality(GetProperty(arguments, "clear", engine), "queue")) {
						IVariable clearVar = subVariable("LogQueue.Clear");
						subVar = clearVar;
						if (!Equality.JScriptEquals(clearVar, System.DBNull.Value))
							subVar.Value = true;
						returnValue = "";
						storeLocals();
						return returnValue;
					}
				}

				// value is the log text of the sender, or of its parent after the swap.
				value = edvSender.Value;
				if (!Equality.JScriptEquals(value, System.DBNull.Value) && !notEqual.EvaluateEquality(value, "")) {
					// The delete icon's onclick passes "<sender Name>.<htmlSubVar>" and
					// 'edvargs.clear=log', the same clear value handled above, and hides the
					// enclosing element in the page. The log text goes through EscapeHtml, so
					// markup inside it shows as text.
					echoText("<div><img src=\"/edv/Images/delete.png\" onclick=\"edvGetCode('");
					echoText(edvSender.Name);
					echoText(".");
					echoText(htmlSubVar);
					echoText("','edvargs.clear=log');$(this.parentNode).hide();\" style=\"cursor:pointer\">");
					echoText(edvSender.Name);
					echoText("<pre>");
					echoText(escapeHtml(value));
					echoText("</pre>");
					echoText("</div>");
				}
				// This line break is always echoed, so from here on _echocode holds a builder.
				echoText("\r\n");

				// Export errors come first, then import errors, one line per row. For
				// ExportErrorCounter 3 and LastError "timeout", the line reads "3 erreurs
				// d'exportation : timeout", followed by the line terminator that AppendLine adds.
				r = null;
				// The Select result is walked with JScript for-in semantics, and r takes each item
				// the enumerator yields. r is a frame slot, so readRow's store and load keep it
				// current.
				IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(selectErrors("ExportErrorCounter"), engine));
				while (rows.MoveNext()) {
					r = rows.Current;
					string counter = readRow("ExportErrorCounter");
					string lastError = readRow("LastError");
					// The second element, true, makes Echo end the message with a line terminator.
					callEcho(new object[] { counter + " erreurs d'exportation : " + lastError, true });
				}
				// r is reset before the second walk, and the import rows use the same filter shape
				// with ImportErrorCounter.
				r = null;
				rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(selectErrors("ImportErrorCounter"), engine));
				while (rows.MoveNext()) {
					r = rows.Current;
					string counter = readRow("ImportErrorCounter");
					string lastError = readRow("LastError");
					callEcho(new object[] { counter + " erreurs d'importation : " + lastError, true });
				}

				// The LogQueue sub-variable may be absent. Its Value is read only when it exists;
				// otherwise queue stays null and no list is written.
				IVariable logQueue = subVariable("LogQueue");
				queue = logQueue;
				if (!Equality.JScriptEquals(queue, System.DBNull.Value))
					queue = GetProperty(queue, "Value", engine);
				// Only a queue with a Count above 1 is listed; a queue with one entry or none
				// produces no list. Listing the queue also sets LogQueue.Reduce to true when that
				// sub-variable exists.
				if (!Equality.JScriptEquals(queue, System.DBNull.Value) && greaterThan.EvaluateRelational(GetProperty(queue, "Count", engine), 1) > 0) {
					IVariable reduceVar = subVariable("LogQueue.Reduce");
					subVar = reduceVar;
					if (!Equality.JScriptEquals(reduceVar, System.DBNull.Value))
						subVar.Value = true;
					// The erase argument is optional; without it, eraser stays null and the
					// entries are written unchanged.
					if (Microsoft.JScript.Convert.ToBoolean(arguments, true) && Microsoft.JScript.Convert.ToBoolean(GetProperty(arguments, "erase", engine), true)) {
						storeLocals();
						// Regex.Escape turns the erase text into a literal pattern: "a.b" becomes
						// a\.b, which removes "a.b" but not "axb".
						string pattern = Regex.Escape(Microsoft.JScript.Convert.ToString(GetProperty(arguments, "erase", engine), true));
						loadLocals();
						eraser = new Regex(pattern);
					}
					// This delete icon sends 'edvargs.clear=queue', the value handled above, and
					// the word Log heads the list.
					echoText("<ul><img src=\"/edv/Images/delete.png\" onclick=\"edvGetCode('");
					echoText(edvSender.Name);
					echoText(".");
					echoText(htmlSubVar);
					echoText("','edvargs.clear=queue');$(this.parentNode).hide();\" style=\"cursor:pointer\">Log\r\n\t");
					l = null;
					// Entries are walked with for-in semantics, and l takes each item of the queue
					// value in turn.
					IEnumerator lines = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(queue, engine));
					while (lines.MoveNext()) {
						l = lines.Current;
						storeLocals();
						// Each entry is converted to a string first; entries whose string is null
						// or empty are skipped and produce no li.
						bool isEmpty = string.IsNullOrEmpty(Microsoft.JScript.Convert.ToString(l, true));
						loadLocals();
						if (!isEmpty) {
							// eraser is truthy only when an erase argument assigned a Regex above.
							if (Microsoft.JScript.Convert.ToBoolean(eraser, true)) {
								storeLocals();
								// The regex is applied to each non-empty line before it is
								// HTML-escaped, so the erase text is matched against the raw queue
								// text, not against entities such as &amp;. Replace removes every
								// occurrence in the line, not only the first.
								object erased = CallMethod(eraser, "Replace", new object[] { l, "" }, engine);
								loadLocals();
								l = erased;
							}
							// Each kept entry is escaped after erasing and is written as one li
							// element.
							echoText("\t<li>");
							echoText(escapeHtml(l));
							echoText("</li>\r\n\t\t");
						}
					}
					echoText("</ul>\r\n");
				}

				// After the unconditional line break, the builder is present here, and its text
				// becomes the return value.
				if (!Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
					storeLocals();
					string output = _echocode.ToString();
					loadLocals();
					returnValue = output;
				}
				else
					returnValue = System.DBNull.Value;
				// The final store leaves the frame matching the locals before the finally pops it.
				storeLocals();
			} finally {
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Late-bound property read by name. The target is first converted to a script object, so
		/// members of CLR objects and JScript objects are both reached.
		/// </summary>
		private static object GetProperty(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Late-bound method call by name, without construct or bracket semantics, for example
		/// Select on the relations variable or Replace on the Regex.
		/// </summary>
		private static object CallMethod(object target, string name, object[] args, Microsoft.JScript.Vsa.VsaEngine engine) {
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// Appends expr to the shared builder in slot 3 of the enclosing frame, which is Where's
		/// frame. Strings stay unchanged, booleans become "true" or "false", datetime and other
		/// objects go through ToString, and undefined or null become an empty string. The builder
		/// is then written back to slot 3.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			// The enclosing frame belongs to the caller, and its slot 3 holds _echocode.
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)parentFrame).localVars[3];
			parentFrame.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding objectToString = new LateBinding("ToString");
			string type = Typeof.JScriptTypeof(expr);
			if (string.Equals(type, "string")) {
			}
			else if (string.Equals(type, "boolean")) {
				// For example, echo(true) appends "true" rather than the CLR form "True".
				expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
			}
			else if (string.Equals(type, "datetime")) {
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = dateToString.Call(new object[0], false, false, v);
			}
			else if (string.Equals(type, "undefined")) {
				expr = "";
			}
			else if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
				// A null-like value prints nothing; without this branch, ToString would be called
				// on null.
				expr = "";
			}
			else {
				objectToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = objectToString.Call(new object[0], false, false, v);
			}
			// The first echo of a run creates the builder here.
			if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
				_echocode = new StringBuilder();
			// With newLine the value is converted to a string and a line terminator follows it, so
			// echo(5, true) appends "5" and a new line; without it, Append takes the value as it
			// is.
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			// The builder is written back so the caller's loadLocals sees it; without this, a
			// builder created on the first echo would be lost and _echocode would stay null.
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			((StackFrame)result).localVars[3] = _echocode;
			result.GetParent();
		}

		/// <summary>
		/// Runs the code of pvar through edvServer.edvcode and echoes the result into the caller's
		/// output. A non-null args builds a fresh EDVJSData; otherwise the caller's edvJSData is
		/// reused. Slots 0, 2 and 4 of the enclosing frame are read, stored before the echo call
		/// and read back after it, because echo uses the same frame. The returned value is null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			string value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
			parentFrame.GetParent();
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			resultLocals[4] = echo;
			result.GetParent();
			// The code runs before echo is entered, so any echo it produces itself lands in the
			// builder ahead of its returned text.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
			}, false, false, v);
			ScriptObject result2 = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals2 = ((StackFrame)result2).localVars;
			edvClient = (EDV.EDVServer.Client)resultLocals2[0];
			edvJSData = (EDV.EDVServer.EDVJSData)resultLocals2[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(resultLocals2[4], v);
			result2.GetParent();
			ScriptObject result3 = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals3 = ((StackFrame)result3).localVars;
			resultLocals3[0] = edvClient;
			resultLocals3[2] = edvJSData;
			resultLocals3[4] = echo;
			result3.GetParent();
			return value;
		}

		/// <summary>
		/// Treats the Value of the variable named pvarlink as a variable name, appends psubvar
		/// unless the name already ends with it, and echoes that variable's code. For a link value
		/// "A.Log" and psubvar ".HTML", it runs "A.Log.HTML"; a link value "A.Log.HTML" is used as
		/// it is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
			parentFrame.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWith = new LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[0], false, false, v);
			// psubvar is coerced to a boolean, so a null or empty suffix skips both the EndsWith
			// check and the append.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
					varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// The client, data and echo are stored back before echo runs, because Echo works on
			// the same enclosing frame.
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			resultLocals[4] = echo;
			result.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
			}, false, false, v);
			ScriptObject result2 = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals2 = ((StackFrame)result2).localVars;
			edvClient = (EDV.EDVServer.Client)resultLocals2[0];
			edvJSData = (EDV.EDVServer.EDVJSData)resultLocals2[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(resultLocals2[4], v);
			result2.GetParent();
			ScriptObject result3 = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals3 = ((StackFrame)result3).localVars;
			resultLocals3[0] = edvClient;
			resultLocals3[2] = edvJSData;
			resultLocals3[4] = echo;
			result3.GetParent();
		}

		/// <summary>
		/// Like EdvEchoCodeLinked, but it returns the code result instead of echoing it and always
		/// appends psubvar without an EndsWith check: a link value "A" with ".B" runs "A.B", and a
		/// null psubvar adds nothing because string.Concat treats it as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			value = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			result.GetParent();
			return value;
		}

		/// <summary>
		/// Resolves varName relative to edvSender when one is given. Otherwise it resolves varName
		/// through the server with the caller's client and data taken from the enclosing frame's
		/// slots 0 and 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
				value = edvSender[varName];
			else
				value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			result.GetParent();
			return value;
		}

		/// <summary>
		/// Lookup in two steps: the Value of the variable varLinkName, turned into a string, is
		/// used as the name of the variable that is returned. A link whose Value is "A.B" returns
		/// the variable A.B.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			result.GetParent();
			return value;
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved through the server with the caller's
		/// client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			result.GetParent();
			return value;
		}

		/// <summary>
		/// Returns the ValueSerialized of the named variable, except when its runtime type is an
		/// array; then DBNull.Value is returned, which script code sees as null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			object serialized, value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// GetType and IsArray are late-bound on the serialized value rather than called
			// directly.
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			serialized = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				value = System.DBNull.Value;
			else
				value = serialized;
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			result.GetParent();
			return value;
		}

		/// <summary>
		/// Returns the Name of the variable that varName resolves to, relative to edvSender when
		/// one is given, otherwise through the server.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			string value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
				value = edvSender[varName].Name;
			else
				value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			result.GetParent();
			return value;
		}

		/// <summary>
		/// Without newName, it returns Variable.FromModel(source). With a name, the client clones
		/// that model under newName. Only slot 0, the client, is read from and written back to the
		/// enclosing frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentFrame).localVars[0];
			parentFrame.GetParent();
			if (newName == null)
				value = EDV.EDVServer.Variable.FromModel(source);
			else
				value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			((StackFrame)result).localVars[0] = edvClient;
			result.GetParent();
			return value;
		}

		/// <summary>
		/// Runs the code of pvar and returns the result. A non-null args is wrapped in a new
		/// EDVJSData; otherwise the caller's edvJSData is passed on.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)parentFrame).localVars;
			object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			object[] resultLocals = ((StackFrame)result).localVars;
			resultLocals[0] = edvClient;
			resultLocals[2] = edvJSData;
			result.GetParent();
			return value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = null, returnValue = null;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentFrame).localVars[2];
			parentFrame.GetParent();
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before evaluating, the caller's edvJSData and this method's own locals are
					// written to the frames, so the evaluated text can read and assign them by
					// name. They are read back afterwards.
					ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
					((StackFrame)outerFrame).localVars[2] = edvJSData;
					outerFrame.GetParent();
					object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// Evaluation runs with this method's frame on top, so names in the text
					// resolve to the slots just stored.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					outerFrame = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)outerFrame).localVars[2];
					outerFrame.GetParent();
					locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The evaluation result replaces localValues last, overriding any value the
					// evaluated text assigned to localValues itself.
					localValues = evaluated;
				} catch (System.Exception e) {
					// The exception is turned into its script value, so Pause then receives a
					// string such as "Error : " followed by that value.
					msg = Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// When Pause returns null, the last edvJSData and the final locals are stored back
			// into the frames before the method returns.
			ScriptObject result = v.ScriptObjectStackTop().GetParent();
			((StackFrame)result).localVars[2] = edvJSData;
			result.GetParent();
			object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}

	}
}
