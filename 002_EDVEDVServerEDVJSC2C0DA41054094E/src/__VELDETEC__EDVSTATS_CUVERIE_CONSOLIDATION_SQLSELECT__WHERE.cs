/*
 * Consolidates the cuverie chrono table into one summary row per run of consecutive rows that
 * share CodeSite, DateJ and IdCuve, and stores the result in the CONSOLIDATION variable. Where
 * reads the source table through edvar, opening the chrono first if it is empty. It walks the rows
 * once, accumulating totals and appellation counts, and hands each finished group to
 * setFirstRowValues, which fills that group's row and appends it to the output table. Sums,
 * products and equality tests go through JScript operators so boxed column values follow JScript
 * rules. The constructor registers the instance as the parent variable's jscObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Microsoft.JScript;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	
	
	[Serializable()]
	public class __VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT__WHERE : JSCVariable {
		/// <summary>
		/// Script text kept as data; none of the methods here read this field.
		/// </summary>
		public static object _edvjsc_source = "var dtChrono = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO\").Value;\r\nif(dtChrono.Rows.Count == 0){\r\n\tvar doCloseChrono = true;\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.OPEN\").Value = true;\r\n\tdtChrono = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO\").Value;\r\n}\r\nvar dt = dtChrono.Clone();\r\n\r\nvar sortByDate : Boolean = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.SORTBYDATE\").Value;\r\n\r\nvar isFirst : Boolean;\r\nvar firstRow : DataRow = null;\r\n\r\nvar cumuls = [];\r\nvar appellations = {};\r\nvar appellations_noms = {};\r\n\r\nfunction setFirstRowValues(){\r\n\tif(firstRow != null){\r\n\t\tif(cumuls[3] == 0) return;\r\n\t\t\t\r\n\t\tfirstRow[\"Quantite\"] = cumuls[0];\r\n\t\tfirstRow[\"Degré\"] = cumuls[0] == 0  ? 0 : cumuls[1] / cumuls[0];\r\n\t\tfirstRow[\"Tare\"] = cumuls[2];\r\n\t\tfirstRow[\"Nbre\"] = cumuls[3];\r\n\t\tif(prevRow != null){\r\n\t\t\tfirstRow[\"DateChg3\"] = prevRow[\"DateChg\"];\r\n\t\t\tif(firstRow[\"NoChargement\"] == 0) firstRow[\"NoChargement\"] = prevRow[\"NoChargement\"];\r\n\t\t}\r\n\t\tif(appellations) {\r\n\t\t\tvar nbApp : int = 0;\r\n\t\t\tvar oneApp, oneApp_nom ;\r\n\t\t\tvar appListWithCount;\r\n\t\t\tfor(var app in appellations)\r\n\t\t\t\tif (nbApp++)\r\n\t\t\t\t\tappListWithCount += \", \" + app + \" (x \" + appellations[app] + \")\";\r\n\t\t\t\telse {\r\n\t\t\t\t\toneApp = appellations[app]; \r\n\t\t\t\t\toneApp_nom = appellations_noms[app]; \r\n\t\t\t\t\tappListWithCount = app + \" (x \" + appellations[app] + \")\";\r\n\t\t\t\t}\r\n\t\t\tif(nbApp > 1)\r\n\t\t\t\tfirstRow[\"Appellation\"] = appListWithCount;\r\n\t\t\telse {\r\n\t\t\t\tfirstRow[\"Appellation\"] = oneApp;\r\n\t\t\t\tfirstRow[\"DésAppellation\"] = oneApp + \" - \" + oneApp_nom ;\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tdt.Rows.Add(firstRow);\r\n\t}\r\n}\r\n\r\nvar prevRow : DataRow = null;\r\nfor(var rowSrc in dtChrono.Rows){\r\n\tisFirst = firstRow == null\r\n\t\t|| !(firstRow[\"CodeSite\"] == rowSrc[\"CodeSite\"]\r\n\t\t  && firstRow[\"DateJ\"] == rowSrc[\"DateJ\"]\r\n\t\t  && firstRow[\"IdCuve\"] == rowSrc[\"IdCuve\"])\r\n\t\t|| (rowSrc[\"Source\"] == \"CCC\"\r\n\t\t  && rowSrc[\"Nbre\"] == 0)\r\n\t;\r\n\tif(isFirst) {\r\n\t\tsetFirstRowValues();\r\n\r\n\t\tcumuls = [0, 0, 0, 0];\r\n\t\tappellations = {};\r\n\t\tappellations_noms = {};\r\n\t\tfirstRow = dt.NewRow();\r\n\t\tfirstRow.ItemArray = rowSrc.ItemArray;\r\n\t}\r\n\t\r\n\tif(rowSrc[\"Source\"] != \"CCC\"){\r\n\t\tcumuls[0] += rowSrc[\"Quantite\"];\r\n\t\tcumuls[1] += rowSrc[\"Degré\"] * rowSrc[\"Quantite\"];\r\n\t\tcumuls[2] += rowSrc[\"Tare\"];\r\n\t\tcumuls[3] += 1;\r\n\r\n\t\tif(!appellations[rowSrc[\"Appellation\"]]){\r\n\t\t\tappellations[rowSrc[\"Appellation\"]] = 1;\r\n\t\t\tappellations_noms[rowSrc[\"Appellation\"]] = rowSrc[\"DésAppellation\"];\r\n\t\t}\r\n\t\telse\r\n\t\t\tappellations[rowSrc[\"Appellation\"]]++;\r\n\r\n\t\tif(firstRow[\"NoChargement\"] == 0)\r\n\t\t\tfirstRow[\"NoChargement\"] = prevRow[\"NoChargement\"];\r\n\t}\r\n\tprevRow = rowSrc;\r\n}\r\nsetFirstRowValues();\r\n\r\nif(sortByDate){\r\n\tvar dataView = new DataView(dt);\r\n\tdataView.Sort = \"CodeSite, DateChg\";\r\n\tdt = dataView.ToTable();\r\n}\r\n\r\nedvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION\").Value = dt;\r\n\r\nif(doCloseChrono)\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE\").Value = true;";
		public const double _edvjsc_time = (1.8331867016677499E+21);
		public static int _edvjsc_line = 34316;
		
		public __VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable parent = v.Parent;
			// Casting a null parent gives null, so base.me is assigned even when the constructor
			// then returns without registering itself.
			base.me = (EDV.EDVServer.Variable)parent;
			if (parent == null)
				return;
			base.me.jscObject = this;
		}
		
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			bool doCloseChrono = false;
			System.Data.DataTable dtChrono = (System.Data.DataTable)edvar(".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO", edvClient, edvJSData).Value;
			// An empty table triggers setting CHRONO.OPEN and reading the table again;
			// doCloseChrono records that the chrono was opened here so it is closed at the end.
			if (dtChrono.Rows.Count == 0) {
				doCloseChrono = true;
				edvar(".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.OPEN", edvClient, edvJSData).Value = true;
				dtChrono = (System.Data.DataTable)edvar(".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO", edvClient, edvJSData).Value;
			}
			// Clone copies the columns but no rows, so dt starts empty and rows made by dt.NewRow
			// match the source layout.
			System.Data.DataTable dt = dtChrono.Clone();
			
			bool sortByDate = Microsoft.JScript.Convert.ToBoolean(edvar(".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.SORTBYDATE", edvClient, edvJSData).Value, false);
			
			System.Data.DataRow firstRow = null;
			System.Data.DataRow prevRow = null;
			// This empty array only reaches the first setFirstRowValues call, which returns on a
			// null firstRow before indexing it.
			object[] cumuls = new object[0];
			// OrderedDictionary keeps first-seen order, so the appellation list follows row order.
			OrderedDictionary appellations = new OrderedDictionary();
			Dictionary<string, object> appellations_noms = new Dictionary<string, object>();
			Microsoft.JScript.NumericBinary multiply = new Microsoft.JScript.NumericBinary((int)Microsoft.JScript.JSToken.Multiply);
			
			foreach (System.Data.DataRow rowSrc in dtChrono.Rows) {
				// Grouping compares against the group's opening row, so equal keys form one group
				// only when adjacent; a key that reappears later opens a new group. A CCC row with
				// Nbre 0 always opens its own group.
				bool isFirst = firstRow == null
					|| !(Microsoft.JScript.Equality.JScriptEquals(firstRow["CodeSite"], rowSrc["CodeSite"])
					  && Microsoft.JScript.Equality.JScriptEquals(firstRow["DateJ"], rowSrc["DateJ"])
					  && Microsoft.JScript.Equality.JScriptEquals(firstRow["IdCuve"], rowSrc["IdCuve"]))
					|| (Microsoft.JScript.Equality.JScriptEquals(rowSrc["Source"], "CCC")
					  && Microsoft.JScript.Equality.JScriptEquals(rowSrc["Nbre"], 0));
				if (isFirst) {
					// Flushes the previous group; prevRow has not been advanced yet, so it is
					// still that group's last row.
					setFirstRowValues(dt, firstRow, cumuls, appellations, appellations_noms, prevRow);
					
					cumuls = new object[] { 0, 0, 0, 0 };
					appellations = new OrderedDictionary();
					appellations_noms = new Dictionary<string, object>();
					firstRow = dt.NewRow();
					// The summary row starts as a full copy of the opening row, CCC rows included,
					// even though CCC values are never summed.
					firstRow.ItemArray = rowSrc.ItemArray;
				}
				
				// Only non-CCC rows feed the sums, and cumuls[3] counts those rows.
				if (!Microsoft.JScript.Equality.JScriptEquals(rowSrc["Source"], "CCC")) {
					cumuls[0] = Microsoft.JScript.Plus.DoOp(cumuls[0], rowSrc["Quantite"]);
					// Quantity-weighted degree: rows (Quantite 10, Degré 12) and (30, 14) give
					// cumuls[0] = 40 and cumuls[1] = 120 + 420 = 540, later divided to 13.5.
					cumuls[1] = Microsoft.JScript.Plus.DoOp(cumuls[1], multiply.EvaluateNumericBinary(rowSrc["Degré"], rowSrc["Quantite"]));
					cumuls[2] = Microsoft.JScript.Plus.DoOp(cumuls[2], rowSrc["Tare"]);
					cumuls[3] = Microsoft.JScript.Plus.DoOp(cumuls[3], 1);
					
					string appellation = Microsoft.JScript.Convert.ToString(rowSrc["Appellation"], true);
					// The first occurrence stores count 1 and the DésAppellation of that row;
					// later occurrences only raise the count.
					if (!appellations.Contains(appellation)) {
						appellations[appellation] = 1;
						appellations_noms[appellation] = rowSrc["DésAppellation"];
					}
					else
						appellations[appellation] = (int)appellations[appellation] + 1;
					
					// prevRow is the row before rowSrc, which for a group's opening row is the
					// previous group's last row.
					if (prevRow != null && Microsoft.JScript.Equality.JScriptEquals(firstRow["NoChargement"], 0))
						firstRow["NoChargement"] = prevRow["NoChargement"];
				}
				prevRow = rowSrc;
			}
			// Flushes the last group, which no later key change would close.
			setFirstRowValues(dt, firstRow, cumuls, appellations, appellations_noms, prevRow);
			
			if (sortByDate) {
				System.Data.DataView dataView = new System.Data.DataView(dt);
				dataView.Sort = "CodeSite, DateChg";
				// ToTable builds a new table in view order, so dt is rebound to it.
				dt = dataView.ToTable();
			}
			
			edvar(".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION", edvClient, edvJSData).Value = dt;
			
			if (doCloseChrono)
				edvar(".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE", edvClient, edvJSData).Value = true;
			
			// The result is delivered through the CONSOLIDATION variable; the return value carries
			// nothing.
			return System.DBNull.Value;
		}
		
		private static EDV.EDVInterfaces.IVariable edvar(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		private static void setFirstRowValues(System.Data.DataTable dt, System.Data.DataRow firstRow, object[] cumuls, OrderedDictionary appellations, Dictionary<string, object> appellations_noms, System.Data.DataRow prevRow) {
			if (firstRow == null)
				return;
			// A group with no counted rows, such as a lone CCC row, is dropped without adding a
			// row.
			if (Microsoft.JScript.Equality.JScriptEquals(cumuls[3], 0))
				return;
			
			Microsoft.JScript.NumericBinary divide = new Microsoft.JScript.NumericBinary((int)Microsoft.JScript.JSToken.Divide);
			firstRow["Quantite"] = cumuls[0];
			// The zero guard avoids dividing by a zero total quantity; with 540 and 40 this gives
			// 13.5.
			firstRow["Degré"] = Microsoft.JScript.Equality.JScriptEquals(cumuls[0], 0) ? (object)0 : divide.EvaluateNumericBinary(cumuls[1], cumuls[0]);
			firstRow["Tare"] = cumuls[2];
			firstRow["Nbre"] = cumuls[3];
			if (prevRow != null) {
				// DateChg comes from the opening row via the ItemArray copy, and DateChg3 takes
				// the last row's DateChg, so the summary spans the whole group.
				firstRow["DateChg3"] = prevRow["DateChg"];
				if (Microsoft.JScript.Equality.JScriptEquals(firstRow["NoChargement"], 0))
					firstRow["NoChargement"] = prevRow["NoChargement"];
			}
			
			int nbApp = 0;
			object oneApp = null;
			object oneApp_nom = null;
			string appListWithCount = null;
			// At least one entry exists here, because every counted row adds or increments an
			// appellation.
			foreach (DictionaryEntry entry in appellations) {
				string app = (string)entry.Key;
				if (nbApp++ != 0)
					appListWithCount += ", " + app + " (x " + entry.Value + ")";
				else {
					oneApp = app;
					oneApp_nom = appellations_noms[app];
					appListWithCount = app + " (x " + entry.Value + ")";
				}
			}
			// Several appellations become a text such as "A (x 2), B (x 1)"; a single one keeps
			// its code and gets "code - name" as its description.
			if (nbApp > 1)
				firstRow["Appellation"] = appListWithCount;
			else {
				firstRow["Appellation"] = oneApp;
				firstRow["DésAppellation"] = Microsoft.JScript.Convert.ToString(oneApp, true) + " - " + Microsoft.JScript.Convert.ToString(oneApp_nom, true);
			}
			
			// The row was created by dt.NewRow, so it fits dt's columns and is added only once per
			// group.
			dt.Rows.Add(firstRow);
		}
	}
}
