/*
 * Saves barcode format settings from `arguments.format`, a nested map of rubrique to parametre to
 * value, into the shared `DataTable` held by the `.{VELDETEC}.ADMIN.CODEBARRES.FORMAT` variable.
 * Each pair is written under the format named by `arguments.selected`. The rows are then
 * reordered, and the VALIDATE variable is set to true. `GetMember`, `GetItem` and
 * `ForInEnumerator` give late-bound JScript member access, indexing and for-in key enumeration
 * through the engine.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using System.Data;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__ADMIN_CODEBARRES_FORMAT_SAVE__WHERE : JSCVariable {
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016653858E+21;
		public static int _edvjsc_line;
		static __VELDETEC__ADMIN_CODEBARRES_FORMAT_SAVE__WHERE() {
			_edvjsc_source = "var dt = edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT\").Value;\r\nfor(var rubrique in arguments.format)\r\n\tfor(var parametre in arguments.format[rubrique]){\r\n\t\tvar row = dt.Select(\"Format = '\" + arguments.selected + \"'\"\r\n\t\t\t\t+ \" AND Rubrique = '\" + rubrique + \"'\"\r\n\t\t\t\t+ \" AND Parametre = '\" + parametre + \"'\");\r\n\t\tif (row.Length == 0) {\r\n\t\t\trow = dt.NewRow();\r\n\t\t\trow[\"Format\"] = arguments.selected;\r\n\t\t\trow[\"rubrique\"] = rubrique;\r\n\t\t\trow[\"parametre\"] = parametre;\r\n\t\t\tdt.Rows.Add(row);\r\n\t\t}\r\n\t\telse\r\n\t\t\trow = row[0];\r\n\t\trow[\"Valeur\"] = arguments.format[rubrique][parametre];\r\n\t}\r\nfor(row in dt.Select(\"\", \"Format, Rubrique, Parametre\").GetEnumerator()){\r\n\tvar newRow = dt.NewRow();\r\n\tnewRow.ItemArray = row.ItemArray;\r\n\tdt.Rows.Add(newRow);\r\n\tdt.Rows.Remove(row);\r\n}\r\nedvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.VALIDATE\").Value = true;";
			_edvjsc_line = 48868;
		}
		/// <summary>
		/// Binds this object to the parent of `v`. When there is no parent, `me` stays null and
		/// nothing is registered as a `jscObject`.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_FORMAT_SAVE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient): base() {
			EDV.EDVInterfaces.IVariable parent;
			parent = v.Parent;
			this.me = (EDV.EDVServer.Variable)parent;
			if (parent == null) return;
			this.me.jscObject = this;
		}
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			object arguments = (edvJSData != null ? edvJSData.Arguments : null);
			DataTable dt = (DataTable)EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.CODEBARRES.FORMAT", edvClient, edvJSData).Value;

			System.Collections.IEnumerator rubriques = this.ForInEnumerator(this.GetMember(arguments, "format"));
			while (rubriques.MoveNext()) {
				object rubrique = rubriques.Current;
				System.Collections.IEnumerator parametres = this.ForInEnumerator(this.GetItem(this.GetMember(arguments, "format"), rubrique));
				while (parametres.MoveNext()) {
					object parametre = parametres.Current;
					// Quotes are doubled so that a value like O'Neil becomes 'O''Neil' and cannot
					// end the literal early in the filter expression.
					string filter = "Format = '" + EscapeFilterValue(this.GetMember(arguments, "selected")) + "'"
						+ " AND Rubrique = '" + EscapeFilterValue(rubrique) + "'"
						+ " AND Parametre = '" + EscapeFilterValue(parametre) + "'";
					DataRow[] rows = dt.Select(filter);
					DataRow row;
					// A missing (format, rubrique, parametre) triple gets a new row. Otherwise
					// only the first match is updated, and any further duplicates keep their old
					// Valeur.
					if (rows.Length == 0) {
						row = dt.NewRow();
						row["Format"] = this.GetMember(arguments, "selected");
						row["rubrique"] = rubrique;
						row["parametre"] = parametre;
						dt.Rows.Add(row);
					}
					else
						row = rows[0];
					object format = this.GetMember(arguments, "format");
					row["Valeur"] = this.GetItem(this.GetItem(format, rubrique), parametre);
				}
			}

			// The loop walks the sorted array that `Select` returns, not `dt.Rows`, so adding and
			// removing rows inside it does not disturb the iteration. Appending a copy of each row
			// and dropping the original leaves the rows stored in sorted order: rows stored as B,
			// A become A, B.
			foreach (DataRow row in dt.Select("", "Format, Rubrique, Parametre")) {
				DataRow newRow = dt.NewRow();
				newRow.ItemArray = row.ItemArray;
				dt.Rows.Add(newRow);
				dt.Rows.Remove(row);
			}

			// Raised only after every pair is written and the rows are reordered.
			EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.VALIDATE", edvClient, edvJSData).Value = true;
			return System.DBNull.Value;
		}
		private static string EscapeFilterValue(object value) {
			return Microsoft.JScript.Convert.ToString(value, true).Replace("'", "''");
		}
		private object GetMember(object target, string name) {
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ((INeedEngine)this).GetEngine());
			return binding.GetNonMissingValue();
		}
		/// <summary>
		/// Performs bracketed indexing, `target[key]`, rather than a call.
		/// </summary>
		private object GetItem(object target, object key) {
			return LateBinding.CallValue(target, target, new object[] {
				key
			}, false, true, ((INeedEngine)this).GetEngine());
		}
		/// <summary>
		/// Yields the property names of `value`, as a JScript for-in loop does.
		/// </summary>
		private System.Collections.IEnumerator ForInEnumerator(object value) {
			return ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(value, ((INeedEngine)this).GetEngine()));
		}
	}
}
