/*
 * Builds an HTML fragment for a page. The fragment has a toolbar with an import link that opens a
 * modal dialog and a refresh link, followed by an empty div with a per-sender id and a jQuery
 * ready script that initializes that div. Where pushes a JScript stack frame with 20 numbered
 * local slots, creates script function objects for echo and the variable helpers, and stores them
 * in those slots. It then writes text by calling echo, and returns the accumulated text. The
 * static helper methods run as nested functions and reach Where's frame through GetOuterLocals by
 * slot index: 0 is the client, 2 the script data, 3 the output buffer and 4 echo. Between the two
 * HTML blocks, an empty cooperator table causes its OPEN variable to be set to true. The frame is
 * popped in a finally block, so the engine's scope stack stays balanced even when a helper throws.
 */
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed handler derived from JSCVariable; the engine calls its Where override to
	/// produce markup, and the constructor attaches the instance to a server variable.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text held as a string; its statements correspond one for one to the steps Where
		/// performs, including the conditional OPEN assignment and the two uses of divId.
		/// </summary>
		public static object _edvjsc_source = "echo(\"<div style=\\\"display:inline; position:absolute; top:1em; right:2.2em;\\\">\\r\\n\\t<a class=\\\"edvicon edvimgSave\\\"\\r\\n\\t\\tonclick=\\\"edvDialog.Show('.{Veldetec}.Admin.Import.Assistant.Steps.Import.QuotasDateGrp.Html'\");\r\n\r\necho(\", 'edvArgs.urlBack=' + encodeURIComponent(document.location.href)\");\r\n\r\necho(\", {modal:1}); return false;\\\">\\r\\n\\tImportation</a>\\r\\n\\t<a href=\\\".edvmaster?\\\" class=\\\"edvicon edvimgRefresh\\\" style=\\\"margin-left: 1em;\\\">Rafraichir</a>\\r\\n</div>\\r\\n\");\r\nif((edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE\").Value).Rows.Count == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN\").Value = true;\r\nvar divId = edvTools.VarGUID(edvSender);\r\necho(\"<div id=\\\"\");\r\necho(divId);\r\necho(\"\\\"/>\\r\\n<script>\\r\\n$(document).ready(function(){\\r\\n\\t$('#\");\r\necho(divId);\r\necho(\"').veldetecQuotasDateGrp();\\r\\n});\\r\\n</script>\\r\\n\\r\\n\");";
		public const double _edvjsc_time = 1.833186701665904e+21;
		
		public static int _edvjsc_line = 18707;

		/// <summary>
		/// Empty; the constructor still calls it first, so any field setup added here runs before
		/// the instance is linked to its parent variable.
		/// </summary>
		private void InitializeFields() {
		}
		
		/// <summary>
		/// Stores the parent of v in the inherited me field and, when there is a parent, registers
		/// this object as that variable's jscObject so the variable can reach its handler.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// JScript equality against DBNull, which is the script null value, so a parent that is
			// null in script terms stops here before registration, although me has already been
			// assigned.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Produces this variable's HTML. All script-visible state lives in the pushed frame's
		/// slots rather than in C# locals, so the helpers and any debugger evaluation can read and
		/// change it by index or by name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Starts as null and is copied into slot 18 at that value; slot 18 only receives the
			// real id after VarGUID runs further down.
			string divId = default(string);
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot order is a contract: every helper reads client, data, buffer and echo by index
			// (0, 2, 3, 4) from this frame. Reordering or inserting fields here breaks
			// GetOuterLocals callers and the DebugPause write-back.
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
			new Microsoft.JScript.JSLocalField("divId", typeof(string).TypeHandle, 18),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)
			}, engine);
			// The finally block pops exactly the frame pushed above, even when a late-bound call
			// or a server lookup throws.
			try
			{
				// Binds the script name echo to the static Echo method of this class. The string
				// array gives the parameter names, the field array gives the callee frame layout,
				// and the last string is the function's script text.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode maps to EchoCode, which runs edvcode on a variable and feeds the
				// result through echo.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvechocode", "EchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked maps to EchoCodeLinked, which resolves a variable name stored
				// in another variable's value before running and echoing its code.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvechocodelinked", "EchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvcodelinked", "CodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar maps to GetVariable; it resolves through the sender when one is passed,
				// otherwise through the server with this call's client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvar", "GetVariable", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvarlinked", "GetLinkedVariable", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvarvalue", "GetVariableValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized maps to GetVariableValueSerialized, which hides
				// array-valued serialized values by returning null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvarvalueserialized", "GetVariableValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvarname", "GetVariableName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew maps to NewVariable; it is the only helper that reads nothing from the
				// frame except the client.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvnew", "NewVariable", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvcode", "Code", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause maps to DebugPause, the only helper with its own stack frame,
				// which it needs so that evaluated debugger text can see its locals by name.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML__WHERE).TypeHandle, "edvDebugPause", "DebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("msg:255", typeof(object).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each of these two values falls back to null when its source object is null, so a
				// call without a client or without script data still fills every slot.
				object session = (edvClient != null ? (object)edvClient.jsObject : null);
				object arguments = (edvJSData != null ? (object)edvJSData.Arguments : null);
				// The top of the engine's script-object stack is the frame pushed at the start of
				// this method, so these indexes match the field list declared there.
				object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The buffer starts empty; Echo creates the StringBuilder on its first write and
				// stores it back here.
				locals[3] = null;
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
				locals[18] = divId;
				locals[19] = null;
				// These three writes form the toolbar. The import link's onclick opens a dialog
				// with the current page URL, URI-encoded, as urlBack and modal set, then returns
				// false so the anchor does not navigate.
				CallFunction(engine, echo, "<div style=\"display:inline; position:absolute; top:1em; right:2.2em;\">\r\n\t<a class=\"edvicon edvimgSave\"\r\n\t\tonclick=\"edvDialog.Show('.{Veldetec}.Admin.Import.Assistant.Steps.Import.QuotasDateGrp.Html'");
				CallFunction(engine, echo, ", 'edvArgs.urlBack=' + encodeURIComponent(document.location.href)");
				CallFunction(engine, echo, ", {modal:1}); return false;\">\r\n\tImportation</a>\r\n\t<a href=\".edvmaster?\" class=\"edvicon edvimgRefresh\" style=\"margin-left: 1em;\">Rafraichir</a>\r\n</div>\r\n");
				// Called with one argument, so GetVariable receives a null sender and resolves the
				// name through the server lookup.
				object table = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE");
				// Reads Value.Rows.Count through late binding, so the table value is only required
				// to expose those members at run time.
				object rowCount = GetMember(engine, GetMember(engine, GetMember(engine, table, "Value"), "Rows"), "Count");
				// Loose JScript equality compares numerically. A Count of 0 makes the block run,
				// while a Count of 5 skips it, and OPEN is never reset to false on this path.
				if (Microsoft.JScript.Equality.JScriptEquals(rowCount, 0))
				{
					object openVariable = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN");
					// Sets the Value property of the OPEN variable to true through a late-bound
					// setter on the object returned by edvar.
					new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(openVariable, engine)).SetValue(true);
				}
				// One id is used both as the div id and in the jQuery selector below, so the
				// script finds the element written right before it.
				divId = EDV.edvTools.VarGUID(edvSender, null);
				// Keeps slot 18 in step with the C# local so that script code and evaluated
				// debugger text see the real id instead of the initial null.
				locals[18] = divId;
				CallFunction(engine, echo, "<div id=\"");
				CallFunction(engine, echo, divId);
				// The script waits for document ready and then calls a jQuery plugin method on the
				// element selected by that id.
				CallFunction(engine, echo, "\"/>\r\n<script>\r\n$(document).ready(function(){\r\n\t$('#");
				CallFunction(engine, echo, divId);
				CallFunction(engine, echo, "').veldetecQuotasDateGrp();\r\n});\r\n</script>\r\n\r\n");
				// Echo replaces slot 3 with its builder on every call, so the finished text is
				// read back from the frame rather than from a C# variable.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
				// A DBNull (script null) result would mean nothing was echoed; on this path echo
				// has already run, so the result is the accumulated HTML string.
				object returnValue = (_echocode != null ? (object)_echocode.ToString() : System.DBNull.Value);
				locals[19] = returnValue;
				return returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
		}

		/// <summary>
		/// Inside a helper, the top of the engine's stack is the helper's own scope, and its parent
		/// is the frame Where pushed, so the returned array is Where's 20 slots.
		/// </summary>
		private static object[] GetOuterLocals(Microsoft.JScript.Vsa.VsaEngine v)
		{
			return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Calls a script function with one argument and the current scope's default this.
		/// Parameters not supplied arrive as defaults, so echo gets newLine false and edvar gets a
		/// null sender.
		/// </summary>
		private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine v, object function, object argument)
		{
			object thisObject = ((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[]{argument}, false, false, v);
		}

		/// <summary>
		/// Late-bound property read on a value converted to a script object, used where the
		/// member's type is not known until run time.
		/// </summary>
		private static object GetMember(Microsoft.JScript.Vsa.VsaEngine v, object target, string name)
		{
			return new Microsoft.JScript.LateBinding(name, Microsoft.JScript.Convert.ToObject(target, v)).GetNonMissingValue();
		}

		/// <summary>
		/// Late-bound method call by name, used for ToString, EndsWith and GetType on values whose
		/// types are not known until run time.
		/// </summary>
		private static object InvokeMethod(Microsoft.JScript.Vsa.VsaEngine v, object target, string name, object[] args)
		{
			return new Microsoft.JScript.LateBinding(name, Microsoft.JScript.Convert.ToObject(target, v)).Call(args, false, false, v);
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)GetOuterLocals(v)[3];
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string" : break;
				case "boolean" : 
				{
					expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true)?"false":"true");
					break;
				}
				case "datetime" : 
				{
					expr = InvokeMethod(v, expr, "ToString", new object[0]);
					break;
				}
				case "undefined" : 
				{
					expr = "";
					break;
				}
				default : 
				{
					expr = (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? (object)"" : InvokeMethod(v, expr, "ToString", new object[0]));
					break;
				}
			}
			// Lazily creates the shared buffer on the first write of a call to Where; later writes
			// reuse the builder found in slot 3.
			if (echoCode == null)
			{
				echoCode = new System.Text.StringBuilder();
			}
			// With newLine set, a line terminator follows the text; otherwise the
			// already-converted text is appended as is.
			if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else echoCode.Append(expr);
			// Writes the builder back so that a buffer created just above is visible to later echo
			// calls and to Where's final read.
			GetOuterLocals(v)[3] = echoCode;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] outerLocals = GetOuterLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
			CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(pvar, client, (args == null ? jsData : new EDV.EDVServer.EDVJSData(args))));
			return default(string);
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] outerLocals = GetOuterLocals(v);
			object varName;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
			varName = InvokeMethod(v, EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, "ToString", new object[0]);
			// JScript truthiness, so a null or empty psubvar leaves varName as it is.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				if (!Microsoft.JScript.Convert.ToBoolean(InvokeMethod(v, varName, "EndsWith", new object[]{psubvar}), true))
				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(varName, client, jsData));
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object CodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] outerLocals = GetOuterLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			object varName = InvokeMethod(v, EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, "ToString", new object[0]);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(varName, true), psubvar), client, jsData);
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable GetVariable(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = GetOuterLocals(v);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (edvSender!=null)
			{
				result=edvSender[varName];
			}
			else
			{
				result=EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			return result;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable GetLinkedVariable(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] outerLocals = GetOuterLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			object linkedName = InvokeMethod(v, EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, "ToString", new object[0]);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), client, jsData);
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object GetVariableValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] outerLocals = GetOuterLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			return EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object GetVariableValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] outerLocals = GetOuterLocals(v);
			object valueSerialized;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			valueSerialized=EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			object valueType = InvokeMethod(v, valueSerialized, "GetType", new object[0]);
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(v, valueType, "IsArray"), true))
			result = System.DBNull.Value;
			else
			result = valueSerialized;
			return result;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string GetVariableName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = GetOuterLocals(v);
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (edvSender!=null)
			{
				result=edvSender[varName].Name;
			}
			else
			{
				result=EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			return result;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable NewVariable(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)GetOuterLocals(v)[0];
			if (newName==null)
			{
				result=EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result=client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			return result;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object Code(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] outerLocals = GetOuterLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, client, ((args == null) ? jsData : new EDV.EDVServer.EDVJSData(args)));
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void DebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = default(object);
			object returnValue = default(object);
			string toEval;
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)GetOuterLocals(v)[2];
			object[] frameLocals;
			while ((toEval=EDV.EDVServer.EDVDebug.Pause((jsData != null ? jsData.edvDebugId : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)))!=null)
			{
				try
				{
					// Copies the parameters and locals into the frame slots before evaluating, so
					// the evaluated text can read them by name.
					GetOuterLocals(v)[2] = jsData;
					frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = msg;
					frameLocals[5] = returnValue;
					frameLocals[6] = jsData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads every slot back after evaluation, so assignments made by the evaluated
					// text, including to edvJSData in the outer frame, take effect in this loop.
					jsData = (EDV.EDVServer.EDVJSData)GetOuterLocals(v)[2];
					frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					msg = frameLocals[4];
					returnValue = frameLocals[5];
					jsData = (EDV.EDVServer.EDVJSData)frameLocals[6];
					// The evaluation result overrides any value the evaluated text assigned to
					// localValues, so the result is what the next Pause receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Converts any thrown exception to its script value and reports it to the next
					// Pause as "Error : " followed by its text instead of ending the loop.
					msg=Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues ="Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// Final write-back once Pause returns null, so the frames hold the values from the
			// last iteration when the helper returns.
			GetOuterLocals(v)[2] = jsData;
			frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = msg;
			frameLocals[5] = returnValue;
			frameLocals[6] = jsData;
		}
	}
}
