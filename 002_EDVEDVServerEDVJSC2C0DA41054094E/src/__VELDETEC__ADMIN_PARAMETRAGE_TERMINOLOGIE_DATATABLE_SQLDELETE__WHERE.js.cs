/*
 * Builds the text of an SQL DELETE statement from two server variables: the table name and the
 * current row ID. Where reads both through edvar, appends the pieces with Echo and returns the
 * joined string. The constructor attaches this object to the parent of the variable it is given.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Text;

    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLDELETE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text that Where reproduces, except that Where also doubles single quotes in the
        /// row ID.
        /// </summary>
        public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.TABLENAME\").Value;\r\necho(\"DELETE FROM \");\r\necho(lsTableName);\r\necho(\"\\r\\nWHERE Variable = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
        
        public const double _edvjsc_time = 1833186701665591400000D;
        
        public static System.Int32 _edvjsc_line = 35759;
        
        public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLDELETE__WHERE(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient) {
            global::EDV.EDVInterfaces.IVariable parent;
            // If the parent is null, base.me stays null and this object is not registered as the
            // parent's jscObject.
            base.me = (global::EDV.EDVServer.Variable)(parent = v.Parent);
            if (parent == null) {
                return;
            }
            base.me.jscObject = this;
        }
        
        public override object Where(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData) {
            global::System.Text.StringBuilder echoCode = null;
            object lsTableName = global::EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.TABLENAME", edvClient, edvJSData).Value;
            echoCode = Echo(echoCode, "DELETE FROM ");
            echoCode = Echo(echoCode, lsTableName);
            echoCode = Echo(echoCode, "\r\nWHERE Variable = '");
            object rowId = global::EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID", edvClient, edvJSData).Value;
            // Doubling quotes keeps the ID inside the SQL literal; for table T and ID O'Neil the
            // result is "DELETE FROM T\r\nWHERE Variable = 'O''Neil'\r\n".
            echoCode = Echo(echoCode, ToEchoText(rowId).Replace("'", "''"));
            echoCode = Echo(echoCode, "'\r\n");
            if (echoCode != null) {
                return echoCode.ToString();
            }
            return global::System.DBNull.Value;
        }
        
        /// <summary>
        /// Creates the builder on the first call, so callers pass null at the start and keep the
        /// returned builder.
        /// </summary>
        private static global::System.Text.StringBuilder Echo(global::System.Text.StringBuilder echoCode, object expr) {
            if (echoCode == null) {
                echoCode = new global::System.Text.StringBuilder();
            }
            echoCode.Append(ToEchoText(expr));
            return echoCode;
        }
        
        private static string ToEchoText(object expr) {
            if (expr is string) {
                return (string)expr;
            }
            // Writes booleans in lowercase, matching script output rather than C#'s "True".
            if (expr is bool) {
                return (bool)expr ? "true" : "false";
            }
            // Null and DBNull both echo as empty text.
            if (expr == null || expr is global::System.DBNull) {
                return "";
            }
            return global::Microsoft.JScript.Convert.ToString(expr, true);
        }
    }
}
