/*
 * Builds the text of a SQL SELECT over loading records and returns it as a string. The query is
 * filtered by a site code placeholder and by a date-and-time range read from four server
 * variables. `Where` pushes a JScript stack frame with 19 slots and creates a script function for
 * each helper. It then sends the query fragments one by one through `echo`, which appends them to
 * a `StringBuilder` kept in slot 3 of that frame. The static `[JSFunction]` methods are the bodies
 * of those script functions: each reads the client and data objects from the enclosing frame's
 * slots 0 and 2. `SaveLocals` and `LoadLocals` copy values between the C# `locals` array and that
 * frame before and after every script call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Binds script code to the server variable tree. The constructor attaches an instance to a
    /// variable's parent. `Where` produces the query string, and the static methods serve as the
    /// script helper functions that `Where` registers in its stack frame.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Set once by the static constructor to the script text for this variable. `Where` emits
        /// the same literal fragments and reads the same four variables, in the same order as that
        /// text.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016677656e+21;
        
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once per type before first use and fills both static fields. Nothing else in the
        /// class assigns them.
        /// </summary>
        static __VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE()
        {
            _edvjsc_source = "echo(\"SELECT CodeSite, NoChargement, DATE_FORMAT(DateCh, \'%d/%c/%Y\') AS DateChargement, DATE_FORMAT(DateCh, \'%H:%i:%S\') AS HeureChargement\\r\\n, Cuve, Récoltant, R.Nom AS Récoltant_Nom, Sélection, S.Désignation AS Sélection_Désignation, Masse, Degré\\r\\nFROM ((Chargement C\\r\\nINNER JOIN Métayage M\\r\\n\\tON C.Métayage = M.IdMétayage)\\r\\nINNER JOIN Coopérateur R\\r\\n\\tON M.Récoltant = R.IdCoopérateur)\\r\\nLEFT JOIN Sélection S\\r\\n\\tON C.Sélection = S.IdSélection\\r\\nWHERE CodeSite = :CODESITE\\r\\nAND DateCh BETWEEN \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.LIST.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.LIST.SQLSELECT.DATE_DEBUT_HEURE\").Value);\r\necho(\"\' AND \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.LIST.SQLSELECT.DATE_FIN\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.LIST.SQLSELECT.DATE_FIN_HEURE\").Value);\r\necho(\"\'\\r\\n\\r\\nORDER BY DateCh\");";
            _edvjsc_line = 1205;
        }

        private void Initialize()
        {}

        /// <summary>
        /// `v` must have a `Parent`, because the constructor dereferences `v.Parent` straight away.
        /// `edvClient` is not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE(
            EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            Initialize();
            EDV.EDVInterfaces.IVariable parent;
            // `me` is assigned the parent even when that parent turns out to be JScript null. Only
            // the `jscObject` link below is skipped in that case.
            me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
            // `JScriptEquals` against `DBNull.Value` is the JScript loose test for null. A parent
            // that is null or `DBNull` therefore leaves no link back to this instance.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            // Registers this instance on the parent variable. Later calls through the parent can
            // then reach this object's overridden `Where`.
            me.jscObject = this;
        }

        /// <summary>
        /// Returns the complete query text, or `DBNull.Value` (JScript null) if nothing was echoed.
        /// Every fragment passes through the `echo` script function, and the builder it fills lives
        /// in slot 3 of the frame pushed here. That is why the C# `locals` array and the frame are
        /// copied into each other around every call. The result has the form "… WHERE CodeSite =
        /// :CODESITE AND DateCh BETWEEN 'D1 T1' AND 'D2 T2' ORDER BY DateCh", where D1 and D2 are
        /// formatted dates and T1 and T2 are the hour variables.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient,
            EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine that owns this script object. Every late-bound call, conversion and frame
            // lookup below goes through it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object return_value = null;
            // The slot order set here is a contract. The nested helpers read index 0 as the
            // client, 2 as the `EDVJSData`, 3 as the `StringBuilder` and 4 as `echo`. `LoadLocals`
            // relies on indices 16 to 18. Reordering these fields breaks all of them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                        0), 
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
                        1), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                        2), 
                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 
                        3), 
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        4), 
                    new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        5), 
                    new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        6), 
                    new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        7), 
                    new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        8), 
                    new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        9), 
                    new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        10), 
                    new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        11), 
                    new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        12), 
                    new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        13), 
                    new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        14), 
                    new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                        15), 
                    new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), 
                    new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                        18)}, engine);
            // The `finally` pops the frame pushed above, even when a script call throws. Without
            // it, a leftover frame would sit on the engine's scope stack and later calls would
            // read the wrong slots.
            try {
                // Starts out null. `Echo` creates the builder on its first call and stores it in
                // frame slot 3, and the builder returns here through `locals[3]`.
                System.Text.StringBuilder _echocode = null;
                // Each `JScriptFunctionDeclaration` wraps a static method of this class as a
                // script function. The method is found by the second name given (here `Echo`) and
                // gets the listed parameter and local layout. The last string is the JScript
                // source of the function.
                Microsoft.JScript.ScriptFunction echo = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "echo", "Echo", 
                        new string[] {
                            "expr", 
                            "newLine"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 
                                3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvEchoCode`, which runs server code for a variable and echoes the result
                // into the same builder.
                Microsoft.JScript.ScriptFunction edvechocode = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvechocode", "EdvEchoCode", 
                        new string[] {
                            "pvar", "args"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                                3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                4), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvEchoCodeLinked`, which takes a variable's value as the name of another
                // variable, runs that variable's code and echoes the result.
                Microsoft.JScript.ScriptFunction edvechocodelinked = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvechocodelinked", "EdvEchoCodeLinked", 
                        new string[] {
                            "pvarlink", "psubvar"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
                                5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvCodeLinked`, which resolves a variable name held in another variable
                // and returns the code result without echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvcodelinked", "EdvCodeLinked", 
                        new string[] {
                            "pvarlink", "psubvar"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvVar`. `GetVariableValue` calls it with only a name, so the lookup goes
                // through the server rather than a sender variable.
                Microsoft.JScript.ScriptFunction edvar = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvar", "EdvVar", 
                        new string[] {
                            "varName", "edvSender"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvVarLinked`, a two-step lookup in which the first variable's value
                // names the second.
                Microsoft.JScript.ScriptFunction edvarlinked = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvarlinked", "EdvVarLinked", 
                        new string[] {
                            "varLinkName"
                        }, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvVarValue`, which returns the `Value` of a named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvarvalue", "EdvVarValue", 
                        new string[] {
                            "varName"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvVarValueSerialized`, which returns `ValueSerialized` but gives null
                // for array values.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvarvalueserialized", "EdvVarValueSerialized", 
                        new string[] {
                            "varName"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvVarName`, which returns the `Name` of a looked-up variable.
                Microsoft.JScript.ScriptFunction edvarname = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvarname", "EdvVarName", 
                        new string[] {
                            "varName", "edvSender"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvNew`, which builds a variable from a model and, when given a name,
                // clones it through the client.
                Microsoft.JScript.ScriptFunction edvnew = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvnew", "EdvNew", 
                        new string[] {
                            "source", "newName"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
                        null, 
                        engine);
                // Wraps `EdvCode`, which runs server code for a variable with either the frame's
                // data or new data built from the given arguments.
                Microsoft.JScript.ScriptFunction edvcode = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvcode", "EdvCode", 
                        new string[] {
                            "pvar", "args"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
                                3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
                        null, 
                        engine);
                // Declared with its own stack frame (the `true` flag), because `EdvDebugPause`
                // writes seven locals into its own frame around each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = 
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, 
                        "edvDebugPause", "EdvDebugPause", 
                        new string[] {
                            "line", "localValues", "thisObject"}, 
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 
                                0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 
                                1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 
                                2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 
                                3), 
                            new Microsoft.JScript.JSLocalField("msg:15", typeof(object).TypeHandle, 
                                4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
                                5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
                                6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
                        null, 
                        engine);
                // `session` is the client's `jsObject`, or null when no client is given. It fills
                // slot 16.
                object session = !Microsoft.JScript.Equality.JScriptEquals(
                                     edvClient, System.DBNull.Value) ? 
                                 (object)edvClient.jsObject : null;
                // `arguments` is taken from `edvJSData.Arguments`, or null when there is no data
                // object. It fills slot 17.
                object @arguments = !Microsoft.JScript.Equality.JScriptEquals(
                                        edvJSData, System.DBNull.Value) ? 
                                    (object)edvJSData.Arguments : null;
                // A C# mirror of the 19 frame slots, in exactly the order declared above.
                // `SaveLocals` copies the whole array into the frame by position.
                object[] locals = new object[] {
                    edvClient, edvSender, edvJSData, _echocode,
                    echo, edvechocode, edvechocodelinked, edvcodelinked,
                    edvar, edvarlinked, edvarvalue, edvarvalueserialized,
                    edvarname, edvnew, edvcode, edvDebugPause,
                    session, @arguments, return_value };

                // The fixed head of the query ends with an opening quote, so the next echoes write
                // the lower bound inside a SQL string literal. `:CODESITE` stays in the text as a
                // named placeholder, and nothing here supplies its value.
                CallEcho(engine, locals, echo,
                    "SELECT CodeSite, NoChargement, DATE_FORMAT(DateCh, '%d/%c/%Y') AS DateChargement, DATE_FORMAT(DateCh, '%H:%i:%S') AS HeureChargement\r\n, Cuve, Récoltant, R.Nom AS Récoltant_Nom, Sélection, S.Désignation AS Sélection_Désignation, Masse, Degré\r\nFROM ((Chargement C\r\nINNER JOIN Métayage M\r\n\tON C.Métayage = M.IdMétayage)\r\nINNER JOIN Coopérateur R\r\n\tON M.Récoltant = R.IdCoopérateur)\r\nLEFT JOIN Sélection S\r\n\tON C.Sélection = S.IdSélection\r\nWHERE CodeSite = :CODESITE\r\nAND DateCh BETWEEN '");
                // Lower bound date. The variable's value is passed to `ToString("yyyy-MM-dd")`
                // unless it is already a string, and is then escaped for use inside the quoted
                // literal.
                CallEcho(engine, locals, echo,
                    EscapeSqlLiteral(FormatDate(engine, locals,
                        GetVariableValue(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.LIST.SQLSELECT.DATE_DEBUT"))));
                // A single space separates the date part from the time part inside the same
                // literal, giving for example 'D1 T1'.
                CallEcho(engine, locals, echo, " ");
                // The start hour goes in as stored. Only a string value is escaped; any other type
                // reaches `echo` unchanged and is converted there with `ToString`.
                CallEcho(engine, locals, echo,
                    EscapeSqlLiteral(GetVariableValue(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.LIST.SQLSELECT.DATE_DEBUT_HEURE")));
                // Closes the first literal and opens the second, so the range reads BETWEEN '…'
                // AND '…'.
                CallEcho(engine, locals, echo, "' AND '");
                // Upper bound date, formatted and escaped the same way as the lower bound.
                CallEcho(engine, locals, echo,
                    EscapeSqlLiteral(FormatDate(engine, locals,
                        GetVariableValue(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.LIST.SQLSELECT.DATE_FIN"))));
                CallEcho(engine, locals, echo, " ");
                // The end hour follows the same rule as the start hour: only string values are
                // escaped.
                CallEcho(engine, locals, echo,
                    EscapeSqlLiteral(GetVariableValue(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.LIST.SQLSELECT.DATE_FIN_HEURE")));
                // Closes the second literal and appends the sort clause after a blank line.
                CallEcho(engine, locals, echo, "'\r\n\r\nORDER BY DateCh");

                // Picks up the builder that `Echo` stored in frame slot 3, which `CallEcho` copied
                // back into `locals[3]`.
                _echocode = (System.Text.StringBuilder)locals[3];
                // If no `echo` call ran, the builder is still null, and the method returns JScript
                // null instead of an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals(
                         _echocode, System.DBNull.Value)) {
                    // Saving before `ToString` and loading after it keeps the frame and `locals`
                    // in the same state across the conversion.
                    SaveLocals(engine, locals);
                    string text = _echocode.ToString();
                    LoadLocals(engine, locals);
                    return_value = text;
                }
                else {
                    // `DBNull.Value` is how JScript null is represented here. Callers get it when
                    // no fragment was appended.
                    return_value = System.DBNull.Value;
                }
                // Slot 18 is the frame's "return value" field. It is set before the final save so
                // the frame holds the same result the method returns.
                locals[18] = return_value;
                SaveLocals(engine, locals);
            } finally { engine.PopScriptObject(); }
            // This happens after the frame is popped in `finally`. The result is held in a C#
            // local, so the pop does not affect it.
            return return_value;
        }

        /// <summary>
        /// Returns the local slot array of the engine's current top scope. Callers expect that
        /// scope to be the stack frame pushed by `Where`.
        /// </summary>
        private static object[] LocalVars(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// The default `this` of the top scope. It is the receiver for late-bound calls to the
        /// script functions.
        /// </summary>
        private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Copies every entry of `locals` into the top frame by position. The frame must have at
        /// least `locals.Length` slots (19 for `Where`), or `Array.Copy` throws.
        /// </summary>
        private static void SaveLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
        {
            System.Array.Copy(locals, LocalVars(engine), locals.Length);
        }

        /// <summary>
        /// Refreshes only slots 0 to 3 and 16 to 18 from the frame. The script function slots 4 to
        /// 15 are not reloaded, because none of the helpers shown replace them.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
        {
            object[] frame = LocalVars(engine);
            // The casts fail with an exception if script code has stored a value of another type
            // in these slots.
            locals[0] = (EDV.EDVServer.Client)frame[0];
            locals[1] = (EDV.EDVServer.Variable)frame[1];
            locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
            locals[3] = (System.Text.StringBuilder)frame[3];
            locals[16] = frame[16];
            locals[17] = frame[17];
            locals[18] = frame[18];
        }

        /// <summary>
        /// Each `echo` call is wrapped in a save and a load. `Echo` reads and writes the builder in
        /// the frame, not in the C# array. Without the save, `Echo` would not see the current
        /// builder. Without the load, `locals[3]` would keep its old value, and `Where` would read
        /// a null or stale builder at the end.
        /// </summary>
        private static void CallEcho(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals,
            Microsoft.JScript.ScriptFunction echo, object text)
        {
            // Pushes the current C# values into the frame so that script code sees them.
            SaveLocals(engine, locals);
            Microsoft.JScript.LateBinding.CallValue(
                DefaultThis(engine), echo, new object[] { text }, false, false, engine);
            // Pulls back the builder that `Echo` may have created or grown.
            LoadLocals(engine, locals);
        }

        /// <summary>
        /// Calls the `edvar` script function with only a name, so its `edvSender` argument is
        /// absent and the lookup goes through the server. It then reads the `Value` property of the
        /// result by name through `LateBinding`.
        /// </summary>
        private static object GetVariableValue(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals,
            Microsoft.JScript.ScriptFunction edvar, string varName)
        {
            // Same save, call, load pattern as `CallEcho`, so the frame is current while `EdvVar`
            // reads slots 0 and 2.
            SaveLocals(engine, locals);
            object variable = Microsoft.JScript.LateBinding.CallValue(
                DefaultThis(engine), edvar, new object[] { varName }, false, false, engine);
            LoadLocals(engine, locals);
            // `Value` is read through late binding, so any object exposing a member of that name
            // is accepted. `GetNonMissingValue` returns the member's value.
            Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
            value.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
            return value.GetNonMissingValue();
        }

        /// <summary>
        /// Formats a date value as a four-digit year, two-digit month and two-digit day joined by
        /// hyphens. It does this by calling the value's own `ToString("yyyy-MM-dd")` through late
        /// binding. A value that is already a string is returned unchanged, so text stored in the
        /// variable is not reformatted.
        /// </summary>
        private static object FormatDate(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, object value)
        {
            // The `as string` test separates text, kept as is, from any other value, which gets
            // the formatted `ToString` call.
            object text = value as string;
            if (text == null) {
                Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
                toString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
                text = toString.Call(new object[] { "yyyy-MM-dd" }, false, false, engine);
            }
            // Reloads `locals` from the frame so they match after the late-bound call.
            LoadLocals(engine, locals);
            return text;
        }

        /// <summary>
        /// Prepares a string for use between single quotes in the query. Backslashes are doubled
        /// and single quotes are doubled. For example, `a\b'c` becomes `a\\b''c`.
        /// </summary>
        private static object EscapeSqlLiteral(object value)
        {
            string text = value as string;
            // Values that are not strings, such as a date or time object, are returned untouched.
            // `Echo` turns them into text later with `ToString`, with no escaping.
            if (text == null)
                return value;
            // Neither replacement adds a character that the other one looks for, so each input
            // character is rewritten exactly once.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Body of the `echo` script function. It turns `expr` into text by its JScript type and
        /// appends it to the builder in slot 3 of the frame that encloses the current scope,
        /// creating the builder on first use. The updated builder is written back to that slot,
        /// which is how `Where` gets the accumulated text.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            object expr, bool newLine)
        {
            // The parent of the top scope is expected to be `Where`'s frame. Slot 3 there holds
            // the shared builder.
            Microsoft.JScript.ScriptObject scope = 
                v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = 
                        ((System.Text.StringBuilder)
                        ((Microsoft.JScript.StackFrame)(object)scope).localVars[3]);
            Microsoft.JScript.LateBinding dateToString = 
                new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = 
                new Microsoft.JScript.LateBinding("ToString");
            // `JScriptTypeof` returns the JScript type name. Each case below gives the text form
            // used for that type.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                // A boolean becomes the lowercase words "true" or "false".
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true)
                                ? "true"
                                : "false";
                    break;
                // The "datetime" case converts with a plain `ToString()`, so the current culture's
                // format applies. `Where` avoids this for dates by formatting them in `FormatDate`
                // first.
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[] {}, false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                // Covers numbers, objects and null.
                default:
                    // Both null and `DBNull` compare equal here, so they append nothing rather
                    // than failing on `ToString`.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[] {}, false, false, v);
                    }
                    break;
            }
            // The first `echo` call finds a null slot and starts a fresh builder. Later calls
            // reuse the same one.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With `newLine` set, a line break follows the text. Without it, the text is appended
            // bare.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Stores the builder back into the enclosing frame. A builder created just above would
            // otherwise be lost, because the slot still holds null.
            Microsoft.JScript.ScriptObject target = 
                v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)target).localVars[3] = _echocode;
        }

        /// <summary>
        /// Body of the `edvechocode` script function. It runs server code for `pvar` and passes the
        /// result to `echo`. When `args` is given, the code receives a new `EDVJSData` built from
        /// those arguments; otherwise it receives the frame's own data object. It returns null, so
        /// callers use it only for the echoed text.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            object pvar, object args)
        {
            // Slots 0, 2 and 4 of the enclosing frame hold the client, the data object and the
            // `echo` function, as laid out by `Where`.
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            // `echo` is fetched from the frame rather than called directly as `Echo`, so it runs
            // as a script function with its own scope, which `Echo`'s parent-frame lookup relies
            // on.
            Microsoft.JScript.ScriptFunction echo = 
                        ((Microsoft.JScript.ScriptFunction)
                        (Microsoft.JScript.Convert.ToObject2(scope[4], v)));
            // The `edvcode` result is computed first and then handed to `echo`, which converts it
            // to text by its type.
            Microsoft.JScript.LateBinding.CallValue(
                ((Microsoft.JScript.IActivationObject)(object)
                      v.ScriptObjectStackTop()).GetDefaultThisObject(), 
                echo, 
                new object[] {
                    EDV.EDVServer.edvServer.edvcode(pvar, 
                    edvClient, 
                    args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, 
                    false, false, v);
            // The script signature declares a `String` return, but this body gives null.
            return null;
        }
    
        /// <summary>
        /// Body of the `edvechocodelinked` script function. It takes the value of the variable
        /// `pvarlink` as a variable name, adds `psubvar` unless the name already ends with it, runs
        /// that variable's code and echoes the result. For example, a value "A.B" with `psubvar`
        /// ".X" runs "A.B.X", and a value "A.B.X" is left as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            string pvarlink, string psubvar)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            Microsoft.JScript.ScriptFunction echo = 
                        ((Microsoft.JScript.ScriptFunction)
                        (Microsoft.JScript.Convert.ToObject2(scope[4], v)));
            // `ToString` and `EndsWith` are called by name through late binding, matching the
            // JScript source of this function.
            Microsoft.JScript.LateBinding toString = 
                new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = 
                new Microsoft.JScript.LateBinding("EndsWith");
            toString.obj = Microsoft.JScript.Convert.ToObject(
                          EDV.EDVServer.edvServer.edvar(
                              pvarlink, edvClient, edvJSData).Value, v);
            object varName = toString.Call(new object[] { }, false, false, v);
            // `psubvar` is tested for JScript truth, so null and the empty string skip the suffix
            // step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(
                          psubvar, System.TypeCode.Boolean, true)) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(
                         endsWith.Call(new object[] {psubvar}, false, false, v), true))
                    varName = Microsoft.JScript.Plus.DoOp(
                            Microsoft.JScript.Convert.ToString(varName, true), 
                            psubvar);
            }
            // Writes the client, data and `echo` back into the enclosing frame before calling
            // `echo`, which reads from that frame.
            object[] restore = ((Microsoft.JScript.StackFrame)(object)
                                   v.ScriptObjectStackTop().GetParent()).localVars;
            restore[0] = edvClient;
            restore[2] = edvJSData;
            restore[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(
                ((Microsoft.JScript.IActivationObject)(object)
                      v.ScriptObjectStackTop()).GetDefaultThisObject(), 
                echo, 
                new object[] {
                    EDV.EDVServer.edvServer.edvcode(varName, 
                    edvClient, edvJSData)}, false, false, v);
        }
    
        /// <summary>
        /// Body of the `edvcodelinked` script function. It returns the code result for the variable
        /// whose name is the value of `pvarlink` with `psubvar` appended. Unlike
        /// `EdvEchoCodeLinked`, the suffix is always appended, even when the name already ends with
        /// it. For example, value "A.X" with ".X" gives "A.X.X".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            string pvarlink, string psubvar)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            Microsoft.JScript.LateBinding toString = 
                new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's `Value` is turned into text with its own `ToString`. That text
            // is the base name.
            toString.obj = Microsoft.JScript.Convert.ToObject(
                          EDV.EDVServer.edvServer.edvar(
                              pvarlink, edvClient, edvJSData).Value, v);
            // `string.Concat` treats a null `psubvar` as empty, so a missing suffix leaves the
            // base name alone.
            object return_value = EDV.EDVServer.edvServer.edvcode(
                    string.Concat(Microsoft.JScript.Convert.ToString(
                                      toString.Call(new object[] {}, false, false, v), true), 
                                  psubvar), 
                    edvClient, edvJSData);
            // Restores the client and data slots of the enclosing frame after the server call, so
            // they hold the same objects as before.
            object[] restore = ((Microsoft.JScript.StackFrame)(object)
                                   v.ScriptObjectStackTop().GetParent()).localVars;
            restore[0] = edvClient;
            restore[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the `edvar` script function. When `edvSender` is given, the name is looked up
        /// through that variable's indexer. Otherwise it is looked up through the server with the
        /// frame's client and data. `GetVariableValue` takes the second path, since it passes no
        /// sender.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable return_value; 
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            // Loose equality with null, so an absent argument also takes the server path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes slots 0 and 2 back, as the other helpers do, so the enclosing frame keeps its
            // client and data after the lookup.
            object[] restore = ((Microsoft.JScript.StackFrame)(object)
                                   v.ScriptObjectStackTop().GetParent()).localVars;
            restore[0] = edvClient;
            restore[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the `edvarlinked` script function, a two-step lookup. The `Value` of
        /// `varLinkName`, turned into text, is the name of the variable returned. For example, if
        /// variable L holds "P.Q", the result is variable "P.Q".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            string varLinkName)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable return_value; 
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            // `ToString` is bound late, so any value type can serve as the stored name.
            Microsoft.JScript.LateBinding toString = 
                new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(
                          EDV.EDVServer.edvServer.edvar(
                              varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the same client and data as the first.
            return_value = EDV.EDVServer.edvServer.edvar(
                               Microsoft.JScript.Convert.ToString(
                                   toString.Call(new object[] {}, false, false, v), true), 
                               edvClient, edvJSData);
            object[] restore = ((Microsoft.JScript.StackFrame)(object)
                                   v.ScriptObjectStackTop().GetParent()).localVars;
            restore[0] = edvClient;
            restore[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the `edvarvalue` script function. It returns the `Value` of the named variable
        /// as is, with no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            string varName)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            // If the server returns null for an unknown name, reading `.Value` throws here.
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            object[] restore = ((Microsoft.JScript.StackFrame)(object)
                                   v.ScriptObjectStackTop().GetParent()).localVars;
            restore[0] = edvClient;
            restore[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the `edvarvalueserialized` script function. It returns the variable's
        /// `ValueSerialized`, but gives JScript null (`DBNull.Value`) when that value's runtime
        /// type is an array.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            string varName)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            Microsoft.JScript.LateBinding getType = 
                new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = 
                new Microsoft.JScript.LateBinding("IsArray");
            // `ValueSerialized` is read once and then tested for its type.
            object value = EDV.EDVServer.edvServer.edvar(
                    varName, edvClient, edvJSData).ValueSerialized;
            // `GetType().IsArray` is evaluated through late binding, and the `IsArray` property is
            // read with `GetNonMissingValue`.
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(
                          getType.Call(new object[] { }, false, false, v), v);
            object return_value;
            // Any array, of any element type, is replaced by null. Every other value is returned
            // unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(
                    isArray.GetNonMissingValue(), true)) return_value = System.DBNull.Value;
            else return_value = value;
            object[] restore = ((Microsoft.JScript.StackFrame)(object)
                                   v.ScriptObjectStackTop().GetParent()).localVars;
            restore[0] = edvClient;
            restore[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the `edvarname` script function. It follows the same two paths as `EdvVar`,
        /// through the sender's indexer or through the server, and returns the `Name` of the
        /// variable found.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            string return_value; 
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            // A null or absent sender sends the lookup to the server.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            object[] restore = ((Microsoft.JScript.StackFrame)(object)
                                   v.ScriptObjectStackTop().GetParent()).localVars;
            restore[0] = edvClient;
            restore[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the `edvnew` script function. Without `newName` it returns
        /// `Variable.FromModel(source)`. With a name it asks the client to clone that new variable
        /// under `newName`. Only the client slot is read and written back, since no data object is
        /// needed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            object source, string newName)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable return_value; 
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            // A null `newName`, as with a missing script argument, means no clone is made.
            if (newName == null) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // `FromModel` runs first, and its result is what gets cloned and returned.
                return_value = edvClient.Clone(
                                   (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), 
                                   newName);
            }
            ((Microsoft.JScript.StackFrame)(object)
                v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return return_value;
        }

        /// <summary>
        /// Body of the `edvcode` script function. It returns the server's code result for `pvar`.
        /// The code receives a new `EDVJSData` built from `args` when `args` is not null, and the
        /// frame's data object otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            object pvar, object args)
        {
            object[] scope = ((Microsoft.JScript.StackFrame)(object)
                                 v.ScriptObjectStackTop().GetParent()).localVars;
            object return_value; 
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
            // The choice of data object depends only on `args` being non-null. The frame's
            // `edvJSData` is passed on even when it is null itself.
            return_value = EDV.EDVServer.edvServer.edvcode(
                               pvar, edvClient, 
                               args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            object[] restore = ((Microsoft.JScript.StackFrame)(object)
                                   v.ScriptObjectStackTop().GetParent()).localVars;
            restore[0] = edvClient;
            restore[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the `edvDebugPause` script function. It loops while `EDVDebug.Pause` returns
        /// text to evaluate. Each returned string is run with `Eval` in this function's own scope,
        /// and the result, or an error message, becomes the `localValues` sent on the next `Pause`
        /// call. The loop ends when `Pause` returns null. This function's locals are copied into
        /// its own frame before each evaluation and read back after it, so evaluated code can read
        /// and change `line`, `localValues` and the other locals.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
            | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame 
            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
            int line, object localValues, object thisObject)
        {
            object msg = null;
            object return_value = null;
            string toEval; 
            // The data object comes from slot 2 of the enclosing frame. Its `edvDebugId`
            // identifies the session passed to `Pause`.
            EDV.EDVServer.EDVJSData edvJSData = 
                         ((EDV.EDVServer.EDVJSData)
                          ((Microsoft.JScript.StackFrame)(object)
                               v.ScriptObjectStackTop().GetParent()).localVars[2]);
            // Without a data object, the id passed is 0. When `thisObject` is null or `DBNull`,
            // the function's own `this` is reported instead.
            while ((toEval = 
                      EDV.EDVServer.EDVDebug.Pause(
                          !Microsoft.JScript.Equality.JScriptEquals(
                              edvJSData, System.DBNull.Value) ? 
                          edvJSData.edvDebugId : 0L, 
                          line, localValues, 
                          !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || 
                          Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? 
                              thisObject : @this)) != null)
            {
                // Any exception from the evaluation is caught below, so one failing expression
                // does not end the pause loop.
                try
                {
                    ((Microsoft.JScript.StackFrame)(object)
                         v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    // Writes the seven locals into this function's own frame, in the slot order
                    // declared for `edvDebugPause`, so evaluated code sees their current values.
                    object[] before = ((Microsoft.JScript.StackFrame)(object)
                                        v.ScriptObjectStackTop()).localVars;
                    before[0] = line;
                    before[1] = localValues;
                    before[2] = thisObject;
                    before[3] = toEval;
                    before[4] = msg;
                    before[5] = return_value;
                    before[6] = edvJSData;
                    // Evaluates the returned text in the current scope, so it can reach this
                    // frame's locals and, through the scope chain, the enclosing frame.
                    object result = 
                        Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Slot 2 of the enclosing frame is read again, because the evaluated code may
                    // have replaced the data object.
                    edvJSData = 
                        ((EDV.EDVServer.EDVJSData)
                         ((Microsoft.JScript.StackFrame)(object)
                               v.ScriptObjectStackTop().GetParent()).localVars[2]);
                    // Reads back every local the evaluated code may have changed. `line` is
                    // coerced back to `int`.
                    object[] after = ((Microsoft.JScript.StackFrame)(object)
                                        v.ScriptObjectStackTop()).localVars;
                    line = ((int)(
                               Microsoft.JScript.Convert.Coerce2(
                                   after[0], System.TypeCode.Int32, false)));
                    localValues = after[1];
                    thisObject = after[2];
                    toEval = Microsoft.JScript.Convert.ToString(after[3], true);
                    msg = after[4];
                    return_value = after[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)after[6];
                    // The evaluation result overrides whatever `localValues` held, and becomes
                    // what the next `Pause` call reports.
                    localValues = result;
                }
                catch ( System.Exception ex )
                {
                    // The caught exception is turned into its JScript value. Its text is sent as
                    // "Error : " followed by the message on the next `Pause` call.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = string.Concat(
                                      "Error : ", 
                                      Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)(object)
                v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // Once `Pause` returns null, the final values are written back into this function's
            // frame and the data object into the enclosing frame, matching what the JScript body
            // would leave there.
            object[] final = ((Microsoft.JScript.StackFrame)(object)
                                v.ScriptObjectStackTop()).localVars;
            final[0] = line;
            final[1] = localValues;
            final[2] = thisObject;
            final[3] = toEval;
            final[4] = msg;
            final[5] = return_value;
            final[6] = edvJSData;
        }
    }
}
