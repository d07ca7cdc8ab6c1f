/*
 * Builds the text of a SQL SELECT query by reading a table name from another EDV variable and
 * concatenating fixed fragments around it. The constructor attaches the instance to the parent
 * variable, and Where runs the script body. Each echo call appends to one StringBuilder, whose
 * text Where returns.
 */
using System.Text;
using EDV.EDVInterfaces;
using EDV;


#region Debut_des_using
using System;
#endregion

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// This class has been automatically generated
	/// From variable : .{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SQLSELECT
	/// Do NOT modify
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// The script text as a string, matching the statements run inside Where.
		/// </summary>
		public static object _edvjsc_source = 
		"var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME\").Value;\r\n" +
		"echo(\"SELECT Id\");\r\n" +
		"echo(lsTableName);\r\n" +
		"echo(\" as Id, Valeur as Designation\\r\\nFROM \");\r\n" +
		"echo(lsTableName);\r\n" +
		"echo(\" ORDER BY Id\");\r\n" +
		"echo(lsTableName);";
		public const double _edvjsc_time = 1.8331867016676856e+21;
		public static int _edvjsc_line = 13570;

		public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLSELECT__WHERE(Variable v, Client edvClient) : base()
		{
			
			IVariable parent = v.Parent;
			me = (Variable) parent;
			// Without a parent, me stays null and nothing is attached.
			if (parent == null)
				return;
			
			me.jscObject = this;
		}

		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			StringBuilder _echocode = null;

			// Booleans become "true" or "false", null and DBNull become empty, other non-strings
			// use ToString; the builder is created on first use.
			void echo(object expr, bool newLine = false)
			{
				if (expr is bool)
					expr = (bool) expr ? "true" : "false";
				else if (!(expr is string))
					expr = expr == null || expr is DBNull ? "" : expr.ToString();
				if (_echocode == null)
					_echocode = new StringBuilder();
				if (newLine) _echocode.AppendLine((string) expr);
				else _echocode.Append(expr);
			}

			IVariable edvar(string varName)
			{
				return edvServer.edvar(varName, edvClient, edvJSData);
			}

			#region Debut du code

var lsTableName = edvar(".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME").Value;

// Fragments join with no separator: for table name T the text is "SELECT IdT as Id, Valeur as
// Designation", a line break, then "FROM T ORDER BY IdT".
echo("SELECT Id");
echo(lsTableName);
echo(" as Id, Valeur as Designation\r\nFROM ");
echo(lsTableName);
echo(" ORDER BY Id");
echo(lsTableName);


			
			#endregion

			// With no echo call the builder is null, so the result is DBNull.Value rather than an
			// empty string.
			if (_echocode == null)
				return DBNull.Value;
			return _echocode.ToString();
		}
	}
}
