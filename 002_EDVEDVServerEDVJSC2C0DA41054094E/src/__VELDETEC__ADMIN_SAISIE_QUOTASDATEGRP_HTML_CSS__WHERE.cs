/*
 * Runs one server-side script routine that returns HTML text: the CSS fragment produced by
 * edv["{WEB}"].CSS.Where(edvSender, arguments, edvClient), followed by a fixed <style> block for
 * EDVDataTable header cells. Where pushes a JScript stack frame with nineteen slots, declares
 * twelve script functions backed by the static methods below, and runs the two echo calls in turn.
 * The output accumulates in a StringBuilder that is kept in frame slot 3, and that builder's text
 * becomes the return value. Where and the static helpers exchange state only through these frame
 * slots. For that reason every call from Where into a helper is preceded by StoreLocals and
 * followed by LoadLocals.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// The frame layout is fixed: slot 0 edvClient, 1 edvSender, 2 edvJSData, 3 the echo buffer, 4
    /// to 15 the twelve script functions, 16 session, 17 arguments, 18 the return value. The static
    /// helpers read and write these slots by number, so changing the order in Where's JSLocalField
    /// list means changing StoreLocals, LoadLocals and every helper as well.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text that mirrors what Where does. It echoes the result of the CSS.Where call on
        /// the "{WEB}" variable, then echoes the same style block that Where passes to echo as a
        /// literal.
        /// </summary>
        public static object _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));\r\necho(\"\\r\\n<s" +
            "tyle>\\r\\ntable.EDVDataTable > tbody > tr > th {\\r\\n    background-color: " +
            "#D7D7C8;\\r\\n    font-weight: bold;\\r\\n}\\r\\ntable.EDVDataTable > tbody > tr >" +
            " th > ul {\\r\\n    font-weight: normal;\\r\\n\\tlist-style: none;\\r\\n\\tmargin:0;" +
            "\\r\\n\\tpadding:0;\\r\\n}\\r\\n</style>\");";
        
        public const double _edvjsc_time = 1833186701665904000000D;
        
        public static int _edvjsc_line = 19039;
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Links this instance to the parent of the given variable. Once linked, the parent's
        /// jscObject refers to this instance. The edvClient argument is accepted but not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // The assignment to me happens before the null check, so me is set even when the
            // constructor then returns early.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality treats a null reference as equal to DBNull.Value, so this branch is
            // taken when v has no parent. In that case jscObject is never set.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Returns the local slot array of the scope object on top of the engine stack. This only
        /// works while Where's own frame is on top, between PushStackFrameForMethod and
        /// PopScriptObject. If any other scope is on top, the cast to StackFrame throws
        /// InvalidCastException.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Copies Where's C# locals into the frame slots so the script helpers, which read those
        /// slots, see current values. The functions array fills slots 4 onward in array order. It
        /// must not hold more than twelve entries, or it would overwrite session, arguments and the
        /// return value in slots 16 to 18.
        /// </summary>
        private void StoreLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object result) {
            object[] locals = this.FrameLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            // Example: functions[0] (echo) goes to slot 4, and functions[11] (edvDebugPause) goes
            // to slot 15. This matches the JSLocalField indexes declared in Where.
            for (int i = 0; i < functions.Length; i++) {
                locals[4 + i] = functions[i];
            }
            // These fixed indexes come right after the function block that ends at slot 15.
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = result;
        }
        
        /// <summary>
        /// The reverse of StoreLocals. It pulls back any values the helpers changed, most
        /// importantly the echo buffer in slot 3. The function slots 4 to 15 are not read back, so
        /// Where keeps using its own function references.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref object result) {
            object[] locals = this.FrameLocals();
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            // The direct cast means slot 3 must hold a StringBuilder or null. Echo writes nothing
            // else there.
            echoCode = ((System.Text.StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            result = locals[18];
        }
        
        /// <summary>
        /// Entry point for the script routine. It pushes the frame, builds the output through echo,
        /// and returns the buffer text. If no buffer exists, it returns DBNull.Value. The frame is
        /// always popped in the finally block, even when a script call throws.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object result = null;
            // Each JSLocalField pairs a script name with a slot index. The helpers rely on these
            // indexes: echo uses 3, the others mostly use 0, 2 and 4, so the list order must stay
            // as shown.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Everything from here on runs with the frame on top of the engine stack, which
            // FrameLocals and every helper depend on.
            try {
                // Declares the script function echo, backed by the static Echo method below. The
                // field list gives echo's own scope slots, with _echocode at index 3. The source
                // text is the script form of the conversion that Echo performs.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "echo", "Echo", new string[] {  
                            "expr",  
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                            "function echo(expr, newLine : Boolean) : void {\r\n" +
                            "\t\t\t\tswitch(typeof(expr)){\r\n" +
                            "\t\t\t\t\tcase \"string\" : break;\r\n" +
                            "\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
                            "\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
                            "\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
                            "\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
                            "\t\t\t\t}\r\n" +
                            "\t\t\t\tif (_echocode == null)\r\n" +
                            "\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
                            "\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
                            "\t\t\t\telse _echocode.Append(expr);\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvechocode, backed by EdvEchoCode. It evaluates a code variable
                // through edvServer.edvcode and echoes the result.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {  
                            "pvar",  
                            "args"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                            "function edvechocode(pvar : Object, args) : String {\r\n" +
                            "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvechocodelinked, backed by EdvEchoCodeLinked. It reads a variable
                // whose value names another variable, optionally adds a suffix to that name, and
                // echoes that variable's code result.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {  
                            "pvarlink",  
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),  
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                            "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
                            "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
                            "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
                            "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcodelinked, backed by EdvCodeLinked. It works like
                // edvechocodelinked, but always appends the suffix and returns the result instead
                // of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {  
                            "pvarlink",  
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvar, backed by EdvVar. It looks a variable up under edvSender when
                // one is given, and otherwise through edvServer.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {  
                            "varName",  
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarlinked, backed by EdvVarLinked. This is a two-step lookup in which
                // the first variable's value is the name of the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {  
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                            "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalue, backed by EdvVarValue. It returns the Value of the named
                // variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {  
                            "varName"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                            "function edvarvalue(varName : String) {\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalueserialized, backed by EdvVarValueSerialized. It returns
                // ValueSerialized, except that an array result is replaced by null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {  
                            "varName"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvarvalueserialized(varName : String)\t{\r\n" +
                            "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                            "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                            "\t\t\t\t\treturn null;\r\n" +
                            "\t\t\t\treturn value;\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarname, backed by EdvVarName. It returns the Name of the resolved
                // variable, choosing the sender or the server lookup as edvar does.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {  
                            "varName",  
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvnew, backed by EdvNew. It builds a variable from a model, and clones
                // it under a new name when one is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {  
                            "source",  
                            "newName"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                            "function edvnew(source, newName : String) : IVariable {\r\n" +
                            "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                            "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcode, backed by EdvCode. It evaluates code with either the current
                // EDVJSData or one built from the given args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {  
                            "pvar",  
                            "args"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvcode(pvar : Object, args) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvDebugPause, backed by EdvDebugPause. The true flag here matches that
                // method's HasStackFrame attribute, which gives it its own seven-slot frame.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {  
                            "line",  
                            "localValues",  
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {  
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),  
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),  
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),  
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),  
                            new Microsoft.JScript.JSLocalField("msg:259", typeof(object).TypeHandle, 4),  
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),  
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                System.Text.StringBuilder builder;
                object session;
                object arguments;
                // These late bindings name the members to reach, "Where" and "CSS". Their target
                // objects are filled in later, and css.obj must be set before where.obj is
                // computed from it.
                Microsoft.JScript.LateBinding where = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding css = new Microsoft.JScript.LateBinding("CSS");
                // The buffer starts as null. The first echo call creates it, and the later
                // LoadLocals calls pick it up from slot 3.
                builder = null;
                // session is the client's jsObject, or null when edvClient is null. It is only
                // carried through the frame here and not used otherwise.
                session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null);
                // arguments becomes the third-from-last frame value and is also the second
                // argument passed to CSS.Where below. It is null when there is no edvJSData.
                arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null);
                // The order must match frame slots 4 to 15 as declared in the
                // PushStackFrameForMethod list, because StoreLocals places the functions by array
                // position.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
                            echo,
                            edvechocode,
                            edvechocodelinked,
                            edvcodelinked,
                            edvar,
                            edvarlinked,
                            edvarvalue,
                            edvarvalueserialized,
                            edvarname,
                            edvnew,
                            edvcode,
                            edvDebugPause};
                // Publishes all locals, including the function references, before any script call
                // takes place.
                this.StoreLocals(edvClient, edvSender, edvJSData, builder, functions, session, arguments, result);
                // This is the default this object of the current top scope, later used as the
                // receiver when echo is invoked.
                object thisObj = ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                // curFunc and the one-element args array are prepared here. args[0] is filled with
                // the CSS output just before the first echo call.
                Microsoft.JScript.ScriptFunction curFunc = echo;
                object[] args = new object[] {            null};
                this.StoreLocals(edvClient, edvSender, edvJSData, builder, functions, session, arguments, result);
                this.StoreLocals(edvClient, edvSender, edvJSData, builder, functions, session, arguments, result);
                // Calls the shared edv function with the key "{WEB}" to obtain the object whose
                // CSS member is used next.
                object web = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {    
                                "{WEB}"}, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads locals because the edv call ran script code that could have changed the
                // frame slots.
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref builder, ref session, ref arguments, ref result);
                // Makes the "{WEB}" result the target of the CSS lookup.
                css.obj = Microsoft.JScript.Convert.ToObject(web, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                where.obj = Microsoft.JScript.Convert.ToObject(css.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Calls CSS.Where with the sender, the frame's arguments value and the client, in
                // that order. The returned value may be of any type, because echo converts it to
                // text.
                object cssOutput = where.Call(new object[] {        edvSender, arguments, edvClient}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref builder, ref session, ref arguments, ref result);
                // The first echo call. If this is the first output, echo creates the StringBuilder
                // and writes it back to slot 3.
                args[0] = cssOutput;
                Microsoft.JScript.LateBinding.CallValue(thisObj, curFunc, args, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Picks up the buffer that echo created or appended to.
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref builder, ref session, ref arguments, ref result);
                // Stores builder back so the second echo appends to that builder instead of starting
                // a new one.
                this.StoreLocals(edvClient, edvSender, edvJSData, builder, functions, session, arguments, result);
                // Appends the fixed style block, which sets header-cell background and bold weight
                // for EDVDataTable and removes list styling inside those cells.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\r\n<style>\r\ntable.EDVDataTable > tbody > tr > th {\r\n    background-colo" +
                            "r: #D7D7C8;\r\n    font-weight: bold;\r\n}\r\ntable.EDVDataTable > tbody > " +
                            "tr > th > ul {\r\n    font-weight: normal;\r\n\tlist-style: none;\r\n\tmargi" +
                            "n:0;\r\n\tpadding:0;\r\n}\r\n</style>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Loads the builder after the last echo; without this, builder would still be null
                // when echo created the builder.
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref builder, ref session, ref arguments, ref result);
                // Again, null compares equal to DBNull.Value under JScript equality. So if echo
                // never created a buffer, the else branch returns DBNull.Value instead of text.
                if ((!Microsoft.JScript.Equality.JScriptEquals(builder, System.DBNull.Value))) {
                    this.StoreLocals(edvClient, edvSender, edvJSData, builder, functions, session, arguments, result);
                    string text = builder.ToString();
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref builder, ref session, ref arguments, ref result);
                    // Example: the CSS output "a{}" followed by the style block yields "a{}" plus
                    // the style text, in that order, because Echo appends without a separator when
                    // newLine is false.
                    result = text;
                } else {
                    result = System.DBNull.Value;
                }
                // Writes the final result into slot 18 so the frame holds the same return value
                // that the method returns.
                this.StoreLocals(edvClient, edvSender, edvJSData, builder, functions, session, arguments, result);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // This is either the buffer text or DBNull.Value. It stays null only if an exception
            // leaves the try block, and in that case the exception propagates after the frame is
            // popped.
            return result;
        }
        
        /// <summary>
        /// Converts expr to text and appends it to the shared buffer in the caller's frame slot 3,
        /// creating the buffer on first use. Booleans become "true" or "false", undefined and null
        /// become empty text, and other values use their ToString. Example: echo(42) takes the
        /// default branch and appends "42", while echo(false) appends "false".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, object expr, bool newLine) {
            // The parent of the top scope is treated as the caller's StackFrame. Its slot 3 is the
            // buffer that Where declared as _echocode.
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(activation)).localVars[3]));
            activation.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // The switch keys on JScript typeof names, so the strings "string", "boolean",
            // "datetime" and "undefined" must match what JScriptTypeof returns.
            string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (type) {
                case "string":
                    break;
                case "boolean":
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                case "datetime":
                    // Dates are converted through a late-bound ToString call on the value itself.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, _engine);
                    expr = dateToString.Call(new object[0], false, false, _engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    object text;
                    // A null or DBNull value becomes empty text instead of failing on ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    } else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, _engine);
                        text = valueToString.Call(new object[0], false, false, _engine);
                    }
                    expr = text;
                    break;
            }
            // Creates the buffer on the first call. Where starts with a null buffer, so without
            // this step the first Append would have no target.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, the text is followed by the environment's line terminator.
            // Otherwise it is appended as is.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            // Writes the buffer back to the caller's slot 3. This is the only way the caller
            // learns about a newly created buffer.
            Microsoft.JScript.ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[3] = _echocode;
            parent.GetParent();
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, object pvar, object args) {
            // Reads the client from slot 0, the data from slot 2 and the echo function from slot 4
            // of the caller's frame.
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            string result = null;
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(temp[4], _engine)));
            activation.GetParent();
            // Writes those three values back before calling echo, so the frame matches the locals
            // while echo runs.
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerSlots[4] = echo;
            callerScope.GetParent();
            // echo itself looks for the buffer in the parent of the then-current top scope, so the
            // output goes to the buffer that this scope chain resolves to.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(_engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, _engine);
            // Reloads slots 0, 2 and 4 after echo, then writes them back unchanged. Any change
            // echo made to those slots survives in both the locals and the frame.
            callerScope = _engine.ScriptObjectStackTop().GetParent();
            callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(callerSlots[4], _engine)));
            callerScope.GetParent();
            callerScope = _engine.ScriptObjectStackTop().GetParent();
            callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerSlots[4] = echo;
            callerScope.GetParent();
            // result is never assigned in this method, so the value returned is null.
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(temp[4], _engine)));
            activation.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _engine);
            object result = valueToString.Call(new object[0], false, false, _engine);
            // A null or empty psubvar coerces to false, so the name is used unchanged.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(result, _engine);
                // Example: the value "ABC" with psubvar "_X" becomes "ABC_X", while the value
                // "ABC_X" stays "ABC_X" because it already ends with the suffix.
                if ((!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                    psubvar}, false, false, _engine), true))) {
                    result = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(result, true), psubvar);
                }
            }
            // Publishes the locals to the caller's slots before echo runs, as EdvEchoCode does.
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerSlots[4] = echo;
            callerScope.GetParent();
            // The name passed to edvcode is the possibly extended name held in result, evaluated
            // with the caller's unchanged edvJSData.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(_engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(result, edvClient, edvJSData)}, false, false, _engine);
            // Reloads and re-stores slots 0, 2 and 4 so that any change made during echo is kept.
            callerScope = _engine.ScriptObjectStackTop().GetParent();
            callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(callerSlots[4], _engine)));
            callerScope.GetParent();
            callerScope = _engine.ScriptObjectStackTop().GetParent();
            callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerSlots[4] = echo;
            callerScope.GetParent();
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            object result = null;
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            activation.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value is converted to text through a late-bound ToString
            // before the concatenation.
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _engine);
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, _engine), true), psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            // Only slots 0 and 2 are written back, because this method does not call echo.
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            activation.GetParent();
            // A null sender, or one that compares equal to null under JScript rules, falls through
            // to the server lookup.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                result = edvSender[varName];
            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, string varLinkName) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            activation.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _engine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, _engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, string varName) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            object result = null;
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            activation.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, string varName) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            object result = null;
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            activation.GetParent();
            // GetType is called through late binding, and IsArray is then read as a property of
            // the returned Type.
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(result, _engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, _engine), _engine);
            object value;
            // Example: a serialized int[] yields DBNull.Value, while a serialized string is
            // returned as is.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                value = System.DBNull.Value;
            } else {
                value = result;
            }
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerScope.GetParent();
            return value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            string result = null;
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            activation.GetParent();
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                result = edvSender[varName].Name;
            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, object source, string newName) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(activation)).localVars[0]));
            activation.GetParent();
            // Only a null newName skips the clone. An empty string is still passed to Clone.
            if ((null == newName)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            } else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScope)).localVars[0] = edvClient;
            callerScope.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            object result = null;
            object[] temp = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(temp[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(temp[2]));
            activation.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            callerSlots[0] = edvClient;
            callerSlots[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object _fscriptFunctionThis, Microsoft.JScript.Vsa.VsaEngine _engine, int line, object localValues, object thisObject) {
            object msg = null;
            object result = null;
            Microsoft.JScript.ScriptObject activation = _engine.ScriptObjectStackTop().GetParent();
            string toEval = null;
            // This method needs only the data in slot 2 of the caller's frame. Its debug id is
            // what Pause receives.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(activation)).localVars[2]));
            activation.GetParent();
            Microsoft.JScript.ScriptObject callerScope;
            object[] locals;
            // The debug id falls back to 0 when edvJSData is null. When thisObject is null or
            // DBNull, the function's own this object is passed instead.
            for (; ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? _fscriptFunctionThis : thisObject))) != null); ) {
                try {
                    // Publishes edvJSData to the caller's slot 2 and this method's values to its
                    // own frame, slots 0 to 6, so the evaluated text can read and change them by
                    // name.
                    callerScope = _engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(callerScope)).localVars[2] = edvJSData;
                    callerScope.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(_engine.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = result;
                    locals[6] = edvJSData;
                    // The text runs in the current scope, so it can assign to line, localValues,
                    // thisObject or edvJSData through the frame slots.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, _engine);
                    // Reads slot 2 of the caller's frame back and then reloads all seven of this
                    // method's slots, so changes made by the evaluated text take effect in the
                    // next Pause call.
                    callerScope = _engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerScope)).localVars[2]));
                    callerScope.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(_engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    result = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result overrides any value that the text assigned to
                    // localValues.
                    localValues = evalResult;
                } catch (System.Exception e) {
                    // Any exception from the evaluation is caught and turned into a message
                    // string, so the loop continues and Pause receives the error text.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, _engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, the final values are written back to both frames. This keeps
            // the caller's edvJSData in sync with what the evaluations left.
            callerScope = _engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScope)).localVars[2] = edvJSData;
            callerScope.GetParent();
            locals = ((Microsoft.JScript.StackFrame)(_engine.ScriptObjectStackTop())).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = result;
            locals[6] = edvJSData;
        }
    }
}
