/*
 * Renders the terminology administration list as an HTML fragment for a server-side variable.
 * Where first prepares the terminology data table through named server variables: it keeps the
 * selected row Id, opens the table and turns search on. It then writes a heading, one clickable
 * list item per table row, an add-row item, and a container filled with the row-editing variable's
 * own output. All text passes through Echo into one StringBuilder, and row fields are read by
 * JScript late binding through GetItem. The NEWROW flag is cleared only after the whole fragment
 * is built.
 */
using System;
using System.Collections;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

[Serializable]
public class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTML__WHERE : JSCVariable
{
	public const double _edvjsc_time = 1.8331867016656003E+21;
	public static int _edvjsc_line = 32851;
	public static Object _edvjsc_source = "var varId = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID\");\r\nvar id = varId.Value;\r\nedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN\").Value = true;\r\nvarId.Value = id;\r\nedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.SEARCH\").Value = true;\r\nvar _RootPath = edvSender.Domain;\r\necho(\"<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n\");\r\nif (edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.STATUS\").Value==0) edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<ul class=\\\"edv-rows Terminologie\\\">\\r\\n\\t\");\r\nvar lnRow:int=0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE\").Rows){\r\necho(\"<li onclick=\\\"edvGetHTML('divRow','edvRoot=\");\r\necho(_RootPath);\r\necho(\"&DataTable.Row.Id=\");\r\necho(lRow[\"Id\"]);\r\necho(\"&DataTable.Search=true'); return false;\\\">\");\r\n\r\necho(\"<var class=\\\"edvicon imgEDVType\");\r\necho(lRow[\"Input\"] == \"SAISIE\" ? \"String\" : \"Selection\");\r\necho(\"\\\">\");\r\n\r\necho(lRow[\"Id\"]);\r\necho(\"</var>\");\r\n\r\necho(\"<label>\");\r\necho(lRow[\"Titre\"] && lRow[\"Titre\"] != \"-\" ? edvTools.EscapeHtml(lRow[\"Titre\"]) : \"\");\r\necho(\"</label></li>\");\r\n}\r\necho(\"\\r\\n\\t<li onclick=\\\"edvGetHTML('divRow','edvRoot=\");\r\necho(_RootPath);\r\necho(\"&DataTable.NewRow=true'); return false;\\\"><img src=\\\"Veldetec/Images/Plus.png\\\" border=\\\"0\\\" title=\\\"Nouvel enregistrement\\\" width=\\\"32\\\"></li>\\r\\n</ul>\\r\\n<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.HTMLROW\").Name);\r\necho(\"\\\">\\r\\n\");\r(edvechocode(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.HTMLROW\"));\r\necho(\"\\r\\n</div>\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW\").Value = false;";

	/// <summary>
	/// Links this object to the parent of v, but only when that parent exists; with no parent, me
	/// is set to null and nothing is registered.
	/// </summary>
	public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTML__WHERE(Variable v, Client edvClient)
	{
		IVariable parent;
		me = (Variable)(parent = v.Parent);
		if (parent == null) return;
		me.jscObject = this;
	}

