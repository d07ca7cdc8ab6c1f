/*
 * Runs a small embedded script that lists the rows of a data table as text lines and returns the
 * collected text. Where pushes a JScript stack frame with twenty named slots and builds the helper
 * script functions. It stores them in those slots together with the client, sender and call data,
 * then walks the table's Rows and hands each formatted line to echo. Most static helpers below are
 * the bodies of those script functions: they read the client (slot 0) and call data (slot 2) from
 * the enclosing frame and write them back when done. Text from echo collects in the builder held
 * in slot 3, which Where turns into its return value before popping the frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// Derives from JSCVariable. The constructor attaches an instance to the parent of the variable
    /// it is built for, and Where is the override that runs the script.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_ROW_RECOLTANT_VALUES__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text that Where carries out step by step. It is assigned once, in the
        /// static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658713e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used, so both static fields are filled before any
        /// instance's Where can run. The script loops over the Rows of the variable
        /// .{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE, echoes one line per row and ends with a
        /// CRLF. Where reproduces exactly these steps.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_ROW_RECOLTANT_VALUES__WHERE() {
            _edvjsc_source = "for(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE\").Rows)\r\n" +
                "\techo(lRow[\"Id\"] + \"\\t\" + lRow[\"Nom\"] + \" (\" + lRow[\"Id\"] + \")\\n\");\r\n" +
                "echo(\"\\r\\n\");";
            _edvjsc_line = 21329;
        }
        
        /// <summary>
        /// base.me becomes the parent of the given variable, not the variable itself. The parent is
        /// also kept in a local so it can be tested right away.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_ROW_RECOLTANT_VALUES__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable parent;
            base.me = (EDV.EDVServer.Variable)(parent = variable.Parent);
            // JScript equality counts a null reference as equal to DBNull.Value, so this catches a
            // variable with no parent. In that case base.me is left null and no back link is made.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Links the parent back to this instance through jscObject, so the parent variable can
            // reach the script object.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Returns the local-variable array of the object on top of the engine's scope stack. The
        /// cast only succeeds while that top object is a StackFrame, so callers use it between
        /// PushStackFrameForMethod and PopScriptObject in Where.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Supplies the this value for late-bound calls. It is taken from the current top scope
        /// object, viewed as an activation object.
        /// </summary>
        private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Invokes a script function with exactly one argument. The two false flags make it a plain
        /// call rather than a constructor call or an indexed access, so later parameters, such as
        /// echo's newLine, are not supplied.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, object argument) {
            return Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), function, new object[] {
                        argument}, false, false, engine);
        }
        
        /// <summary>
        /// Reads row[column]. The row is invoked through CallValue with brackets set to true, which
        /// makes this an indexed lookup rather than a function call. The result becomes a string
        /// under JScript conversion rules. Example: for a row whose Id is 7, RowField(engine, row,
        /// "Id") gives "7".
        /// </summary>
        private static string RowField(Microsoft.JScript.Vsa.VsaEngine engine, object row, string column) {
            return Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), row, new object[] {
                        column}, false, true, engine), true);
        }
        
        /// <summary>
        /// Runs the script for one call. It pushes a frame, fills its slots, loops over the table
        /// rows, and returns the collected echo text, or DBNull.Value when slot 3 is still empty.
        /// The engine comes from the object itself through INeedEngine.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Stays null unless the try block runs to the end; an exception leaves the method
            // before the return.
            object returnValue = null;
            // Declares the twenty named slots. The index in each JSLocalField is the position used
            // below and by the nested helpers: 0 edvClient, 2 edvJSData, 3 _echocode, 4 echo, 18
            // lRow, 19 the return value. Moving an index here needs the same change in every
            // helper that reads or writes that slot.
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
                        new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            // The finally block pops the frame pushed above, so the engine's scope stack is
            // restored even when a lookup, conversion or echo in the loop throws. Without it, the
            // next FrameLocals call on this engine would find this frame still on top.
            try {
                // Tells each declaration below which class holds the static method named by its
                // third argument, for example "Echo" for echo.
                System.RuntimeTypeHandle scriptType = typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_ROW_RECOLTANT_VALUES__WHERE).TypeHandle;
                // Creates the echo function object bound to the static Echo method. Its parameters
                // and local fields are listed explicitly, and the string is the script text of
                // that function.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "echo", "Echo", new string[] {
                            "expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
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
                        "\t\t\t}", null, engine);
                // Bound to EdvEchoCode, which runs another variable's code and echoes the result.
                // Its fields include echo, edvClient and edvJSData because the body uses them from
                // the enclosing scope.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                        "function edvechocode(pvar : Object, args) : String {\r\n" +
                        "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
                        "\t\t\t}", null, engine);
                // Bound to EdvEchoCodeLinked. It reads the variable named by the first argument,
                // adds the suffix when needed, and echoes the code result of the variable so
                // named.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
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
                        "\t\t\t}", null, engine);
                // Bound to EdvCodeLinked. It uses the same linked-name lookup but always adds the
                // suffix and returns the result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                        "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                        "\t\t\t}", null, engine);
                // Bound to Edvar, the function the row loop below uses to fetch the table
                // variable.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvar", "Edvar", new string[] {
                            "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                        "\t\t\t}", null, engine);
                // Bound to EdvarLinked, which resolves a variable whose name is stored as the
                // value of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                        "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                        "\t\t\t}", null, engine);
                // Bound to EdvarValue, which returns only the Value of a server-resolved variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                        "\t\t\t}", null, engine);
                // Bound to EdvarValueSerialized, which returns a variable's ValueSerialized unless
                // it is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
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
                        "\t\t\t}", null, engine);
                // Bound to EdvarName, which returns the Name of the resolved variable. It uses the
                // same sender-or-server choice as edvar.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvarname", "EdvarName", new string[] {
                            "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                        "\t\t\t}", null, engine);
                // Bound to EdvNew. Its fields list only edvClient, because the body never touches
                // the call data.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvnew", "EdvNew", new string[] {
                            "source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n" +
                        "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                        "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                        "\t\t\t}", null, engine);
                // Bound to EdvCode, which returns the code result of pvar, optionally with fresh
                // arguments.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvcode", "EdvCode", new string[] {
                            "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n" +
                        "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                        "\t\t\t}", null, engine);
                // Bound to EdvDebugPause. Its mustSaveStackLocals flag is true, unlike every other
                // declaration here, which matches the HasStackFrame flag on EdvDebugPause. That
                // method writes its own locals into its frame slots 0 to 6 around each eval.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(scriptType, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:288", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                        "\t\t\t\tvar toEval : String;\r\n" +
                        "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                        "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                        "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                        "\t\t\t}", null, engine);
                
                // The slots are filled only after the frame exists. The helpers read edvClient,
                // edvJSData and echo from here, so these assignments must come before the first
                // script call below.
                object[] locals = FrameLocals(engine);
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // _echocode starts null; the first echo call creates the builder.
                locals[3] = null;
                locals[4] = echo;
                locals[5] = edvechocode;
                locals[6] = edvechocodelinked;
                locals[7] = edvcodelinked;
                locals[8] = edvar;
                locals[9] = edvarlinked;
                locals[10] = edvarvalue;
                locals[11] = edvarvalueserialized;
                locals[12] = edvarname;
                locals[13] = edvnew;
                locals[14] = edvcode;
                locals[15] = edvDebugPause;
                // session is the client's jsObject, or null when there is no client.
                locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is the call data's Arguments, or null when there is no call data.
                locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // lRow starts null and is set to each row as the loop runs.
                locals[18] = null;
                locals[19] = returnValue;
                
                // edvar gets only the variable name, so its edvSender parameter arrives null.
                // Edvar then takes the server lookup, using the client and call data from slots 0
                // and 2.
                object table = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE");
                // Rows is read late-bound, so the table object only needs a Rows member at run
                // time. The table is first converted to a JScript object.
                Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
                rows.obj = Microsoft.JScript.Convert.ToObject(table, engine);
                // This is JScript for-in over the Rows value. For a .NET collection it yields the
                // items themselves, which is why lRow can be indexed by column name below. An
                // empty Rows gives no iterations, and the output is then only the final CRLF.
                System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
                while (rowEnumerator.MoveNext()) {
                    object lRow = rowEnumerator.Current;
                    // Mirrors the current row into slot 18, so the script-visible lRow matches the
                    // C# loop variable.
                    FrameLocals(engine)[18] = lRow;
                    // Builds one output line. Example: a row with Id 7 and Nom "Ferme A" gives
                    // "7\tFerme A (7)\n". Id is read twice, once for each place it appears.
                    string rowLine = string.Concat(new string[] {
                                RowField(engine, lRow, "Id"),
                                "\t",
                                RowField(engine, lRow, "Nom"),
                                " (",
                                RowField(engine, lRow, "Id"),
                                ")\n"});
                    // echo gets only the line, so newLine converts to false and the text is
                    // appended with no added line break. The trailing \n comes from the line
                    // itself.
                    CallFunction(engine, echo, rowLine);
                }
                // Echoed once after the loop whether or not there were rows, so the text in the
                // builder always ends with CRLF.
                CallFunction(engine, echo, "\r\n");
                
                // Reads the builder back from slot 3, the slot Echo writes it to.
                System.Text.StringBuilder _echocode = (System.Text.StringBuilder)FrameLocals(engine)[3];
                // A slot that is still null yields DBNull.Value instead of a string.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    returnValue = _echocode.ToString();
                }
                else {
                    returnValue = System.DBNull.Value;
                }
                // Also stores the result in the frame's return-value slot, 19.
                FrameLocals(engine)[19] = returnValue;
            }
            finally {
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Appends one value to the shared output builder. expr is turned into text by its JScript
        /// type: strings pass through, booleans become "true" or "false", and dates and other
        /// objects use their late-bound ToString. Undefined and null become the empty string. The
        /// builder sits in slot 3 of the frame reached through GetParent. It is created on first
        /// use and written back, so later calls and Where see the same builder.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            // Loads the current builder, which is still null before the first call in a run.
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)@__jsStackFrame.localVars[3];
            @__jsStackFrame.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Example: expr = true gives "boolean" and is written as "true". expr = 12 takes the
            // default branch and becomes "12" through ToString.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (exprType) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // null and DBNull.Value both land here because JScript equality treats them
                    // alike. They produce "" instead of a ToString call on a missing object.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = valueToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // Creates the builder only once per run; later calls reuse it, so every echo in one
            // Where run collects into one string.
            if ((Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) != false)) {
                _echocode = new System.Text.StringBuilder();
            }
            // AppendLine adds Environment.NewLine after the text; the other branch appends the
            // value exactly as converted.
            if ((newLine != false)) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the builder back to slot 3. Without this, a builder created in this call
            // would be lost and the next call would start a new one.
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            @__jsParent.localVars[3] = _echocode;
            @__jsParent.GetParent();
        }
        
        /// <summary>
        /// Runs the code of pvar through edvServer.edvcode and echoes what it returns. When args is
        /// non-null, a new EDVJSData wraps it; otherwise the current call data from slot 2 is
        /// passed on. The method itself returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            string @__rtRetVal = ((string)(null));
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            // Pulls the shared client, call data and echo function from the enclosing frame's
            // slots 0, 2 and 4.
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(@__localVars[4], engine)));
            @__jsStackFrame.GetParent();
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            // Writes the shared values back before calling echo, so echo and anything it reaches
            // see the current ones.
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParentLocVars[4] = echo;
            @__jsParent.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, engine);
            // Reloads the shared values after the call, in case the call changed those slots, then
            // stores them back once more.
            Microsoft.JScript.StackFrame @__jsParent0 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars0 = @__jsParent0.localVars;
            edvClient = ((EDV.EDVServer.Client)(@__jsParentLocVars0[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__jsParentLocVars0[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(@__jsParentLocVars0[4], engine)));
            @__jsParent0.GetParent();
            Microsoft.JScript.StackFrame @__jsParent1 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParent1LocVars = @__jsParent1.localVars;
            @__jsParent1LocVars[0] = edvClient;
            @__jsParent1LocVars[2] = edvJSData;
            @__jsParent1LocVars[4] = echo;
            @__jsParent1.GetParent();
            return @__rtRetVal;
        }
        
        /// <summary>
        /// Reads the variable named pvarlink and takes its value as text; that text is a second
        /// variable name. psubvar is added when needed, and the code result of that name is echoed.
        /// Example: if pvarlink's value is "A.B" and psubvar is ".C", the code of "A.B.C" runs. If
        /// the value is already "A.B.C", nothing is added.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            object varName;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptFunction echo;
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            // Gets the client, call data and echo from slots 0, 2 and 4 of the enclosing frame
            // before any lookup.
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(@__localVars[4], engine)));
            @__jsStackFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = toStringCall.Call(new object[0], false, false, engine);
            // psubvar counts only when it is truthy, so null or "" leave the name unchanged.
            if ((Microsoft.JScript.Convert.ToBoolean(psubvar) != false)) {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // EndsWith is late-bound on the name. The suffix is added only when the name does
                // not already end with it, which keeps it from being doubled.
                if ((Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
                                psubvar}, false, false, engine)) == false)) {
                    varName = ((Microsoft.JScript.Convert.ToString(varName, true) + Microsoft.JScript.Convert.ToString(psubvar, true)));
                }
            }
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParentLocVars[4] = echo;
            @__jsParent.GetParent();
            // edvcode gets the current call data unchanged, unlike edvechocode, which can wrap new
            // arguments.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            Microsoft.JScript.StackFrame @__jsParent0 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars0 = @__jsParent0.localVars;
            edvClient = ((EDV.EDVServer.Client)(@__jsParentLocVars0[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__jsParentLocVars0[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(@__jsParentLocVars0[4], engine)));
            @__jsParent0.GetParent();
            Microsoft.JScript.StackFrame @__jsParent1 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParent1LocVars = @__jsParent1.localVars;
            @__jsParent1LocVars[0] = edvClient;
            @__jsParent1LocVars[2] = edvJSData;
            @__jsParent1LocVars[4] = echo;
            @__jsParent1.GetParent();
        }
        
        /// <summary>
        /// Uses the same two-step name lookup as EdvEchoCodeLinked, but appends psubvar with no
        /// EndsWith check and returns the code result instead of echoing it. Example: a value "A.B"
        /// with psubvar ".C" runs "A.B.C", and a value "A.B.C" would run "A.B.C.C". A null psubvar
        /// adds nothing, because C# string concatenation treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            object @__rtRetVal = ((object)(null));
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            @__jsStackFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            @__rtRetVal = EDV.EDVServer.edvServer.edvcode(((Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true) + psubvar)), edvClient, edvJSData);
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParent.GetParent();
            return @__rtRetVal;
        }
        
        /// <summary>
        /// Resolves a variable by name. With a sender, the name is looked up through that sender's
        /// indexer; without one, edvServer.edvar resolves it using the client and call data from
        /// the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            EDV.EDVInterfaces.IVariable @__rtRetVal = ((EDV.EDVInterfaces.IVariable)(null));
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            @__jsStackFrame.GetParent();
            // JScript equality also counts DBNull.Value as null, so a call that leaves out
            // edvSender, like the one in Where, takes the server branch.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                @__rtRetVal = edvSender[varName];
            }
            else {
                @__rtRetVal = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Stores the client and call data back into the enclosing frame, as the other helpers
            // do, so the script's shared variables stay in step.
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParent.GetParent();
            return @__rtRetVal;
        }
        
        /// <summary>
        /// Follows one level of indirection: the value of the variable varLinkName, taken as text,
        /// is the name of the variable returned. Example: if varLinkName's value is "X.Y", the
        /// result is the variable "X.Y". Both lookups use the same client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            EDV.EDVInterfaces.IVariable @__rtRetVal = ((EDV.EDVInterfaces.IVariable)(null));
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            @__jsStackFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            @__rtRetVal = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParent.GetParent();
            return @__rtRetVal;
        }
        
        /// <summary>
        /// Returns the Value of the named variable as resolved by the server. There is no sender
        /// branch here, unlike Edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            object @__rtRetVal = ((object)(null));
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            @__jsStackFrame.GetParent();
            @__rtRetVal = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParent.GetParent();
            return @__rtRetVal;
        }
        
        /// <summary>
        /// Returns the ValueSerialized of the named variable unless its runtime type is an array;
        /// then it returns DBNull.Value, the script's null. Example: a serialized string comes back
        /// as is, while a byte array yields DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            object value;
            object name;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            @__jsStackFrame.GetParent();
            // GetType and IsArray are both late-bound, so the check works on whatever object
            // ValueSerialized yields.
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
            if ((Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue()) == false)) {
                name = value;
            }
            else {
                name = System.DBNull.Value;
            }
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParent.GetParent();
            return name;
        }
        
        /// <summary>
        /// Works like Edvar but returns the resolved variable's Name. The sender's indexer is used
        /// when a sender is given, and the server lookup otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            string @__rtRetVal = ((string)(null));
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            @__jsStackFrame.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                @__rtRetVal = edvSender[varName].Name;
            }
            else {
                @__rtRetVal = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParent.GetParent();
            return @__rtRetVal;
        }
        
        /// <summary>
        /// Builds a variable from a model through Variable.FromModel. With no newName, that
        /// variable is returned directly; with a name, the client clones it under that name and the
        /// clone is returned. Only the client in slot 0 is read and written back, because call data
        /// is not needed here.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable @__rtRetVal = ((EDV.EDVInterfaces.IVariable)(null));
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(@__jsStackFrame.localVars[0]));
            @__jsStackFrame.GetParent();
            // A newName left out by the script arrives as null, which picks the FromModel-only
            // path.
            if ((newName == null)) {
                @__rtRetVal = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                @__rtRetVal = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            @__jsParent.localVars[0] = edvClient;
            @__jsParent.GetParent();
            return @__rtRetVal;
        }
        
        /// <summary>
        /// Runs pvar's code through edvServer.edvcode and returns the result. A non-null args
        /// becomes a fresh EDVJSData for this call only; the call data in slot 2 is left as it was
        /// and written back unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__localVars = @__jsStackFrame.localVars;
            object @__rtRetVal = ((object)(null));
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(@__localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__localVars[2]));
            @__jsStackFrame.GetParent();
            @__rtRetVal = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            object[] @__jsParentLocVars = @__jsParent.localVars;
            @__jsParentLocVars[0] = edvClient;
            @__jsParentLocVars[2] = edvJSData;
            @__jsParent.GetParent();
            return @__rtRetVal;
        }
        
        /// <summary>
        /// Holds execution in a debug pause loop. Each pass hands the line, the current localValues
        /// and a this object to EDVDebug.Pause, and a non-null string from Pause is evaluated with
        /// the engine. The result, or an "Error : " message when evaluation throws, becomes
        /// localValues for the next pass, so the debugger sees the outcome of what it sent. The
        /// loop ends once Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object exceptionValue = null;
            object returnValue = null;
            Microsoft.JScript.StackFrame @__jsStackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(@__jsStackFrame.localVars[2]));
            @__jsStackFrame.GetParent();
            // The debug id is 0 when there is no call data. When thisObject is null or
            // DBNull.Value, this function's own this is passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                                ? edvJSData.edvDebugId
                                : 0L), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                                    || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)))
                                ? thisObject
                                : @this))) != null) {
                try {
                    // Before eval, edvJSData goes into the enclosing frame and every local goes
                    // into this frame's slots 0 to 6, so the evaluated text can read them by name.
                    Microsoft.JScript.StackFrame @__jsParent = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
                    @__jsParent.localVars[2] = edvJSData;
                    @__jsParent.GetParent();
                    object[] @__localsStack = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    @__localsStack[0] = ((object)(line));
                    @__localsStack[1] = localValues;
                    @__localsStack[2] = thisObject;
                    @__localsStack[3] = toEval;
                    @__localsStack[4] = exceptionValue;
                    @__localsStack[5] = returnValue;
                    @__localsStack[6] = edvJSData;
                    // Evaluates the text in the engine's current scope; anything it throws is
                    // caught below.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    Microsoft.JScript.StackFrame @__jsParent0 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(@__jsParent0.localVars[2]));
                    @__jsParent0.GetParent();
                    // Reloads the locals after eval, so assignments made by the evaluated text are
                    // kept; localValues is then replaced by the eval result.
                    object[] @__localsStack0 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(@__localsStack0[0], System.TypeCode.Int32, false);
                    localValues = @__localsStack0[1];
                    thisObject = @__localsStack0[2];
                    toEval = Microsoft.JScript.Convert.ToString(@__localsStack0[3], true);
                    exceptionValue = @__localsStack0[4];
                    returnValue = @__localsStack0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(@__localsStack0[6]));
                    localValues = evaluated;
                }
                catch (System.Exception msg) {
                    // The caught exception's JScript value is kept, and localValues becomes "Error
                    // : " followed by that value as text, which is sent on the next Pause call.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            // After the loop, the locals are stored in both frames one last time, so the frames
            // hold the values they had when the pause ended.
            Microsoft.JScript.StackFrame @__jsParent1 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
            @__jsParent1.localVars[2] = edvJSData;
            @__jsParent1.GetParent();
            object[] @__localsStack1 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            @__localsStack1[0] = ((object)(line));
            @__localsStack1[1] = localValues;
            @__localsStack1[2] = thisObject;
            @__localsStack1[3] = toEval;
            @__localsStack1[4] = exceptionValue;
            @__localsStack1[5] = returnValue;
            @__localsStack1[6] = edvJSData;
        }
    }
}
