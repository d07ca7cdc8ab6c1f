/*
 * Builds a SQL SELECT text for the variable's Where hook by reading a table-name variable and
 * concatenating fixed fragments with it. Where makes a sequence of Echo calls, and Echo converts
 * each value to text JScript-style and appends it to one shared StringBuilder, creating it on
 * first use. CallToString handles values that need a late-bound ToString.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using Microsoft.JScript;
    using EDV.EDVServer;
    using System;
    using System.Text;

    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLSELECT__WHERE : JSCVariable {

        /// <summary>
        /// Script text whose statements Where reproduces call for call, in the same order.
        /// </summary>
        public static System.Object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME\").Value;\r\necho(\"SELECT Id\");\r\necho(lsTableName);\r\necho(\" as Id, Désignation as Designation FROM \");\r\necho(lsTableName);\r\necho(\" ORDER BY Id\");\r\necho(lsTableName);";
        public const double _edvjsc_time = 1.833186701665837e+21;
        public static System.Int32 _edvjsc_line = 23312;
        private void Initialize() {
        }
        /// <summary>
        /// When v has no parent, me is left null and this instance is not attached as jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            Initialize();
            EDV.EDVInterfaces.IVariable parent;
            me = (EDV.EDVServer.Variable)(parent = v.Parent);
            if (parent == null)
                return;
            me.jscObject = this;
        }
        public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            System.Text.StringBuilder echoCode = null;
            // The table name is read once through edvar with the caller's client and data, then
            // echoed three times.
            System.Object lsTableName = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME", edvClient, edvJSData).Value;
            Echo(ref echoCode, "SELECT Id", engine);
            Echo(ref echoCode, lsTableName, engine);
            Echo(ref echoCode, " as Id, Désignation as Designation FROM ", engine);
            Echo(ref echoCode, lsTableName, engine);
            Echo(ref echoCode, " ORDER BY Id", engine);
            Echo(ref echoCode, lsTableName, engine);
            // echoCode stays null only if no Echo call ran; in that case DBNull is returned
            // instead of a string.
            if (echoCode != null)
                return echoCode.ToString();
            return System.DBNull.Value;
        }
        private static void Echo(ref System.Text.StringBuilder echoCode, System.Object expr, Microsoft.JScript.Vsa.VsaEngine engine) {
            // Strings pass unchanged, booleans become "true" or "false", and undefined or DBNull
            // become empty. Anything else goes through ToString. For example, an undefined table
            // name yields "SELECT Id as Id, Désignation as Designation FROM  ORDER BY Id".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallToString(expr, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallToString(expr, engine);
                    break;
            }
            // The builder is created lazily so that Where can tell "nothing echoed" from an empty
            // result.
            if (echoCode == null)
                echoCode = new System.Text.StringBuilder();
            echoCode.Append(expr);
        }
        private static System.Object CallToString(System.Object expr, Microsoft.JScript.Vsa.VsaEngine engine) {
            // Converts the value to a JScript object through the engine, then invokes its ToString
            // with no arguments by late binding.
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
            return toString.Call(new System.Object[0], false, false, engine);
        }
    }
}
