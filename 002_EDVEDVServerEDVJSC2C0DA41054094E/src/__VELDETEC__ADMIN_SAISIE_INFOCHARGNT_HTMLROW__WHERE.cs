/*
 * Renders an HTML edit form for one row (an Id and a Designation field) through the JScript .NET
 * runtime. Where pushes a script stack frame with twenty slots, binds a set of script helper
 * functions to the static methods below, and writes the markup piece by piece through echo. The
 * helpers are static and reach Where's data only through that parent frame's slots, so Where
 * copies its locals into the frame before each call and reads them back after it. The text
 * collects in a StringBuilder kept in slot 3 and becomes Where's return value. A NEWROW flag
 * switches between an insert form and an update form with a delete link.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
using EDV.EDVServer;
using System.Data;
using System.Diagnostics;
using System.Resources;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Text;

	/// <summary>
	/// One Where handler tied to a server variable. The constructor attaches the instance to the
	/// variable's parent, and the static methods hold the bodies of the script helper functions
	/// that Where declares.
	/// </summary>
	[Serializable()] public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE : JSCVariable {

		/// <summary>
		/// Public static string holding JScript source text. It is written against the echo, edvar
		/// and edvSender names that Where also binds.
		/// </summary>
		public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"\\r\\n<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\r\\n\\t<table>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value); \r\n\t\t\t\t\t\telse {\r\necho(\"<input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Designation\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.DESIGNATION\").Value);\r\necho(\"\\\" size=\\\"45\\\"></td>\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.InfoChargnt.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n<a edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\r\\n\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\t\\r\\n</form>\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016658393E+21;
		public static int _edvjsc_line = 22805;

		/// <summary>
		/// Attaches this instance to the parent of v. The parent is cast to EDV.EDVServer.Variable
		/// and its jscObject is set to this, unless v has no parent.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable) (parent = v.Parent);
			// JScriptEquals against DBNull.Value is JScript loose equality with null, which also
			// matches a null reference (JScript undefined). A variable without a parent therefore
			// returns here and leaves jscObject untouched.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Builds the form markup and returns it as a string, or DBNull.Value (JScript null) when
		/// nothing was echoed. Every echo and edvar call goes through call, which keeps the frame
		/// slots and the C# locals in step. The frame pushed here is popped in finally whether or
		/// not a call throws.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)] public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			object returnValue = null;
			// The engine comes from the script object itself. Every late-bound call, conversion
			// and frame push below uses this same engine, so they share one script object stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
			// Slot layout of Where's frame: 0 edvClient, 1 edvSender, 2 edvJSData, 3 _echocode, 4
			// to 15 the helper functions, 16 session, 17 arguments, 18 _RootPath, 19 return value.
			// The static helpers read slots 0, 2, 3 and 4 by index, and saveLocals and loadLocals
			// use the same indices. Reordering or inserting a field here means changing all of
			// them together.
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
					new Microsoft.JScript.JSLocalField("_RootPath", typeof(string).TypeHandle, 18), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
			try {
				// Binds the script name echo to the static echo method of this type, with
				// parameters expr and newLine. Its local field list names slot 3 _echocode, and
				// the last string is the JScript source text passed to the declaration.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "echo", "echo", new string[] {
					"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, 
					false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr))" +
					"{\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr" +
					" ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(" +
					"); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault :" +
					" expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_ech" +
					"ocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\t" +
					"if (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n" +
					"\t\t\t}", null, engine);
				// Declares edvechocode with parameters pvar and args, backed by the static
				// edvechocode method. Its local fields name Where's client, edvJSData and echo so
				// the body can reach them.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
					"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField(
						"args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField(
						"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(" +
					"pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient," +
					" args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked is backed by the static method of that name and takes a link
				// variable name and an optional suffix.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
					"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField(
						"varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, 
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varNam" +
					"e = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(p" +
					"subvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.e" +
					"dvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// edvcodelinked returns its result rather than echoing it; it takes the same two
				// string parameters as edvechocodelinked.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
					"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField(
						"return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tret" +
					"urn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStrin" +
					"g() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the lookup that edvarMember calls for every variable read in this form.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvar", "edvar", new string[] {
					"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField(
						"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
						3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable" +
					" {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn" +
					" edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked resolves a variable whose value names another variable.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
					"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField(
						"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", 
						typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
					false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\t" +
					"return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToS" +
					"tring(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarvalue returns only the Value of a looked-up variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField(
						"return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
						2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, 
					false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName" +
					", edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized has an extra local, value, for the serialized form it
				// tests.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField(
						"value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
						2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField(
						"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalue" +
					"serialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvC" +
					"lient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\t" +
					"return null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// edvarname follows the same lookup as edvar but yields the variable's Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
					"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField(
						"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", 
						typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
						3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Str" +
					"ing {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\t" +
					"return edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew lists only edvClient among the outer fields, since its body reads slot 0
				// alone.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
					"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField(
						"newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
						2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, 
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == unde" +
					"fined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable." +
					"FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode is the returning counterpart of edvechocode.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
					"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField(
						"args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
						2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField(
						"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar" +
					" : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, ar" +
					"gs === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause has seven local fields of its own, line through edvJSData. Its
				// static method fills them by index in its own frame.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
					"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField(
						"localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 
						2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField(
						"msg:309", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
						5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, 
					false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) :" +
					" void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(ed" +
					"vJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefin" +
					"ed || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalVal" +
					"ues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \"" +
					" + msg; }\r\n\t\t\t}", null, engine);
				// Stays null until the first echo call creates the builder in slot 3; the
				// loadLocals after that call copies it back here.
				System.Text.StringBuilder _echocode = null;
				// session is the client's jsObject, or null when edvClient is a null reference or
				// JScript null. arguments takes edvJSData.Arguments under the same rule.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;
				// Prefix for the input names below. The suffix DataTable.Row.Id or
				// DataTable.Row.Designation is appended with no separator, so the posted field
				// name is the sender's Domain text followed directly by that suffix.
				string _RootPath = edvSender.Domain;

				// Copies every C# local, functions included, into the frame slots, so a helper
				// reading its parent frame sees current values.
				System.Action saveLocals = delegate {
					object[] locals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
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
					locals[18] = _RootPath;
					locals[19] = returnValue;
				};
				// Reads back only the data slots, not the function slots 4 to 15. Slot 3 is the
				// one echo changes, and reading it carries a newly created StringBuilder into
				// _echocode. Slot 18 passes through Convert.ToString, so a non-string there comes
				// back as its JScript string form.
				System.Action loadLocals = delegate {
					object[] locals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client) (locals[0]);
					edvSender = (EDV.EDVServer.Variable) (locals[1]);
					edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
					_echocode = (System.Text.StringBuilder) (locals[3]);
					session = locals[16];
					arguments = locals[17];
					_RootPath = Microsoft.JScript.Convert.ToString(locals[18], true);
					returnValue = locals[19];
				};
				// Runs one script function with one argument between saveLocals and loadLocals,
				// using the frame's default this object. Calling a helper any other way would
				// leave _echocode stale, and the echoed text would not reach the return value.
				// Only one argument is passed, so echo gets newLine false and edvar gets no
				// edvSender.
				System.Func<Microsoft.JScript.ScriptFunction, object, object> call = delegate(Microsoft.JScript.ScriptFunction function, object argument) {
					saveLocals();
					object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (engine.ScriptObjectStackTop())).GetDefaultThisObject(), 
					function, new object[] {argument}, false, false, engine);
					loadLocals();
					return result;
				};
				// Looks a variable up with edvar and reads one member of the result by late
				// binding, such as Name, Value, Domain or ShortName. Because call supplies only
				// varName, edvar takes its edvServer.edvar branch rather than the edvSender
				// indexer.
				System.Func<string, string, object> edvarMember = delegate(string varName, string memberName) {
					Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
					binding.obj = Microsoft.JScript.Convert.ToObject(call(edvar, varName), engine);
					return binding.GetNonMissingValue();
				};

				// Opens a POST form that posts back to the same page. The hidden edvcode input
				// gets the Name of the SUBMIT variable as its value on the next line.
				call(echo, "\r\n<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"" +
				"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
				call(echo, edvarMember(".{VELDETEC}.ADMIN.SAISIE.SUBMIT", "Name"));
				call(echo, "\">\r\n\r\n\t<table>\r\n\t<tr><td>Identifiant</td><td>");
				// Convert.ToBoolean follows JScript rules: a missing, null, zero or empty NEWROW
				// value counts as false. False means an existing row whose Id is shown as plain
				// text; a truthy value means a new row whose Id is typed into the txtId input.
				if (!Microsoft.JScript.Convert.ToBoolean(edvarMember(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW", "Value"), true)) {
					// String values are HTML-encoded before being written, here as cell text and
					// below inside value attributes. Other values pass straight to echo's own
					// conversion.
					call(echo, HtmlEncodeValue(edvarMember(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID", "Value")));
				} else {
					call(echo, "<input id='txtId' name=\"");
					call(echo, _RootPath);
					call(echo, "DataTable.Row.Id\" value=\"");
					call(echo, HtmlEncodeValue(edvarMember(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID", "Value")));
					call(echo, "\" size=\"4\">");
				}
				// The Designation input is written for both row states, so an existing row can
				// change its Designation but not its Id.
				call(echo, "</td>\r\n\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\"");
				call(echo, _RootPath);
				call(echo, "DataTable.Row.Designation\" value=\"");
				call(echo, HtmlEncodeValue(edvarMember(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.DESIGNATION", "Value")));
				// The validate image runs the page's client-side check and submits only when that
				// check returns true. This markup is the same for both row states.
				call(echo, "\" size=\"45\"></td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a hr" +
				"ef=\"#\" title=\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider" +
				".png\" border=\"0\" \r\n\t\t\t\t\tonclick=\"if(edv.Veldetec.saisie.InfoChargnt.CheckAndValidate" +
				"()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&" +
				"nbsp;&nbsp;&nbsp;&nbsp;");
				// NEWROW is read again rather than cached, and the delete link appears only for an
				// existing row. Its edvroot and name attributes carry the Domain and ShortName of
				// the INFOCHARGNT variable. The click asks for confirmation before calling
				// deleteRow with the link element.
				if (!Microsoft.JScript.Convert.ToBoolean(edvarMember(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW", "Value"), true)) {
					call(echo, "\r\n<a edvroot=\"");
					call(echo, edvarMember(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT", "Domain"));
					call(echo, "\" name=\"");
					call(echo, edvarMember(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT", "ShortName"));
					call(echo, "\" href=\"#\" title=\"Suppression de l\'enregistrement\">\r\n\t\t<img src=" +
					"\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm" +
					"(\'Cet enregistrement va être supprimé\')) {edv.Veldetec.saisie.deleteRow.onclick(this);}" +
					"\">\r\n\t\t</a>");
				}
				call(echo, "</td>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" " +
				"value= \"");
				// The hidden tableName field is the ShortName of the sender's parent variable.
				call(echo, edvSender.Parent.ShortName);
				call(echo, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
				// Third read of NEWROW: a truthy value gives Insert and a falsy one gives Update.
				// For example, a value of 0 or an empty string posts Update.
				call(echo, !Microsoft.JScript.Convert.ToBoolean(edvarMember(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW", "Value"), true) ? 
					"Update" : "Insert");
				call(echo, "\">\r\n\t\r\n</form>\r\n");
				// The builder exists once any echo has run and loadLocals has copied it back. The
				// else branch returns DBNull.Value, which the JScript side sees as null.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
					saveLocals();
					string echoed = _echocode.ToString();
					loadLocals();
					returnValue = echoed;
				} else {
					returnValue = System.DBNull.Value;
				}
				// Writes the final return value into slot 19 before the frame is popped.
				saveLocals();
			}
			finally {
				// Pops the frame pushed at the start even when a script call throws, which keeps
				// the engine's script object stack balanced for the caller.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// HTML-encodes string values only. For example, a&lt;b"c becomes a&amp;lt;b&amp;quot;c, so
		/// the quote cannot close a value attribute. Numbers, booleans, null and other objects are
		/// returned unchanged and are turned into text later by echo.
		/// </summary>
		private static object HtmlEncodeValue(object value) {
			string text = value as string;
			return text == null ? value : System.Net.WebUtility.HtmlEncode(text);
		}

		/// <summary>
		/// Body of the script echo function. It converts expr to text and appends it to the
		/// StringBuilder in slot 3 of the enclosing Where frame. It creates the builder on first
		/// use and stores it back in that slot, where Where's loadLocals picks it up.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			// The top of the script object stack is echo's own scope, so its parent is the frame
			// Where pushed. Slot 3 there holds the output builder or null.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) (((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[3]);
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			// Strings are appended as they are. Booleans become true or false, and typeof datetime
			// and any other non-null value go through a late-bound ToString. Undefined and JScript
			// null become empty text; for example, false appends false and a null Id appends
			// nothing.
			if (!string.Equals(exprType, "string")) {
				if (string.Equals(exprType, "boolean")) {
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				} else if (string.Equals(exprType, "datetime")) {
					Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
					toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = toString.Call(new object[0], false, false, v);
				} else if (string.Equals(exprType, "undefined")) {
					expr = "";
				} else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
					expr = "";
				} else {
					Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
					toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = toString.Call(new object[0], false, false, v);
				}
			}
			// Lazily creates the builder, which then lives in slot 3 for every later echo in the
			// same Where call.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			// newLine adds the platform line terminator after the text. Where's calls pass only
			// expr, so newLine is false there and pieces are appended with no separator.
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				_echocode.Append(expr);
			}
			((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[3] = _echocode;
		}

		/// <summary>
		/// Body of edvechocode. It evaluates pvar through edvServer.edvcode with the current client
		/// and either the frame's edvJSData (args null) or a new EDVJSData built from args. It then
		/// echoes that result through the script echo function and returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(locals[4], v));
			// Slots 0, 2 and 4 are written before the echo call, so the frame echo reads from
			// holds the current values.
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
			// edvServer.edvcode runs before echo is invoked, because it is evaluated as the
			// argument. Its whole result is echoed as one value.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(), 
			echo, new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : 
				edvJSData)}, false, false, v);
			// Re-reads the slots after echo and writes them back, as on the way in, so the frame
			// and these locals agree when the function returns.
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			edvClient = (EDV.EDVServer.Client) (locals[0]);
			edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			echo = (Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(locals[4], v));
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
			return null;
		}

		/// <summary>
		/// Treats the value of the variable named pvarlink as the name of another variable,
		/// optionally extended by psubvar. It echoes the edvcode result for that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(locals[4], v));
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			// The link variable's Value goes through a late-bound ToString, so any value type
			// becomes the name text.
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toString.Call(new object[0], false, false, v);
			// psubvar is coerced to boolean, so null or empty skips the suffix. Otherwise the
			// suffix is appended only if missing. For example, a link value A.B with psubvar .C
			// gives A.B.C, while A.B.C stays as it is.
			if ((bool) (Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(
					varName, true), psubvar);
			}
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
			// As in edvechocode, slots 0, 2 and 4 are set before echo runs and read back after it.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(), 
			echo, new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, 
			v);
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			edvClient = (EDV.EDVServer.Client) (locals[0]);
			edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			echo = (Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(locals[4], v));
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
		}

		/// <summary>
		/// Like edvechocodelinked, but returns the edvcode result instead of echoing it. It appends
		/// psubvar with no EndsWith test, and a null psubvar adds nothing under C# string
		/// concatenation.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			object result;
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, 
			v), true) + psubvar, edvClient, edvJSData);
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Resolves a variable. With an edvSender it uses that variable's indexer for varName;
		/// otherwise it calls edvServer.edvar with the frame's client and edvJSData. Slots 0 and 2
		/// are written back after the lookup, as in the other helpers.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			EDV.EDVInterfaces.IVariable result;
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			// JScriptEquals against null is loose equality, so both a null reference and JScript
			// null select the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Two-step lookup: the value of the variable named varLinkName, turned into a string, is
		/// the name of the variable returned. For example, if that value is the text N, the result
		/// is the variable found under N.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			EDV.EDVInterfaces.IVariable result;
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, 
			v), true), edvClient, edvJSData);
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns the Value of the variable found through edvServer.edvar. This form takes no
		/// edvSender.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			object result;
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns ValueSerialized of the named variable, except that an array result is replaced
		/// by DBNull.Value, which reaches script as null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			object result;
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are late-bound, so the test works on whatever CLR object
			// ValueSerialized returns.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
				result = System.DBNull.Value;
			} else {
				result = value;
			}
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Makes the same lookup choice as edvar and returns the Name of the variable found, not
		/// the variable itself.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			string result;
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. With a newName, the client clones
		/// it under that name and the clone is returned. Only slot 0 is read and written back,
		/// since edvJSData is not needed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[0]);
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source)), newName);
			}
			((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[0] = edvClient;
			return result;
		}

		/// <summary>
		/// Returns edvServer.edvcode for pvar. A non-null args replaces the frame's edvJSData with
		/// a new EDVJSData built from args for this call only, and slot 2 keeps the original.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			object result;
			object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (locals[2]);
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Debugger hook. It repeatedly hands line, localValues and a this object to
		/// EDVDebug.Pause, evaluates each string Pause returns as JScript, and passes the result or
		/// an error text back as localValues on the next pause. It returns once Pause returns null.
		/// Unlike the other helpers it has its own frame, with slots 0 to 6 as declared in Where.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
			| Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame 
			| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = null;
			object returnValue = null;
			string toEval;
			// edvJSData comes from slot 2 of Where's frame, the parent of this function's own
			// frame.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2]);
			// The debug id is 0 when edvJSData is null or JScript null. A null or JScript null
			// thisObject is replaced by the @this the function was called with.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, 
					line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
					object[] locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// Eval runs in the current scope, which is this function's frame. Assignments
					// the text makes land in those slots and are read back into the C# locals
					// right after.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2]);
					locals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
					line = (int) (Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false));
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) (locals[6]);
					// The evaluation result replaces whatever the text assigned to localValues and
					// is what the next Pause call receives. For example, evaluating 1+1 makes the
					// next pause receive 2.
					localValues = evaluated;
				} catch (System.Exception exception) {
					// A failed evaluation does not end the loop. The JScript value of the
					// exception is kept in msg, and Error : followed by its text goes to the next
					// pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
			object[] frameLocals = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = msg;
			frameLocals[5] = returnValue;
			frameLocals[6] = edvJSData;
		}
	}
}
