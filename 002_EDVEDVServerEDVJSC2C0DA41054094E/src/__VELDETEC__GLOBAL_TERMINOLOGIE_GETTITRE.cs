/*
 * Looks up a display title for a variable name in a terminology table reached through edvjs.edv,
 * and exposes that lookup as a JScript function value. The instance constructor wraps the static
 * GetTitle method in a JScript function object and stores it as a closure in the passed Variable's
 * Value, so callers invoke it as a script function. GetTitle filters the table on its VARIABLE
 * column and returns the first matching row's Titre. With no match, it returns "?" for names
 * starting with InfoChargnt and the name itself otherwise; an empty name gives "?".
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.Serializable()]
    public class __VELDETEC__GLOBAL_TERMINOLOGIE_GETTITRE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701668859e+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Keeps the script text in a static field; it is the same function body handed to the
        /// function object in the constructor, wrapped in parentheses.
        /// </summary>
        static __VELDETEC__GLOBAL_TERMINOLOGIE_GETTITRE() {
            _edvjsc_source = "(function(lsVariable){\r\n\tif (lsVariable != \"\")\r\n\t{\r\n\t\tvar lRows = edvjs.edv.Veldetec.Terminologie.DataTable.Value.Select(\"VARIABLE = '\" + lsVariable + \"'\");\r\n\t\tif (lRows.Length > 0)\r\n\t\t\treturn lRows[0][\"Titre\"];\r\n\t\telse if(lsVariable.StartsWith(\"InfoChargnt\"))\r\n\t\t\treturn \"?\";\r\n\t\telse\r\n\t\t\treturn lsVariable;\r\n\t}\r\n\telse\r\n\t\treturn \"?\";\r\n})";
            _edvjsc_line = 56012;
        }
        private void Initialize() {
        }
        /// <summary>
        /// Initialize runs first, then the function object is built with this instance's engine.
        /// The constructor then points me.jscObject at this instance and overwrites any earlier
        /// me.Value with the closure.
        /// </summary>
        public __VELDETEC__GLOBAL_TERMINOLOGIE_GETTITRE(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            // Local slots 0 to 2 hold lsVariable, lRows and the return value. The name GetTitle
            // must match the static method below, which the function object resolves on this type.
            Microsoft.JScript.FunctionObject functionObject = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_GETTITRE).TypeHandle, "anonymous 14", "GetTitle", new string[] {
                        "lsVariable"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("lsVariable", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("lRows", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2)}, false, false, "function(lsVariable){\r\n\tif (lsVariable != \"\")\r\n\t{\r\n\t\tvar lRows = edvjs.edv.Veldetec.Terminologie.DataTable.Value.Select(\"VARIABLE = '\" + lsVariable + \"'\");\r\n\t\tif (lRows.Length > 0)\r\n\t\t\treturn lRows[0][\"Titre\"];\r\n\t\telse if(lsVariable.StartsWith(\"InfoChargnt\"))\r\n\t\t\treturn \"?\";\r\n\t\telse\r\n\t\t\treturn lsVariable;\r\n\t}\r\n\telse\r\n\t\treturn \"?\";\r\n}", ((Microsoft.JScript.INeedEngine)this).GetEngine());
            me.jscObject = this;
            me.Value = new Microsoft.JScript.Closure(functionObject);
        }
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object GetTitle(object @this, Microsoft.JScript.Vsa.VsaEngine v, object lsVariable) {
            Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
            Microsoft.JScript.LateBinding veldetecBinding = new Microsoft.JScript.LateBinding("Veldetec");
            Microsoft.JScript.LateBinding terminologieBinding = new Microsoft.JScript.LateBinding("Terminologie");
            Microsoft.JScript.LateBinding dataTableBinding = new Microsoft.JScript.LateBinding("DataTable");
            Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("Select");
            Microsoft.JScript.LateBinding lengthBinding = new Microsoft.JScript.LateBinding("Length");
            Microsoft.JScript.Relational relational = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan);
            Microsoft.JScript.LateBinding startsWithBinding = new Microsoft.JScript.LateBinding("StartsWith");
            // Uses JScript loose inequality, so any value that JScript treats as equal to the
            // empty string, such as 0, also falls through to the "?" result.
            if ((equality.EvaluateEquality(lsVariable, "") == false)) {
                // Walks edv.Veldetec.Terminologie.DataTable.Value one late-bound member at a time.
                // GetNonMissingValue is called on each link before the next one is bound.
                veldetecBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
                terminologieBinding.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), v);
                dataTableBinding.obj = Microsoft.JScript.Convert.ToObject(terminologieBinding.GetNonMissingValue(), v);
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(dataTableBinding.GetNonMissingValue(), v);
                selectBinding.obj = Microsoft.JScript.Convert.ToObject(valueBinding.GetNonMissingValue(), v);
                // The name is converted to a string and its single quotes are doubled before it
                // goes into the filter. For example, O'Neil becomes VARIABLE = 'O''Neil', so the
                // quote cannot end the string literal early.
                object rows = selectBinding.Call(new object[] {
                            ("VARIABLE = \'" + Microsoft.JScript.Convert.ToString(lsVariable, true).Replace("'", "''") + "\'")}, false, false, v);
                lengthBinding.obj = Microsoft.JScript.Convert.ToObject(rows, v);
                // Compares the Length of the Select result with 0 under JScript relational rules;
                // a positive result means at least one row matched.
                if ((relational.EvaluateRelational(lengthBinding.GetNonMissingValue(), 0) > 0)) {
                    // The inner CallValue indexes rows with 0, and the outer one indexes that row
                    // with "Titre". When several rows share the same VARIABLE, only the first is
                    // used.
                    return Microsoft.JScript.LateBinding.CallValue(rows, Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), rows, new object[] {
                                        0}, false, true, v), new object[] {
                                "Titre"}, false, true, v);
                }
                else {
                    // StartsWith is bound late on the name itself, so it resolves against the
                    // runtime type of lsVariable.
                    startsWithBinding.obj = Microsoft.JScript.Convert.ToObject(lsVariable, v);
                    if (Microsoft.JScript.Convert.ToBoolean(startsWithBinding.Call(new object[] {
                                        "InfoChargnt"}, false, false, v), true)) {
                        return "?";
                    }
                    else {
                        // A name with no matching row and no InfoChargnt prefix comes back
                        // unchanged: "Speed" with no row returns "Speed".
                        return lsVariable;
                    }
                }
            }
            else {
                return "?";
            }
        }
    }
}
