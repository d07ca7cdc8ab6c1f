/*
 * Builds a SQL SELECT statement at run time and returns it as text. Where looks up the TABLENAME
 * variable and echoes "SELECT IdGrp as Id, Nom as Designation", a line break, "FROM ", that
 * variable's value and " ORDER BY Nom" into a StringBuilder, then returns the joined text. Where
 * pushes a JScript stack frame with twenty local slots and creates script functions bound to the
 * static helpers below. Each helper reads the state it needs from the parent frame's localVars
 * array (slot 0 client, 2 call data, 3 builder, 4 echo function) and writes it back. So Where
 * copies its C# locals into the frame before every script call and reads them back afterwards, and
 * it pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Assigned once, in the static constructor, to the script text whose steps Where carries
        /// out.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658184E+21;
        
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once per AppDomain before first use of the type, so every instance shares the same
        /// source text.
        /// </summary>
        static  __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE() {
            // The script reads the TABLENAME variable's Value and echoes the three SQL fragments
            // around it. Where performs the same calls in the same order, so a change to the
            // generated SQL should be made in both places to keep them in step.
            _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME\").Value;\r\necho(\"SELECT IdGrp as Id, Nom as Designation\\r\\nFROM \");\r\necho(lsTableName);\r\necho(\" ORDER BY Nom\");";
            _edvjsc_line = 24478;
        }

        /// <summary>
        /// Intentionally empty hook that the constructor calls first; nothing here sets
        /// per-instance state.
        /// </summary>
        private void InitializeInstance() {
        }

        /// <summary>
        /// Binds this script object to the parent of the given variable rather than to the variable
        /// itself. The client argument is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            this.InitializeInstance();
            EDV.EDVInterfaces.IVariable parentVariable;
            // The assignment inside the cast keeps the parent in parentVariable for the null test
            // that follows. The cast to Variable goes through object, so a parent of another
            // IVariable type would throw InvalidCastException here.
            this.me = ((EDV.EDVServer.Variable)((object)(parentVariable = variable.Parent)));
            // JScriptEquals treats a C# null and DBNull.Value as equal, so this catches a variable
            // with no parent. Returning early avoids dereferencing a null me on the next step.
            if (Microsoft.JScript.Equality.JScriptEquals(parentVariable, System.DBNull.Value)) {
                return;
            }
            // Registers this instance on the parent variable's jscObject, so the parent can reach
            // this object and call its Where override.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Produces the SQL text for this variable. Slots 0 to 19 of the pushed frame mirror the C#
        /// locals. The script functions and static helpers share state only through those slots, so
        /// Where syncs them around every call. It returns the echoed string, or DBNull.Value if
        /// nothing was echoed. For example, with a TABLENAME value of T1 the result is "SELECT
        /// IdGrp as Id, Nom as Designation\r\nFROM T1 ORDER BY Nom". The edvSender and session
        /// values are only stored in slots.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the INeedEngine interface. The same engine drives the stack
            // frame, the script function declarations and every late-bound call below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Starts as null and is later filled from the variable's Value. It is also mirrored
            // into slot 18 of the frame.
            object lsTableName = null;
            object returnValue = null;
            // The slot indexes declared here are fixed. The helpers hard-code 0 for the client, 2
            // for the call data, 3 for the builder and 4 for echo, so reordering this list would
            // break every helper's casts. Each push must be balanced by the PopScriptObject in the
            // finally block.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);

            // Every statement from here on runs with the frame pushed. The finally block
            // guarantees the pop even when a lookup or script call throws.
            try {
                System.Text.StringBuilder echoCode;
                // Creates a script function named echo whose calls run the static Echo method. The
                // listed locals and the script text describe its signature to the engine, while
                // the work itself happens in Echo.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvechocode, backed by EdvEchoCode. It evaluates another
                // variable's code and echoes the result into the shared builder.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvechocodelinked, backed by EdvEchoCodeLinked. It reads a
                // variable whose value names another variable and echoes that variable's code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvcodelinked, backed by EdvCodeLinked. It returns a linked
                // variable's code instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvar, backed by EdvVar. It is the only script function this
                // method actually calls, and it does so to fetch the TABLENAME variable.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvarlinked, backed by EdvVarLinked. It makes two lookups: the
                // first value names the variable returned by the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvarvalue, backed by EdvVarValue. It returns the raw Value of a
                // named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvarvalueserialized, backed by EdvVarValueSerialized. It
                // returns a variable's serialized value, or null when that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvarname, backed by EdvVarName. It returns the Name of a
                // variable found through the sender or through the server lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvnew, backed by EdvNew. It builds a variable from a model and,
                // when given a new name, clones it through the client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvcode, backed by EdvCode. It runs another variable's code with
                // either the current call data or new data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function edvDebugPause, backed by EdvDebugPause. Unlike the other helpers
                // it is flagged to have its own stack frame, which holds seven locals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:332", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object session;
                object arguments;
                object[] localVars;
                // The late binding resolves the member named Value on whatever object edvar
                // returns, because that result is typed as object here.
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // The builder starts as null. Echo creates it on first use and writes it back to
                // slot 3, so a run that echoes nothing leaves it null.
                echoCode = null;
                // Exposes the client's jsObject to the script as session, or null when no client
                // was passed.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // Exposes the call data's Arguments to the script as arguments, or null when no
                // call data was passed.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Pushes every local into the frame before the script call, so the helper reads
                // current values through the parent frame.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = echoCode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = lsTableName;
                localVars[19] = returnValue;
                // Calls edvar with one argument. edvSender arrives as null, so EdvVar takes the
                // server lookup path for the TABLENAME variable.
                object tableNameVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME"}, false, false, engine);
                // Reads the slots back after the call, because a helper may have replaced any
                // shared value. Slots 4 to 15 hold functions that never change, so they are not
                // read back.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = (EDV.EDVServer.Client)localVars[0];
                edvSender = (EDV.EDVServer.Variable)localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
                echoCode = (System.Text.StringBuilder)localVars[3];
                session = localVars[16];
                arguments = localVars[17];
                lsTableName = localVars[18];
                returnValue = localVars[19];
                // Wraps the returned variable as a JScript object so that the late binding can
                // read its Value property.
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
                // GetNonMissingValue returns the property value. A missing member yields undefined
                // rather than a sentinel, which Echo later turns into an empty string.
                lsTableName = valueBinding.GetNonMissingValue();

                // Syncs the frame again before the first echo. Echo reads the builder from slot 3,
                // so that slot must hold the current echoCode.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = echoCode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = lsTableName;
                localVars[19] = returnValue;
                // Appends the first SQL fragment, which contains its own line break. The call
                // passes only expr, so newLine arrives false and Echo appends without adding a
                // further line break.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "SELECT IdGrp as Id, Nom as Designation\r\nFROM "}, false, false, engine);
                // After this read-back, echoCode holds the builder that Echo created and stored in
                // slot 3. Without it, echoCode would stay null and the method would return
                // DBNull.Value.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = (EDV.EDVServer.Client)localVars[0];
                edvSender = (EDV.EDVServer.Variable)localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
                echoCode = (System.Text.StringBuilder)localVars[3];
                session = localVars[16];
                arguments = localVars[17];
                lsTableName = localVars[18];
                returnValue = localVars[19];

                // Syncs the slots before echoing the table name, so that Echo finds the builder it
                // just created.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = echoCode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = lsTableName;
                localVars[19] = returnValue;
                // Appends the table name as read. A null or undefined value adds an empty string,
                // giving "FROM  ORDER BY Nom" with two spaces; a non-string value adds the result
                // of its ToString.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            lsTableName}, false, false, engine);
                // Reads back the builder and other shared slots after the table-name echo.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = (EDV.EDVServer.Client)localVars[0];
                edvSender = (EDV.EDVServer.Variable)localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
                echoCode = (System.Text.StringBuilder)localVars[3];
                session = localVars[16];
                arguments = localVars[17];
                lsTableName = localVars[18];
                returnValue = localVars[19];

                // Syncs the slots before the last fragment.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = echoCode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = lsTableName;
                localVars[19] = returnValue;
                // Appends the ordering clause. Its leading space separates it from the table name.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            " ORDER BY Nom"}, false, false, engine);
                // Final read-back, so echoCode holds the fully built text.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = (EDV.EDVServer.Client)localVars[0];
                edvSender = (EDV.EDVServer.Variable)localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
                echoCode = (System.Text.StringBuilder)localVars[3];
                session = localVars[16];
                arguments = localVars[17];
                lsTableName = localVars[18];
                returnValue = localVars[19];

                // The builder is null only if no echo ran. Here three echoes always run, so the
                // text branch is taken unless an earlier call threw.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = echoCode;
                    localVars[4] = echo;
                    localVars[5] = edvechocode;
                    localVars[6] = edvechocodelinked;
                    localVars[7] = edvcodelinked;
                    localVars[8] = edvar;
                    localVars[9] = edvarlinked;
                    localVars[10] = edvarvalue;
                    localVars[11] = edvarvalueserialized;
                    localVars[12] = edvarname;
                    localVars[13] = edvnew;
                    localVars[14] = edvcode;
                    localVars[15] = edvDebugPause;
                    localVars[16] = session;
                    localVars[17] = arguments;
                    localVars[18] = lsTableName;
                    localVars[19] = returnValue;
                    // The full text, e.g. with table T1: "SELECT IdGrp as Id, Nom as
                    // Designation\r\nFROM T1 ORDER BY Nom".
                    string echoText = echoCode.ToString();
                    localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = (EDV.EDVServer.Client)localVars[0];
                    edvSender = (EDV.EDVServer.Variable)localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
                    echoCode = (System.Text.StringBuilder)localVars[3];
                    session = localVars[16];
                    arguments = localVars[17];
                    lsTableName = localVars[18];
                    returnValue = localVars[19];
                    // Assigned after the read-back, so the restored slot value does not overwrite
                    // the text.
                    returnValue = echoText;
                }
                else {
                    // DBNull.Value is how this code represents a JScript null result to callers.
                    returnValue = System.DBNull.Value;
                }

                // Leaves the frame holding the final values, including the return value in slot
                // 19, before the finally block pops it.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = echoCode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = lsTableName;
                localVars[19] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Reached only after the frame is popped. A thrown exception skips this return and
            // propagates to the caller.
            return returnValue;
        }

        /// <summary>
        /// Turns expr into text and appends it to the shared builder in the caller's frame. A
        /// string is used as is; a boolean becomes "true" or "false"; a value whose JScript typeof
        /// is "datetime" is converted with its ToString; undefined becomes empty; null becomes
        /// empty; anything else goes through its own ToString. The builder is created on first use
        /// and stored back in slot 3, which is how Where receives it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    object expr, 
                    bool newLine) {
            // The top of the stack is this function's activation, so its parent is the caller's
            // frame, where slot 3 holds the builder.
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            // Null on the first echo of a run; later echoes get the same builder back.
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(outerFrame)).localVars[3];
            outerFrame.GetParent();
            // Separate late bindings are kept for the datetime branch and the default branch; each
            // calls ToString on a different value.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // JScriptTypeof returns JScript type names such as "string", "boolean" and
            // "undefined". These names select the branches below.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            // Strings skip every conversion and are appended as they are.
            if (!string.Equals(exprType, "string")) {
                if (string.Equals(exprType, "boolean")) {
                    // ToBoolean with true as its second argument applies JScript truthiness, so a
                    // true boolean gives "true" and a false one gives "false".
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(exprType, "datetime")) {
                    // Wraps the date value as a JScript object so that its ToString can be called
                    // late-bound.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                }
                else if (string.Equals(exprType, "undefined")) {
                    // Undefined, which is also what a missing argument turns into, appends nothing
                    // visible.
                    expr = "";
                }
                else {
                    object text;
                    // This test also matches a C# null, so a JScript null appends an empty string
                    // instead of throwing on ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    }
                    else {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        text = defaultToString.Call(new object[0], false, false, engine);
                    }
                    expr = text;
                }
            }
            // First echo of a run: creates the builder that every later echo reuses.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // When newLine is true, the text is converted with JScript rules and a line break is
            // appended after it.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // Append(object) calls the value's ToString. The earlier branches have already
                // made expr a string.
                echoCode.Append(expr);
            }
            // Writes the builder back to the caller's slot 3, because a builder created above
            // would otherwise be lost when this method returns.
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars[3] = echoCode;
            updatedFrame.GetParent();
        }

        /// <summary>
        /// Runs another variable's code through the server and echoes the result into the caller's
        /// builder. It uses new call data built from args when args is not null, and otherwise the
        /// caller's call data. The declared string result is never assigned, so callers always get
        /// null back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    object pvar, 
                    object args) {
            // Loads the client, call data and echo function from the caller's frame slots 0, 2 and
            // 4.
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            string returnValue = null;
            Microsoft.JScript.ScriptFunction echo;
            // The casts assume the caller's frame has the same slot layout as the one Where
            // pushes.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            // ToObject2 converts the stored value into a JScript object so that it can be cast to
            // ScriptFunction.
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);
            outerFrame.GetParent();
            // Writes the three values back before calling echo, because echo reads its own state
            // from the same parent frame.
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            outerFrame.GetParent();
            // The edvcode result becomes the echoed text. Echo's null and undefined rules apply,
            // so a null result appends nothing visible.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
            // Reads the shared values back after echo and then stores them again, keeping the
            // parent frame and these locals in step.
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            edvClient = (EDV.EDVServer.Client)outerLocals[0];
            edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);
            outerFrame.GetParent();
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            outerFrame.GetParent();
            // Always null, since nothing assigns returnValue in this method.
            return returnValue;
        }

        /// <summary>
        /// Reads the variable named pvarlink, uses its value as another variable's name and echoes
        /// that variable's code. If psubvar is a non-empty string that the name does not already
        /// end with, psubvar is appended first. For example, value "A.B" with psubvar ".C" gives
        /// "A.B.C", and value "A.B.C" stays unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    string pvarlink, 
                    string psubvar) {
            // Pulls the client, call data and echo function from the caller's frame slots 0, 2 and
            // 4.
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);
            outerFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // Looks up pvarlink with the caller's client and call data. A null Value fails here
            // when it is converted to an object.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = toStringBinding.Call(new object[0], false, false, engine);
            // JScript truthiness: a null or empty psubvar counts as false, so no suffix is checked
            // or added.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // EndsWith is called late-bound on the name, so this relies on the name being a
                // string.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, engine), true)) {
                    // Plus.DoOp applies JScript addition; both operands are strings here, so the
                    // suffix is concatenated.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Syncs the slots before the echo call so that echo sees the current client, call data
            // and echo function.
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            outerFrame.GetParent();
            // The code of the resolved variable is echoed, always with the caller's call data
            // rather than new arguments.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            // Reads the shared values back after echo and then writes them again, as the other
            // helpers do.
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            edvClient = (EDV.EDVServer.Client)outerLocals[0];
            edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);
            outerFrame.GetParent();
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            outerFrame.GetParent();
        }

        /// <summary>
        /// Returns a linked variable's code without echoing it. The value of pvarlink's variable is
        /// turned into a string and psubvar is concatenated with no EndsWith check, so value "A.B"
        /// with psubvar ".C" gives "A.B.C" even if the value already ends with ".C". A null psubvar
        /// adds nothing, because string.Concat treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    string pvarlink, 
                    string psubvar) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Looks up the link variable with the caller's client and call data and wraps its
            // value for a late-bound ToString.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The concatenated name is passed to edvcode, with the caller's call data.
            returnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns a variable as IVariable. When edvSender is given, the name is resolved through
        /// the sender's indexer; otherwise the server resolves it with the caller's client and call
        /// data. Where calls this with a single argument, so the server path is the one taken
        /// there.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    string varName, 
                    EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            // edvSender is typed as Variable, so this test matches only a real null.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            }
            else {
                // Server lookup, using the client and call data taken from the caller's frame
                // slots 0 and 2.
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Resolves a variable by indirection: the value of varLinkName's variable, converted to a
        /// string, names the variable that is returned. For example, if LINK holds "A.B", the
        /// result is the variable A.B.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // First lookup, whose value is converted to an object so that ToString can be called
            // late-bound.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // Second lookup, using the text produced by the first; both use the same client and
            // call data.
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns the Value of a variable found through the server lookup, with no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            // This dereferences the lookup result directly, so a lookup that returns null makes
            // this throw.
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns a variable's ValueSerialized. When that value's runtime type is an array,
        /// DBNull.Value (a JScript null) is returned in its place. For example, a serialized byte[]
        /// comes back as null, while a string is returned as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object value;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized form is read once and reused for both the type check and the result.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // GetType and IsArray are reached through late binding, so the check works on whatever
            // runtime type the value has.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            // Converts the late-bound IsArray result to a boolean with JScript rules.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns only the Name of a variable. It resolves the variable through edvSender's
        /// indexer when a sender is given, and otherwise through the server lookup with the
        /// caller's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    string varName, 
                    EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            string returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            // The sender path indexes by varName and reads Name from the result.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Creates a variable from a model object with Variable.FromModel. When newName is given,
        /// it clones that variable under the new name through the caller's client and returns the
        /// clone instead.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    object source, 
                    string newName) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(outerFrame)).localVars[0];
            outerFrame.GetParent();
            // A null newName returns the model-built variable directly, without going through the
            // client.
            if (newName == null) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The clone is made by the client from slot 0 of the caller's frame.
                returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Stores the client back in slot 0; it is the only slot this helper uses.
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[0] = edvClient;
            outerFrame.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Runs another variable's code through the server and returns the result. The result runs
        /// with new call data built from args when args is not null, and otherwise with the
        /// caller's call data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    object pvar, 
                    object args) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            // Builds a fresh EDVJSData only when args is provided, so callers that pass no args
            // share the current call data.
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, 
                    Microsoft.JScript.Vsa.VsaEngine engine, 
                    int line, 
                    object localValues, 
                    object thisObject) {
            // Holds the JScript value of the last exception caught while evaluating. It is
            // mirrored into slot 4 of this function's frame.
            object errorMessage = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the call data is needed from the caller's frame, for its debug id.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2];
            outerFrame.GetParent();
            // The id, line, local values and this object are all passed again on each loop pass,
            // so Pause always receives the latest localValues.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Syncs the caller's slot 2 and this function's own seven slots before
                    // evaluating, so the evaluated text sees current values by name.
                    Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
                    parentFrame.GetParent();
                    // The slot order here matches the locals declared for edvDebugPause: line,
                    // localValues, thisObject, toEval, the caught message, the return value and
                    // the call data.
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = errorMessage;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    // Evaluates the text with the same engine. It runs in the scope of this
                    // function's frame and can therefore read and change these locals.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    parentFrame = engine.ScriptObjectStackTop().GetParent();
                    // Reads everything back after the evaluation, so changes the evaluated text
                    // made to the shared locals are kept.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2];
                    parentFrame.GetParent();
                    frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    errorMessage = frameLocals[4];
                    returnValue = frameLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
                    // The evaluation result replaces localValues even if the evaluated text
                    // assigned it, so the next Pause call receives the result.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // JScriptExceptionValue turns the exception into a JScript value. For example,
                    // a thrown message "x" gives localValues "Error : x" for the next Pause call.
                    errorMessage = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(errorMessage, true));
                }
            }
            // After the loop ends, writes the call data and all seven locals back to the frames
            // once more, leaving both frames current.
            Microsoft.JScript.ScriptObject finalFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalFrame)).localVars[2] = edvJSData;
            finalFrame.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = errorMessage;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
