/*
 * Renders the HTML edit form for one grape-variety row and returns it as a string. The server's
 * variable store supplies the values. Where appends markup to one StringBuilder: literal fragments
 * go through Echo, and stored values go through EchoHtml so they are HTML-encoded. A NEWROW flag
 * decides whether the row is inserted or updated, and so which controls appear. Edvar looks up
 * named variables through edvServer, and GetMember and LateBinding read script-side members such
 * as Domain, ShortName and edv.HTML.SELECT. The constructor attaches the instance to the parent of
 * the variable it receives.
 */
using System;
using System.Net;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLROW__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text whose echo calls build the same form that Where builds step by step.
		/// </summary>
		public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\">\\r\\n\\t<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\t<table>\\r\\n\\t\\t<tr><td>Identifiant</td><td>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value); \r\n\t\t\t\t\t\telse {\r\necho(\"<input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t\\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Designation\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.DESIGNATION\").Value);\r\necho(\"\\\" size=\\\"25\\\"></td>\\r\\n\\t\\t<tr><td>Cépage rouge</td><td><input type=\\\"checkbox\\\" \");\r\nif(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE\").Value) {\r\necho(\"checked\");\r\n}\r\necho(\"\\r\\n\\t\\t\\t\\t\\t\\t\\tonchange=\\\"javascript:document.getElementById('txtCepageRouge').value=this.checked\\\">\\r\\n\\t\\t\\t\\t\\t\\t<input id=\\\"txtCepageRouge\\\" type=\\\"hidden\\\" name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.CepageRouge\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE\").Value);\r\necho(\"\\\"></td>\\r\\n\\t\\t<tr><td>Gestion des quotas</td><td>\");\r\necho(edv.HTML.SELECT({}, edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.GESTIONQUOTAS\"), edvClient));\r\necho(\"</td>\\r\\n\\t\\t<tr><td>Quotas par surface</td><td><input name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.QuotasSurface\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.QUOTASSURFACE\").Value);\r\necho(\"\\\" size=\\\"7\\\"></td>\\r\\n\\r\\n\\t\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\" style=\\\"margin-right: 3em;\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (edv.Veldetec.saisie.Cepage.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW\").Value) {\r\necho(\"<a edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\");\r\n\r\necho(\"<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \");\r\n\r\necho(\" onclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\");\r\n\r\necho(\"</a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\r\\n\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n</form>\");";
		public const double _edvjsc_time = 1.8331867016656212e+21;
		public static int _edvjsc_line = 30780;

		public __VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLROW__WHERE (Variable v, Client edvClient)
		{
			IVariable parent;
			// The object binds to the parent of v, not to v itself.
			this.me = (Variable)(parent = v.Parent);
			// With no parent, the constructor returns before registering, so jscObject is left
			// unset.
			if (parent == null)
				return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Each Edvar call looks the variable up again, so NEWROW is read three times. Input names
		/// are the sender's Domain followed directly by "DataTable.Row.&lt;Field&gt;", with no
		/// separator added here.
		/// </summary>
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			string _RootPath = edvSender.Domain;
			StringBuilder _echocode = new StringBuilder();

			Echo(_echocode, "<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\">\r\n\t<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
			Echo(_echocode, Edvar(".{VELDETEC}.ADMIN.SAISIE.SUBMIT", edvClient, edvJSData).Name);
			Echo(_echocode, "\">\r\n\t<table>\r\n\t\t<tr><td>Identifiant</td><td>");
			// On an existing row (NEWROW false), the Id is shown as encoded text and cannot be
			// edited. On a new row it becomes a txtId input, so the key can be typed in.
			if (!JSConvert.ToBoolean(Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW", edvClient, edvJSData).Value, true))
			{
				EchoHtml(_echocode, Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID", edvClient, edvJSData).Value);
			}
			else
			{
				Echo(_echocode, "<input id='txtId' name=\"");
				Echo(_echocode, _RootPath);
				Echo(_echocode, "DataTable.Row.Id\" value=\"");
				EchoHtml(_echocode, Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID", edvClient, edvJSData).Value);
				Echo(_echocode, "\" size=\"4\">");
			}
			Echo(_echocode, "</td>\r\n\t\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\"");
			Echo(_echocode, _RootPath);
			Echo(_echocode, "DataTable.Row.Designation\" value=\"");
			EchoHtml(_echocode, Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.DESIGNATION", edvClient, edvJSData).Value);
			// The visible checkbox has no name, so it is never posted. Its onchange handler copies
			// this.checked into the hidden txtCepageRouge field that follows, and only that field
			// carries the value.
			Echo(_echocode, "\" size=\"25\"></td>\r\n\t\t<tr><td>Cépage rouge</td><td><input type=\"checkbox\" ");
			// JSConvert.ToBoolean applies script truthiness to the stored value, so empty strings,
			// zero and null leave the box unchecked.
			if (JSConvert.ToBoolean(Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE", edvClient, edvJSData).Value, true))
			{
				Echo(_echocode, "checked");
			}
			Echo(_echocode, "\r\n\t\t\t\t\t\t\tonchange=\"javascript:document.getElementById('txtCepageRouge').value=this.checked\">\r\n\t\t\t\t\t\t<input id=\"txtCepageRouge\" type=\"hidden\" name=\"");
			Echo(_echocode, _RootPath);
			Echo(_echocode, "DataTable.Row.CepageRouge\" value=\"");
			// The hidden field starts from the stored value. A boolean goes out as "true" or
			// "false", the same text that the onchange handler writes.
			EchoHtml(_echocode, Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE", edvClient, edvJSData).Value);
			Echo(_echocode, "\"></td>\r\n\t\t<tr><td>Gestion des quotas</td><td>");

			// The call resolves edv.HTML.SELECT on JSCVariable.edv at run time. The arguments are
			// a new empty script object, the GESTIONQUOTAS variable itself rather than its Value,
			// and the client.
			LateBinding html = new LateBinding("HTML");
			LateBinding select = new LateBinding("SELECT");
			html.obj = JSConvert.ToObject((object)JSCVariable.edv, engine);
			select.obj = JSConvert.ToObject(html.GetNonMissingValue(), engine);
			object[] selectArgs = new object[3];
			selectArgs[0] = engine.GetOriginalObjectConstructor().ConstructObject();
			selectArgs[1] = Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.GESTIONQUOTAS", edvClient, edvJSData);
			selectArgs[2] = edvClient;
			// The select helper's result is markup, so it goes through Echo and is not
			// HTML-encoded.
			Echo(_echocode, select.Call(selectArgs, false, false, engine));

			Echo(_echocode, "</td>\r\n\t\t<tr><td>Quotas par surface</td><td><input name=\"");
			Echo(_echocode, _RootPath);
			Echo(_echocode, "DataTable.Row.QuotasSurface\" value=\"");
			EchoHtml(_echocode, Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.QUOTASSURFACE", edvClient, edvJSData).Value);
			Echo(_echocode, "\" size=\"7\"></td>\r\n\r\n\t\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\" style=\"margin-right: 3em;\">\r\n\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\tonclick=\"if (edv.Veldetec.saisie.Cepage.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>");
			// The delete link appears only for existing rows. Its edvroot and name attributes
			// carry the CEPAGE variable's Domain and ShortName, and the link's click handler
			// passes the link element to deleteRow.
			if (!JSConvert.ToBoolean(Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW", edvClient, edvJSData).Value, true))
			{
				Echo(_echocode, "<a edvroot=\"");
				Echo(_echocode, GetMember(Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE", edvClient, edvJSData), "Domain", engine));
				Echo(_echocode, "\" name=\"");
				Echo(_echocode, GetMember(Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE", edvClient, edvJSData), "ShortName", engine));
				Echo(_echocode, "\" href=\"#\" title=\"Suppression de l'enregistrement\">");
				Echo(_echocode, "<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" ");
				Echo(_echocode, " onclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">");
				Echo(_echocode, "</a>");
			}
			Echo(_echocode, "</td>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
			// The table name comes from the sender's parent, so a sender without a parent fails
			// here.
			Echo(_echocode, edvSender.Parent.ShortName);
			Echo(_echocode, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
			// This must agree with the Id branch above: a new row posts "Insert", and an existing
			// one posts "Update".
			Echo(_echocode, JSConvert.ToBoolean(Edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW", edvClient, edvJSData).Value, true) ? "Insert" : "Update");
			Echo(_echocode, "\">\r\n</form>");

			return _echocode.ToString();
		}

		/// <summary>
		/// A thin wrapper that passes the client and request data with every lookup, so each name
		/// is resolved in the current request's context.
		/// </summary>
		private static IVariable Edvar(string varName, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Reads memberName from target through script late binding after converting target to a
		/// script object. GetNonMissingValue returns the member's value.
		/// </summary>
		private static object GetMember(object target, string memberName, VsaEngine engine)
		{
			LateBinding member = new LateBinding(memberName);
			member.obj = JSConvert.ToObject(target, engine);
			return member.GetNonMissingValue();
		}

		/// <summary>
		/// Formats expr with the same rules as Echo, then HTML-encodes the whole text. A value like
		/// a"b&lt;c becomes a&amp;quot;b&amp;lt;c, so it cannot close the surrounding double-quoted
		/// attribute.
		/// </summary>
		private static void EchoHtml(StringBuilder echocode, object expr)
		{
			StringBuilder text = new StringBuilder();
			Echo(text, expr);
			echocode.Append(WebUtility.HtmlEncode(text.ToString()));
		}

		/// <summary>
		/// Turns a script value into text by its script typeof. Strings pass through unchanged, and
		/// undefined becomes empty.
		/// </summary>
		private static void Echo(StringBuilder echocode, object expr)
		{
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Booleans are written in lowercase, unlike .NET's "True" and "False", so the
					// form fields carry script-style literals.
					expr = JSConvert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Null and DBNull both produce an empty string. Numbers and other objects use
					// their .NET ToString.
					expr = (expr == null || expr is DBNull) ? "" : expr.ToString();
					break;
			}
			echocode.Append(expr);
		}
	}
}
