/*
 * Reads a source database's schema through a dynamic connection object and builds a
 * backtick-quoted SQL script from it. For each row whose Table_Type is TABLE, the script holds a
 * DROP and CREATE statement with columns, primary key and secondary keys. Text accumulates through
 * echo into a builder that is created lazily. cx.connection() runs before tables, columns,
 * primaryKey and indexes are read, and close runs after the last table.
 */
using System;
using System.Linq;
using System.Text;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    //JsaCode.Path = .{VELDETEC}.SYSTEM.DB.CONVERT.mydb.where
public partial class __VELDETEC__SYSTEM_DB_CONVERT_MYDB__WHERE
 		{
 			private delegate void EchoFunction(Object expr, bool newLine = false);

 			/// <summary>
 			/// Null and DBNull never match; other values are converted with the invariant culture
 			/// and compared exactly, so a decimal 0 or the string "0" equals 0.
 			/// </summary>
 			private static bool EqualsNumber(Object value, double number) {
 				if (value == null || value is System.DBNull) return false;
 				return System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture) == number;
 			}

 			public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
 				System.Text.StringBuilder _echocode = null;
 				// Formats bools as lowercase true/false and null as empty text; the builder stays
 				// null until the first call, which is how Where detects an empty result.
 				EchoFunction echo = (expr, newLine) => {
 					string text;
 					if (expr is string) text = (string)expr;
 					else if (expr is bool) text = (bool)expr ? "true" : "false";
 					else text = expr == null ? "" : expr.ToString();
 					if (_echocode == null)
 						_echocode = new System.Text.StringBuilder();
 					if (newLine) _echocode.AppendLine(text);
 					else _echocode.Append(text);
 				};
 				Func<String, EDV.EDVInterfaces.IVariable> edvar = varName => edvServer.edvar(varName, edvClient, edvJSData);

 				dynamic cx = ((dynamic)EDVJSC.JSCVariable.edv).Data(edvar(".{VELDETEC}.SYSTEM.DB.CONVERT.ACCESS.SOURCE").Value);
 				cx.connection();
 				System.Data.DataTable tables = cx.tables();
 				int nTable = 0;
 				foreach (System.Data.DataRow table in tables.Select("Table_Type = 'TABLE'")) {
 					// Separates tables by a blank line, starting from the second table.
 					if (nTable++ != 0) echo("", true);
 					echo("/*" + table["Table_Name"] + "*/", true);
 					echo("DROP TABLE IF EXISTS `" + table["Table_Name"] + "`;", true);
 					echo("CREATE TABLE IF NOT EXISTS `" + table["Table_Name"] + "` (", true);
 					System.Data.DataTable fields = cx.columns(table["Table_Name"]);
 					int nField = 0;
 					foreach (System.Data.DataRow field in fields.Select("", "Ordinal_Position")) {
 						// Column definitions use a leading comma after CRLF, so the first one gets
 						// no separator.
 						if (nField++ != 0) echo("\r\n, ");
 						echo("`" + field["Column_Name"] + "` ");
 						Object dataType = field["Data_Type"];
 						switch (System.Convert.ToInt32(dataType)) {
 							case 129: case 130:
 							echo("VARCHAR(" + field["CHARACTER_MAXIMUM_LENGTH"] + ")");
 							break;
 							case 131:
 							// A zero CHARACTER_MAXIMUM_LENGTH gives INTEGER; any other value,
 							// including DBNull, gives DOUBLE.
 							if (EqualsNumber(field["CHARACTER_MAXIMUM_LENGTH"], 0))
 								echo("INTEGER");
 							else
 								echo("DOUBLE");
 							break;
 							case 2:
 							echo("SMALLINT");
 							break;
 							case 3:
 							echo("INTEGER");
 							break;
 							case 4:
 							echo("DOUBLE");
 							break;
 							case 11:
 							echo("TINYINT");
 							break;
 							case 7:
 							echo("DATETIME");
 							break;
 							default:
 							// Stops at the first unrecognised type code and returns the partial
 							// script with the error set; cx.close() is not reached on this path.
 							EDVJSC.JSCVariable.edvError = "Data_Type inconnu " + dataType;
 							return _echocode.ToString();
 						}
 						Object isNullable = field["IS_NULLABLE"];
 						// Only a boolean true keeps the column nullable; any other value writes
 						// NOT NULL.
 						if (!(isNullable is bool && (bool)isNullable)) echo(" NOT NULL");
 						if (!field.IsNull("COLUMN_DEFAULT")) {
 							string columnDefault = field["COLUMN_DEFAULT"].ToString();
 							if (columnDefault != "") {
 								// Code 7 drops the default; code 11 turns True or Yes into 1 and
 								// anything else into 0. Other codes turn True or Yes into 1 and
 								// swap double quotes for single, so "abc" becomes 'abc'.
 								switch (System.Convert.ToInt32(dataType)) {
 									case 7:
 									break;
 									case 11:
 										echo(" DEFAULT " + ((columnDefault == "True" || columnDefault == "Yes") ? "1" : "0"));
 									break;
 									default :
 										echo(" DEFAULT " + ((columnDefault == "True" || columnDefault == "Yes") ? "1" : columnDefault.Replace("\"", "'")));
 									break;
 								}
 							}
 						}
 					}
 					fields = cx.primaryKey(table["Table_Name"]);
 					nField = 0;
 					foreach (System.Data.DataRow field in fields.Select("", "Ordinal_Position"))
 						{
 							// The first key column opens the PRIMARY KEY clause, and each later
 							// one is preceded by a comma.
 							if (nField++ != 0)
 								echo(", ");
 							else
 								echo("\r\n, PRIMARY KEY (");
 							echo("`" + field["Column_Name"] + "` ");
 						}
 					if (nField != 0)
 						echo(")", true);
 					fields = cx.indexes(table["Table_Name"]);
 					nField = 0;
 					// Sorting by name, then position, groups each index. Position 1 closes the
 					// previous KEY and opens a new one, so A(x,y) and B(z) become , KEY `A`(`x`,
 					// `y`) , KEY `B`(`z`).
 					foreach (System.Data.DataRow field in fields.Select("NOT PRIMARY_KEY", "Index_Name, Ordinal_Position"))
 						{
 							if (EqualsNumber(field["Ordinal_Position"], 1))
 							{
 								if (nField != 0)
 								echo(")");
 								echo("\r\n, KEY `" + field["Index_Name"] + "`(");
 							}
 							else echo(", ");
 							echo("`" + field["Column_Name"] + "`");
 							nField++;
 						}
 					if (nField != 0)
 						echo(")");
 					echo("\r\n);", true);
 				}
 				cx.close();
 				// DBNull is returned when nothing was echoed, meaning no tables were found.
 				if (_echocode != null) return _echocode.ToString();
 				return System.DBNull.Value;
 			}
 		}
}
