/*
 * Renders one import entry as an HTML fragment by running a JScript-style script through
 * late-bound calls. Where pushes a script stack frame whose numbered slots hold the caller's
 * client and data, an output buffer and a set of nested script functions. The static Where_*
 * methods behind those functions find these values by reading that frame as their parent scope.
 * Page text reaches the buffer in slot 3 through echo, and Where returns the buffer's text at the
 * end. The slot layout declared at the start of Where must stay in step with the slot constants
 * and with the fixed indices the nested methods read.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
using System;
using System.Collections;
using System.Net;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

/// <summary>
/// A JSCVariable attached to the parent of the variable it is built for; its Where override
/// produces the page text.
/// </summary>
[Serializable]
public class __VELDETEC__ADMIN_IMPORT_ONE_HTML__WHERE : JSCVariable
{
	/// <summary>
	/// Script text whose steps Where carries out one by one with late-bound calls; nothing in this
	/// class runs this string.
	/// </summary>
	public static object _edvjsc_source = "echo(\"<a href=\\\"?Inner.@=Import.All\\\">Retour à la liste des importations</a>&nbsp;-&nbsp;<a href=\\\"?\\\">Rafraîchir</a>\\r\\n\");\r\nvar lRow = (edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE\").Value).Select(\"IdEtat = \" + edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.IDETAT\").Value)[0];\r\nvar lsSQL = lRow[\"SQL\"];\r\n\r\nif (!lsSQL.StartsWith(\"SELECT \",true))\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT\").Value = \"SELECT * FROM \" + lsSQL ;\r\nelse\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT\").Value = lsSQL;\r\nedvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\" method=\\\"post\\\">\\r\\n<fieldset><legend>\");\r\necho(lRow[\"Titre\"]);\r\necho(\"</legend></fieldset></form>\\r\\n<style type=\\\"text/css\\\">\\r\\n\\ttbody.TDRightAligned td {text-align : right;}\\r\\n</style>\\r\\n\");\r(edvechocode(\".{VELDETEC}.ADMIN.ETATS.ETAT.PARAMS.HTML\"));\r\necho(\"\\r\\n\");\r\nvar lDataTable = edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE\").Value;\r\nif (lDataTable.Rows.Count == 0)\r\n\techo(\"La requête ne renvoie aucune ligne\");\r\nelse\r\n{\r\necho(\"<i>\");\r\necho(lDataTable.Rows.Count);\r\necho(\" ligne(s)</i>\\r\\n\\t&nbsp;&nbsp;&nbsp;-&nbsp;&nbsp;&nbsp;<a href=\\\"?Inner.@=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WAIT\").Name);\r\necho(\"\\\">Télécharger l'exportation</a>\\r\\n\\t<table class=\\\"EDVDataTable\\\">\\r\\n\\t<thead><tr>\\r\\n\\t\");\r\nfor(var lColumn in lDataTable.Columns)\r\n\t\techo(\"<th>\" + lColumn.ColumnName + \"<br><small>(\" + lColumn.DataType.ToString().Replace(\"System.\",\"\") + \")</small>\" + \"</th>\");\r\necho(\"\\r\\n\\t</tr></thead>\\r\\n\\t<tbody class=\\\"TDRightAligned\\\">\\r\\n\\t\");\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE\").Rows)\r\n\t{\r\n\t\techo(\"<tr>\");\r\n\t\tfor(var lnColumn = 0; lnColumn < lDataTable.Columns.Count; lnColumn++)\r\n\t\t{\techo(\"<td>\"); \r\n\t\t\tif (lRow.IsNull(lnColumn))\r\n\t\t\t\techo(\"<i>null</i>\");\r\n\t\t\telse if(lDataTable.Columns[lnColumn].DataType.ToString() == \"System.DateTime\")\r\n\t\t\t\t echo(lRow[lnColumn].ToString(\"dd/MM/yy HH:mm:ss\"));\r\n\t\t\telse\r\n\t\t\t\techo(lRow[lnColumn]);\r\n\t\t\techo(\"</td>\");\r\n\t\t}\r\n\t\techo(\"</tr>\");\r\n\t}\r\necho(\"\\r\\n\\t</tbody></table>\\r\\n\");\r\n}\r\nlDataTable.Close;\r\necho(\"<br><small><i>requête : </i>\" + lsSQL + \"</small>\");\r\necho(\"\\r\\n\");";
	public const double _edvjsc_time = 1.8331867016655699e+21;
	public static int _edvjsc_line = 39521;

	/// <summary>
	/// Indices into Where's stack frame. Each must equal the position of the matching entry in the
	/// field list pushed at the start of Where; for example lRow is the nineteenth entry, so its
	/// index is 18. Slot 3 is also read and written by Where_echo through the parent frame.
	/// </summary>
	private const int EchoCodeSlot = 3;
	private const int RowSlot = 18;
	private const int SqlSlot = 19;
	private const int DataTableSlot = 20;
	private const int ColumnSlot = 21;
	private const int ColumnIndexSlot = 22;
	private const int ReturnSlot = 23;
	
	private void __EDVInitComponents()
	{
	}

	/// <summary>
	/// Binds this object to v's parent rather than to v. The parent is stored in base.me before the
	/// DBNull check, so me is set even when the constructor returns early. Only a parent that does
	/// not compare equal to DBNull.Value gets this object as its jscObject.
	/// </summary>
	public __VELDETEC__ADMIN_IMPORT_ONE_HTML__WHERE(EDV.EDVServer.Variable v, Client edvClient)
	{
		__EDVInitComponents();
		IVariable parent = v.Parent;
		base.me = (EDV.EDVServer.Variable)parent;
		if (Equality.JScriptEquals(parent, DBNull.Value)) return;
		
		base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
	}
	
	/// <summary>
	/// Builds the page for the import chosen by ADMIN.IMPORT.ONE.IDETAT and returns the buffered
	/// text, or DBNull.Value if nothing was echoed. Order matters here: every nested function must
	/// be in its slot before the first echo, and the SQL must be written to SQLSELECT and OPEN set
	/// before DATATABLE is read.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData)
	{
		// Every late-bound helper below takes this engine, and the frame pushed next becomes the
		// top of its scope stack.
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		object returnValue = null;
		// These slot numbers are the contract with the nested Where_* methods, which read slots 0
		// (client), 2 (data), 3 (buffer) and 4 (echo) of this frame by index. Inserting or
		// reordering entries shifts those slots and breaks them.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
			Field("edvClient", typeof(Client), 0),
			Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
			Field("edvJSData", typeof(EDVJSData), 2),
			Field("_echocode", typeof(StringBuilder), 3),
			Field("echo", typeof(ScriptFunction), 4),
			Field("edvechocode", typeof(ScriptFunction), 5),
			Field("edvechocodelinked", typeof(ScriptFunction), 6),
			Field("edvcodelinked", typeof(ScriptFunction), 7),
			Field("edvar", typeof(ScriptFunction), 8),
			Field("edvarlinked", typeof(ScriptFunction), 9),
			Field("edvarvalue", typeof(ScriptFunction), 10),
			Field("edvarvalueserialized", typeof(ScriptFunction), 11),
			Field("edvarname", typeof(ScriptFunction), 12),
			Field("edvnew", typeof(ScriptFunction), 13),
			Field("edvcode", typeof(ScriptFunction), 14),
			Field("edvDebugPause", typeof(ScriptFunction), 15),
			Field("session", typeof(object), 16),
			Field("arguments", typeof(object), 17),
			Field("lRow", typeof(object), 18),
			Field("lsSQL", typeof(object), 19),
			Field("lDataTable", typeof(object), 20),
			Field("lColumn", typeof(object), 21),
			Field("lnColumn", typeof(double), 22),
			Field("return value", typeof(object), 23)
			}, engine);
		// The pushed frame must be popped whatever happens below, including a failing late-bound
		// call, so the body sits in try/finally.
		try
		{
			// Type handle used to bind each script function name to a static Where_* method of
			// this class.
			RuntimeTypeHandle owner = typeof(__VELDETEC__ADMIN_IMPORT_ONE_HTML__WHERE).TypeHandle;
			// Each declaration ties a script-visible name to a static method. The field array
			// describes that function's own frame, and the text is its script source. The
			// functions are only created here; they reach this frame's values at call time through
			// GetParent().
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(owner, "echo", "Where_echo", new string[] { "expr", "newLine" },
				new JSLocalField[] { Field("expr", typeof(object), 0), Field("newLine", typeof(bool), 1), Field("return value", typeof(object), 2), Field("_echocode", typeof(StringBuilder), 3) },
				false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvechocode", "Where_edvechocode", new string[] { "pvar", "args" },
				new JSLocalField[] { Field("pvar", typeof(object), 0), Field("args", typeof(object), 1), Field("return value", typeof(string), 2), Field("echo", typeof(ScriptFunction), 3), Field("edvClient", typeof(Client), 4), Field("edvJSData", typeof(EDVJSData), 5) },
				false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvechocodelinked", "Where_edvechocodelinked", new string[] { "pvarlink", "psubvar" },
				new JSLocalField[] { Field("pvarlink", typeof(string), 0), Field("psubvar", typeof(string), 1), Field("varName", typeof(object), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4), Field("echo", typeof(ScriptFunction), 5) },
				false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvcodelinked", "Where_edvcodelinked", new string[] { "pvarlink", "psubvar" },
				new JSLocalField[] { Field("pvarlink", typeof(string), 0), Field("psubvar", typeof(string), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) },
				false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvar", "Where_edvar", new string[] { "varName", "edvSender" },
				new JSLocalField[] { Field("varName", typeof(string), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(IVariable), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) },
				false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvarlinked", "Where_edvarlinked", new string[] { "varLinkName" },
				new JSLocalField[] { Field("varLinkName", typeof(string), 0), Field("return value", typeof(IVariable), 1), Field("edvClient", typeof(Client), 2), Field("edvJSData", typeof(EDVJSData), 3) },
				false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvarvalue", "Where_edvarvalue", new string[] { "varName" },
				new JSLocalField[] { Field("varName", typeof(string), 0), Field("return value", typeof(object), 1), Field("edvClient", typeof(Client), 2), Field("edvJSData", typeof(EDVJSData), 3) },
				false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvarvalueserialized", "Where_edvarvalueserialized", new string[] { "varName" },
				new JSLocalField[] { Field("varName", typeof(string), 0), Field("value", typeof(object), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) },
				false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvarname", "Where_edvarname", new string[] { "varName", "edvSender" },
				new JSLocalField[] { Field("varName", typeof(string), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(string), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) },
				false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvnew", "Where_edvnew", new string[] { "source", "newName" },
				new JSLocalField[] { Field("source", typeof(object), 0), Field("newName", typeof(string), 1), Field("return value", typeof(IVariable), 2), Field("edvClient", typeof(Client), 3) },
				false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvcode", "Where_edvcode", new string[] { "pvar", "args" },
				new JSLocalField[] { Field("pvar", typeof(object), 0), Field("args", typeof(object), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) },
				false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			
			// Passes true for the first flag where the others pass false. This matches the
			// HasStackFrame attribute on Where_edvDebugPause, whose eval reads and writes its own
			// frame.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvDebugPause", "Where_edvDebugPause", new string[] { "line", "localValues", "thisObject" },
				new JSLocalField[] { Field("line", typeof(int), 0), Field("localValues", typeof(object), 1), Field("thisObject", typeof(object), 2), Field("toEval", typeof(string), 3), Field("msg:524", typeof(object), 4), Field("return value", typeof(object), 5), Field("edvJSData", typeof(EDVJSData), 6) },
				true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			
			// Fills the frame just pushed. This has to happen before any CallFunction below,
			// because the nested methods read these slots.
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			// The buffer starts null; Where_echo creates it on first use and stores it back into
			// this slot.
			locals[EchoCodeSlot] = null;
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
			// The session slot gets the client's jsObject, or null when the client compares equal
			// to DBNull.Value; slot 17 is filled the same way from the data's Arguments.
			locals[16] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
			locals[17] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
			locals[RowSlot] = null;
			locals[SqlSlot] = null;
			locals[DataTableSlot] = null;
			locals[ColumnSlot] = null;
			// lnColumn is declared as double, so it starts at 0.0 and is kept as a number
			// throughout.
			locals[ColumnIndexSlot] = 0.0;
			locals[ReturnSlot] = null;

			CallFunction(engine, echo, "<a href=\"?Inner.@=Import.All\">Retour à la liste des importations</a>&nbsp;-&nbsp;<a href=\"?\">Rafraîchir</a>\r\n");
			// The global scope serves as the this object for the indexer call that takes element 0
			// of the Select result.
			GlobalScope globalScope = ((IActivationObject)engine.ScriptObjectStackTop()).GetGlobalScope();

			// Finds the import's definition row by calling Select on the list table with a filter
			// built from IDETAT; a value of 7 gives "IdEtat = 7". Only element 0 of the result is
			// used, so the filter is expected to match at least one row.
			LateBinding select = new LateBinding("Select");
			select.obj = Convert.ToObject(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE"), "Value", engine), engine);
			string filter = "IdEtat = " + Convert.ToString(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.IDETAT"), "Value", engine), true);
			object selectedRows = select.Call(new object[] { filter }, false, false, engine);
			locals[RowSlot] = LateBinding.CallValue(globalScope, selectedRows, new object[] { 0 }, false, true, engine);
			// The row's SQL text is kept in slot 19 for the prefix test below and for the footer
			// at the end.
			locals[SqlSlot] = GetItem(engine, locals[RowSlot], "SQL");

			// A query that does not start with "SELECT " (the second argument true asks for a
			// case-insensitive test) is treated as a table name or FROM clause. "Clients WHERE
			// Actif = 1" becomes "SELECT * FROM Clients WHERE Actif = 1", while "select Nom from
			// Clients" passes unchanged. The test includes the trailing space, so "SELECT"
			// followed by a line break also gets the prefix.
			if (!Convert.ToBoolean(CallMethod(locals[SqlSlot], "StartsWith", engine, "SELECT ", true), true)) {
				SetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT"), "Value", "SELECT * FROM " + Convert.ToString(locals[SqlSlot], true), engine);
			}
			else {
				SetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT"), "Value", locals[SqlSlot], engine);
			}
			// OPEN is set only after SQLSELECT has its value, so the query chosen above is in
			// place first; DATATABLE is read after this step.
			SetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.OPEN"), "Value", true, engine);

			CallFunction(engine, echo, "\r\n<form class=\"EDVVisual\" method=\"post\">\r\n<fieldset><legend>");
			// The title cell is HTML-encoded through HtmlText before it is buffered.
			CallFunction(engine, echo, HtmlText(engine, GetItem(engine, locals[RowSlot], "Titre")));
			CallFunction(engine, echo, "</legend></fieldset></form>\r\n<style type=\"text/css\">\r\n\ttbody.TDRightAligned td {text-align : right;}\r\n</style>\r\n");
			// Output of the parameters variable's code is appended to the same buffer through
			// echo.
			CallFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.ETATS.ETAT.PARAMS.HTML");
			CallFunction(engine, echo, "\r\n");

			// Read after OPEN. This value is reused for the row count, the column headers and the
			// per-cell column type test.
			locals[DataTableSlot] = GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE"), "Value", engine);
			// With zero rows only a message is written and the table is skipped; the SQL footer
			// after the if/else is still written.
			if (Equality.JScriptEquals(GetMember(GetMember(locals[DataTableSlot], "Rows", engine), "Count", engine), 0)) {
				CallFunction(engine, echo, "La requête ne renvoie aucune ligne");
			}
			else
			{
				CallFunction(engine, echo, "<i>");
				CallFunction(engine, echo, GetMember(GetMember(locals[DataTableSlot], "Rows", engine), "Count", engine));
				CallFunction(engine, echo, " ligne(s)</i>\r\n\t&nbsp;&nbsp;&nbsp;-&nbsp;&nbsp;&nbsp;<a href=\"?Inner.@=");
				// The download link's Inner.@ parameter is the Name of the FILEEXPORT.WAIT
				// variable.
				CallFunction(engine, echo, GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WAIT"), "Name", engine));
				CallFunction(engine, echo, "\">Télécharger l'exportation</a>\r\n\t<table class=\"EDVDataTable\">\r\n\t<thead><tr>\r\n\t");

				locals[ColumnSlot] = null;
				// One header cell per column with its name and its type name minus "System."; for
				// example System.Int32 shows as Int32. Both parts are HTML-encoded.
				IEnumerator columns = ForIn.JScriptGetEnumerator(Convert.ToForInObject(GetMember(locals[DataTableSlot], "Columns", engine), engine));
				while (columns.MoveNext()) {
					locals[ColumnSlot] = columns.Current;
					string columnName = Convert.ToString(GetMember(locals[ColumnSlot], "ColumnName", engine), true);
					object typeName = CallMethod(GetMember(locals[ColumnSlot], "DataType", engine), "ToString", engine);
					string shortTypeName = Convert.ToString(CallMethod(typeName, "Replace", engine, "System.", ""), true);
					CallFunction(engine, echo, string.Concat("<th>", WebUtility.HtmlEncode(columnName), "<br><small>(", WebUtility.HtmlEncode(shortTypeName), ")</small>", "</th>"));
				}
				CallFunction(engine, echo, "\r\n\t</tr></thead>\r\n\t<tbody class=\"TDRightAligned\">\r\n\t");

				// The lRow slot is reused for data rows. The definition row has already served its
				// SQL and title, so nothing reads it after this point.
				locals[RowSlot] = null;
				// Rows come from a fresh edvar lookup of the DATATABLE variable, while column data
				// and types still come from slot 20.
				IEnumerator rows = ForIn.JScriptGetEnumerator(Convert.ToForInObject(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE"), "Rows", engine), engine));
				// EvaluateRelational returns a negative number when the left operand is less than
				// the right. The loop therefore runs while the index is below Columns.Count, and
				// the count is read again on each pass.
				Relational lessThan = new Relational((int)JSToken.LessThan);
				while (rows.MoveNext()) {
					locals[RowSlot] = rows.Current;
					CallFunction(engine, echo, "<tr>");
					// The column index restarts at 0.0 for every row.
					locals[ColumnIndexSlot] = 0.0;
					while (lessThan.EvaluateRelational(locals[ColumnIndexSlot], GetMember(GetMember(locals[DataTableSlot], "Columns", engine), "Count", engine)) < 0)
					{
						CallFunction(engine, echo, "<td>");
						// Null cells get an italic marker. This test comes before the type test,
						// so a null in a DateTime column never reaches the formatting call.
						if (Convert.ToBoolean(CallMethod(locals[RowSlot], "IsNull", engine, locals[ColumnIndexSlot]), true)) {
							CallFunction(engine, echo, "<i>null</i>");
						}
						else if (Equality.JScriptEquals(CallMethod(GetMember(GetIndexedMember(locals[DataTableSlot], "Columns", locals[ColumnIndexSlot], engine), "DataType", engine), "ToString", engine), "System.DateTime"))
						{
							// A cell is treated as a date when its column's DataType name equals
							// "System.DateTime". It is then shown as two-digit day, month and
							// year, followed by 24-hour time with seconds, and encoded.
							CallFunction(engine, echo, HtmlText(engine, CallMethod(GetItem(engine, locals[RowSlot], locals[ColumnIndexSlot]), "ToString", engine, "dd/MM/yy HH:mm:ss")));
						}
						else {
							// All other cells go through HtmlText, which turns them into text and
							// encodes it.
							CallFunction(engine, echo, HtmlText(engine, GetItem(engine, locals[RowSlot], locals[ColumnIndexSlot])));
						}
						CallFunction(engine, echo, "</td>");
						// Increments through ToNumber, so the slot again holds a boxed double.
						locals[ColumnIndexSlot] = Convert.ToNumber(locals[ColumnIndexSlot]) + 1;
					}
					CallFunction(engine, echo, "</tr>");
				}
				CallFunction(engine, echo, "\r\n\t</tbody></table>\r\n");
			}
			GetMember(locals[DataTableSlot], "Close", engine);
			// The footer shows lsSQL as read from the row, without the SELECT prefix that may have
			// been added, and encodes it.
			CallFunction(engine, echo, "<br><small><i>requête : </i>" + WebUtility.HtmlEncode(Convert.ToString(locals[SqlSlot], true)) + "</small>");
			CallFunction(engine, echo, "\r\n");

			// The buffer stays null only if echo never ran; in that case DBNull.Value is returned
			// instead of text.
			StringBuilder echoCode = (StringBuilder)locals[EchoCodeSlot];
			if (!Equality.JScriptEquals(echoCode, DBNull.Value)) {
				locals[ReturnSlot] = echoCode.ToString();
			}
			else {
				locals[ReturnSlot] = DBNull.Value;
			}
			returnValue = locals[ReturnSlot];
		}
		finally
		{
			// Removes the frame pushed at the start, so the engine's scope stack is back where the
			// caller left it.
			engine.PopScriptObject();
		}
		return returnValue;
	}

	/// <summary>
	/// Builds a frame field descriptor from a name, a type and a slot index.
	/// </summary>
	private static JSLocalField Field(string name, Type type, int slot)
	{
		return new JSLocalField(name, type.TypeHandle, slot);
	}

	/// <summary>
	/// Turns a script value into text the way echo does and then HTML-encodes it. Strings are kept
	/// as they are, booleans become "true"/"false", and undefined or DBNull-equal values become an
	/// empty string; anything else goes through ToString. For example, "a&lt;b" becomes
	/// "a&amp;lt;b".
	/// </summary>
	private static string HtmlText(VsaEngine engine, object expr)
	{
		object text;
		switch (Typeof.JScriptTypeof(expr)) {
			case "string": text = expr; break;
			case "boolean": text = Convert.ToBoolean(expr, true) ? "true" : "false"; break;
			case "undefined": text = ""; break;
			default: text = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMethod(expr, "ToString", engine); break;
		}
		return WebUtility.HtmlEncode(Convert.ToString(text, true));
	}

	/// <summary>
	/// Calls a function value with the current scope's default this object. The two false flags
	/// make it a plain call, not a construct call or an indexer access.
	/// </summary>
	private static object CallFunction(VsaEngine engine, object function, params object[] args)
	{
		return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, false, engine);
	}

	/// <summary>
	/// Same call path but with the brackets flag set, so it evaluates target[key], as in row["SQL"]
	/// or row[2].
	/// </summary>
	private static object GetItem(VsaEngine engine, object target, object key)
	{
		return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[] { key }, false, true, engine);
	}

	/// <summary>
	/// Reads a named member of target after converting it to an object.
	/// </summary>
	private static object GetMember(object target, string name, VsaEngine engine)
	{
		LateBinding binding = new LateBinding(name);
		binding.obj = Convert.ToObject(target, engine);
		return binding.GetNonMissingValue();
	}

	/// <summary>
	/// Assigns a named member of target; this is how variable Value properties are written.
	/// </summary>
	private static void SetMember(object target, string name, object value, VsaEngine engine)
	{
		LateBinding binding = new LateBinding(name);
		binding.obj = Convert.ToObject(target, engine);
		binding.SetValue(value);
	}

	/// <summary>
	/// Evaluates target.name[index]; for example, lDataTable.Columns[2] gives the third column.
	/// </summary>
	private static object GetIndexedMember(object target, string name, object index, VsaEngine engine)
	{
		LateBinding binding = new LateBinding(name);
		binding.obj = Convert.ToObject(target, engine);
		return binding.Call(new object[] { index }, false, true, engine);
	}

	/// <summary>
	/// Calls a named method on target with late binding.
	/// </summary>
	private static object CallMethod(object target, string name, VsaEngine engine, params object[] args)
	{
		LateBinding binding = new LateBinding(name);
		binding.obj = Convert.ToObject(target, engine);
		return binding.Call(args, false, false, engine);
	}
	
	/// <summary>
	/// Appends one value to the buffer in slot 3 of the calling Where frame, which it reaches as
	/// the parent of the current scope. Strings are kept, booleans become "true"/"false", datetimes
	/// and other objects go through ToString, and undefined or DBNull-equal values become empty. No
	/// HTML encoding happens here; Where encodes data values with HtmlText before passing them.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static void Where_echo(Object @this, VsaEngine engine, Object expr, Boolean newLine)
	{
		ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
		StringBuilder _echocode = (StringBuilder)((StackFrame)parent).localVars[EchoCodeSlot];
		switch (Typeof.JScriptTypeof(expr)) {
			case "string": break;
			case "boolean": expr = Convert.ToBoolean(expr, true) ? "true" : "false";
			break;
			case "datetime": expr = CallMethod(expr, "ToString", engine);
			break;
			case "undefined": expr = "";
			break;
			default: expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMethod(expr, "ToString", engine);
			break;
		}
		// The buffer is created on the first call. The write-back after the if/else stores it in
		// slot 3, so later calls and Where see the same buffer.
		if (Equality.JScriptEquals(_echocode, DBNull.Value)) {
			_echocode = new StringBuilder();
		}
		// A true newLine uses AppendLine; every call in this file passes only expr.
		if (newLine) {
			_echocode.AppendLine(Convert.ToString(expr, true));
		}
		else {
			_echocode.Append(expr);
		}
		((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[EchoCodeSlot] = _echocode;
	}
	
	/// <summary>
	/// Runs edvServer.edvcode on pvar and echoes the result into the shared buffer. A non-null args
	/// is wrapped in a new EDVJSData; otherwise the caller's data is passed on. Returns null.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static String Where_edvechocode(Object @this, VsaEngine engine, Object pvar, Object args)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentVars[4], engine);
		CallFunction(engine, echo, edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData));
		return null;
	}
	
	/// <summary>
	/// Echoes the code of a variable whose name is stored as the value of pvarlink, after
	/// optionally adding a suffix.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static void Where_edvechocodelinked(Object @this, VsaEngine engine, String pvarlink, String psubvar)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentVars[4], engine);
		object varName = CallMethod(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
		// A null or empty psubvar skips the suffix. A value of ".A.B" with psubvar ".HTML" becomes
		// ".A.B.HTML", while ".A.B.HTML" stays as it is because it already ends with the suffix.
		if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
			if (!Convert.ToBoolean(CallMethod(varName, "EndsWith", engine, psubvar), true)) {
				varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
		}
		CallFunction(engine, echo, edvServer.edvcode(varName, edvClient, edvJSData));
	}
	
	/// <summary>
	/// Like edvechocodelinked but returns the result, and it concatenates psubvar without the
	/// EndsWith check; ".A.B" with ".X" always yields ".A.B.X".
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static Object Where_edvcodelinked(Object @this, VsaEngine engine, String pvarlink, String psubvar)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		object linkedName = CallMethod(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
		return edvServer.edvcode(string.Concat(Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
	}
	
	/// <summary>
	/// With a non-null edvSender the name is resolved through that variable's indexer; otherwise it
	/// is looked up on the server with Where's client and data.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static IVariable Where_edvar(Object @this, VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		if (!Equality.JScriptEquals(edvSender, null)) {
			return edvSender[varName];
		}
		else {
			return edvServer.edvar(varName, edvClient, edvJSData);
		}
	}
	
	/// <summary>
	/// Follows one level of indirection. If the variable named by varLinkName holds ".X.Y", the
	/// variable ".X.Y" is returned.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static IVariable Where_edvarlinked(Object @this, VsaEngine engine, String varLinkName)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		object linkedName = CallMethod(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
		return edvServer.edvar(Convert.ToString(linkedName, true), edvClient, edvJSData);
	}
	
	/// <summary>
	/// Returns the Value of the named variable, looked up with Where's client and data.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static Object Where_edvarvalue(Object @this, VsaEngine engine, String varName)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		return edvServer.edvar(varName, edvClient, edvJSData).Value;
	}
	
	/// <summary>
	/// Returns the serialized value, except that an array value is returned as DBNull.Value
	/// instead.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static Object Where_edvarvalueserialized(Object @this, VsaEngine engine, String varName)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		object isArray = GetMember(CallMethod(value, "GetType", engine), "IsArray", engine);
		if (Convert.ToBoolean(isArray, true)) {
			return DBNull.Value;
		}
		return value;
	}
	
	/// <summary>
	/// Same lookup rule as Where_edvar, but returns only the variable's Name.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static String Where_edvarname(Object @this, VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		if (!Equality.JScriptEquals(edvSender, null)) {
			return edvSender[varName].Name;
		}
		else {
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
	}
	
	/// <summary>
	/// Without newName, returns the variable made from the model as it is. With a name, the client
	/// clones that variable under the new name. Only slot 0 of the parent frame is needed.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static IVariable Where_edvnew(Object @this, VsaEngine engine, Object source, String newName)
	{
		Client edvClient = (Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
		if ((object)newName == null) {
			return EDV.EDVServer.Variable.FromModel(source);
		}
		else {
			return edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
	}
	
	/// <summary>
	/// Same as Where_edvechocode except that the result is returned to the script instead of being
	/// echoed.
	/// </summary>
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static Object Where_edvcode(Object @this, VsaEngine engine, Object pvar, Object args)
	{
		object[] parentVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
	}
	
	[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
	public static void Where_edvDebugPause(Object @this, VsaEngine engine, Int32 line, Object localValues, Object thisObject)
	{
		object error = null, returnValue = null;
		EDVJSData edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
		String toEval;
		while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues,
			!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
		{
			// Before eval, the locals are copied into this method's own frame, and edvJSData into
			// the parent's slot 2, so the evaluated text can read and assign them by name.
			// Afterwards they are read back, so assignments made by the expression carry over to
			// the next pass.
			try
			{
				((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
				object[] ownVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				ownVars[0] = line;
				ownVars[1] = localValues;
				ownVars[2] = thisObject;
				ownVars[3] = toEval;
				ownVars[4] = error;
				ownVars[5] = returnValue;
				ownVars[6] = edvJSData;
				object result = Eval.JScriptEvaluate(toEval, engine);
				edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
				ownVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				line = (int)Convert.Coerce2(ownVars[0], TypeCode.Int32, false);
				localValues = ownVars[1];
				thisObject = ownVars[2];
				toEval = Convert.ToString(ownVars[3], true);
				error = ownVars[4];
				returnValue = ownVars[5];
				edvJSData = (EDVJSData)ownVars[6];
				// The evaluation result replaces whatever localValues the expression itself
				// assigned, because that value is what the next Pause call shows.
				localValues = result;
			}
			catch (Exception exception)
			{
				// A failing expression does not end the loop; its message is sent back through
				// localValues instead.
				error = Try.JScriptExceptionValue(exception, engine);
				localValues = "Error : " + Convert.ToString(error, true);
			}
		}
		((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
		// After the loop, the final local values are written into both frames so the frames match
		// the method's state.
		object[] finalVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		finalVars[0] = line;
		finalVars[1] = localValues;
		finalVars[2] = thisObject;
		finalVars[3] = toEval;
		finalVars[4] = error;
		finalVars[5] = returnValue;
		finalVars[6] = edvJSData;
	}
}
}
