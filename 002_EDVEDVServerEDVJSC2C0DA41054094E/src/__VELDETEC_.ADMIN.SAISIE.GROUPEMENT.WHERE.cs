/*
 * Builds the HTML for an entry screen that lists grouping records. Where first sets the OPEN flag
 * on the data table variable. It then writes the title, one list item per table row (marking the
 * selected one), a link for creating a new record, and the rendered HTMLROW fragment. Last, it
 * clears NEWROW. Every piece of output goes through echo into one StringBuilder passed by ref,
 * which is created on first use. The helper methods convert JScript-style values (null, DBNull,
 * Missing, bool) into text.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Text;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTML__WHERE : JSCVariable
	{
		public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN\").Value = true;\r\necho(\"<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\\r\\n\\t\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE\").Rows)\r\n\t{\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\n\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Designation\"]);\r\necho(\"</li>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un nouvel enregistrement\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.HTMLROW\").Name);\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW\").Value=false;\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016658213e+21;
		public static int _edvjsc_line = 24247;

		/// <summary>
		/// Binds this object to the parent of v. base.me is assigned before the null check, so a
		/// missing parent leaves me null and registers nothing.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTML__WHERE(Variable v, Client edvClient)
		{
			IVariable pItem = v.Parent;
			base.me = (Variable)(object)pItem;
			if (pItem == null) return;
			base.me.jscObject = this;
		}

		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// Stays null until the first echo call creates it.
			StringBuilder _echocode = null;
			string _RootPath = edvSender.Domain;

			edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN", edvClient, edvJSData).Value = true;
			echo(ref _echocode, "<form class=\"EDVVisual\"><fieldset><legend>");
			echo(ref _echocode, edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TITRE", edvClient, edvJSData).Value);
			echo(ref _echocode, "</legend></fieldset></form>\r\n\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"");
			echo(ref _echocode, _RootPath);
			echo(ref _echocode, "\">\r\n\t");

			// Rows is read by reflection, so the variable's runtime type must expose a public Rows
			// property. Each element must be a DataRow, or the foreach cast throws.
			IVariable table = edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE", edvClient, edvJSData);
			IEnumerable rows = (IEnumerable)table.GetType().GetProperty("Rows").GetValue(table, null);
			foreach (DataRow lRow in rows)
			{
				echo(ref _echocode, "<li name=\"");
				// HtmlEncode passes a DBNull Id through unchanged, and echo then writes it as an
				// empty string, giving name="".
				echo(ref _echocode, HtmlEncode(lRow["Id"]));
				echo(ref _echocode, "\" ");
				// JScript loose equality lets a numeric Id match a string selection, for example 5
				// and "5".
				echo(ref _echocode, Microsoft.JScript.Equality.JScriptEquals(lRow["Id"], edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID", edvClient, edvJSData).Value) ? "class=\"selected\"" : "");

				echo(ref _echocode, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
				// ToText turns a DBNull Designation into "null", so such a row shows as "3 -
				// null". The whole label is encoded once.
				echo(ref _echocode, System.Net.WebUtility.HtmlEncode(ToText(lRow["Id"]) + " - " + ToText(lRow["Designation"])));
				echo(ref _echocode, "</li>\r\n\t");
			}

			echo(ref _echocode, "\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
			echo(ref _echocode, edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.HTMLROW", edvClient, edvJSData).Name);
			echo(ref _echocode, "\" >\r\n\t");
			// The fragment is rendered before NEWROW is reset, so it still sees the flag's earlier
			// value.
			edvechocode(ref _echocode, ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.HTMLROW", edvClient, edvJSData);
			echo(ref _echocode, "\r\n\t</div>\r\n</div>\r\n\r\n");
			edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW", edvClient, edvJSData).Value = false;
			echo(ref _echocode, "\r\n");

			// DBNull is returned only when nothing was echoed.
			if (_echocode != null)
				return _echocode.ToString();
			return DBNull.Value;
		}

		/// <summary>
		/// Converts a value to text the way JScript string conversion does: null and DBNull become
		/// "null", Missing becomes "undefined", and bools are lowercase.
		/// </summary>
		private static string ToText(object expr)
		{
			if (expr == null || expr is DBNull || expr is Missing) return expr is DBNull || expr == null ? "null" : "undefined";
			if (expr is bool) return (bool)expr ? "true" : "false";
			return expr.ToString();
		}

		/// <summary>
		/// Leaves null, bool, DBNull and Missing unchanged so that echo applies its own rules to
		/// them. Any other value is converted to a string and encoded, for example "&lt;b&gt;"
		/// becomes "&amp;lt;b&amp;gt;".
		/// </summary>
		private static object HtmlEncode(object expr)
		{
			if (expr == null || expr is bool || expr is DBNull || expr is Missing) return expr;
			return System.Net.WebUtility.HtmlEncode(expr.ToString());
		}

		/// <summary>
		/// Unlike ToText, this writes null, DBNull and Missing as nothing. It creates the builder
		/// on the first call and updates the caller's reference through ref.
		/// </summary>
		private static void echo(ref StringBuilder _echocode, object expr)
		{
			string text;
			if (expr is string) text = (string)expr;
			else if (expr is bool) text = (bool)expr ? "true" : "false";
			else if (expr == null || expr is DBNull || expr is Missing) text = "";
			else text = expr.ToString();
			if (_echocode == null)
				_echocode = new StringBuilder();
			_echocode.Append(text);
		}

		/// <summary>
		/// Appends the code that edvServer.edvcode renders for the named variable.
		/// </summary>
		private static void edvechocode(ref StringBuilder _echocode, object pvar, Client edvClient, EDVJSData edvJSData)
		{
			echo(ref _echocode, edvServer.edvcode(pvar, edvClient, edvJSData));
		}

		private static IVariable edvar(string varName, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData);
		}
	}
}