	public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
	{
		StringBuilder echocode = new StringBuilder();
		// The engine is needed later to turn the Rows value into a JScript for-in enumerator and
		// to run late-bound row reads.
		VsaEngine engine = ((INeedEngine)this).GetEngine();

		IVariable varId = Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID");
		// The current row Id is read before OPEN is set and written back afterwards, so the
		// selected row survives even if setting OPEN changes ROW.ID.
		object id = varId.Value;
		Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN").Value = true;
		varId.Value = id;
		Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.SEARCH").Value = true;

		string rootPath = edvSender.Domain;
		Echo(echocode, "<form class=\"EDVVisual\"><fieldset><legend>");
		Echo(echocode, Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.TITRE").Value);
		Echo(echocode, "</legend></fieldset></form>\r\n");

		// This uses JScript loose equality, so a STATUS of 0, 0.0 or "0" all match and set OPEN
		// again.
		if (Microsoft.JScript.Equality.JScriptEquals(Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.STATUS").Value, 0))
			Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN").Value = true;

		Echo(echocode, "\r\n<ul class=\"edv-rows Terminologie\">\r\n\t");

		IVariable dataTable = Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE");
		// Reads the Rows member by name through late binding; the loop below then visits each item
		// the JScript for-in conversion yields.
		object rows = new LateBinding("Rows", dataTable).GetNonMissingValue();
		IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
		while (rowEnumerator.MoveNext())
		{
			object row = rowEnumerator.Current;

			Echo(echocode, "<li onclick=\"edvGetHTML('divRow','edvRoot=");
			Echo(echocode, rootPath);
			Echo(echocode, "&DataTable.Row.Id=");
			// The Id sits inside a single-quoted JavaScript string in the onclick attribute, so it
			// is URL-encoded rather than HTML-escaped.
			Echo(echocode, EncodeUrlValue(GetItem(row, "Id", engine)));
			Echo(echocode, "&DataTable.Search=true'); return false;\">");

			Echo(echocode, "<var class=\"edvicon imgEDVType");
			// The icon class becomes imgEDVTypeString for rows whose Input is "SAISIE" and
			// imgEDVTypeSelection for any other value, including a missing one.
			Echo(echocode, Microsoft.JScript.Equality.JScriptEquals(GetItem(row, "Input", engine), "SAISIE") ? "String" : "Selection");
			Echo(echocode, "\">");

			Echo(echocode, EDV.edvTools.EscapeHtml(GetItem(row, "Id", engine)));
			Echo(echocode, "</var>");

			Echo(echocode, "<label>");
			string title = "";
			// The title is shown only when it is JScript-truthy and not "-". For example, null, ""
			// and "-" all give an empty label, while "Nom" is HTML-escaped and shown.
			if (Microsoft.JScript.Convert.ToBoolean(GetItem(row, "Titre", engine), true)
				&& !Microsoft.JScript.Equality.JScriptEquals(GetItem(row, "Titre", engine), "-"))
				title = EDV.edvTools.EscapeHtml(GetItem(row, "Titre", engine));
			Echo(echocode, title);
			Echo(echocode, "</label></li>");
		}

		Echo(echocode, "\r\n\t<li onclick=\"edvGetHTML('divRow','edvRoot=");
		Echo(echocode, rootPath);
		// A final item asks for a blank row form. The divRow container is named after the HTMLROW
		// variable so that the edvGetHTML calls can refill it.
		Echo(echocode, "&DataTable.NewRow=true'); return false;\"><img src=\"Veldetec/Images/Plus.png\" border=\"0\" title=\"Nouvel enregistrement\" width=\"32\"></li>\r\n</ul>\r\n<div id=\"divRow\" name=\"");
		Echo(echocode, Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.HTMLROW").Name);
		Echo(echocode, "\">\r\n");
		// Inserts the current output of the HTMLROW variable's code, so the row editor appears
		// already rendered under the list.
		Echo(echocode, edvServer.edvcode(".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.HTMLROW", edvClient, edvJSData));
		Echo(echocode, "\r\n</div>\r\n");

		// NEWROW is reset only after HTMLROW has been rendered, so the editor above still sees a
		// pending new-row request.
		Edvar(edvClient, edvJSData, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW").Value = false;

		return echocode.ToString();
	}

	private static IVariable Edvar(Client edvClient, EDVJSData edvJSData, string varName)
	{
		return edvServer.edvar(varName, edvClient, edvJSData);
	}

	private static string EncodeUrlValue(object value)
	{
		StringBuilder text = new StringBuilder();
		Echo(text, value);
		// EscapeDataString does not always encode the apostrophe, so it is replaced by hand;
		// otherwise a value would end the quoted argument. For example, "O'Brien x" becomes
		// "O%27Brien%20x".
		return Uri.EscapeDataString(text.ToString()).Replace("'", "%27");
	}

	private static object GetItem(object row, string column, VsaEngine engine)
	{
		// Performs a bracket-style read, row[column], through JScript late binding, so any row
		// object the runtime can index works here.
		return LateBinding.CallValue(null, row, new object[] { column }, false, true, engine);
	}

	private static void Echo(StringBuilder output, object expr)
	{
		string text;
		// Null, DBNull and Missing all print as nothing. Booleans print in lowercase, as in
		// JScript ("true", not "True"); every other value uses its ToString.
		if (expr == null || expr is DBNull || expr is System.Reflection.Missing)
			text = "";
		else if (expr is bool)
			text = (bool)expr ? "true" : "false";
		else
			text = expr.ToString();
		output.Append(text);
	}
}
}
