/*
 * Builds the HTML for a form that starts synchronisation to other workstations and returns it as
 * one string. The form posts to the name of the VISUAL variable and carries the name of the
 * ADDTASKS variable in a hidden edvcode field. Below that it shows a checkbox for each of four
 * fixed entries, then one for each database table that passes a name filter and a terminology
 * lookup. A start button follows, then the automaton's on/off state and the workstation name. The
 * constructor registers the instance on its variable's parent, and Where builds the text piece by
 * piece through Echo.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML__WHERE : JSCVariable
	{
		public static object _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" action=\\\"?edvroot=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SYNCHRO.VISUAL\").Name);\r\necho(\"\\\">\\r\\n\\r\\n<fieldset><legend>Synchronisation vers les autres postes</legend>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SYNCHRO.ADDTASKS\").Name);\r\necho(\"\\\"/>\\r\\n\");\r\nvar synchros = {\r\n\t\"Exploitations\" : \"Exploitations\"\r\n\t, \"Quotas\" : \"Quotas\"\r\n\t, \"Appellations\" : \"Appellations\"\r\n\t, \"Cuves\" : \"Cuves\"\r\n}\r\n\t\r\nvar tables = edv.Veldetec.cx().tables(false);\r\nvar tablesTerm = edvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE\").Value;\r\nvar excludeTables = new Regex(\"^(Chargement|Cuve|Journal|Quotas|M.tayage|Coop.rateur|Site|C.page.*|S.lection\"\r\n\t\t\t\t\t+ \"|LieuDit|Commune|Tare|ConfigForm|Operateurs|Terminologie|Parametre|edvsync|right|site|log|localparameter)\"\r\n\t\t\t\t\t, RegexOptions.IgnoreCase);\r\nif(tablesTerm.Rows.Count == 0) edvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE.OPEN\").Value = true;\r\nfor(var table in tables.Rows){\r\n\tif(excludeTables.IsMatch(table[\"Table_Name\"]))\r\n\t\tcontinue;\r\n\tvar tableTerm = tablesTerm.Select(\"Variable = '\" + table[\"Table_Name\"] + \"' AND Titre <>'' AND Titre <> '-'\");\r\n\tif(tableTerm.Length > 0){\r\n\t\tif(!(tableTerm = tableTerm[0][\"Titre\"]).Trim())\r\n\t\t\tcontinue;\r\n\t}\r\n\telse if(table[\"Table_Name\"].StartsWith(\"InfoChargnt\"))\r\n\t\tcontinue;\r\n\telse \r\n\t\ttableTerm = table[\"Table_Name\"];\r\n\tsynchros[table[\"Table_Name\"]] = tableTerm;\r\n}\r\n\r\nfor(table in synchros){\r\necho(\"\\t<label><input type=\\\"checkbox\\\" name=\\\"edvargs.tables.\");\r\necho(escape(table));\r\necho(\"\\\">\");\r\necho(edvTools.EscapeHtml(synchros[table]));\r\necho(\"</label>\\r\\n<br>\\r\\n\");\r\n}\r\necho(\"\\r\\n\\r\\n<br>\\r\\n<button onclick=\\\"var r; if(r=edvSubmit(this)) alert(r); else alert('Synchronisation effectuée'); return false;\\\">Démarrer la synchronisation</button>\\r\\n\\r\\n<br><br>\\r\\n\");\r\nvar varAutomate = edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED\");\r\necho(\"<i>\");\r\necho(varAutomate.Value ? \"L'automate est actif\" : \"L'automate est désactivé\");\r\necho(\"</i>\\r\\n\\r\\n</fieldset>\\r\\n</form>\\r\\n<div style=\\\"font-size:small;position:absolute;right:1em;\\\">\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.POSTE.NOMLONG\").Value);\r\necho(\"</div>\\r\\n\");";
		public const double _edvjsc_time = 1.833186701667689e+21;
		public static int _edvjsc_line = 12498;

		/// <summary>
		/// Binds to the parent of v; when v has no parent, me stays null and the instance is not
		/// registered as that variable's jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML__WHERE(Variable v, Client edvClient)
		{
			me = (Variable)v.Parent;
			if (me == null)
				return;
			me.jscObject = this;
		}

		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			StringBuilder echoCode = new StringBuilder();

			Echo(echoCode, "<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot=");
			Echo(echoCode, edvServer.edvar(".{VELDETEC}.ADMIN.SYNCHRO.VISUAL", edvClient, edvJSData).Name);
			Echo(echoCode, "\">\r\n\r\n<fieldset><legend>Synchronisation vers les autres postes</legend>\r\n<input type=\"hidden\" name=\"edvcode\" value=\"");
			Echo(echoCode, edvServer.edvar(".{VELDETEC}.ADMIN.SYNCHRO.ADDTASKS", edvClient, edvJSData).Name);
			Echo(echoCode, "\"/>\r\n");

			// The ordered dictionary keeps insertion order, so the four fixed entries render first
			// and tables follow in row order; setting an existing key replaces its label without
			// moving it.
			OrderedDictionary synchros = new OrderedDictionary();
			synchros["Exploitations"] = "Exploitations";
			synchros["Quotas"] = "Quotas";
			synchros["Appellations"] = "Appellations";
			synchros["Cuves"] = "Cuves";

			// The Veldetec member of edv is looked up at run time, cx is called on it with no
			// arguments, and tables(false) is called on the result; each row is read through its
			// Table_Name column.
			object veldetec = new Microsoft.JScript.LateBinding("Veldetec", edv).GetNonMissingValue();
			dynamic tables = ((dynamic)new Microsoft.JScript.LateBinding("cx", veldetec).Call(new object[0], false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine())).tables(false);
			dynamic tablesTerm = edvServer.edvar(".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE", edvClient, edvJSData).Value;
			// The pattern is anchored only at the start, so any name beginning with an alternative
			// is excluded, e.g. "Cuves" via "Cuve"; each dot matches any one character, and
			// IgnoreCase makes "Site" and "site" equivalent.
			Regex excludeTables = new Regex("^(Chargement|Cuve|Journal|Quotas|M.tayage|Coop.rateur|Site|C.page.*|S.lection"
				+ "|LieuDit|Commune|Tare|ConfigForm|Operateurs|Terminologie|Parametre|edvsync|right|site|log|localparameter)"
				, RegexOptions.IgnoreCase);
			// With an empty terminology table the OPEN flag is set; the Select calls below then
			// find no rows, so labels fall back to table names.
			if (tablesTerm.Rows.Count == 0)
				edvServer.edvar(".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE.OPEN", edvClient, edvJSData).Value = true;

			foreach (DataRow table in tables.Rows)
			{
				string tableName = System.Convert.ToString(table["Table_Name"]);
				if (excludeTables.IsMatch(tableName))
					continue;
				// Single quotes are doubled for the filter expression, so O'Neil becomes
				// 'O''Neil'; titles equal to "" or "-" are filtered out here.
				DataRow[] termRows = tablesTerm.Select("Variable = '" + tableName.Replace("'", "''") + "' AND Titre <>'' AND Titre <> '-'");
				string tableTerm;
				if (termRows.Length > 0)
				{
					tableTerm = System.Convert.ToString(termRows[0]["Titre"]);
					// Only titles that pass the filter but are all whitespace, such as "  ", reach
					// this skip.
					if (tableTerm.Trim().Length == 0)
						continue;
				}
				else if (tableName.StartsWith("InfoChargnt"))
					continue;
				else
					tableTerm = tableName;
				synchros[tableName] = tableTerm;
			}

			foreach (DictionaryEntry table in synchros)
			{
				Echo(echoCode, "\t<label><input type=\"checkbox\" name=\"edvargs.tables.");
				// The key goes through JScript escape, so "Table 1" becomes "Table%201" in the
				// field name edvargs.tables.Table%201, while the label is HTML-escaped separately.
				Echo(echoCode, Microsoft.JScript.GlobalObject.escape(table.Key));
				Echo(echoCode, "\">");
				Echo(echoCode, edvTools.EscapeHtml(table.Value));
				Echo(echoCode, "</label>\r\n<br>\r\n");
			}
			// A non-empty result from edvSubmit is shown as an alert, otherwise a success message;
			// return false stops the browser's own submit.
			Echo(echoCode, "\r\n\r\n<br>\r\n<button onclick=\"var r; if(r=edvSubmit(this)) alert(r); else alert('Synchronisation effectuée'); return false;\">Démarrer la synchronisation</button>\r\n\r\n<br><br>\r\n");

			IVariable varAutomate = edvServer.edvar(".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED", edvClient, edvJSData);
			Echo(echoCode, "<i>");
			// JScript conversion rules apply, so null, 0 and "" count as inactive.
			Echo(echoCode, Microsoft.JScript.Convert.ToBoolean(varAutomate.Value, true) ? "L'automate est actif" : "L'automate est désactivé");
			Echo(echoCode, "</i>\r\n\r\n</fieldset>\r\n</form>\r\n<div style=\"font-size:small;position:absolute;right:1em;\">");
			Echo(echoCode, edvServer.edvar(".{VELDETEC}.SYSTEM.POSTE.NOMLONG", edvClient, edvJSData).Value);
			Echo(echoCode, "</div>\r\n");

			return echoCode.ToString();
		}

		/// <summary>
		/// Strings are appended unchanged, booleans as lowercase "true"/"false" instead of .NET's
		/// "True"/"False", null and DBNull as nothing, and anything else through ToString.
		/// </summary>
		private static void Echo(StringBuilder echoCode, object expr)
		{
			string text;
			if (expr is string)
				text = (string)expr;
			else if (expr is bool)
				text = (bool)expr ? "true" : "false";
			else if (expr == null || expr is DBNull)
				text = "";
			else
				text = expr.ToString();
			echoCode.Append(text);
		}
	}
}
