/*
 * Builds an HTML fragment with a titled header, a searchable list of rows from a data table, a
 * link for a new record and a panel holding the output of another variable's code. Where follows
 * the steps of the script text kept in _edvjsc_source. It appends every piece of markup to one
 * StringBuilder through echo and returns the joined text. The helpers echo, edvar, edvcode and the
 * others are handed to Where's stack frame as script function values. Each helper reads the
 * client, the call data, the output buffer or echo itself from fixed slots of that frame, so the
 * frame is the state they all share. Small static wrappers perform late-bound member reads,
 * writes, calls and HTML encoding for Where.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	/// <summary>
	/// Hooks itself to a variable's parent as that parent's JSC object. The state shared between
	/// Where and the nested functions lives in the stack frame that Where pushes, not in instance
	/// fields.
	/// </summary>
	[System.Serializable] public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the script text whose steps Where carries out, including the search filter and the
		/// list markup. The static constructor sets it once.
		/// </summary>
		public static object _edvjsc_source;

		public const double _edvjsc_time = 1.8331867016656890E+21;

		/// <summary>
		/// Set once by the static constructor, alongside _edvjsc_source.
		/// </summary>
		public static int _edvjsc_line;

		/// <summary>
		/// Binds the instance to the parent of v rather than to v itself.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable parent;
			// base.me receives the parent before the check below, so it is set even when the
			// constructor returns early.
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// When the parent compares equal to DBNull.Value under JScript equality, the instance
			// is left unattached: the parent's jscObject is not assigned.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable )this;
		}

		/// <summary>
		/// Runs once, before the type is first used, so every instance shares the same source text
		/// and line value.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE() {
			_edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n<div class=\\\"wrappercolonne\\\">\");\r\nvar _RootPath = edvSender.Domain;\r\nvar varDataTable = edvSender[\"..DataTable\"];\r\n\r\n\tvarDataTable[\"Open\"].Value = true;\r\nvar lRows = varDataTable.Value.Rows;\r\nvar lsSearch : String = (edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.HTML.SEARCH\").Value).Replace(\"'\",\"''\");\r\nif (lsSearch != \"\")\r\n\ttry {\r\n\t\tlRows = varDataTable.Value.Select(\"Id LIKE '\" + lsSearch + \"%' OR Nom LIKE '%\" + lsSearch + \"%'\", \"Nom\"); \r\n\t}\r\n\tcatch(err){\r\necho(\"<p class=\\\"edvError\\\">recherche incorrecte</p>\");\r\n}\r\nif((!lsSearch && lRows.Count == 1) || (lsSearch && lRows.Length == 1)){\r\n\tvarDataTable[\"Row.Id\"].Value = lRows[0][\"Id\"];\r\n\tvarDataTable[\"Search\"].Value = true;\r\n}\r\nif (lsSearch != \"\")\r\n\tlRows = lRows.GetEnumerator();\r\necho(\"\\t<div style=\\\"font-size:small\\\">\");\r\n\r\necho(\"<i>Recherche : </i><input id=\\\"jlt-coop-search\\\" size=\\\"35\\\" value=\\\"\");\r\necho(lsSearch);\r\necho(\"\\\"\");\r\n\r\necho(\" onkeypress=\\\"if(getKeyPress(event)==13){ \");\r\n\r\necho(\"edvGetHTML('PageInner', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.HTML.SEARCH\").Name);\r\necho(\"=' + this.value); $('#jlt-coop-search').focus().caretTo('end'); }\\\">\\r\\n\\t</div>\\r\\n\\t<br>\\r\\n\\t<div class=\\\"wrapperlistesaisie\\\">\");\r\n\r\necho(\"<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\");\r\nvar lnRow:int = 0;\r\n\t\t\tfor(var lRow in lRows)\r\n\t\t\t\t{\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" class=\\\"\");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value ? \" selected\" : \"\");\r\necho(lRow[\"NbMétayages\"] ? \"\" : \" color-gray\");\r\necho(\"\\\"\");\r\n\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Nom\"]);\r\n\r\necho(\"</li>\");\r\n}\r\necho(\"</ul>\");\r\n\r\necho(\"<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\");\r\n\r\necho(\"Créer un nouvel enregistrement\");\r\n\r\necho(\"</a>\\r\\n\\t</div>\\r\\n</div>\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.HTMLROW\").Name);\r\necho(\"\\\">\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW\").Value=false;\r\necho(\"\\r\\n\");";
			_edvjsc_line = 26110;
		}

		/// <summary>
		/// Renders the whole page fragment and returns it as a string. It pushes a stack frame
		/// whose local slots the nested helpers read, runs the steps in order while appending
		/// output through echo, reads the buffer from slot 3 and pops the frame in the finally
		/// block. It has side effects on variables as well as output: DataTable Open is set to
		/// true, Row.Id and Search are set when exactly one row matches, and DATATABLE.NEWROW is
		/// reset to false at the end.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The engine is taken from this instance, and every late-bound helper call below runs
			// against it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object returnValue = null;

			// The order of this JSLocalField list fixes the slot indexes. The nested functions
			// read slot 0 (edvClient), 2 (edvJSData), 3 (_echocode) and 4 (echo) by number from
			// this frame, so inserting or reordering entries here would make them read the wrong
			// values.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("_RootPath", typeof(System.String).TypeHandle, 18), new Microsoft.JScript.JSLocalField("varDataTable", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 19), new Microsoft.JScript.JSLocalField("lRows", typeof(System.Object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("lsSearch", typeof(System.String).TypeHandle, 21), new Microsoft.JScript.JSLocalField("err:355", typeof(System.Object).TypeHandle, 22), new Microsoft.JScript.JSLocalField("lnRow", typeof(System.Int32).TypeHandle, 23), new Microsoft.JScript.JSLocalField("lRow", typeof(System.Object).TypeHandle, 24), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 25)}, engine);

			// The finally block pops the pushed frame even when a step throws, so the engine's
			// scope stack stays balanced for the next call.
			try {
				// Each helper is created as a script function bound to the static method of the
				// same name in this class. Its field list names the outer locals it uses, such as
				// _echocode for echo.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "echo", "echo", new String[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvar", "edvar", new String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause is the only helper declared with its own stack frame, which it
				// needs so that evaluated debug text can read and change its locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:354", typeof(Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				object session = null;
				// session and arguments stay null when the client or call data compare equal to
				// DBNull.Value. Otherwise they take the client's jsObject and the data's
				// Arguments.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) session = edvClient.jsObject;
				object arguments = null;
				if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) arguments = edvJSData.Arguments;
				String _RootPath = default(String);
				EDV.EDVInterfaces.IVariable varDataTable = default(EDV.EDVInterfaces.IVariable);
				Object lRows = default(Object);
				String lsSearch = default(String);
				Object err = default(Object);
				int lnRow = default(int);
				Object lRow = default(Object);

				// Gets the local slots of the frame pushed above. Each slot below is filled in the
				// same order as the JSLocalField list.
				object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Slot 3 starts empty. The first echo call creates the StringBuilder and stores it
				// back here.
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
				locals[18] = _RootPath;
				locals[19] = varDataTable;
				locals[20] = lRows;
				locals[21] = lsSearch;
				locals[22] = err;
				locals[23] = lnRow;
				locals[24] = lRow;
				locals[25] = null;

				// Opens the header form and writes the TITRE variable's value as the legend text,
				// without encoding.
				CallFunction(engine, echo, "<form class=\"EDVVisual\"><fieldset><legend>");
				CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TITRE"), "Value"));
				CallFunction(engine, echo, "</legend></fieldset></form>\r\n<div class=\"wrappercolonne\">");
				// The sender's Domain becomes the edvroot attribute of the list further down.
				_RootPath = edvSender.Domain;
				// Each assignment to a local is copied into its frame slot right after, so the
				// nested functions and the debugger see current values.
				locals[18] = _RootPath;
				// The data table variable is found relative to the sender through the
				// "..DataTable" path, not by a global name.
				varDataTable = edvSender["..DataTable"];
				locals[19] = varDataTable;
				// Open is set to true before Value is read, so anything that assigning Open
				// triggers happens before the rows are taken.
				varDataTable["Open", new string[0]].Value = true;
				// Without a search, lRows is the table's Rows member, and this is what gets
				// listed.
				lRows = GetMember(engine, varDataTable.Value, "Rows");
				locals[20] = lRows;
				// Single quotes are doubled so the search text stays inside the quoted literals of
				// the DataTable filter below. For example, O'Neil becomes O''Neil. The search box
				// is given the text with the doubling undone.
				lsSearch = Microsoft.JScript.Convert.ToString(CallMethod(engine, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.HTML.SEARCH"), "Value"), "Replace", new object[] {"'", "''"}), true);
				locals[21] = lsSearch;
				// An empty search text skips filtering and lists all rows.
				if (!string.Equals(lsSearch, "")) {
					try {
						// Id must start with the text and Nom may contain it anywhere, with
						// results sorted by Nom. For example, a search of 12 gives the filter "Id
						// LIKE '12%' OR Nom LIKE '%12%'".
						lRows = CallMethod(engine, varDataTable.Value, "Select", new object[] {"Id LIKE '" + lsSearch + "%' OR Nom LIKE '%" + lsSearch + "%'", "Nom"});
						locals[20] = lRows;
					}
					catch (System.Exception exception) {
						// When Select throws, an error paragraph is echoed and lRows keeps the
						// full Rows member from the step above.
						err = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
						locals[22] = err;
						CallFunction(engine, echo, "<p class=\"edvError\">recherche incorrecte</p>");
					}
				}
				// The row count is read differently on each path. With no search text it is the
				// Count of Rows, and with search text it is the Length of the Select result. The
				// branch runs only when exactly one row is present.
				if ((!(bool)Microsoft.JScript.Convert.Coerce2(lsSearch, System.TypeCode.Boolean, true) && new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(GetMember(engine, lRows, "Count"), 1))
					|| ((bool)Microsoft.JScript.Convert.Coerce2(lsSearch, System.TypeCode.Boolean, true) && new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(GetMember(engine, lRows, "Length"), 1))) {
					// With a single row, Row.Id takes that row's Id and Search is set to true,
					// which marks that row as selected.
					EDV.EDVInterfaces.IVariable rowIdVariable = varDataTable["Row.Id", new string[0]];
					object firstRow = GetIndexed(engine, DefaultThis(engine), lRows, 0);
					rowIdVariable.Value = GetIndexed(engine, lRows, firstRow, "Id");
					varDataTable["Search", new string[0]].Value = true;
				}
				// After a search, lRows is replaced by the enumerator of the Select result. The
				// for-in loop below then walks that enumerator.
				if (!string.Equals(lsSearch, "")) {
					lRows = CallMethod(engine, lRows, "GetEnumerator", new object[0]);
					locals[20] = lRows;
				}
				// Writes the search input. Its value is HTML-encoded so quotes in the text cannot
				// end the attribute early.
				CallFunction(engine, echo, "\t<div style=\"font-size:small\">");
				CallFunction(engine, echo, "<i>Recherche : </i><input id=\"jlt-coop-search\" size=\"35\" value=\"");
				CallFunction(engine, echo, HtmlText(lsSearch.Replace("''", "'")));
				CallFunction(engine, echo, "\"");
				// When Enter (key 13) is pressed, the page calls edvGetHTML for PageInner with the
				// SEARCH variable's name, "=" and the typed text. It then puts the caret back at
				// the end of the box.
				CallFunction(engine, echo, " onkeypress=\"if(getKeyPress(event)==13){ ");
				CallFunction(engine, echo, "edvGetHTML('PageInner', '");
				CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.HTML.SEARCH"), "Name"));
				CallFunction(engine, echo, "=' + this.value); $('#jlt-coop-search').focus().caretTo('end'); }\">\r\n\t</div>\r\n\t<br>\r\n\t<div class=\"wrapperlistesaisie\">");
				// The list element carries the sender's Domain as edvroot for the client-side
				// handlers.
				CallFunction(engine, echo, "<ul class=\"liste\" edvroot=\"");
				CallFunction(engine, echo, _RootPath);
				CallFunction(engine, echo, "\">");
				lnRow = 0;
				locals[23] = lnRow;
				lRow = null;
				locals[24] = lRow;
				// The for-in enumerator is built from whatever lRows holds at this point: the Rows
				// member, or the enumerator of the Select result.
				System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(lRows, engine));
				while (rowEnumerator.MoveNext()) {
					lRow = rowEnumerator.Current;
					locals[24] = lRow;
					CallFunction(engine, echo, "<li name=\"");
					// The Id goes through HtmlText, so only string Ids are encoded and other
					// values pass unchanged into the name attribute.
					CallFunction(engine, echo, HtmlText(GetIndexed(engine, DefaultThis(engine), lRow, "Id")));
					CallFunction(engine, echo, "\" class=\"");
					object rowId = GetIndexed(engine, DefaultThis(engine), lRow, "Id");
					// The selected Id is looked up again for every row.
					object selectedId = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"), "Value");
					// Uses JScript loose equality, so an Id of 5 matches a selected value of "5"
					// and the row gets the " selected" class.
					CallFunction(engine, echo, new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(rowId, selectedId) ? " selected" : "");
					object contractCount = GetIndexed(engine, DefaultThis(engine), lRow, "NbMétayages");
					// A truthy NbMétayages count leaves the class unchanged. Zero, null or an
					// empty value adds " color-gray". For example, 3 gives no extra class and 0
					// greys the row.
					CallFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(contractCount, true) ? "" : " color-gray");
					CallFunction(engine, echo, "\"");
					CallFunction(engine, echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
					// Id and Nom are turned into strings first so they can be joined into one
					// label.
					string idText = Microsoft.JScript.Convert.ToString(GetIndexed(engine, DefaultThis(engine), lRow, "Id"), true);
					string nameText = Microsoft.JScript.Convert.ToString(GetIndexed(engine, DefaultThis(engine), lRow, "Nom"), true);
					// Id and Nom are joined before encoding, so the whole label text is
					// HTML-encoded. For example, Id 5 and Nom "A&B" render as "5 - A&amp;B".
					CallFunction(engine, echo, HtmlText(string.Concat(idText, " - ", nameText)));
					CallFunction(engine, echo, "</li>");
				}
				// After the list come the link for a new record and the row panel.
				CallFunction(engine, echo, "</ul>");
				CallFunction(engine, echo, "<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">");
				CallFunction(engine, echo, "Créer un nouvel enregistrement");
				// The divRow element is named after the HTMLROW variable, so the page can tell
				// which variable's output the panel holds.
				CallFunction(engine, echo, "</a>\r\n\t</div>\r\n</div>\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
				CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.HTMLROW"), "Name"));
				CallFunction(engine, echo, "\">\r\n\t");
				// edvechocode runs the HTMLROW variable's code and appends its output into the
				// same buffer. It must run between the two echo calls so its output lands inside
				// divRow.
				CallFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.HTMLROW");
				CallFunction(engine, echo, "\r\n\t</div>\r\n</div>\r\n");
				// NEWROW is reset to false only after the row panel has been rendered.
				SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW"), "Value", false);
				CallFunction(engine, echo, "\r\n");

				// The buffer is read from slot 3, not from a local, because echo creates it and
				// stores it only in the frame.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
				// If no buffer was ever stored, the method returns DBNull.Value instead of a
				// string.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
					returnValue = _echocode.ToString();
				else
					returnValue = System.DBNull.Value;
				locals[25] = returnValue;
			}
			finally {engine.PopScriptObject();}
			// Returns the value saved before the finally block popped the frame.
			return returnValue;
		}

		/// <summary>
		/// Encodes only string values with WebUtility.HtmlEncode. Any other value, including null
		/// and numbers, is returned unchanged. For example, "A&lt;B" becomes "A&amp;lt;B" and the
		/// number 5 stays 5.
		/// </summary>
		private static object HtmlText(object value) {
			string text = value as string;
			return text == null ? value : System.Net.WebUtility.HtmlEncode(text);
		}

		/// <summary>
		/// Gives the default this object of the scope at the top of the engine's stack, which the
		/// late-bound calls use as their receiver.
		/// </summary>
		private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Calls a script function value with exactly one argument. So, for example, echo never
		/// gets newLine from Where and edvar never gets edvSender.
		/// </summary>
		private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, object argument) {
			object thisObject = DefaultThis(engine);
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[] {argument}, false, false, engine);
		}

		/// <summary>
		/// The bracket flag of CallValue is set, so this reads target[index] rather than calling
		/// target.
		/// </summary>
		private static object GetIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object thisObject, object target, object index) {
			return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] {index}, false, true, engine);
		}

		/// <summary>
		/// Late-bound property read: target is turned into an object for the engine and the member
		/// is looked up by name at run time.
		/// </summary>
		private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Late-bound assignment of value to the member called name on target.
		/// </summary>
		private static void SetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Late-bound call of the method called name on target with args, resolved at run time.
		/// </summary>
		private static object CallMethod(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object[] args) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// Appends one value to the output buffer of the calling frame. Strings pass as they are,
		/// booleans become "true" or "false", datetime values and other objects use ToString, and
		/// undefined or a null-like value becomes empty. For example, echo(true) appends "true" and
		/// echo(null) appends nothing.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  void echo (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			// The buffer lives in slot 3 of the parent frame, the one Where pushed, not in this
			// function.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)scope).localVars[3];

			// The type name comes from JScript's typeof, so "datetime" is a case of its own and
			// gets a plain ToString call.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMethod(v, expr, "ToString", new object[0]);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
					else expr = CallMethod(v, expr, "ToString", new object[0]);
					break;
			}

			// The buffer is created on the first call. At the end of the method it is written back
			// to slot 3 of the parent frame, so later calls and Where's final read see the same
			// builder.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) _echocode = new System.Text.StringBuilder();

			// With newLine set, the text is followed by a line break, and otherwise it is appended
			// as it stands.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}

		/// <summary>
		/// Runs a variable's code through edvServer.edvcode and appends the result with echo,
		/// instead of returning it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.String edvechocode (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scopeVars[4], v);
			// A non-null args is wrapped in a new EDVJSData. Otherwise the caller's own call data
			// from slot 2 is passed on.
			Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			// Always returns null. Its only result is what it appends to the buffer.
			return null;
		}

		/// <summary>
		/// Reads a variable whose value is the name of another variable, then echoes the code
		/// output of that named variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  void edvechocodelinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scopeVars[4], v);
			object varName = CallMethod(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0]);
			// psubvar is added only when it is truthy and the name does not already end with it.
			// For example, ".A.B" with ".HTML" becomes ".A.B.HTML", while ".A.B.HTML" stays the
			// same.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				if (!Microsoft.JScript.Convert.ToBoolean(CallMethod(v, varName, "EndsWith", new object[] {psubvar}), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
		}

		/// <summary>
		/// Works like edvechocodelinked but returns the code output instead of echoing it. It also
		/// appends psubvar with no suffix check.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.Object edvcodelinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			string linkedName = Microsoft.JScript.Convert.ToString(CallMethod(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0]), true);
			// string.Concat treats a null psubvar as empty, so the linked name is then used on its
			// own.
			return EDV.EDVServer.edvServer.edvcode(string.Concat(linkedName, psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// Looks up a variable by name. With a sender it indexes the sender, and otherwise it
		/// resolves the name globally through edvServer with this frame's client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  EDV.EDVInterfaces.IVariable edvar (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			// Where always calls edvar through CallFunction with one argument, so its lookups take
			// the global path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Two-step lookup: the value of varLinkName is read as text and used as the name of the
		/// variable to return.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  EDV.EDVInterfaces.IVariable edvarlinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			string linkedName = Microsoft.JScript.Convert.ToString(CallMethod(v, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0]), true);
			return EDV.EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
		}

		/// <summary>
		/// Shortcut for the Value of a globally looked-up variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.Object edvarvalue (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns the ValueSerialized of the named variable. An array value gives DBNull.Value
		/// instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.Object edvarvalueserialized (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object isArray = GetMember(v, CallMethod(v, value, "GetType", new object[0]), "IsArray");
			if (Microsoft.JScript.Convert.ToBoolean(isArray, true)) return System.DBNull.Value;
			return value;
		}

		/// <summary>
		/// Same choice as edvar, sender index or global lookup, but returns only the Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.String edvarname (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Builds a variable from a model with Variable.FromModel. When a new name is given, it
		/// returns the client's clone of that variable under the new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  EDV.EDVInterfaces.IVariable edvnew (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
			// A null newName returns the model-built variable without cloning it.
			if ((object)newName == null) return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Same call as edvechocode, but the result of edvServer.edvcode is returned instead of
		/// echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.Object edvcode (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			object[] scopeVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Holds the request at a debug pause and evaluates text sent by the debugger until
		/// EDVDebug.Pause returns null. Each evaluation result becomes the localValues passed to
		/// the next pause. A failure is passed on as "Error : " followed by the message.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  void edvDebugPause (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			Object msg = default(Object);
			Object returnValue = default(Object);
			String toEval = default(String);
			// The call data comes from slot 2 of the parent frame. Its edvDebugId names the pause,
			// and 0 is used when the data compare equal to DBNull.Value.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			// A null or DBNull thisObject falls back to this function's own @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				// Before each evaluation, the C# locals are copied into the frame slots so the
				// evaluated text can read them. Afterwards they are read back, so any changes it
				// made are kept.
				try {
					((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
					// Evaluates the debugger's text in the current engine scope, which includes
					// this function's frame.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
					msg = frameVars[4];
					returnValue = frameVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameVars[6];
					// The evaluation result replaces localValues after the read-back, so it is
					// what the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// The exception is turned into its JScript value and reported as text. The
					// loop then waits for the next text to evaluate.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// On exit, the final values are written to the frame slots once more, matching the
			// state after the last evaluation.
			object[] finalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}

	}

}
