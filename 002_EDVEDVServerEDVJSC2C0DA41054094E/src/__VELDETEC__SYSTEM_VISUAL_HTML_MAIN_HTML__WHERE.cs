/*
 * Runs one fixed script statement for a server variable and returns its echoed output. Where
 * resolves "{WEB}" through the inherited edv function, reads its Main member, calls Where on that
 * with the sender variable, and passes the result to echo. Where pushes a script stack frame of
 * nineteen slots. The nested helpers (echo, the edv lookups, edvnew, edvcode, edvDebugPause) are
 * static methods that reach the caller's values by reading that frame as their parent. Where
 * therefore copies its locals into the frame before each late-bound call and reloads them
 * afterward, and the echo buffer in slot 3 travels back this way.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Derives from JSCVariable, whose static edv function Where calls. The constructor attaches
    /// the instance to a server variable's parent, and Where answers with echoed text.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /*The source code of edv code that generate this object*/
        public static object _edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(edvSender));";
        /*Time of last change in source code*/
        public const double _edvjsc_time = 1.8331867016685916E+21;
        /*The line where the code start*/
        public static int _edvjsc_line = 2123;

        /// <summary>
        /// Links this object to the parent of v rather than to v itself. The inherited me field
        /// receives v.Parent, and only a non-null parent gets its jscObject pointed back at this
        /// instance.
        /// </summary>
        public __VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // The cast requires the parent, when there is one, to be an EDV.EDVServer.Variable; a
            // parent of any other type makes this line throw InvalidCastException.
            me = ((EDV.EDVServer.Variable)(v.Parent));
            if (me == null) {
                // Without a parent there is nothing to link, so me stays null and no jscObject is
                // set anywhere.
                return;
            }
            // Stores the back-reference on the parent variable; constructing another instance for
            // the same parent overwrites this reference with the newer object.
            me.jscObject = this;
        }

        /// <summary>
        /// Evaluates edv("{WEB}").Main.Where(edvSender) and returns what was echoed. The result is
        /// the echo buffer's text when echo ran at least once, or DBNull.Value when it never ran.
        /// The client, sender and script data are placed in a fresh stack frame so the nested
        /// helpers can see them. The finally block pops that frame even when a late-bound call
        /// throws.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the script object itself; every helper declaration and
            // late-bound call below uses this same engine instance.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Declared outside the try so the final return can still read it after the finally
            // block has popped the frame.
            object return_value = null;
            // Pushes this call's frame with slots 0 to 18. The indices are a contract: the helpers
            // read slot 0 as the client, slot 2 as the script data, slot 3 as the echo buffer and
            // slot 4 as echo. Reordering or inserting a slot here without changing every helper
            // would make them cast the wrong objects.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // Everything from here runs inside the pushed frame. The finally block pops it on both
            // normal and exceptional exit, which keeps the engine's script-object stack balanced
            // for the caller.
            try {
                // Mirrors frame slot 3. It stays null until the first echo call creates the
                // builder, and that null is what later becomes DBNull.Value as the result.
                System.Text.StringBuilder _echocode;
                // Declares script-level echo as a closure over this frame, backed by the static
                // Echo method. Its field list gives echo slots for expr, newLine and its return
                // value, plus access to _echocode. The string argument repeats the function in
                // script form.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "Echo", 
                            new string[] { "expr", "newLine" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, 
                            false, false, 
                            "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", 
                            null, engine);
                // edvechocode is backed by EdvEchoCode, which takes echo, edvClient and edvJSData
                // from this frame's slots 4, 0 and 2 rather than from parameters.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", 
                            new string[] { "pvar", "args" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, 
                            false, false, 
                            "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", 
                            null, engine);
                // edvechocodelinked resolves a variable whose value is itself a variable name,
                // optionally adds a suffix, and echoes the code for that name (see
                // EdvEchoCodeLinked).
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", 
                            new string[] { "pvarlink", "psubvar" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, 
                            false, false, 
                            "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", 
                            null, engine);
                // edvcodelinked builds a name the same way as edvechocodelinked, but it appends
                // the suffix unconditionally and returns the code result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", 
                            new string[] { "pvarlink", "psubvar" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, false, 
                            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
                            null, engine);
                // edvar resolves a name through a given sender variable when one is passed;
                // otherwise it uses the server lookup with this call's client and script data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "EdvVar", 
                            new string[] { "varName", "edvSender" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, false, 
                            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
                            null, engine);
                // edvarlinked performs two lookups: the first variable's value, taken as text,
                // names the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", 
                            new string[] { "varLinkName" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                            false, false, 
                            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
                            null, engine);
                // edvarvalue returns only the Value of the server-side lookup, not the variable
                // object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", 
                            new string[] { "varName" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                            false, false, 
                            "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
                            null, engine);
                // edvarvalueserialized returns the serialized value but substitutes null whenever
                // that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", 
                            new string[] { "varName" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, false, 
                            "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
                            null, engine);
                // edvarname makes the same sender-or-server choice as edvar but returns the found
                // variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", 
                            new string[] { "varName", "edvSender" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, false, 
                            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
                            null, engine);
                // edvnew builds a variable from a model. When a new name is given, it returns the
                // client's clone of that variable under the name instead.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", 
                            new string[] { "source", "newName" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, 
                            false, false, 
                            "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
                            null, engine);
                // edvcode forwards to the server's edvcode and swaps in fresh script data only
                // when explicit arguments are passed.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", 
                            new string[] { "pvar", "args" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, false, 
                            "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
                            null, engine);
                // edvDebugPause is the only helper whose static method carries the HasStackFrame
                // flag. Text it evaluates runs in that frame, so it can read and assign line,
                // localValues and the other slots by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", 
                            new string[] { "line", "localValues", "thisObject" }, 
                            new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("msg:28", typeof(object).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
                            true, false, 
                            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
                            null, engine);
                // session and arguments are exposed to script code through slots 16 and 17; this
                // method only carries them through the frame.
                object session;
                object arguments;
                // Main and Where are resolved by name at run time on whatever objects the calls
                // return, so any lookup failure appears only when the call runs.
                Microsoft.JScript.LateBinding mainBinding = new Microsoft.JScript.LateBinding("Main");
                Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
                _echocode = null;
                // A null client leaves session null instead of throwing; otherwise the client's
                // script-side object is exposed.
                session = (edvClient != null) ? ((object)(edvClient.jsObject)) : null;
                // Likewise, arguments is null when no script data was supplied.
                arguments = (edvJSData != null) ? ((object)(edvJSData.Arguments)) : null;
                // The top of the engine's script-object stack is the frame just pushed. Its
                // localVars array is where every helper looks for shared state.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Seeds all nineteen slots before the first late-bound call, so a helper invoked
                // during that call finds current values instead of defaults.
                locals[0] /* edvClient */ = edvClient;
                locals[1] /* edvSender */ = edvSender;
                locals[2] /* edvJSData */ = edvJSData;
                locals[3] /* _echocode */ = _echocode;
                locals[4] /* echo */ = echo;
                locals[5] /* edvechocode */ = edvechocode;
                locals[6] /* edvechocodelinked */ = edvechocodelinked;
                locals[7] /* edvcodelinked */ = edvcodelinked;
                locals[8] /* edvar */ = edvar;
                locals[9] /* edvarlinked */ = edvarlinked;
                locals[10] /* edvarvalue */ = edvarvalue;
                locals[11] /* edvarvalueserialized */ = edvarvalueserialized;
                locals[12] /* edvarname */ = edvarname;
                locals[13] /* edvnew */ = edvnew;
                locals[14] /* edvcode */ = edvcode;
                locals[15] /* edvDebugPause */ = edvDebugPause;
                locals[16] /* session */ = session;
                locals[17] /* arguments */ = arguments;
                locals[18] /* return value */ = return_value;
                // The frame's default this object is the receiver for the script-level calls
                // below, as in a plain function call in script.
                object defaultThis = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
                // Calls the inherited edv function with the single key "{WEB}"; the returned
                // object is the one whose Main member is read next.
                object web = Microsoft.JScript.LateBinding.CallValue(defaultThis, EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] { "{WEB}" }, false, true, engine);
                // The call may have run code that changed frame slots, so each local is reloaded
                // from the frame before it is used again. This reload repeats after every
                // late-bound call below.
                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                return_value = locals[18];
                // Main is read from the "{WEB}" object, and its value in turn becomes the receiver
                // of the Where call.
                mainBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
                // GetNonMissingValue reads Main, and the value is converted to a script object so
                // that Where can be bound on it.
                whereBinding.obj = Microsoft.JScript.Convert.ToObject(mainBinding.GetNonMissingValue(), engine);
                // Passes the sender variable as the only argument. The returned selection is
                // turned into text only inside echo.
                object selection = whereBinding.Call(new object[] { edvSender }, false, false, engine);
                // Reloads after Where, since anything it ran in this frame may have changed the
                // shared slots.
                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                return_value = locals[18];
                // Echo appends the selection's text to the builder in slot 3, creating the builder
                // if needed, and writes it back to the slot. Only the reload that follows brings
                // it into _echocode.
                Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new object[] { selection }, false, false, engine);
                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                // This reload captures the echoed output. Without it, _echocode would still hold
                // the null assigned earlier and the method would return DBNull.Value.
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                return_value = locals[18];
                // A non-null builder means echo ran at least once, even if it appended nothing, so
                // an empty result is "" rather than DBNull.Value. For example, echo(undefined)
                // turns the value into "", creates the builder, and this branch returns "".
                if (_echocode != null) {
                    return_value = _echocode.ToString();
                }
                else {
                    // DBNull.Value is the script-side null the caller receives when nothing was
                    // echoed.
                    return_value = System.DBNull.Value;
                }
                // Writes the final values back into the frame before it is popped, so slot 18
                // holds the result at the moment the frame leaves the stack.
                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                locals[0] /* edvClient */ = edvClient;
                locals[1] /* edvSender */ = edvSender;
                locals[2] /* edvJSData */ = edvJSData;
                locals[3] /* _echocode */ = _echocode;
                locals[4] /* echo */ = echo;
                locals[5] /* edvechocode */ = edvechocode;
                locals[6] /* edvechocodelinked */ = edvechocodelinked;
                locals[7] /* edvcodelinked */ = edvcodelinked;
                locals[8] /* edvar */ = edvar;
                locals[9] /* edvarlinked */ = edvarlinked;
                locals[10] /* edvarvalue */ = edvarvalue;
                locals[11] /* edvarvalueserialized */ = edvarvalueserialized;
                locals[12] /* edvarname */ = edvarname;
                locals[13] /* edvnew */ = edvnew;
                locals[14] /* edvcode */ = edvcode;
                locals[15] /* edvDebugPause */ = edvDebugPause;
                locals[16] /* session */ = session;
                locals[17] /* arguments */ = arguments;
                locals[18] /* return value */ = return_value;
            }
            finally {
                // Popping here keeps the engine's stack aligned with the PushStackFrameForMethod
                // call above, even when a lookup or call throws.
                engine.PopScriptObject();
            }
            // Returns the local copy, which is the echoed text or DBNull.Value. On an exception
            // the method leaves through finally and never reaches this line.
            return return_value;
        }

        /// <summary>
        /// Backs script echo: converts expr to text according to its script type and appends it to
        /// the shared builder in the enclosing frame's slot 3. Strings pass unchanged and booleans
        /// become "true" or "false". Datetimes and most other values use their own ToString, while
        /// undefined and null become "". The builder is created on first use and stored back into
        /// slot 3, which is how text accumulates across calls within one Where run.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The top of the stack is this call's own frame, so its parent is the enclosing Where
            // frame that holds the buffer.
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(_this)).localVars[3]));
            _this = _this.GetParent();
            Microsoft.JScript.LateBinding toString1 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            // toEval holds the script typeof name of expr, and the chain below branches on it in
            // the same order as the script's switch.
            string toEval = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            // Strings are appended exactly as given.
            if (string.Equals(toEval, "string")) {
            }
            else if (string.Equals(toEval, "boolean")) {
                // For example, a true boolean becomes the lowercase string "true", not the "True"
                // that .NET's Boolean.ToString would produce.
                expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
            }
            else if (string.Equals(toEval, "datetime")) {
                // Datetimes are formatted through their own ToString, which is looked up by late
                // binding.
                toString1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = toString1.Call(new object[0], false, false, v);
            }
            else if (string.Equals(toEval, "undefined")) {
                // An undefined value contributes no text but still causes the buffer to be created
                // below.
                expr = "";
            }
            else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                expr = "";
            }
            else {
                // All remaining values, such as numbers or objects, are converted by calling their
                // ToString method by name.
                toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = toString.Call(new object[0], false, false, v);
            }
            // Lazy creation is what lets Where tell "never echoed" (null) apart from "echoed empty
            // text".
            if (_echocode == null) {
                _echocode = new System.Text.StringBuilder();
            }
            // AppendLine adds Environment.NewLine after the text, while Append leaves the next
            // echo on the same line. For example, echo("a", true) followed by echo("b", false)
            // gives "a", a newline, then "b".
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the builder back, so a newly created instance is visible to later echo calls
            // and to Where's reload of slot 3.
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_this1)).localVars[3] /* _echocode */ = _echocode;
            _this1 = _this1.GetParent();
        }

        /// <summary>
        /// Backs edvechocode: gets the server's code output for pvar and passes it to script echo,
        /// so it lands in the shared buffer; the method itself returns null. A non-null args is
        /// wrapped in a new EDVJSData for this call only; otherwise the current script data is
        /// reused. For example, edvechocode(x, a) uses new EDVJSData(a) and leaves slot 2 holding
        /// the original data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // The parent of the top frame is Where's frame; its slots 4, 0 and 2 hold echo, the
            // client and the script data.
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local5 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            // ToObject2 turns the slot value into a script object so it can be cast to the
            // function type.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(local5[4], v)));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local5[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local5[2]));
            _this = _this.GetParent();
            string return_value = null;
            // Writes the same three values back before calling echo, so echo and anything it runs
            // read the current frame contents.
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            object[] local4 = ((object[])(((Microsoft.JScript.StackFrame)(_this1)).localVars));
            local4[4] /* echo */ = echo;
            local4[0] /* edvClient */ = edvClient;
            local4[2] /* edvJSData */ = edvJSData;
            _this1 = _this1.GetParent();
            // The code result is produced first and then echoed. A null args keeps the caller's
            // script data, and any other value builds a new EDVJSData from it.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ?
                            new EDV.EDVServer.EDVJSData(args) :
                                edvJSData))}, false, false, v);
            // Reloads the three slots after echo and then stores them again below, so any change
            // made during the call stays in the frame.
            Microsoft.JScript.ScriptObject _this2 = v.ScriptObjectStackTop().GetParent();
            object[] local3 = ((object[])(((Microsoft.JScript.StackFrame)(_this2)).localVars));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(local3[4], v)));
            edvClient = ((EDV.EDVServer.Client)(local3[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(local3[2]));
            _this2 = _this2.GetParent();
            Microsoft.JScript.ScriptObject _this3 = v.ScriptObjectStackTop().GetParent();
            object[] local2 = ((object[])(((Microsoft.JScript.StackFrame)(_this3)).localVars));
            local2[4] /* echo */ = echo;
            local2[0] /* edvClient */ = edvClient;
            local2[2] /* edvJSData */ = edvJSData;
            _this3 = _this3.GetParent();
            // This value is never assigned after its initialisation, so callers get null; the
            // output goes to the buffer instead.
            return return_value;
        }

        /// <summary>
        /// Backs edvechocodelinked: reads the variable named pvarlink, takes its value as a
        /// variable name, adds psubvar unless the name already ends with it, and echoes the
        /// server's code for the result. For example, a value of "Page.Body" with psubvar ".Title"
        /// gives "Page.Body.Title", while a value already equal to "Page.Body.Title" stays
        /// unchanged. An empty or null psubvar skips the suffix step entirely.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local5 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(local5[4], v)));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local5[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local5[2]));
            _this = _this.GetParent();
            object varName;
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is converted through its own ToString, so non-string
            // values such as numbers also yield a name.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toString.Call(new object[0], false, false, v);
            // psubvar is tested for script truthiness: null and "" are false, and any other string
            // is true.
            if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is bound by name on the computed name, and its result decides whether
                // psubvar is added.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                            psubvar}, false, false, v), true)) {
                    // Plus.DoOp joins the two strings with script + semantics.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Writes the slots back before echo runs, as in EdvEchoCode.
            Microsoft.JScript.ScriptObject _this3 = v.ScriptObjectStackTop().GetParent();
            object[] local2 = ((object[])(((Microsoft.JScript.StackFrame)(_this3)).localVars));
            local2[4] /* echo */ = echo;
            local2[0] /* edvClient */ = edvClient;
            local2[2] /* edvJSData */ = edvJSData;
            _this3 = _this3.GetParent();
            // The code for varName is produced with the caller's client and script data; no new
            // EDVJSData is created on this path.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), 
                        echo, 
                        new object[] {
                            EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, 
                        false, 
                        false, 
                        v);
            // Reloads after echo and then stores the values again, so the frame keeps whatever
            // echo left in these slots.
            Microsoft.JScript.ScriptObject _this4 = v.ScriptObjectStackTop().GetParent();
            object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(_this4)).localVars));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(local1[4], v)));
            edvClient = ((EDV.EDVServer.Client)(local1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(local1[2]));
            _this4 = _this4.GetParent();
            Microsoft.JScript.ScriptObject _this5 = v.ScriptObjectStackTop().GetParent();
            object[] local = ((object[])(((Microsoft.JScript.StackFrame)(_this5)).localVars));
            local[4] /* echo */ = echo;
            local[0] /* edvClient */ = edvClient;
            local[2] /* edvJSData */ = edvJSData;
            _this5 = _this5.GetParent();
        }

        /// <summary>
        /// Backs edvcodelinked: builds a name from pvarlink's value plus psubvar and returns the
        /// server's code for it. Unlike EdvEchoCodeLinked, the suffix is always appended, without
        /// an EndsWith check, and nothing is echoed. For example, a value of "Menu" with suffix
        /// "Items" yields "MenuItems", while a value of "MenuItems" yields "MenuItemsItems".
        /// string.Concat treats a null psubvar as empty, so the name is then the value alone.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local1[2]));
            _this = _this.GetParent();
            object return_value;
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value is turned into text with its own ToString before the
            // concatenation.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return_value = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), 
                                psubvar), 
                            edvClient, 
                            edvJSData);
            // Stores the client and script data back into the enclosing frame before returning;
            // this method does not change them.
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            object[] local = ((object[])(((Microsoft.JScript.StackFrame)(_this1)).localVars));
            local[0] /* edvClient */ = edvClient;
            local[2] /* edvJSData */ = edvJSData;
            _this1 = _this1.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvar: with a sender, the name is resolved through that variable's indexer;
        /// without one, through the server lookup. Only the server path uses the client and script
        /// data taken from the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local2 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local2[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local2[2]));
            _this = _this.GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // A null sender selects the server-side lookup.
            if ((edvSender != null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes the client and script data back unchanged, following the same frame
            // convention as the other helpers.
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(_this1)).localVars));
            local1[0] /* edvClient */ = edvClient;
            local1[2] /* edvJSData */ = edvJSData;
            _this1 = _this1.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvarlinked as an indirect lookup in two steps. The variable named varLinkName is
        /// found and its Value is converted to text, and that text is the name looked up again and
        /// returned. For example, if variable "current" holds "Order12", edvarlinked("current")
        /// returns the variable Order12, not current.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local1[2]));
            _this = _this.GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Both lookups use the same client and script data read from the enclosing frame.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            object[] local = ((object[])(((Microsoft.JScript.StackFrame)(_this1)).localVars));
            local[0] /* edvClient */ = edvClient;
            local[2] /* edvJSData */ = edvJSData;
            _this1 = _this1.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvarvalue: returns the Value of the variable found by the server lookup, with no
        /// sender path and no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local1[2]));
            _this = _this.GetParent();
            object return_value;
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            object[] local = ((object[])(((Microsoft.JScript.StackFrame)(_this1)).localVars));
            local[0] /* edvClient */ = edvClient;
            local[2] /* edvJSData */ = edvJSData;
            _this1 = _this1.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvarvalueserialized: returns the serialized form of the variable's value, except
        /// that an array result becomes DBNull.Value, which script code sees as null. For example,
        /// a serialized string comes back unchanged, while an array of any element type yields
        /// null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local1[2]));
            _this = _this.GetParent();
            object value;
            object return_value;
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType and IsArray are read by late binding: the value's runtime type is fetched,
            // and its IsArray property decides the result.
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            // An array-valued result is withheld and replaced by script null.
            if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            object[] local = ((object[])(((Microsoft.JScript.StackFrame)(_this1)).localVars));
            local[0] /* edvClient */ = edvClient;
            local[2] /* edvJSData */ = edvJSData;
            _this1 = _this1.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvarname: makes the same choice as EdvVar between the sender's indexer and the
        /// server lookup, but returns the found variable's Name instead of the variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local1[2]));
            _this = _this.GetParent();
            string return_value;
            if ((edvSender != null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            object[] local = ((object[])(((Microsoft.JScript.StackFrame)(_this1)).localVars));
            local[0] /* edvClient */ = edvClient;
            local[2] /* edvJSData */ = edvJSData;
            _this1 = _this1.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvnew: builds a variable from source with Variable.FromModel. When newName is
        /// given, it returns the client's Clone of that variable under the name instead. Only the
        /// client is read from the enclosing frame (slot 0); no script data is involved.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(_this)).localVars[0]));
            _this = _this.GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // A null newName returns the model-built variable itself, without cloning.
            if ((newName == null)) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_this1)).localVars[0] /* edvClient */ = edvClient;
            _this1 = _this1.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvcode: returns the server's code result for pvar. A null args reuses the
        /// caller's script data, and any other value is wrapped in a new EDVJSData for this call
        /// only. Slot 2 is written back with the original data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(_this)).localVars));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local1[2]));
            _this = _this.GetParent();
            object return_value;
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, 
                        edvClient, 
                        ((args != null) ?
                            new EDV.EDVServer.EDVJSData(args) :
                                edvJSData));
            Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
            object[] local = ((object[])(((Microsoft.JScript.StackFrame)(_this1)).localVars));
            local[0] /* edvClient */ = edvClient;
            local[2] /* edvJSData */ = edvJSData;
            _this1 = _this1.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvDebugPause and works in its own frame of seven slots: line, localValues,
        /// thisObject, toEval, msg, return value and edvJSData. It loops on EDVDebug.Pause. Each
        /// non-null string returned is evaluated in this frame, and the result, or an "Error : "
        /// message, becomes the localValues passed to the next Pause. The loop ends only when Pause
        /// returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // msg holds the most recent caught exception value across loop iterations.
            object msg = null;
            object return_value = null;
            string toEval;
            Microsoft.JScript.ScriptObject _this = v.ScriptObjectStackTop().GetParent();
            // The script data comes from the enclosing frame's slot 2. Its edvDebugId is what gets
            // passed to Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_this)).localVars[2]));
            _this = _this.GetParent();
            // Pause receives the debug id (0 when edvJSData is null), the line, the current
            // localValues, and thisObject. When thisObject is null or DBNull.Value, the function's
            // own this is sent instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((edvJSData != null) ?
                            edvJSData.edvDebugId :
                                0), 
                        line, 
                        localValues, 
                        ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                    || 
                                Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ?
                            @this :
                                thisObject))) != null) {
                try {
                    // Before eval, edvJSData goes back into the enclosing frame and all seven
                    // locals into this frame. This lets the evaluated text read, and assign, the
                    // current values by name.
                    Microsoft.JScript.ScriptObject _this1 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(_this1)).localVars[2] /* edvJSData */ = edvJSData;
                    _this1 = _this1.GetParent();
                    object[] local1 = ((object[])(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars));
                    local1[0] /* line */ = line;
                    local1[1] /* localValues */ = localValues;
                    local1[2] /* thisObject */ = thisObject;
                    local1[3] /* toEval */ = toEval;
                    local1[4] /* msg */ = msg;
                    local1[5] /* return value */ = return_value;
                    local1[6] /* edvJSData */ = edvJSData;
                    // Evaluates the text in the engine's current scope, which is this method's
                    // frame.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads everything afterwards, since the evaluated text may have assigned to
                    // any of the locals. line is coerced back to int because eval can store a
                    // value of any type in slot 0.
                    Microsoft.JScript.ScriptObject _this2 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_this2)).localVars[2]));
                    _this2 = _this2.GetParent();
                    object[] local = ((object[])(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars));
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(local[0], System.TypeCode.Int32, false)));
                    localValues = local[1];
                    thisObject = local[2];
                    toEval = Microsoft.JScript.Convert.ToString(local[3], true);
                    msg = local[4];
                    return_value = local[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(local[6]));
                    // The evaluation result replaces localValues, overriding any assignment the
                    // text made to it, and is what the next Pause call receives. For example,
                    // evaluating "1 + 2" makes the next Pause see 3.
                    localValues = result;
                }
                catch (System.Exception e) {
                    // An exception from eval does not leave the loop. Its script value is turned
                    // into text and sent to the next Pause as "Error : " followed by that text.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Once Pause returns null, the final values are stored into both frames, so the
            // enclosing frame's slot 2 and this frame's slots match the locals.
            Microsoft.JScript.ScriptObject _this3 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_this3)).localVars[2] /* edvJSData */ = edvJSData;
            _this3 = _this3.GetParent();
            object[] local2 = ((object[])(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars));
            local2[0] /* line */ = line;
            local2[1] /* localValues */ = localValues;
            local2[2] /* thisObject */ = thisObject;
            local2[3] /* toEval */ = toEval;
            local2[4] /* msg */ = msg;
            local2[5] /* return value */ = return_value;
            local2[6] /* edvJSData */ = edvJSData;
        }
    }
}
