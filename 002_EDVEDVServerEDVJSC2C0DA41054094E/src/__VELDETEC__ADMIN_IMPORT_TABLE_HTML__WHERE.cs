/*
 * Renders an HTML page that lists an import's data table by running JScript-style code on the
 * Microsoft.JScript runtime. Where pushes a JScript stack frame and declares the helper script
 * functions. It then writes a back link, a titled form, a row count and a table of column headers
 * and cell values through echo, which collects them in a StringBuilder kept in frame slot 3, and
 * returns the collected text. The static helper methods run as nested script functions, and each
 * one reads the client, request data, echo buffer or echo function from the localVars of the frame
 * below its own. They therefore depend on Where laying out its frame in the slot order it
 * declares. The small private helpers wrap late-bound member reads, method calls and indexing.
 */
using System;
using System.Collections;
using System.Net;
using System.Text;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// One script-backed variable. The constructor attaches an instance to the parent of the
	/// variable it is built for, and Where produces that variable's HTML.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text kept with the class. Where carries out the same steps with late-bound calls,
		/// except that it also HTML-encodes column names and plain cell values.
		/// </summary>
		public static object _edvjsc_source = "echo(\"<a href=\\\"?\");\r\necho(edvar(\".{VELDETEC}.ADMIN.INNER.@\").Name);\r\necho(\"=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL\").Name);\r\necho(\"\\\">Retour à la liste des importations</a>\\r\\n<form class=\\\"EDVVisual\\\" method=\\\"post\\\">\\r\\n<fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.TABLE.TEXT\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n<style type=\\\"text/css\\\">\\r\\n\\ttbody.TDRightAligned td {text-align : right;}\\r\\n</style>\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.IMPORT.TABLE.DATATABLE.OPEN\").Value = true;\r\nvar lDataTable = edvar(\".{VELDETEC}.ADMIN.IMPORT.TABLE.DATATABLE\").Value;\r\nif (lDataTable.Rows.Count == 0)\r\n\techo(\"La requête ne renvoie aucune ligne\");\r\nelse\r\n{\r\necho(\"<i>\");\r\necho(lDataTable.Rows.Count);\r\necho(\" ligne(s)</i>\\r\\n\\t<table class=\\\"EDVDataTable\\\">\\r\\n\\t<thead><tr>\\r\\n\\t\");\r\nfor(var lColumn in lDataTable.Columns)\r\n\t\techo(\"<th>\" + lColumn.ColumnName + \"<br><small>(\" + lColumn.DataType.ToString().Replace(\"System.\",\"\") + \")</small>\" + \"</th>\");\r\necho(\"\\r\\n\\t</tr></thead>\\r\\n\\t<tbody class=\\\"TDRightAligned\\\">\\r\\n\\t\");\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.IMPORT.TABLE.DATATABLE\").Rows)\r\n\t{\r\n\t\techo(\"<tr>\");\r\n\t\tfor(var lnColumn = 0; lnColumn < lDataTable.Columns.Count; lnColumn++)\r\n\t\t{\techo(\"<td>\"); \r\n\t\t\tif (lRow[lnColumn]==null || lRow[lnColumn].IsNull)\r\n\t\t\t\techo(\"<i>null</i>\");\r\n\t\t\telse if(lDataTable.Columns[lnColumn].DataType.ToString() == \"System.DateTime\")\r\n\t\t\t\t echo(lRow[lnColumn].ToString(\"dd/MM/yy HH:mm:ss\"));\r\n\t\t\telse\r\n\t\t\t\techo(lRow[lnColumn]);\r\n\t\t\techo(\"</td>\");\r\n\t\t}\r\n\t\techo(\"</tr>\");\r\n\t}\r\necho(\"\\r\\n\\t</tbody></table>\\r\\n\");\r\n}\r\nlDataTable.Close;\r\necho(\"\\r\\n\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016655707E+21;
		public static int _edvjsc_line = 39325;

		/// <summary>
		/// Indexes into the localVars of the frame that Where pushes. They must match the positions
		/// given to the JSLocalField entries in the PushStackFrameForMethod call. Slot 3 is also
		/// read and written by the static echo through its parent frame.
		/// </summary>
		private const int SlotEchoCode = 3;
		private const int SlotDataTable = 18;
		private const int SlotColumn = 19;
		private const int SlotRow = 20;
		private const int SlotColumnIndex = 21;
		private const int SlotReturnValue = 22;

		/// <summary>
		/// Builds the script object for v and registers it as jscObject on v's parent.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable parent;
			// me is set to the parent before the check, so it holds the parent even when the
			// method returns early.
			me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
			// A parent that compares equal to DBNull under JScript equality, which covers a null
			// parent, gets no jscObject, and the constructor stops here.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
		}

		/// <summary>
		/// Builds the page text and returns it, or DBNull when echo never ran. The work is
		/// bracketed by a stack-frame push and a pop in finally, so the engine's scope stack is the
		/// same after the call, even when rendering throws.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The same engine instance is passed to every late-bound call below, and it owns the
			// scope stack that the nested functions walk.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object returnValue = null;
			// Pushes a frame with 23 named slots, where each JSLocalField's number is its index in
			// localVars. The nested functions read slot 0 (client), slot 2 (request data), slot 3
			// (echo buffer) and slot 4 (echo function) by number, so reordering or inserting
			// entries here breaks them unless the Slot constants and the locals assignments below
			// change with it. lnColumn is typed Double because the loop counter is a JScript
			// number.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("lDataTable", typeof(System.Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("lColumn", typeof(System.Object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("lRow", typeof(System.Object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("lnColumn", typeof(System.Double).TypeHandle, 21), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 22)}, engine);
			try
			{
				// The script functions are declared after the push, so the scope they run under is
				// this frame. That lets their GetParent calls land on Where's localVars. The text
				// argument is the JScript source of each function, and the static method of the
				// same name is what runs.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "echo", "echo", new System.String[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new System.String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new System.String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the main lookup used below: called with only a name, it resolves
				// through edvServer with this request's client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvar", "edvar", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new System.String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new System.String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new System.String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:522", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Operator objects reused for the row-count test and for the column-index loop
				// condition, so comparisons follow JScript rules rather than C# type rules.
				Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
				Microsoft.JScript.Relational lessThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
				// session and arguments are null when the client or request data compares equal to
				// DBNull under JScript equality. Otherwise they come from the client's jsObject
				// and the request's Arguments.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				object lDataTable = null;
				object lColumn = null;
				object lRow = null;
				double lnColumn = 0;

				// localVars of the frame pushed above. Every value is stored here as well as in a
				// C# local because the nested script functions only see the frame slots.
				object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Starts empty, and echo creates the StringBuilder on its first call and writes it
				// back into this slot.
				locals[SlotEchoCode] = null;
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
				locals[SlotDataTable] = lDataTable;
				locals[SlotColumn] = lColumn;
				locals[SlotRow] = lRow;
				locals[SlotColumnIndex] = lnColumn;
				locals[SlotReturnValue] = null;

				// The back link points to "?<name of INNER.@>=<name of IMPORT.ALL>". Its French
				// text reads "Back to the list of imports".
				CallScript(engine, echo, "<a href=\"?");
				CallScript(engine, echo, GetMember(engine, CallScript(engine, edvar, ".{VELDETEC}.ADMIN.INNER.@"), "Name"));
				CallScript(engine, echo, "=");
				CallScript(engine, echo, GetMember(engine, CallScript(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL"), "Name"));
				CallScript(engine, echo, "\">Retour à la liste des importations</a>\r\n<form class=\"EDVVisual\" method=\"post\">\r\n<fieldset><legend>");
				// The legend shows the Value of the TABLE.TEXT variable. echo turns it into text,
				// and a null-like value comes out as an empty string.
				CallScript(engine, echo, GetMember(engine, CallScript(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.TABLE.TEXT"), "Value"));
				// The style right-aligns every cell of any tbody with class TDRightAligned, which
				// the table body below uses.
				CallScript(engine, echo, "</legend></fieldset></form>\r\n<style type=\"text/css\">\r\n\ttbody.TDRightAligned td {text-align : right;}\r\n</style>\r\n");

				// A late-bound property write: Value on the DATATABLE.OPEN variable is set to true
				// before the DATATABLE value is read on the next step.
				Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
				openValue.obj = Microsoft.JScript.Convert.ToObject(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.TABLE.DATATABLE.OPEN"), engine);
				openValue.SetValue(true);

				// The table is kept both in the C# local and in slot 18, so script code evaluated
				// while debugging would see it under the name lDataTable.
				lDataTable = GetMember(engine, CallScript(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.TABLE.DATATABLE"), "Value");
				locals[SlotDataTable] = lDataTable;

				// JScript equality compares the count with 0 by numeric value whatever numeric
				// type Rows.Count returns. An empty table prints only the French message "The
				// query returns no rows" and no table.
				if (equality.EvaluateEquality(GetMember(engine, GetMember(engine, lDataTable, "Rows"), "Count"), 0))
				{
					CallScript(engine, echo, "La requête ne renvoie aucune ligne");
				}
				else
				{
					CallScript(engine, echo, "<i>");
					// The count is printed before the table, so a table with 3 rows shows "3
					// ligne(s)".
					CallScript(engine, echo, GetMember(engine, GetMember(engine, lDataTable, "Rows"), "Count"));
					CallScript(engine, echo, " ligne(s)</i>\r\n\t<table class=\"EDVDataTable\">\r\n\t<thead><tr>\r\n\t");

					lColumn = null;
					locals[SlotColumn] = lColumn;
					// Walks Columns with a JScript for-in enumerator and stores each column in
					// slot 19 as it goes.
					IEnumerator columns = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(engine, lDataTable, "Columns"), engine));
					while (columns.MoveNext())
					{
						lColumn = columns.Current;
						locals[SlotColumn] = lColumn;
						// The column name is HTML-encoded before it goes into the th cell, so a
						// name such as "A<B" prints as "A&lt;B".
						string columnName = Microsoft.JScript.Convert.ToString(GetMember(engine, lColumn, "ColumnName"), true);
						object typeText = CallToString(engine, GetMember(engine, lColumn, "DataType"));
						// Replace removes every "System." in the type's full name, so a DataType
						// of System.Int32 prints as "(Int32)" and System.DateTime as "(DateTime)".
						string typeName = Microsoft.JScript.Convert.ToString(CallMember(engine, typeText, "Replace", false, "System.", ""), true);
						CallScript(engine, echo, string.Concat("<th>", WebUtility.HtmlEncode(columnName), "<br><small>(", typeName, ")</small>", "</th>"));
					}

					CallScript(engine, echo, "\r\n\t</tr></thead>\r\n\t<tbody class=\"TDRightAligned\">\r\n\t");

					lRow = null;
					locals[SlotRow] = lRow;
					// The rows are enumerated from the Rows member of what edvar returns for the
					// DATATABLE path, which is looked up again here.
					IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(engine, CallScript(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.TABLE.DATATABLE"), "Rows"), engine));
					while (rows.MoveNext())
					{
						lRow = rows.Current;
						locals[SlotRow] = lRow;
						CallScript(engine, echo, "<tr>");
						// The column index restarts at 0 for every row and is mirrored into slot
						// 21 after each change.
						lnColumn = 0;
						locals[SlotColumnIndex] = lnColumn;
						// EvaluateRelational returns a negative number when lnColumn is less than
						// the column count. The count is read again on each pass, so a table with
						// 4 columns visits indexes 0, 1, 2 and 3.
						while (lessThan.EvaluateRelational(lnColumn, GetMember(engine, GetMember(engine, lDataTable, "Columns"), "Count")) < 0)
						{
							CallScript(engine, echo, "<td>");
							// IndexScript performs lRow[lnColumn], a late-bound indexer call with
							// the numeric index.
							object cell = IndexScript(engine, lRow, lnColumn);
							// The cell counts as null when it compares equal to DBNull under
							// JScript equality, or when its IsNull member is true. The || stops
							// the IsNull lookup when the first test already holds.
							if (Microsoft.JScript.Equality.JScriptEquals(cell, System.DBNull.Value)
								|| Microsoft.JScript.Convert.ToBoolean(GetMember(engine, IndexScript(engine, lRow, lnColumn), "IsNull"), true))
							{
								CallScript(engine, echo, "<i>null</i>");
							}
							else
							{
								// The brackets flag makes this the indexer Columns[lnColumn],
								// which gives the column whose DataType decides the formatting.
								object column = CallMember(engine, lDataTable, "Columns", true, lnColumn);
								object columnType = CallToString(engine, GetMember(engine, column, "DataType"));
								// The choice comes from the column's declared type, not the cell
								// value. Cells of a System.DateTime column are printed with the
								// pattern dd/MM/yy HH:mm:ss: two-digit day, month and year, then
								// 24-hour time. Every other cell goes through HtmlEncodeValue.
								if (equality.EvaluateEquality(columnType, "System.DateTime"))
									CallScript(engine, echo, CallToString(engine, IndexScript(engine, lRow, lnColumn), "dd/MM/yy HH:mm:ss"));
								else
									CallScript(engine, echo, HtmlEncodeValue(engine, IndexScript(engine, lRow, lnColumn)));
							}
							CallScript(engine, echo, "</td>");
							// Adding 1 to a double keeps the index exact for any realistic column
							// count.
							lnColumn += 1;
							locals[SlotColumnIndex] = lnColumn;
						}
						CallScript(engine, echo, "</tr>");
					}
					CallScript(engine, echo, "\r\n\t</tbody></table>\r\n");
				}

				GetMember(engine, lDataTable, "Close");
				CallScript(engine, echo, "\r\n\r\n");

				// The buffer is read back from slot 3 rather than from a local because echo
				// creates it and stores it there.
				StringBuilder echoCode = (StringBuilder)locals[SlotEchoCode];
				// When echo has never run, the slot still holds null, which compares equal to
				// DBNull, and the method returns DBNull.Value instead of text.
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
					returnValue = echoCode.ToString();
				else
					returnValue = System.DBNull.Value;
				locals[SlotReturnValue] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start. This runs on every path, so a failing lookup
				// or member call does not leave the frame on the engine's stack.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Calls a script function value late-bound with the given arguments. The this object is
		/// the default this of the scope on top of the engine's stack, which is Where's frame when
		/// called from Where.
		/// </summary>
		private static object CallScript(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args)
		{
			object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
		}

		private static object IndexScript(Microsoft.JScript.Vsa.VsaEngine engine, object target, object index)
		{
			object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			// Same late-bound call as CallScript but with the brackets flag set, so target[index]
			// uses the target's indexer instead of invoking the target.
			return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[]{ index }, false, true, engine);
		}

		/// <summary>
		/// Reads a named property or field late-bound. The target is first converted to a JScript
		/// object, so .NET values such as the data table or a column work too.
		/// </summary>
		private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name)
		{
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.GetNonMissingValue();
		}

		/// <summary>
		/// Calls the named member late-bound with args. With brackets true, it indexes the named
		/// member instead, which is how Where reads Columns[lnColumn].
		/// </summary>
		private static object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, bool brackets, params object[] args)
		{
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.Call(args, false, brackets, engine);
		}

		/// <summary>
		/// Turns a cell value into HTML-encoded text. Booleans, undefined and values equal to
		/// DBNull under JScript equality are returned unchanged for echo to convert. Strings are
		/// encoded as they are, and anything else is encoded from its ToString, so "R&amp;D"
		/// becomes "R&amp;amp;D".
		/// </summary>
		private static object HtmlEncodeValue(Microsoft.JScript.Vsa.VsaEngine engine, object value)
		{
			string type = Microsoft.JScript.Typeof.JScriptTypeof(value);
			if (type == "boolean" || type == "undefined" || Microsoft.JScript.Equality.JScriptEquals(value, System.DBNull.Value))
				return value;
			object text = type == "string" ? value : CallMember(engine, value, "ToString", false);
			return WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(text, true));
		}

		/// <summary>
		/// A non-null value without args goes straight to the .NET parameterless ToString. Other
		/// calls (a format, as for the date cells) take the late-bound path with args.
		/// </summary>
		private static object CallToString(Microsoft.JScript.Vsa.VsaEngine engine, object value, params object[] args)
		{
			if (value != null && args.Length == 0)
				return value.ToString();
			return CallMember(engine, value, "ToString", false, args);
		}

		/// <summary>
		/// Appends one value to the StringBuilder held in slot 3 of the parent frame, creating the
		/// builder on first use and storing it back. Where only passes expr, so newLine converts
		/// from a missing argument to false and Append is used.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.Object expr, System.Boolean newLine)
		{
			Microsoft.JScript.ScriptObject parent = engineInstance.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)parent).localVars[SlotEchoCode];
			// Strings pass through and booleans become "true" or "false". Undefined becomes an
			// empty string, and so does anything equal to DBNull under JScript equality, null
			// included. Other values use their ToString.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMember(engineInstance, expr, "ToString", false);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						expr = "";
					else
						expr = CallMember(engineInstance, expr, "ToString", false);
					break;
			}
			// The first echo of a render finds the slot empty and creates the builder here.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars[SlotEchoCode] = _echocode;
		}

		/// <summary>
		/// Runs the code named by pvar through edvServer.edvcode and echoes its result into the
		/// parent frame's buffer. A non-null args is wrapped in a new EDVJSData, while null keeps
		/// the request's data. It returns null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvechocode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.Object pvar, System.Object args)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engineInstance);
			CallScript(engineInstance, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
		}

		/// <summary>
		/// Reads the link variable's value as a variable name and appends psubvar when psubvar is
		/// truthy and the name does not already end with it. It then echoes the result of running
		/// that code. For a link value "A.B", psubvar ".C" gives "A.B.C", and a link value "A.B.C"
		/// stays unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.String pvarlink, System.String psubvar)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engineInstance);
			object varName = CallMember(engineInstance, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", false);
			// A null or empty psubvar coerces to false and leaves the name as read.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				if (!Microsoft.JScript.Convert.ToBoolean(CallMember(engineInstance, varName, "EndsWith", false, psubvar), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			CallScript(engineInstance, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}

		/// <summary>
		/// Like edvechocodelinked but returns the code's result instead of echoing it. It always
		/// appends psubvar without the EndsWith check, so a link value "A.B.C" with ".C" gives
		/// "A.B.C.C". A null psubvar adds nothing through string.Concat.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.String pvarlink, System.String psubvar)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object linkedName = CallMember(engineInstance, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", false);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// Looks up a variable by name. With a sender that does not compare equal to null under
		/// JScript equality, the name is resolved by indexing that sender. Otherwise it goes
		/// through edvServer with this request's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Two-step lookup: the value of varLinkName, turned into a string, is the name of the
		/// variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.String varLinkName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object linkedName = CallMember(engineInstance, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", false);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved through edvServer with the parent
		/// frame's client and request data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.String varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that any array value, for example a
		/// byte array, is replaced by DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.String varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object valueType = CallMember(engineInstance, value, "GetType", false);
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(engineInstance, valueType, "IsArray"), true))
				return System.DBNull.Value;
			return value;
		}

		/// <summary>
		/// Returns the Name of the variable found the same way edvar finds it, through the sender
		/// when one is given.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Builds a variable from a model with Variable.FromModel. When newName is given, the
		/// result is cloned through the client under that name. Only slot 0 of the parent frame is
		/// used.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.Object source, System.String newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars[0];
			if ((object)newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Runs the code named by pvar through edvServer.edvcode and returns its result. Request
		/// data is chosen as in edvechocode, and nothing is echoed.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.Object pvar, System.Object args)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Pauses under EDVDebug as long as Pause hands back a string to evaluate, and stops when
		/// it returns null. Each string is evaluated in this frame. The result, or "Error : "
		/// followed by the exception value, becomes localValues and is sent with the next Pause
		/// call.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engineInstance, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			object msg = null;
			object returnValue = null;
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars[2];
			// The debug id is 0 when there is no request data. The this object shown to Pause
			// falls back to scriptThis when thisObject is null-like.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null)
			{
				// Before evaluating, the current C# locals are written into this frame and slot 2
				// of the parent, so evaluated code can read and assign them by name. Afterwards,
				// they are read back so its assignments take effect here.
				try
				{
					((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] ownLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engineInstance);
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars[2];
					ownLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The evaluation result overrides whatever localValues the evaluated code
					// assigned, because it is what Pause receives next.
					localValues = result;
				}
				catch (System.Exception exception)
				{
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engineInstance);
					// A failing evaluation does not end the loop: the message goes back to Pause
					// as localValues, and Pause decides whether to continue.
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// The final values are stored back into the frame slots after the loop ends.
			object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)engineInstance.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}

	}

	// -----------------------------------------------------------------------------
	// End of class __VELDETEC__ADMIN_IMPORT_TABLE_HTML__WHERE
	// -----------------------------------------------------------------------------

}
