/*
 * Builds an HTML fragment for the ...CHARGEMENT screen: a list of the rows in the
 * ...CHARGEMENT.LIST table, and beside it a pane for the selected row, all evaluated through the
 * Microsoft.JScript engine. Where pushes a stack frame whose slots hold the client, the request
 * data, an output buffer and a set of script helper functions. The static helpers (Echo, EdvVar,
 * EdvCode and the rest) reach those slots through ParentLocals, so they share the same client,
 * data and buffer. Each echo call appends to the StringBuilder in slot 3, and Where returns that
 * text at the end. Along the way Where also writes server variables: it opens the list when its
 * status is 0, moves the selection to the first row when the current one is not listed, opens the
 * data table and clears its new-row flag.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	

	/// <summary>
	/// A JScriptVariable whose Where override renders the list. The constructor binds the instance
	/// to the parent of the variable it is created for, and the static methods serve as the bodies
	/// of the script functions that Where declares.
	/// </summary>
	[global::System.Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE : global::EDV.EDVServer.EDVJSC.JSCVariable
	{
		
		public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nif (edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.OPEN\").Value = true;\r\nvar dt= edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST\").Value;\r\nvar lRows = dt.Rows;\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\"><fieldset><legend>Liste des chargements</legend></fieldset></form>\\r\\n\\r\\n<div style=\\\"margin-left:20px; float:left;\\\">\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.HTML\"));\r\necho(\"\\r\\n\\t<div>\");\r\n\r\necho(\"<ul class=\\\"liste tableLike\\\" style=\\\"font-size:small;\\\">\");\r\nvar lnRow:int = 0\r\n\t\t, codeSite = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE\").Value\r\n\t\t, noChargement = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.NOCHARGEMENT\").Value\r\n\t\t, exists;\r\n\t\tfor(var lRow in lRows){\r\n\t\t\tif(lRow.IsNull(\"NomProprietaire\")) lRow[\"NomProprietaire\"] = \"??????????????????????\";\r\n\t\t\tvar label = \"<span>\" + lRow[\"CodeSite\"] + \".<b>\" + lRow[\"NoChargement\"] + \"</b></span>\"\r\n\t\t\t\t+ \"<span>\" + lRow[\"DateCh\"].ToString(\"dd/MM HH:mm\") + \"</span>\"\r\n\t\t \t\t+ \"<span>\" + (lRow[\"NomProprietaire\"].Length > 22 ? lRow[\"NomProprietaire\"].Substring(0, 20) + \"...\" : lRow[\"NomProprietaire\"]) + \"</span>\";\r\necho(\"<li\");\r\nif((lRow[\"CodeSite\"] == codeSite) & (lRow[\"NoChargement\"] == noChargement)) {\r\n\t\t\t\texists = true;\r\n\t\t\t\techo(\" class=\\\"selected\\\"\");\r\n\t\t\t}\r\necho(\" onclick=\\\"edv.Veldetec.saisie.Chargement.load(this, '\");\r\necho(lRow[\"CodeSite\"]);\r\necho(\"', \");\r\necho(lRow[\"NoChargement\"]);\r\necho(\")\\\">\");\r\n\r\necho(label);\r\necho(\"</li>\");\r\n}\r\n\t\tif(lRows.Count == 0){\r\necho(\"<li><i>aucun résultat</i>\");\r\n}\r\n\t\telse if(!exists){\r\n\t\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE\").Value = lRows[0][\"CodeSite\"];\r\n\t\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.NOCHARGEMENT\").Value = lRows[0][\"NoChargement\"];\r\n\t\t}\r\n\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN\").Value = true;\r\necho(\"</ul>\\r\\n\\t</div>\\r\\n\\t\");\r\n\r\necho(\"\\r\\n</div>\\r\\n\\r\\n<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.HTMLROW\").Name);\r\necho(\"\\\" style=\\\"display:inline-block; margin-left:40px;\\\">\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.HTMLROW\").Where(edvClient));\r\necho(\"\\r\\n</div>\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.NEWROW\").Value = false;\r\necho(\"\\r\\n\\r\\n\");";
		
		
		// line 29476
		public static int _edvjsc_line = 29476;
		
		public const double _edvjsc_time = 1.83318670166564E+21;
		
		private void InitializeMembers() {
		}
		/// <summary>
		/// v is the variable this script belongs to, and its Parent becomes base.me. me is assigned
		/// before the null-like test, so when Parent is null-like the instance still keeps it in me
		/// but does not register itself. With a real parent, that parent's jscObject points back at
		/// this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeMembers();
			EDV.EDVInterfaces.IVariable parent;
			base.me = (EDV.EDVServer.Variable)((parent = v.Parent));
			if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)global::System.DBNull.Value)) return;
			base.me.jscObject = this;
		}
		
		#line default
		#line hidden
		/// <summary>
		/// Returns the whole HTML fragment as a string, or JScript null if nothing was echoed. It
		/// also updates the selection, open and new-row variables, so each call changes server
		/// state as well as producing markup.
		/// </summary>
		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		object returnValue;
		// Names slots 0 to 27 of the frame, which are then filled by index. The nested helpers
		// depend on this layout (0 client, 2 data, 3 output buffer, 4 echo function), so moving or
		// inserting a slot means updating every ParentLocals index to match. The push is paired
		// with the pop in the finally block.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("_RootPath", typeof(string).TypeHandle, 18), new Microsoft.JScript.JSLocalField("dt", typeof(object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("lRows", typeof(object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("lnRow", typeof(int).TypeHandle, 21), new Microsoft.JScript.JSLocalField("codeSite", typeof(object).TypeHandle, 22), new Microsoft.JScript.JSLocalField("noChargement", typeof(object).TypeHandle, 23), new Microsoft.JScript.JSLocalField("exists", typeof(object).TypeHandle, 24), new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 25), new Microsoft.JScript.JSLocalField("label", typeof(object).TypeHandle, 26), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 27) }, engine);
		try {
			// Each script function is bound by name to one static method of this class (echo to
			// Echo, edvar to EdvVar, and so on), and the string passed with it is its script text.
			// The local field lists give the slots each function reads.
			Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
			// edvechocode runs a variable's code and echoes the result into the same buffer, so
			// its output lands at the point in the page where it is called.
			Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			// The only declaration flagged to get its own frame; EdvDebugPause uses that frame to
			// hand values to evaluated text.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:395", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

			// The nested script functions share this frame: they read the client, the data and echo from it and keep _echocode in it.
			object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			// Slot 3 starts empty. The first Echo call creates the StringBuilder and stores it
			// back here, and the result is read from this slot at the end.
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
			// session holds the client's jsObject, or null when the client is null-like.
			locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? (object)edvClient.jsObject : null;
			locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? (object)edvJSData.Arguments : null;
			// edvSender is dereferenced without a check, so a null sender throws here before any
			// markup is produced.
			locals[18] = edvSender.Domain;

			// These operator objects are built once and reused in the loop. Equality applies
			// JScript loose ==, so 0 matches both 0 and "0"; for the relational operator, a
			// positive result means the left side is greater.
			Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan);

			// Status 0 (or anything loosely equal to it) sets ...LIST.OPEN to true before the
			// list's Value is read on the next step.
			if (equality.EvaluateEquality(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.STATUS"), "Value"), 0))
				SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.OPEN"), "Value", true);
			// dt is the list variable's Value, and its Rows collection drives the loop, the empty
			// check and the fallback selection.
			object dt = locals[19] = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST"), "Value");
			object lRows = locals[20] = GetMember(engine, dt, "Rows");
			CallFunction(engine, echo, "\r\n<form class=\"EDVVisual\"><fieldset><legend>Liste des chargements</legend></fieldset></form>\r\n\r\n<div style=\"margin-left:20px; float:left;\">\r\n\t");
			// Inserts the output of ...LIST.SQLSELECT.HTML's code above the list, inside the same
			// left-floated div.
			CallFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.HTML");
			CallFunction(engine, echo, "\r\n\t<div>");
			CallFunction(engine, echo, "<ul class=\"liste tableLike\" style=\"font-size:small;\">");
			locals[21] = 0;
			// The current selection is read once, before the loop, and every row is compared
			// against these two values.
			object codeSite = locals[22] = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE"), "Value");
			object noChargement = locals[23] = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.NOCHARGEMENT"), "Value");
			// exists stays null unless some row matches the selection. ToBoolean turns null into
			// false after the loop, which triggers the fallback to the first row.
			object exists = null;
			locals[25] = null;

			// Enumerates lRows the way a JScript for-in does. Each element is then used as a row,
			// through IsNull and string indexers.
			global::System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(lRows, engine));
			while (rows.MoveNext()) {
				object lRow = locals[25] = rows.Current;
				// A missing owner name is replaced in the row itself, not just in the output, so
				// the table keeps the placeholder after this render.
				if (Microsoft.JScript.Convert.ToBoolean(CallMember(engine, lRow, "IsNull", "NomProprietaire"), true))
					Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lRow, new object[] { "NomProprietaire" }, "??????????????????????");

				string codeSiteText = Microsoft.JScript.Convert.ToString(GetIndexed(engine, lRow, "CodeSite"), true);
				string noChargementText = Microsoft.JScript.Convert.ToString(GetIndexed(engine, lRow, "NoChargement"), true);
				object dateCh = GetIndexed(engine, lRow, "DateCh");
				// The date cell is formatted as two-digit day/month, then 24-hour time, with no
				// year.
				string dateText = Microsoft.JScript.Convert.ToString(CallMember(engine, dateCh, "ToString", "dd/MM HH:mm"), true);
				string ownerText;
				// Names longer than 22 characters are cut to 20 characters plus "...": a
				// 23-character name becomes 20 + 3 = 23 characters, while a 22-character name is
				// shown whole.
				if (greaterThan.EvaluateRelational(GetMember(engine, GetIndexed(engine, lRow, "NomProprietaire"), "Length"), 22) > 0)
					ownerText = Microsoft.JScript.Convert.ToString(CallMember(engine, GetIndexed(engine, lRow, "NomProprietaire"), "Substring", 0, 20), true) + "...";
				else
					ownerText = Microsoft.JScript.Convert.ToString(GetIndexed(engine, lRow, "NomProprietaire"), true);
				// Each of the three cell texts is HTML-encoded before it is wrapped in a span, so
				// an owner "A&B" appears as "A&amp;B".
				object label = locals[26] = "<span>" + global::System.Net.WebUtility.HtmlEncode(codeSiteText) + ".<b>" + global::System.Net.WebUtility.HtmlEncode(noChargementText) + "</b></span>"
					+ "<span>" + global::System.Net.WebUtility.HtmlEncode(dateText) + "</span>"
					+ "<span>" + global::System.Net.WebUtility.HtmlEncode(ownerText) + "</span>";

				// The li tag is opened without its closing bracket, so the selected class and the
				// onclick attribute can be added to it first.
				CallFunction(engine, echo, "<li");
				// Both comparisons use loose equality, so a selection held as 12 matches a cell
				// holding "12".
				bool sameSite = equality.EvaluateEquality(GetIndexed(engine, lRow, "CodeSite"), codeSite);
				bool sameChargement = equality.EvaluateEquality(GetIndexed(engine, lRow, "NoChargement"), noChargement);
				// The non-short-circuit & evaluates both comparisons every time. Every matching
				// row gets the selected class, not only the first one.
				if (sameSite & sameChargement) {
					exists = locals[24] = true;
					CallFunction(engine, echo, " class=\"selected\"");
				}
				// The handler receives the li element, the site code as a single-quoted string,
				// and the loading number.
				CallFunction(engine, echo, " onclick=\"edv.Veldetec.saisie.Chargement.load(this, '");
				CallFunction(engine, echo, JavaScriptStringText(codeSiteText));
				CallFunction(engine, echo, "', ");
				// The loading number is written without quotes, so the handler gets it as a script
				// literal (for example 42 arrives as a number).
				CallFunction(engine, echo, global::System.Net.WebUtility.HtmlEncode(noChargementText));
				CallFunction(engine, echo, ")\">");
				CallFunction(engine, echo, label);
				CallFunction(engine, echo, "</li>");
			}

			// An empty table shows a single "aucun résultat" item and leaves the selection
			// variables unchanged.
			if (equality.EvaluateEquality(GetMember(engine, lRows, "Count"), 0)) {
				CallFunction(engine, echo, "<li><i>aucun résultat</i>");
			} else if (!Microsoft.JScript.Convert.ToBoolean(exists, true)) {
				SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE"), "Value", GetIndexed(engine, GetIndexed(engine, lRows, 0), "CodeSite"));
				SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.NOCHARGEMENT"), "Value", GetIndexed(engine, GetIndexed(engine, lRows, 0), "NoChargement"));
			}
			// The data table is opened on every render, whether or not the list has rows.
			SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN"), "Value", true);
			CallFunction(engine, echo, "</ul>\r\n\t</div>\r\n\t");
			CallFunction(engine, echo, "\r\n</div>\r\n\r\n<div id=\"divRow\" name=\"");
			// The pane's name attribute holds the HTMLROW variable's Name, written as it is.
			CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.HTMLROW"), "Name"));
			CallFunction(engine, echo, "\" style=\"display:inline-block; margin-left:40px;\">\r\n");
			// HTMLROW's Where is called only after the selection and OPEN updates above, so
			// anything it reads from those variables sees the new values.
			CallFunction(engine, echo, CallMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.HTMLROW"), "Where", edvClient));
			CallFunction(engine, echo, "\r\n</div>\r\n");
			// The new-row flag is cleared only after the row pane has been rendered, so that
			// render still sees its earlier value.
			SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.NEWROW"), "Value", false);
			CallFunction(engine, echo, "\r\n\r\n");

			// Reads the buffer from the frame slot, not from a local variable, because Echo
			// replaces it there on its first call.
			global::System.Text.StringBuilder echoCode = (global::System.Text.StringBuilder)locals[3];
			if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, global::System.DBNull.Value)) returnValue = echoCode.ToString();
			else returnValue = global::System.DBNull.Value;
			locals[27] = returnValue;
		}
		finally {
			// Popping in finally keeps the engine's stack balanced when the code throws. Otherwise
			// later ScriptObjectStackTop and ParentLocals calls would land on this stale frame.
			engine.PopScriptObject();
		}
		return returnValue;
	}

	/// <summary>
	/// Turns expr into text according to its JScript type and appends it to the shared buffer in
	/// slot 3 of the parent frame. When newLine is true, a line break is added after the text.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
		global::System.Text.StringBuilder echoCode = (global::System.Text.StringBuilder)ParentLocals(engine)[3];
		switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
			case "string":
				break;
			case "boolean":
				// Booleans are spelled out, so true is written as "true" rather than in .NET's
				// "True".
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				break;
			// Date values use their plain ToString(), with no format, unlike the explicit format
			// used for the list's date cells.
			case "datetime":
				expr = CallMember(engine, expr, "ToString");
				break;
			case "undefined":
				expr = "";
				break;
			default:
				// Null-like values become an empty string, and anything else goes through its own
				// ToString(), so 42 is written as "42".
				expr = Microsoft.JScript.Equality.JScriptEquals(expr, global::System.DBNull.Value) ? "" : CallMember(engine, expr, "ToString");
				break;
		}
		// Lazily creates the buffer on the first write.
		if (Microsoft.JScript.Equality.JScriptEquals(echoCode, global::System.DBNull.Value))
			echoCode = new global::System.Text.StringBuilder();
		if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		else echoCode.Append(expr);
		// The write-back is required: without it, a buffer created on this call would be lost, and
		// Where would find the slot still empty.
		ParentLocals(engine)[3] = echoCode;
	}

	/// <summary>
	/// Runs pvar's code through edvServer.edvcode and echoes the result. When args is given, it is
	/// wrapped in a new EDVJSData; otherwise the current request data is reused. It always returns
	/// null, so its output only ever reaches the page through the buffer.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parent[4], engine);
		CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
		return null;
	}

	/// <summary>
	/// Treats pvarlink's Value as the name of another variable, optionally with psubvar appended,
	/// and echoes that variable's code output.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parent[4], engine);
		object varName = CallMember(engine, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
		// psubvar is appended only when it is truthy and not already at the end. For example, a
		// linked value ".A.B" with ".HTML" becomes ".A.B.HTML", a value ".A.B.HTML" stays as it
		// is, and an empty psubvar adds nothing.
		if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, global::System.TypeCode.Boolean, true)) {
			if (!Microsoft.JScript.Convert.ToBoolean(CallMember(engine, varName, "EndsWith", psubvar), true))
				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		}
		CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
	}

	/// <summary>
	/// Like EdvEchoCodeLinked, but it returns the result instead of echoing it, and it always
	/// appends psubvar without the ends-with check.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		string linkedName = Microsoft.JScript.Convert.ToString(CallMember(engine, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString"), true);
		// string.Concat treats a null psubvar as empty, so the name alone is used in that case.
		return EDV.EDVServer.edvServer.edvcode((object)string.Concat(linkedName, psubvar), edvClient, edvJSData);
	}

	/// <summary>
	/// Looks a variable up by name. With a sender, the name is resolved through the sender's
	/// indexer; without one, it goes through edvServer with the shared client and data.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			return edvSender[varName];
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
	}

	/// <summary>
	/// Two lookups: the first variable's Value, as a string, names the variable that is returned.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		string linkedName = Microsoft.JScript.Convert.ToString(CallMember(engine, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString"), true);
		return EDV.EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
	}

	/// <summary>
	/// Returns only the Value of the named variable, found through edvServer with the shared client
	/// and data.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
	}

	/// <summary>
	/// Returns the named variable's serialized value. Array results, such as a byte array, are
	/// replaced by JScript null.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, CallMember(engine, value, "GetType"), "IsArray"), true))
			return global::System.DBNull.Value;
		return value;
	}

	/// <summary>
	/// Same resolution as EdvVar, but it returns the variable's Name instead of the variable.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			return edvSender[varName].Name;
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	/// <summary>
	/// Builds a variable from the model in source. When newName is given, the client clones that
	/// variable under the new name.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
		if ((object)newName == null)
			return EDV.EDVServer.Variable.FromModel(source);
		return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
	}

	/// <summary>
	/// Returns the code output of pvar instead of echoing it. The args handling is the same as in
	/// EdvEchoCode.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
		object[] parent = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
		return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
	}

	/// <summary>
	/// Loops on EDVDebug.Pause, which receives the debug id (0 without data), the line, the current
	/// values and a this object. Each string it returns is evaluated as script, and the result, or
	/// "Error : " plus the message, is passed in on the next call. The loop ends when Pause returns
	/// null.
	/// </summary>
	[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
		object msg = null, returnValue = null;
		string toEval;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
		// When thisObject is null-like, the function's own this object is passed to Pause instead.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : thisObj)) != null) {
			try {
				// Before each evaluation, the locals are copied into the top frame's slots, in the
				// order line, localValues, thisObject, toEval, msg, returnValue, edvJSData. That
				// lets the evaluated text read and assign them.
				ParentLocals(engine)[2] = edvJSData;
				object[] frame = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				frame[0] = line;
				frame[1] = localValues;
				frame[2] = thisObject;
				frame[3] = toEval;
				frame[4] = msg;
				frame[5] = returnValue;
				frame[6] = edvJSData;
				object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				// The frame is read again after evaluation to pick up any locals that the
				// evaluated text changed.
				frame = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], global::System.TypeCode.Int32, false);
				localValues = frame[1];
				thisObject = frame[2];
				toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
				msg = frame[4];
				returnValue = frame[5];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
				// The evaluation result replaces whatever localValues the frame held, so the next
				// Pause sees the result.
				localValues = result;
			} catch (global::System.Exception e) {
				// A failed evaluation does not end the loop; Pause receives the error text and can
				// send more script.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
				localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
			}
		}
		// The final values are written back to the data slot and the frame once Pause returns
		// null.
		ParentLocals(engine)[2] = edvJSData;
		object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		locals[0] = line;
		locals[1] = localValues;
		locals[2] = thisObject;
		locals[3] = toEval;
		locals[4] = msg;
		locals[5] = returnValue;
		locals[6] = edvJSData;
	}

	private static string JavaScriptStringText(string value) {
		if (value == null) return "";
		global::System.Text.StringBuilder text = new global::System.Text.StringBuilder(value.Length);
		foreach (char c in value) {
			if (c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' || c < ' ' || c == '\u2028' || c == '\u2029')
				text.Append("\\u").Append(((int)c).ToString("x4"));
			else
				text.Append(c);
		}
		return text.ToString();
	}

	/// <summary>
	/// Returns the slots of the frame beneath the engine's current top object. The helpers use it
	/// to reach the client, data, buffer and echo slots that Where fills.
	/// </summary>
	private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
		return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	}

	/// <summary>
	/// Provides the default this object of the current top scope, which serves as the receiver for
	/// late-bound calls.
	/// </summary>
	private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine) {
		return ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
	}

	/// <summary>
	/// Calls a script function with the default this object, as a plain call rather than a
	/// constructor.
	/// </summary>
	private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, params object[] arguments) {
		return Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), function, arguments, false, false, engine);
	}

	/// <summary>
	/// Performs a bracket access such as lRow["CodeSite"] or lRows[0], through the same late-bound
	/// call path with indexing switched on.
	/// </summary>
	private static object GetIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, object key) {
		return Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), target, new object[] { key }, false, true, engine);
	}

	/// <summary>
	/// Reads a named property by late binding, so members such as Value, Rows or Count resolve on
	/// whatever object the variable holds at run time.
	/// </summary>
	private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.GetNonMissingValue();
	}

	/// <summary>
	/// Assigns a named property by late binding; it is used for the Value writes on server
	/// variables.
	/// </summary>
	private static void SetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		binding.SetValue(value);
	}

	/// <summary>
	/// Calls a named method by late binding with the given arguments, for example ToString with a
	/// format or Substring(0, 20).
	/// </summary>
	private static object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] arguments) {
		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.Call(arguments, false, false, engine);
	}
}
}
#pragma warning restore 429, 162
