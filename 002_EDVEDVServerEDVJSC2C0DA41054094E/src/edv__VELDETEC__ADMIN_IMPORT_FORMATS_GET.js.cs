/*
 * Exposes a script function that, given a table name, returns one row from the collection reached
 * through Veldetec.Admin.Import.Formats.edvar.Value, chosen by table and Poste. The constructor
 * wraps the static method hya in a JScript function object and stores it as a closure in the
 * Variable it receives, so invoking that variable's Value runs hya. hya builds a filter string
 * from the table argument and three Poste values read from the edvjs.edv object tree, passes it to
 * that collection's Select method, and returns the last row found, or null when there is none.
 * Every property path is looked up by name on each call, so the values in force at call time are
 * used.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Each instance is bound to one Variable through its constructor, while the static fields
    /// belong to the type.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_IMPORT_FORMATS_GET : JSCVariable {
        
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701668858E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used and fills the two static fields; neither the
        /// constructor nor hya reads them.
        /// </summary>
        static __VELDETEC__ADMIN_IMPORT_FORMATS_GET() {
            _edvjsc_source = "(function(table){\r\n\tvar sql = \"Table = \'\" + table + \"\'\"\r\n\t\t+ \" AND (Poste = \'\" + edvjs.edv.Jarl" +
                "ot.System.Poste.Key.Value + \"\'\"\r\n\t\t+ \"   OR Poste = \'\" + edvjs.edv.Veldetec.S" +
                "ystem.Poste.Client.Value + \".\"\r\n\t\t\t\t\t+ edvjs.edv.Veldetec.System.Poste.Chai.Value" +
                " + \".\'\"\r\n\t\t+ \"   OR Poste = \'\" + edvjs.edv.Veldetec.System.Poste.Client.Value " +
                "+ \".\'\"\r\n\t\t+ \"   OR Poste = \'.\')\"\r\n\t;\r\n\tvar rows = edvjs.edv.Veldetec.Admin" +
                ".Import.Formats.edvar.Value.Select(sql, \"Poste\");\r\n\tif(rows.Length == 0) return un" +
                "defined;\r\n\treturn rows[rows.Length - 1];\r\n})";
            _edvjsc_line = 39985;
        }
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Must run before the variable is called, since until then me.Value does not hold this
        /// function.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_FORMATS_GET(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // Describes the function to the JScript engine: its name, hya as the method that
            // implements it, one parameter named table, and four local slots numbered 0 to 3 for
            // table, sql, rows and the return value, with the engine taken from this object.
            Microsoft.JScript.FunctionObject v = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_FORMATS_GET).TypeHandle, "anonymous 4", "hya", new string[] {
                        "table"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("table", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("sql", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("rows", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 3)}, false, false, "function(table){\r\n\tvar sql = \"Table = \'\" + table + \"\'\"\r\n\t\t+ \" AND (Poste = \'\" + " +
                    "edvjs.edv.Veldetec.System.Poste.Key.Value + \"\'\"\r\n\t\t+ \"   OR Poste = \'\" + edvjs" +
                    ".edv.Veldetec.System.Poste.Client.Value + \".\"\r\n\t\t\t\t\t+ edvjs.edv.Veldetec.System." +
                    "Poste.Chai.Value + \".\'\"\r\n\t\t+ \"   OR Poste = \'\" + edvjs.edv.Veldetec.System.Post" +
                    "e.Client.Value + \".\'\"\r\n\t\t+ \"   OR Poste = \'.\')\"\r\n\t;\r\n\tvar rows = edvjs.edv" +
                    ".Veldetec.Admin.Import.Formats.edvar.Value.Select(sql, \"Poste\");\r\n\tif(rows.Length ==" +
                    " 0) return undefined;\r\n\treturn rows[rows.Length - 1];\r\n}", ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // Sets jscObject before Value, so the variable already points at this object once its
            // Value holds the closure.
            me.jscObject = this;
            me.Value = new Microsoft.JScript.Closure(v);
        }
        
        /// <summary>
        /// HasThisObject and HasEngine tell the engine to pass the this value and the engine ahead
        /// of table, matching the first two parameters; changing the signature means changing these
        /// flags too.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object hya(object @this, Microsoft.JScript.Vsa.VsaEngine v, object table) {
            object sql;
            object rows;
            // Each LateBinding resolves one property name, and each path below gets its own chain
            // that starts again at edvjs.edv and walks one step at a time.
            Microsoft.JScript.LateBinding keyRoot = new Microsoft.JScript.LateBinding("Veldetec");
            Microsoft.JScript.LateBinding keySystem = new Microsoft.JScript.LateBinding("System");
            Microsoft.JScript.LateBinding keyPoste = new Microsoft.JScript.LateBinding("Poste");
            Microsoft.JScript.LateBinding keyKey = new Microsoft.JScript.LateBinding("Key");
            Microsoft.JScript.LateBinding keyValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding clientRoot = new Microsoft.JScript.LateBinding("Veldetec");
            Microsoft.JScript.LateBinding clientSystem = new Microsoft.JScript.LateBinding("System");
            Microsoft.JScript.LateBinding clientPoste = new Microsoft.JScript.LateBinding("Poste");
            Microsoft.JScript.LateBinding clientClient = new Microsoft.JScript.LateBinding("Client");
            Microsoft.JScript.LateBinding clientValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding chaiRoot = new Microsoft.JScript.LateBinding("Veldetec");
            Microsoft.JScript.LateBinding chaiSystem = new Microsoft.JScript.LateBinding("System");
            Microsoft.JScript.LateBinding chaiPoste = new Microsoft.JScript.LateBinding("Poste");
            Microsoft.JScript.LateBinding chaiChai = new Microsoft.JScript.LateBinding("Chai");
            Microsoft.JScript.LateBinding chaiValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding clientOnlyRoot = new Microsoft.JScript.LateBinding("Veldetec");
            Microsoft.JScript.LateBinding clientOnlySystem = new Microsoft.JScript.LateBinding("System");
            Microsoft.JScript.LateBinding clientOnlyPoste = new Microsoft.JScript.LateBinding("Poste");
            Microsoft.JScript.LateBinding clientOnlyClient = new Microsoft.JScript.LateBinding("Client");
            Microsoft.JScript.LateBinding clientOnlyValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding formatsRoot = new Microsoft.JScript.LateBinding("Veldetec");
            Microsoft.JScript.LateBinding formatsAdmin = new Microsoft.JScript.LateBinding("Admin");
            Microsoft.JScript.LateBinding formatsImport = new Microsoft.JScript.LateBinding("Import");
            Microsoft.JScript.LateBinding formatsFormats = new Microsoft.JScript.LateBinding("Formats");
            Microsoft.JScript.LateBinding formatsEdvar = new Microsoft.JScript.LateBinding("edvar");
            Microsoft.JScript.LateBinding formatsValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding formatsSelect = new Microsoft.JScript.LateBinding("Select");
            Microsoft.JScript.LateBinding indexLength = new Microsoft.JScript.LateBinding("Length");
            // JScript loose equality (==), so a Length that converts to 0 also counts as empty.
            Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
            Microsoft.JScript.LateBinding checkLength = new Microsoft.JScript.LateBinding("Length");
            // JScript numeric minus, which converts its operands to numbers before subtracting.
            Microsoft.JScript.NumericBinary subtraction = new Microsoft.JScript.NumericBinary((int)Microsoft.JScript.JSToken.Minus);
            // Fifteen pieces joined in order; odd slots mostly carry fixed text, with the table
            // and Poste values in slots 1, 4, 7, 9 and 12.
            String[] parts = new String[15];
            parts[0] = "Table = \'";
            // The table argument is converted with JScript string rules and placed between single
            // quotes as it is.
            parts[1] = Microsoft.JScript.Convert.ToString(table, true);
            parts[2] = "\'";
            parts[3] = " AND (Poste = \'";
            // Walks edvjs.edv, Veldetec, System, Poste, Key, Value; the result fills the first
            // Poste alternative.
            keyRoot.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
            keySystem.obj = Microsoft.JScript.Convert.ToObject(keyRoot.GetNonMissingValue(), v);
            keyPoste.obj = Microsoft.JScript.Convert.ToObject(keySystem.GetNonMissingValue(), v);
            keyKey.obj = Microsoft.JScript.Convert.ToObject(keyPoste.GetNonMissingValue(), v);
            keyValue.obj = Microsoft.JScript.Convert.ToObject(keyKey.GetNonMissingValue(), v);
            parts[4] = Microsoft.JScript.Convert.ToString(keyValue.GetNonMissingValue(), true);
            parts[5] = "\'";
            parts[6] = "   OR Poste = \'";
            // Same walk ending at Client instead of Key, giving the first half of the second
            // alternative.
            clientRoot.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
            clientSystem.obj = Microsoft.JScript.Convert.ToObject(clientRoot.GetNonMissingValue(), v);
            clientPoste.obj = Microsoft.JScript.Convert.ToObject(clientSystem.GetNonMissingValue(), v);
            clientClient.obj = Microsoft.JScript.Convert.ToObject(clientPoste.GetNonMissingValue(), v);
            clientValue.obj = Microsoft.JScript.Convert.ToObject(clientClient.GetNonMissingValue(), v);
            parts[7] = Microsoft.JScript.Convert.ToString(clientValue.GetNonMissingValue(), true);
            parts[8] = ".";
            // Same walk ending at Chai; slots 7 to 10 give the form Client.Chai. with a trailing
            // dot.
            chaiRoot.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
            chaiSystem.obj = Microsoft.JScript.Convert.ToObject(chaiRoot.GetNonMissingValue(), v);
            chaiPoste.obj = Microsoft.JScript.Convert.ToObject(chaiSystem.GetNonMissingValue(), v);
            chaiChai.obj = Microsoft.JScript.Convert.ToObject(chaiPoste.GetNonMissingValue(), v);
            chaiValue.obj = Microsoft.JScript.Convert.ToObject(chaiChai.GetNonMissingValue(), v);
            parts[9] = Microsoft.JScript.Convert.ToString(chaiValue.GetNonMissingValue(), true);
            parts[10] = ".\'";
            parts[11] = "   OR Poste = \'";
            // Reads Client again for the third alternative, which has the form Client. with only a
            // trailing dot.
            clientOnlyRoot.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
            clientOnlySystem.obj = Microsoft.JScript.Convert.ToObject(clientOnlyRoot.GetNonMissingValue(), v);
            clientOnlyPoste.obj = Microsoft.JScript.Convert.ToObject(clientOnlySystem.GetNonMissingValue(), v);
            clientOnlyClient.obj = Microsoft.JScript.Convert.ToObject(clientOnlyPoste.GetNonMissingValue(), v);
            clientOnlyValue.obj = Microsoft.JScript.Convert.ToObject(clientOnlyClient.GetNonMissingValue(), v);
            parts[12] = Microsoft.JScript.Convert.ToString(clientOnlyValue.GetNonMissingValue(), true);
            parts[13] = ".\'";
            parts[14] = "   OR Poste = \'.\')";
            // Example: table X, Key K, Client C, Chai H gives "Table = 'X' AND (Poste = 'K'   OR
            // Poste = 'C.H.'   OR Poste = 'C.'   OR Poste = '.')".
            sql = String.Concat(parts);
            // Walks down to the Select member of the collection held in
            // Veldetec.Admin.Import.Formats.edvar.Value.
            formatsRoot.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
            formatsAdmin.obj = Microsoft.JScript.Convert.ToObject(formatsRoot.GetNonMissingValue(), v);
            formatsImport.obj = Microsoft.JScript.Convert.ToObject(formatsAdmin.GetNonMissingValue(), v);
            formatsFormats.obj = Microsoft.JScript.Convert.ToObject(formatsImport.GetNonMissingValue(), v);
            formatsEdvar.obj = Microsoft.JScript.Convert.ToObject(formatsFormats.GetNonMissingValue(), v);
            formatsValue.obj = Microsoft.JScript.Convert.ToObject(formatsEdvar.GetNonMissingValue(), v);
            formatsSelect.obj = Microsoft.JScript.Convert.ToObject(formatsValue.GetNonMissingValue(), v);
            // Select gets the filter and "Poste" as its second argument; rows is used below only
            // through Length and indexing.
            rows = formatsSelect.Call(new Object[] {
                        sql,
                        "Poste"}, false, false, v);
            checkLength.obj = Microsoft.JScript.Convert.ToObject(rows, v);
            // Checked before indexing, so an empty result never reaches index -1.
            if (equality.EvaluateEquality(checkLength.GetNonMissingValue(), 0)) {
                // No match returns null to the caller.
                return null;
            }
            // Takes the default this object from the top of the engine's scope stack, used as this
            // for the indexed read below.
            object thisObject = ((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject();
            object[] arguments = new object[1];
            indexLength.obj = Microsoft.JScript.Convert.ToObject(rows, v);
            // Index of the last row, for example 3 rows give index 2.
            arguments[0] = subtraction.EvaluateNumericBinary(indexLength.GetNonMissingValue(), 1);
            // With the brackets flag set and construct false, CallValue reads rows[index] instead
            // of calling rows, so the last row in Select's order is returned.
            return Microsoft.JScript.LateBinding.CallValue(thisObject, rows, arguments, false, true, v);
        }
    }
}
