/*
 * Builds an SQL text by reading the value of the server variable
 * ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME" and joining it with fixed fragments. The
 * constructor registers this object on the parent of the given variable. Where then passes each
 * piece through echo, which appends it to a StringBuilder it creates on first use, and returns the
 * joined text.
 */
using System;
using System.Text;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLSELECT__WHERE : JSCVariable {
		public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME\").Value;\r\necho(\"SELECT Id\");\r\necho(lsTableName);\r\necho(\" as Id, Désignation as Designation, IdCommune FROM \");\r\necho(lsTableName);\r\necho(\" ORDER BY Id\");\r\necho(lsTableName);";
		public const double _edvjsc_time = 1.833186701665857E+21d;
		public static int _edvjsc_line = 22096;
		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base () {
			EDV.EDVInterfaces.IVariable parent = v.Parent;
			base.me = ((EDV.EDVServer.Variable)(parent));
			// Without a parent, me stays null and no jscObject is set.
			if (parent == null) {
				return ;
			}
			base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
		}
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(null));
			// The table name is read on each call, so a changed value takes effect the next time
			// Where runs.
			object lsTableName = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME", edvClient, edvJSData).Value;
			echo(ref _echocode, "SELECT Id");
			echo(ref _echocode, lsTableName);
			echo(ref _echocode, " as Id, Désignation as Designation, IdCommune FROM ");
			echo(ref _echocode, lsTableName);
			echo(ref _echocode, " ORDER BY Id");
			echo(ref _echocode, lsTableName);
			if (_echocode != null) {
				return _echocode.ToString();
			}
			return System.DBNull.Value;
		}
		/// <summary>
		/// Null and DBNull become empty text, so a null table name yields "SELECT Id as Id, ...".
		/// </summary>
		private static void echo(ref System.Text.StringBuilder _echocode, object expr) {
			string text;
			if (expr is string) {
				text = (string)expr;
			}
			else if (expr is bool) {
				text = (bool)expr ? "true" : "false";
			}
			else if (expr == null || expr is System.DBNull) {
				text = "";
			}
			else {
				text = expr.ToString();
			}
			if (_echocode == null) {
				_echocode = new System.Text.StringBuilder();
			}
			_echocode.Append(text);
		}
	}
}
