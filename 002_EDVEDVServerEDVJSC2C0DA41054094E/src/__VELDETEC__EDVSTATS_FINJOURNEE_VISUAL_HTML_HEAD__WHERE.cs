/*
 * Builds a fragment of HTML text for one variable and hands it back as a string. The constructor
 * attaches an instance to the parent of the variable it is given. Where then replays the script
 * text held in _edvjsc_source one statement at a time: it echoes the head text produced by another
 * variable's Where, a line break, and a script tag whose src is built from a variable's Name and a
 * version Value. Where holds its locals in a twenty-slot engine stack frame. The static helpers
 * that stand in for the script's nested functions read and write that frame by slot number, so
 * both sides must agree on the slot order.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	
	
	/// <summary>
	/// Instances are looked up through a variable's jscObject and called through the overridden
	/// Where.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE : JSCVariable {
		
		/// <summary>
		/// Script text whose statements Where carries out one by one, in the same order; it is set
		/// once, in the static constructor.
		/// </summary>
		public static Object _edvjsc_source;
		
		public const double _edvjsc_time = 1.8331867016678206e+21;
		
		/// <summary>
		/// Assigned only in the static constructor; nothing in this class reads it.
		/// </summary>
		public static int _edvjsc_line;
		
		static __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE() {
			// The text is a series of echo calls. Keep it in step with the body of Where if either
			// one changes.
			_edvjsc_source = "echo(edvar(\".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.HEAD\").Where(arguments, edvSender, edvClient));\r" +
    "\necho(\"\\r\\n\");\r\nvar version = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION\").Valu" +
    "e;\r\necho(\"\\r\\n<script type=\\\"text/javascript\\\" src=\\\".js?edvcode=\");\r\necho(edva" +
    "r(\".{VELDETEC}.EDVSTATS.VISUAL.HTML\").Name);\r\necho(\".js&edvwbsrv=cache,\");\r\necho(v" +
    "ersion);\r\necho(\"\\\"></script>\\r\\n\");";
			_edvjsc_line = 16233;
		}
		
		private void Initialize() {
		}
		
		/// <summary>
		/// Binds the instance to the parent of the given variable rather than to the variable
		/// itself. When the parent is the script engine's null, the instance keeps base.me but is
		/// not linked back, so lookups through the parent's jscObject will not find it.
		/// </summary>
		public __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			base.me = ((EDV.EDVServer.Variable)(parent = variable.Parent));
			// A loose script-equality test against DBNull.Value, which the engine uses as its null
			// value.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
				return;
			}
			// Registers this object on the parent so later requests for the parent's script code
			// reach this Where.
			base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
		}
		
		/// <summary>
		/// Produces the page-head text and returns it as a string. Every echo appends to one
		/// StringBuilder held in frame slot 3. Before each script-level call, storeLocals copies
		/// the C# locals into the frame. After the call, loadLocals copies them back, so the
		/// builder that Echo creates or extends on the first call is seen here and passed on to
		/// later calls. If that pairing is dropped, echoed text is lost. For example, with a head
		/// result "H", an HTML variable named "N" and a version value "7", it returns
		/// "H\r\n\r\n&lt;script type=\"text/javascript\"
		/// src=\".js?edvcode=N.js&amp;edvwbsrv=cache,7\"&gt;&lt;/script&gt;\r\n".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Stays null until the version variable's Value is read; it is stored in slot 18.
			object version = null;
			// Stays null until the end, where it becomes the echoed text or DBNull.Value. It lives
			// in slot 19.
			object returnValue = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot indexes here are the contract with the helpers: 0 client, 2 script data and 3
			// echo buffer are read by the nested functions, and 4 is the echo function itself.
			// Reordering the fields breaks them.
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
                        new Microsoft.JScript.JSLocalField("version", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
			// The try/finally makes sure the pushed frame is popped from the engine even when a
			// lookup or an echo throws.
			try {
				System.Text.StringBuilder echoCode;
				// The script declaration of echo. Its compiled body is the static Echo method
				// below, which keeps its buffer in the caller's slot 3 rather than in its own
				// locals.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" :" +
                            " break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tc" +
                            "ase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr" +
                            " = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t" +
                            "\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder" +
                            "(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(e" +
                            "xpr);\r\n\t\t\t}", null, engine);
				// Each declaration wraps a static method below as a callable script function. Only
				// echo and edvar are called in this body; the rest are stored in the frame so
				// evaluated script can reach them by name.
				Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(p" +
                            "var, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edv" +
                            "Server.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar &&" +
                            " !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varNa" +
                            "me, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn ed" +
                            "vServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " +
                            "+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (" +
                            "edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(" +
                            "varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edv" +
                            "ar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient" +
                            ", edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
                            "Client, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(" +
                            "varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray" +
                            ")\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvS" +
                            "erver.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined" +
                            ") return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.Fro" +
                            "mModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar," +
                            " edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The debug-pause function is declared with its own stack frame (the true flag),
				// since EdvDebugPause stores its seven locals in that frame around each
				// evaluation.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:220", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r" +
                            "\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData " +
                            "== null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined |" +
                            "| thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues" +
                            " = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + ms" +
                            "g; }\r\n\t\t\t}", null, engine);
				// Late bindings resolve Where, Value and Name by name at run time on whatever
				// edvar returns, so any object exposing those members is accepted.
				Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
				// The buffer starts null. Echo creates it on first use, and the final check turns
				// a still-null buffer into DBNull.Value.
				echoCode = null;
				// The script-visible session is the client's jsObject, or null when there is no
				// client.
				object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
				// The script-visible arguments come from the request data, or null when there is
				// none. They are passed on unchanged to the head variable's Where.
				object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
				// Copies every local into the current top frame. It must run before any call into
				// script code that may read slots 0 to 19.
				Action storeLocals = () => {
					object[] localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = echoCode;
					localVars[4] = echo;
					localVars[5] = edvEchoCode;
					localVars[6] = edvEchoCodeLinked;
					localVars[7] = edvCodeLinked;
					localVars[8] = edvar;
					localVars[9] = edvarLinked;
					localVars[10] = edvarValue;
					localVars[11] = edvarValueSerialized;
					localVars[12] = edvarName;
					localVars[13] = edvNew;
					localVars[14] = edvCode;
					localVars[15] = edvDebugPause;
					localVars[16] = session;
					localVars[17] = arguments;
					localVars[18] = version;
					localVars[19] = returnValue;
				};
				// Reads back only the slots a called function may have changed (data, buffer,
				// session, arguments, version, return value). The function-valued slots are never
				// reloaded.
				Action loadLocals = () => {
					object[] localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(localVars[0]));
					edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
					echoCode = ((System.Text.StringBuilder)(localVars[3]));
					session = localVars[16];
					arguments = localVars[17];
					version = localVars[18];
					returnValue = localVars[19];
				};
				// Gives the engine's default this object for the current scope. It is used as the
				// receiver for every echo and edvar call.
				Func<object> defaultThis = () => ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
				
				storeLocals();
				// The receiver and argument array for the outer echo are prepared before its
				// argument is evaluated, in script evaluation order.
				Object headThis = defaultThis();
				Object[] headArgs = new object[1];
				storeLocals();
				// Resolves the head variable by its path through edvar. The edvSender slot is not
				// passed, so the lookup goes through the server with the current client and data.
				Object headVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvar, new object[] {
                                    ".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.HEAD"}, false, false, engine);
				loadLocals();
				// Calls the resolved variable's Where with (arguments, edvSender, edvClient), the
				// argument order the script text uses, which differs from this method's own
				// parameter order.
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(headVariable, engine);
				Object headResult = whereBinding.Call(new object[] {
                                    arguments,
                                    edvSender,
                                    edvClient}, false, false, engine);
				// The nested Where may have run script that changed the shared slots, so the
				// locals are refreshed before the result is echoed.
				loadLocals();
				headArgs[0] = headResult;
				// Echoes the head text with newLine absent, so it is appended as is, without a
				// trailing line break.
				Microsoft.JScript.LateBinding.CallValue(headThis, echo, headArgs, false, false, engine);
				loadLocals();
				
				storeLocals();
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), echo, new object[] {
                                    "\r\n"}, false, false, engine);
				loadLocals();
				
				storeLocals();
				// Looks up the version variable. Its Value is read through late binding and kept
				// in version for the later echo.
				Object versionVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvar, new object[] {
                                    ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION"}, false, false, engine);
				loadLocals();
				valueBinding.obj = Microsoft.JScript.Convert.ToObject(versionVariable, engine);
				version = valueBinding.GetNonMissingValue();
				
				storeLocals();
				// Opens the script tag. The variable name and the version are appended by the
				// following echoes to complete the src attribute.
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), echo, new object[] {
                                    "\r\n<script type=\"text/javascript\" src=\".js?edvcode="}, false, false, engine);
				loadLocals();
				
				storeLocals();
				// Same pattern as the head echo: the receiver and argument array are taken first,
				// then the HTML variable's Name is resolved as the single argument.
				Object nameThis = defaultThis();
				Object[] nameArgs = new object[1];
				storeLocals();
				Object htmlVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.VISUAL.HTML"}, false, false, engine);
				loadLocals();
				nameBinding.obj = Microsoft.JScript.Convert.ToObject(htmlVariable, engine);
				// Name is read through late binding, so the text appended is whatever that
				// property returns, converted by Echo's rules.
				nameArgs[0] = nameBinding.GetNonMissingValue();
				Microsoft.JScript.LateBinding.CallValue(nameThis, echo, nameArgs, false, false, engine);
				loadLocals();
				
				storeLocals();
				// Adds the separator between the name and the version inside the src value.
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), echo, new object[] {
                                    ".js&edvwbsrv=cache,"}, false, false, engine);
				loadLocals();
				
				storeLocals();
				// Echo turns a null or undefined version into "", leaving the src value ending in
				// "cache,".
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), echo, new object[] {
                                    version}, false, false, engine);
				loadLocals();
				
				storeLocals();
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), echo, new object[] {
                                    "\"></script>\r\n"}, false, false, engine);
				loadLocals();
				
				// The buffer is non-null once any echo has run; otherwise the method reports the
				// engine's null.
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
					storeLocals();
					// Turns the accumulated buffer into the single string returned to the caller.
					String code = echoCode.ToString();
					loadLocals();
					returnValue = code;
				}
				else {
					returnValue = System.DBNull.Value;
				}
				// Leaves the frame matching the final locals, including the return value in slot
				// 19, before it is popped.
				storeLocals();
			}
			finally {
				engine.PopScriptObject();
			}
			// The result is either the echoed string or DBNull.Value, never a C# null from this
			// path.
			return returnValue;
		}
		
		/// <summary>
		/// Appends one value to the echo buffer kept in the caller's frame slot 3. Strings pass
		/// unchanged; booleans become "true" or "false"; date values and other objects use their
		/// ToString; undefined and null become "". For example, echo(true) appends "true" and
		/// echo(null) appends nothing. The buffer is created on first use and written back to slot
		/// 3 so Where can pick it up after the call.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
			Microsoft.JScript.ScriptObject parentFrame;
			Microsoft.JScript.LateBinding dateToString;
			Microsoft.JScript.LateBinding defaultToString;
			System.Text.StringBuilder echoCode;
			// The current top is echo's own scope, so its parent is the frame of the caller that
			// holds the shared buffer.
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[3]));
			parentFrame.GetParent();
			dateToString = new Microsoft.JScript.LateBinding("ToString");
			defaultToString = new Microsoft.JScript.LateBinding("ToString");
			// Dispatch uses the script typeof name, so the "datetime" branch is taken only for
			// values the engine reports under that name.
			String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!String.Equals(exprType, "string")) {
				if (String.Equals(exprType, "boolean")) {
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
				}
				else if (String.Equals(exprType, "datetime")) {
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new Object[0], false, false, engine);
				}
				else if (String.Equals(exprType, "undefined")) {
					expr = "";
				}
				else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
					expr = "";
				}
				else {
					defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = defaultToString.Call(new Object[0], false, false, engine);
				}
			}
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
				echoCode = new System.Text.StringBuilder();
			}
			// With newLine true, the text is converted to a string and followed by a line
			// terminator. Otherwise the converted object is appended without one.
			if (newLine) {
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				echoCode.Append(expr);
			}
			// Writes the possibly new builder back into the caller's slot 3. Without this, the
			// first echo's text would be lost, since the caller's slot would still be null.
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(parentFrame)).localVars[3] = echoCode;
			parentFrame.GetParent();
		}
		
		/// <summary>
		/// Echoes the script code of pvar through the shared echo function. When args is supplied,
		/// a fresh EDVJSData is built from it; otherwise the caller's data is reused. The client,
		/// data and echo slots are copied out before the call and written back after it, so the
		/// outer frame stays in step. The method always returns null, so it is used for its echoed
		/// output only.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static String EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			Microsoft.JScript.ScriptObject parentFrame;
			Object[] localVars;
			EDV.EDVServer.Client client;
			EDV.EDVServer.EDVJSData edvjsd;
			Microsoft.JScript.ScriptFunction echo;
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(
                                localVars[4], engine)));
			parentFrame.GetParent();
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			localVars[0] = client;
			localVars[2] = edvjsd;
			localVars[4] = echo;
			parentFrame.GetParent();
			// The echo call goes through the engine rather than straight to Echo, so Echo finds
			// the caller's frame as its parent and appends to the same buffer.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[1] {
                                EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(
                                    args) : edvjsd))}, false, false, engine);
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(
                                localVars[4], engine)));
			parentFrame.GetParent();
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			localVars[0] = client;
			localVars[2] = edvjsd;
			localVars[4] = echo;
			parentFrame.GetParent();
			return null;
		}
		
		/// <summary>
		/// Resolves pvarlink to a variable and uses its Value, as text, as the name of a second
		/// variable whose code is echoed. psubvar is appended only when it is a non-empty string
		/// and the name does not already end with it. With a Value of "A.B", a psubvar of ".C"
		/// gives "A.B.C", while ".B" leaves "A.B" unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
			Microsoft.JScript.ScriptObject parentFrame;
			Microsoft.JScript.LateBinding toStringBinding;
			Microsoft.JScript.LateBinding endsWithBinding;
			EDV.EDVServer.Client client;
			EDV.EDVServer.EDVJSData edvjsd;
			Object[] localVars;
			Microsoft.JScript.ScriptFunction echo;
			Object varName;
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(
                                localVars[4], engine)));
			parentFrame.GetParent();
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(
                                pvarlink, client, edvjsd).Value), engine);
			varName = toStringBinding.Call(new Object[0], false, false, engine);
			// Script truthiness of the string: null and "" are false, so no suffix check or append
			// happens for them.
			if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, 
                                true)))) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new Object[1] {
                                    psubvar}, false, false, engine), true)) {
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			localVars[0] = client;
			localVars[2] = edvjsd;
			localVars[4] = echo;
			parentFrame.GetParent();
			// The code lookup uses the caller's data unchanged; unlike edvcode, no new EDVJSData
			// is built here.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[1] {
                                EDV.EDVServer.edvServer.edvcode(varName, client, edvjsd)}, false, false, engine);
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(
                                localVars[4], engine)));
			parentFrame.GetParent();
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			localVars[0] = client;
			localVars[2] = edvjsd;
			localVars[4] = echo;
			parentFrame.GetParent();
		}
		
		/// <summary>
		/// Like edvechocodelinked, but it returns the code instead of echoing it, and it always
		/// appends psubvar without checking whether the name already ends with it. A Value of "A"
		/// with psubvar ".B" looks up "A.B"; a null psubvar leaves the name unchanged under C#
		/// string concatenation.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
			Microsoft.JScript.ScriptObject parentFrame;
			EDV.EDVServer.Client client;
			Microsoft.JScript.LateBinding toStringBinding;
			EDV.EDVServer.EDVJSData edvjsd;
			Object[] localVars;
			Object obj;
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			parentFrame.GetParent();
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(
                                pvarlink, client, edvjsd).Value), engine);
			obj = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(
                                new Object[0], false, false, engine), true) + psubvar), client, edvjsd);
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			localVars[0] = client;
			localVars[2] = edvjsd;
			parentFrame.GetParent();
			return obj;
		}
		
		/// <summary>
		/// Looks up a variable by name. When edvSender is given, the name is resolved by indexing
		/// that sender; otherwise the lookup goes through the server with the client and script
		/// data taken from frame slots 0 and 2. Those two slots are written back afterwards so the
		/// caller's frame stays in step.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject get;
			Object[] localVars;
			EDV.EDVInterfaces.IVariable @return;
			get = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(get)).localVars;
			EDV.EDVServer.Client client;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvjsd;
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			get.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                @return = edvSender[varName];
            }
            else {
				@return = EDV.EDVServer.edvServer.edvar(varName, client, edvjsd);
			}
			Microsoft.JScript.ScriptObject get0;
			get0 = engine.ScriptObjectStackTop().GetParent();
			object[] localVars0;
			localVars0 = ((Microsoft.JScript.StackFrame)(get0)).localVars;
			localVars0[0] = client;
			localVars0[2] = edvjsd;
			get0.GetParent();
			return @return;
		}
		
		/// <summary>
		/// Two-step lookup: the first variable's Value, converted to a string, is taken as the full
		/// name of the variable returned. If the first variable's Value is "X.Y", the result is the
		/// variable named "X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName) {
			Microsoft.JScript.ScriptObject scriptObject;
			Microsoft.JScript.LateBinding lateBinding;
			Microsoft.JScript.ScriptObject get;
			EDV.EDVInterfaces.IVariable @return;
			Object[] localVars;
			scriptObject = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(scriptObject)).localVars;
			EDV.EDVServer.Client client;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvjsd;
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			scriptObject.GetParent();
			lateBinding = new Microsoft.JScript.LateBinding("ToString");
			lateBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(
                                varLinkName, client, edvjsd).Value), engine);
			@return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(lateBinding.Call(
                                new Object[0], false, false, engine), true), client, edvjsd);
			get = engine.ScriptObjectStackTop().GetParent();
			object[] localVars0;
			localVars0 = ((Microsoft.JScript.StackFrame)(get)).localVars;
			localVars0[0] = client;
			localVars0[2] = edvjsd;
			get.GetParent();
			return @return;
		}
		
		/// <summary>
		/// Returns the raw Value of the named variable, resolved through the server with the
		/// caller's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static Object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
			Microsoft.JScript.ScriptObject get;
			Object[] localVars;
			Object @return;
			get = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(get)).localVars;
			EDV.EDVServer.Client client;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvjsd;
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			get.GetParent();
			@return = EDV.EDVServer.edvServer.edvar(varName, client, edvjsd).Value;
			Microsoft.JScript.ScriptObject get0;
			get0 = engine.ScriptObjectStackTop().GetParent();
			object[] localVars0;
			localVars0 = ((Microsoft.JScript.StackFrame)(get0)).localVars;
			localVars0[0] = client;
			localVars0[2] = edvjsd;
			get0.GetParent();
			return @return;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that any array-typed value is
		/// replaced by the engine's null. A string passes through; a byte or object array comes
		/// back as null.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static Object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
			Microsoft.JScript.ScriptObject get;
			Microsoft.JScript.LateBinding getTypeBinding;
			Microsoft.JScript.LateBinding isArrayBinding;
			Object[] localVars;
			Object obj;
			get = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(get)).localVars;
			EDV.EDVServer.Client client;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvjsd;
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			get.GetParent();
			getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			Object value = EDV.EDVServer.edvServer.edvar(varName, client, edvjsd).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// IsArray is read through late binding on the runtime type of the serialized value.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(
                            isArrayBinding.GetNonMissingValue(), true)) {
                obj = System.DBNull.Value;
            }
            else {
                obj = value;
            }
			Microsoft.JScript.ScriptObject get0;
			get0 = engine.ScriptObjectStackTop().GetParent();
			object[] localVars1;
			localVars1 = ((Microsoft.JScript.StackFrame)(get0)).localVars;
			localVars1[0] = client;
			localVars1[2] = edvjsd;
			get0.GetParent();
			return obj;
		}
		
		/// <summary>
		/// Same resolution rules as edvar, but it returns only the found variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject scriptObject;
			Microsoft.JScript.ScriptObject get;
			Object[] localVars;
			string @return;
			scriptObject = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(scriptObject)).localVars;
			EDV.EDVServer.Client client;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvjsd;
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			scriptObject.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                @return = edvSender[varName].Name;
            }
            else {
                @return = EDV.EDVServer.edvServer.edvar(varName, client, edvjsd).Name;
            }
            get = engine.ScriptObjectStackTop().GetParent();
			object[] localVars0;
			localVars0 = ((Microsoft.JScript.StackFrame)(get)).localVars;
			localVars0[0] = client;
			localVars0[2] = edvjsd;
			get.GetParent();
			return @return;
		}
		
		/// <summary>
		/// Builds a variable from a model. Without newName, the result of FromModel is returned
		/// directly; with newName, the client clones that result under the new name. Only the
		/// client slot is read and written back, since no script data is involved.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
			Microsoft.JScript.ScriptObject scriptObject;
			EDV.EDVServer.Client client;
			EDV.EDVInterfaces.IVariable @return;
			Object[] localVars;
			scriptObject = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(scriptObject)).localVars;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			scriptObject.GetParent();
			// A C# null test, so the clone path is taken for any non-null name, including an empty
			// string.
			if ((null == newName)) {
                @return = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
				@return = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			Microsoft.JScript.ScriptObject scriptObject1;
			scriptObject1 = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = client;
			scriptObject1.GetParent();
			return @return;
		}
		
		/// <summary>
		/// Returns the script code of pvar without echoing it. Non-null args produce a new
		/// EDVJSData for this call only; the caller's data in slot 2 is left as it was.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			Microsoft.JScript.ScriptObject get;
			Object[] localVars;
			Object @return;
			get = engine.ScriptObjectStackTop().GetParent();
			localVars = ((Microsoft.JScript.StackFrame)(get)).localVars;
			EDV.EDVServer.Client client;
			client = ((EDV.EDVServer.Client)(localVars[0]));
			EDV.EDVServer.EDVJSData edvjsd;
			edvjsd = ((EDV.EDVServer.EDVJSData)(localVars[2]));
			get.GetParent();
			@return = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(
                                args) : edvjsd));
			Microsoft.JScript.ScriptObject get0;
			get0 = engine.ScriptObjectStackTop().GetParent();
			object[] localVars0;
			localVars0 = ((Microsoft.JScript.StackFrame)(get0)).localVars;
			localVars0[0] = client;
			localVars0[2] = edvjsd;
			get0.GetParent();
			return @return;
		}
		
		/// <summary>
		/// Debug hook with its own seven-slot frame. It calls EDVDebug.Pause with the request's
		/// debug id (0 when there is no data), the line, the current local values and a receiver.
		/// Pause returns text to evaluate, or null to resume. Each text is evaluated in the engine,
		/// and its result, or "Error : " plus the error, becomes the local values passed to the
		/// next Pause. So the loop runs until Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject) {
			Microsoft.JScript.ScriptObject parentFrame;
			EDV.EDVServer.EDVJSData edvjsd;
			Object errorValue = null;
			Object returnValue = null;
			Object[] frameVars;
			String toEval;
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			edvjsd = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
			parentFrame.GetParent();
			// thisObject is used as the receiver unless it is null or the engine's null, in which
			// case this function's own this object is passed instead.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvjsd, System.DBNull.Value) ? edvjsd.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
				try {
					// Before evaluation, the locals are copied into the caller's slot 2 and this
					// function's own frame, so the evaluated text can read and assign them by
					// name.
					parentFrame = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvjsd;
					parentFrame.GetParent();
					frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = errorValue;
					frameVars[5] = returnValue;
					frameVars[6] = edvjsd;
					// Evaluation runs in the current engine scope, so assignments the text makes
					// land in the frame slots reread below.
					Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					parentFrame = engine.ScriptObjectStackTop().GetParent();
					edvjsd = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
					parentFrame.GetParent();
					frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					// Rereads every slot, since the evaluated text may have changed any of them.
					// The value in slot 0 is coerced back to an int.
					line = ((int)(Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false)));
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
					errorValue = frameVars[4];
					returnValue = frameVars[5];
					edvjsd = ((EDV.EDVServer.EDVJSData)(frameVars[6]));
					// The result of evaluation overrides any change to localValues made inside the
					// text; it is sent back to the debugger on the next Pause.
					localValues = result;
				}
				catch (Exception msg) {
					// A failing evaluation does not end the loop; the error text is reported back
					// through localValues and the debugger may send more text.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, engine);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(errorValue, true));
				}
			}
			// After the loop ends, the final locals are written back to both frames, keeping the
			// caller's data slot matching what the evaluations left.
			parentFrame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvjsd;
			parentFrame.GetParent();
			frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			frameVars[0] = line;
			frameVars[1] = localValues;
			frameVars[2] = thisObject;
			frameVars[3] = toEval;
			frameVars[4] = errorValue;
			frameVars[5] = returnValue;
			frameVars[6] = edvjsd;
		}
	}
}
