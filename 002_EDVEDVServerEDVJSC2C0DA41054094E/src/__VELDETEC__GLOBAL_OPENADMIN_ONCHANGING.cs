/*
 * Sets two flags once a four-part condition holds. When GLOBAL.OPENADMIN is truthy,
 * GLOBAL.OPENADMIN.DONE is falsy, GLOBAL.OPENADMIN.EXE.EXISTS is truthy and SYSTEM.EDVAPPLI is
 * changing, it sets DONE and then GLOBAL.OPENADMIN.EXE.OPEN.START to true. The constructor links a
 * server Variable to this object. ValueFromScript runs the condition inside a JScript stack frame
 * whose fifteen slots hold the client, sender, script data, helper functions and session data.
 * Helpers such as edvar are ScriptFunction objects bound to same-named static methods; these read
 * the client and script data from slots 0 and 2 of the enclosing frame and write them back, so
 * ValueFromScript copies its locals into the frame before each helper call and reloads them
 * afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [System.Serializable()]
    public class __VELDETEC__GLOBAL_OPENADMIN_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// Text of the JScript condition that ValueFromScript carries out. The nested if blocks
        /// there follow its &amp;&amp; operands from left to right. Within this class it is only
        /// assigned, in the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        /// <summary>
        /// Compile-time constant; nothing in this class reads it.
        /// </summary>
        public const double _edvjsc_time = 1.833186701668041E+21;
        
        /// <summary>
        /// Static and assigned once, in the static constructor; nothing in this class reads it.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used, so both static fields are set before any
        /// instance exists or ValueFromScript runs.
        /// </summary>
        static __VELDETEC__GLOBAL_OPENADMIN_ONCHANGING() {
            // The three literals join into one script text. The \r\n and \t escapes keep the
            // script's line breaks and indentation.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.OPENADMIN\").Value && !edvar(\".{VELDETEC}.GLOBAL.OPENADMIN.DONE\").Value && edvar(\".{VELDETEC}.GLOBAL.OPENADMIN.EXE.EXISTS\").Value && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Changing)\r\n{\t" +
                    "\r\n\tedvar(\".{VELDETEC}.GLOBAL.OPENADMIN.DONE\").Value = true;\r\n\tedvar(\".{VELDETEC}.GLOBAL.OPENADMIN.EXE.O" +
                    "PEN.START\").Value = true;\r\n}\r\n";
            _edvjsc_line = 57906;
        }
        
        private void lqq() {
        }
        
        /// <summary>
        /// Binds this script object to its server Variable. The assignment to me happens inside the
        /// test expression, so it takes place even when v turns out to be null.
        /// </summary>
        public __VELDETEC__GLOBAL_OPENADMIN_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.lqq();
            // The test compares v with DBNull.Value under JScript equality, so a null v returns
            // here and never gets the back-link.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, global::System.DBNull.Value)) {
                return;
            }
            // Back-link from the Variable to this script object, making the association two-way.
            // It is only reached for a non-null v.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Evaluates the condition and, when all four tests pass, sets DONE and then OPEN.START to
        /// true. HasStackFrame means the method pushes its own frame. The JSLocalField list fixes
        /// slot numbers 0 to 14, which every locals[...] access below and the helpers' localVars[0]
        /// and [2] reads depend on, so reordering or inserting a field means renumbering all of
        /// them. The result is return_value, as last read back from slot 14.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this object's INeedEngine implementation and is used for every
            // frame access, late-bound call and conversion below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes the frame described by the field list. It is popped in the finally block, so
            // even a throwing lookup leaves the engine's scope stack as it was.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            // Mirrors slot 14. Within this method it changes only when copied back from that slot,
            // and the condition script has no return statement.
            object return_value = null;
            try {
                // Each JScriptFunctionDeclaration builds a ScriptFunction that dispatches to the
                // same-named static method on this type. Its inputs are the parameter names, a
                // field list that also names edvClient and edvJSData (which the method reads from
                // the enclosing frame), and the JScript source text. These objects are rebuilt on
                // every call of ValueFromScript.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServ" +
                            "er.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, ed" +
                            "vClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper the condition actually calls. All four lookups and both
                // assignments below go through it.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable" +
                            " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn e" +
                            "dvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked resolves one level of name indirection; it is stored in slot 5 but
                // not called by the condition.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar" +
                            "(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSD" +
                            "ata);\r\n\t\t\t}", null, engine);
                // edvarvalue returns the Value of the named variable; it is stored in slot 6 for
                // script access.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvCl" +
                            "ient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized declares an extra local, value, which holds the serialized
                // value before the array test.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                            "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArra" +
                            "y)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname mirrors edvar's lookup choice but yields the Name string instead of
                // the variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edv" +
                            "Server.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Its field list names edvClient but not edvJSData, which matches the edvnew
                // method: it reads and writes back only slot 0.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undef" +
                            "ined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.Fro" +
                            "mModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode forwards to the server's edvcode; its args parameter decides whether
                // fresh script data is built.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                            "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // This is the only declaration passed true for the stack-locals flag, matching the
                // HasStackFrame flag on the edvDebugPause method. Its eval reads and writes line,
                // localValues and the other locals by name through its own frame, slots 0 to 6 in
                // this list.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENADMIN_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:767", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
                            "id {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSD" +
                            "ata == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined" +
                            " || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValue" +
                            "s = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" +" +
                            " msg; }\r\n\t\t\t}", null, engine);
                // One late binding per member access in the script. value, value0 and value1 read
                // Value of OPENADMIN, DONE and EXE.EXISTS; changing reads Changing of EDVAPPLI;
                // value2 and value3 write Value of DONE and OPEN.START. Each gets its target
                // object in .obj right after the matching edvar call.
                Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding value0 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding value1 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding value2 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding value3 = new Microsoft.JScript.LateBinding("Value");
                // session is null when edvClient equals DBNull.Value under JScript equality,
                // otherwise the client's jsObject. It sits in slot 12 for script access; the
                // condition never reads it.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? edvClient.jsObject : null;
                // Same rule for arguments: null when edvJSData compares equal to DBNull.Value,
                // otherwise its Arguments. It goes into slot 13.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.Arguments : null;
                // localVars of the frame pushed above; the indexes below follow the JSLocalField
                // order exactly.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Copies every local into the frame before the call, so the nested edvar method
                // finds the current edvClient in slot 0 and edvJSData in slot 2 of its enclosing
                // frame.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                locals[12] = session;
                locals[13] = arguments;
                locals[14] = return_value;
                // First && operand: looks up the OPENADMIN variable. Only the name is passed, and
                // the returned variable becomes the target of the Value binding.
                object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.GLOBAL.OPENADMIN"}, false, false, engine);
                // Reloads the locals after the call because the nested method writes slots 0 and 2
                // back. Without this the C# copies and the frame could disagree at the next
                // copy-in.
                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                session = locals[12];
                arguments = locals[13];
                return_value = locals[14];
                // Wraps the returned variable as a JScript object so that Value is read through
                // late binding.
                value.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                // Applies JScript truthiness to OPENADMIN.Value. A false result skips every later
                // lookup, reproducing the short-circuit of &&. For example, when OPENADMIN is
                // false, only one edvar call happens and nothing is written.
                if (Microsoft.JScript.Convert.ToBoolean(value.GetNonMissingValue(), true)) {
                    locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = edvcodelinked;
                    locals[4] = edvar;
                    locals[5] = edvarlinked;
                    locals[6] = edvarvalue;
                    locals[7] = edvarvalueserialized;
                    locals[8] = edvarname;
                    locals[9] = edvnew;
                    locals[10] = edvcode;
                    locals[11] = edvDebugPause;
                    locals[12] = session;
                    locals[13] = arguments;
                    locals[14] = return_value;
                    // Second operand: looks up DONE, with the same copy-in and reload around the
                    // call.
                    result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.GLOBAL.OPENADMIN.DONE"}, false, false, engine);
                    locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    session = locals[12];
                    arguments = locals[13];
                    return_value = locals[14];
                    value0.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                    // Negated, matching !DONE.Value, so evaluation continues only when DONE is
                    // falsy. Once DONE has been set true below, later runs stop here until DONE
                    // becomes falsy again.
                    if (!Microsoft.JScript.Convert.ToBoolean(value0.GetNonMissingValue(), true)) {
                        locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = return_value;
                        // Third operand: looks up EXE.EXISTS.
                        result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.GLOBAL.OPENADMIN.EXE.EXISTS"}, false, false, engine);
                        locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(locals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                        session = locals[12];
                        arguments = locals[13];
                        return_value = locals[14];
                        value1.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                        // Continues only when EXE.EXISTS.Value is truthy.
                        if (Microsoft.JScript.Convert.ToBoolean(value1.GetNonMissingValue(), true)) {
                            locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                            locals[0] = edvClient;
                            locals[1] = edvSender;
                            locals[2] = edvJSData;
                            locals[3] = edvcodelinked;
                            locals[4] = edvar;
                            locals[5] = edvarlinked;
                            locals[6] = edvarvalue;
                            locals[7] = edvarvalueserialized;
                            locals[8] = edvarname;
                            locals[9] = edvnew;
                            locals[10] = edvcode;
                            locals[11] = edvDebugPause;
                            locals[12] = session;
                            locals[13] = arguments;
                            locals[14] = return_value;
                            // Fourth operand: looks up the EDVAPPLI variable.
                            result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.SYSTEM.EDVAPPLI"}, false, false, engine);
                            locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                            edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            session = locals[12];
                            arguments = locals[13];
                            return_value = locals[14];
                            // Binds Changing rather than Value, so this last test reads the
                            // Changing property of the EDVAPPLI variable.
                            changing.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                            // Innermost test. Reaching the body needs all four: OPENADMIN truthy,
                            // DONE falsy, EXE.EXISTS truthy and EDVAPPLI.Changing truthy.
                            if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                                locals[0] = edvClient;
                                locals[1] = edvSender;
                                locals[2] = edvJSData;
                                locals[3] = edvcodelinked;
                                locals[4] = edvar;
                                locals[5] = edvarlinked;
                                locals[6] = edvarvalue;
                                locals[7] = edvarvalueserialized;
                                locals[8] = edvarname;
                                locals[9] = edvnew;
                                locals[10] = edvcode;
                                locals[11] = edvDebugPause;
                                locals[12] = session;
                                locals[13] = arguments;
                                locals[14] = return_value;
                                // Start of the script body. DONE is looked up again instead of
                                // reusing the earlier result, because the script calls edvar a
                                // second time.
                                result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                            ".{VELDETEC}.GLOBAL.OPENADMIN.DONE"}, false, false, engine);
                                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                                session = locals[12];
                                arguments = locals[13];
                                return_value = locals[14];
                                value2.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                                // Assigns true to DONE.Value through late binding. DONE is written
                                // before OPEN.START, in script order, so from here on the DONE
                                // test fails for any later run.
                                value2.SetValue(true);
                                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                                locals[0] = edvClient;
                                locals[1] = edvSender;
                                locals[2] = edvJSData;
                                locals[3] = edvcodelinked;
                                locals[4] = edvar;
                                locals[5] = edvarlinked;
                                locals[6] = edvarvalue;
                                locals[7] = edvarvalueserialized;
                                locals[8] = edvarname;
                                locals[9] = edvnew;
                                locals[10] = edvcode;
                                locals[11] = edvDebugPause;
                                locals[12] = session;
                                locals[13] = arguments;
                                locals[14] = return_value;
                                // Second action: looks up OPEN.START, again with the locals copied
                                // in first and reloaded afterwards.
                                result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                            ".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.START"}, false, false, engine);
                                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                                session = locals[12];
                                arguments = locals[13];
                                return_value = locals[14];
                                value3.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                                // Sets OPEN.START.Value to true; nothing in this method sets it
                                // back.
                                value3.SetValue(true);
                            }
                        }
                    }
                }
                // Final copy of all fifteen locals into the frame after the if chain, on every
                // path through it.
                locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                locals[12] = session;
                locals[13] = arguments;
                locals[14] = return_value;
            }
            finally {
                // Pops the frame pushed at the start, on normal exit and on exceptions alike.
                engine.PopScriptObject();
            }
            // return_value holds whatever was last read back from slot 14.
            return return_value;
        }
        
        /// <summary>
        /// Static body of the edvcodelinked helper. Like the other helpers, it takes edvClient and
        /// edvJSData from slots 0 and 2 of the frame just below the stack top, whose layout is
        /// ValueFromScript's, and writes them back before returning. It reads the variable named
        /// pvarlink, turns its Value into a string with a late-bound ToString, appends psubvar and
        /// hands the result to edvServer.edvcode.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object this0, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
            parent0.GetParent();
            Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("ToString");
            // Wraps the linked variable's Value as a JScript object so that its ToString is
            // invoked through late binding.
            value.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // Plain concatenation with no separator, so psubvar must carry any leading dot it
            // needs. Example: a Value of "X.Y" with psubvar ".Z" gives edvcode the name "X.Y.Z".
            return_value = EDV.EDVServer.edvServer.edvcode(((object)(Microsoft.JScript.Convert.ToString(value.Call(new object[] {}, false, false, engine), true) + psubvar)), edvClient, edvJSData);
            // Writes slots 0 and 2 back so that ValueFromScript's reload after the call sees the
            // same client and script data.
            Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent1));
            f.localVars[0] = edvClient;
            f.localVars[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// With a non-null edvSender, the name is resolved through the sender's indexer, relative
        /// to that variable. Otherwise it goes through edvServer.edvar with the client and script
        /// data from the enclosing frame. The frame handling matches the other helpers.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object this0, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            EDV.EDVInterfaces.IVariable return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
            parent0.GetParent();
            // Object.Equals(x, null) is true only for a null reference, so any non-null sender
            // takes the indexer path.
            if (!global::System.Object.Equals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent1));
            f.localVars[0] = edvClient;
            f.localVars[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// One level of indirection: the Value of the variable varLinkName, converted with a
        /// late-bound ToString, is used as the name of the variable returned. Example: if
        /// varLinkName's Value is "A.B", the result is the variable named "A.B"; the intermediate
        /// variable itself is not returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object this0, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            EDV.EDVInterfaces.IVariable return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
            parent0.GetParent();
            Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("ToString");
            value.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // The second lookup uses the same client and script data as the first, taken from the
            // enclosing frame.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(value.Call(new object[] {
                                }, false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent1));
            f.localVars[0] = edvClient;
            f.localVars[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the Value of the named variable unchanged, with no conversion. Slots 0 and 2 are
        /// read from and written back to the enclosing frame as in the other helpers.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object this0, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
            parent0.GetParent();
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent1));
            f.localVars[0] = edvClient;
            f.localVars[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Reads ValueSerialized of the named variable and checks, through late-bound
        /// GetType().IsArray, whether it is an array. An array yields DBNull.Value; any other value
        /// is returned as it is. Example: a byte[] value gives DBNull.Value, while a string passes
        /// through.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object this0, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object value = null;
            object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
            parent0.GetParent();
            // The two bindings chain: value0 calls GetType on the serialized value, and value1
            // reads IsArray on the Type that comes back.
            Microsoft.JScript.LateBinding value0 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding value1 = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            value0.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            value1.obj = Microsoft.JScript.Convert.ToObject(value0.Call(new object[] {
                            }, false, false, engine), engine);
            // IsArray is converted with JScript truthiness; true selects the DBNull.Value result.
            if (Microsoft.JScript.Convert.ToBoolean(value1.GetNonMissingValue(), true)) {
                return_value = global::System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent1));
            f.localVars[0] = edvClient;
            f.localVars[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Makes the same lookup choice as edvar, through the sender's indexer when edvSender is
        /// non-null and the server otherwise, but returns the variable's Name instead of the
        /// variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object this0, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            string return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
            parent0.GetParent();
            if (!global::System.Object.Equals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent1));
            f.localVars[0] = edvClient;
            f.localVars[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is non-null, it
        /// hands that variable to edvClient.Clone under the new name and returns the clone. Only
        /// edvClient is read from the enclosing frame, and only slot 0 is written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object this0, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent0)).localVars[0]));
            parent0.GetParent();
            // With a null newName, the model-built variable is returned directly, without cloning.
            if ((newName == null)) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent1));
            f.localVars[0] = edvClient;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Runs code for pvar through edvServer.edvcode. A non-null args gets a fresh EDVJSData
        /// wrapping it; otherwise the current edvJSData is passed on, so nested code shares the
        /// caller's script data unless new arguments are supplied.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object this0, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
            parent0.GetParent();
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) 
                            ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent1));
            f.localVars[0] = edvClient;
            f.localVars[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Debug hook. It repeatedly hands the debug id, line, localValues and a this object to
        /// EDVDebug.Pause, evaluates each non-null string returned as JScript, and feeds the result
        /// or an error text into the next Pause call. The loop ends when Pause returns null.
        /// HasStackFrame gives it a frame of its own, slots 0 to 6, through which the evaluated
        /// text sees and changes its locals.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void edvDebugPause(object this0, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parent0 = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent0)).localVars[2]));
            parent0.GetParent();
            // The debug id is 0 when edvJSData equals DBNull.Value under JScript equality. A
            // thisObject that is null or DBNull.Value falls back to this0, the object the helper
            // was called on.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) 
                            ? edvJSData.edvDebugId : 0L), line, localValues, 
                            (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) 
                                ? thisObject : this0))) != null) {
                try {
                    // Before eval, pushes edvJSData back to the enclosing frame and all seven
                    // locals into this function's frame, so the evaluated text reads current
                    // values by name.
                    Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
                    Microsoft.JScript.StackFrame f = ((Microsoft.JScript.StackFrame)(parent));
                    f.localVars[2] = edvJSData;
                    parent.GetParent();
                    object[] f0 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    f0[0] = line;
                    f0[1] = localValues;
                    f0[2] = thisObject;
                    f0[3] = toEval;
                    f0[4] = msg;
                    f0[5] = returnValue;
                    f0[6] = edvJSData;
                    // Evaluates toEval in the engine's current scope; a throw goes to the catch
                    // below and the loop continues.
                    object returned_value = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // After eval, reloads from both frames, because the evaluated text may have
                    // assigned any of the locals or edvJSData.
                    Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent1)).localVars[2]));
                    parent1.GetParent();
                    object[] f1 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(f1[0], System.TypeCode.Int32, false)));
                    localValues = f1[1];
                    thisObject = f1[2];
                    toEval = Microsoft.JScript.Convert.ToString(f1[3], true);
                    msg = f1[4];
                    returnValue = f1[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(f1[6]));
                    // The eval result replaces localValues, overriding any value the text assigned
                    // to it, and is what the next Pause call receives. Example: evaluating "1+1"
                    // sends 2.
                    localValues = returned_value;
                }
                catch (System.Exception exception) {
                    // Errors do not end the loop. The exception becomes its JScript value, and
                    // localValues becomes "Error : " followed by that value's string form, which
                    // the next Pause call receives.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Final write-back after the loop: edvJSData to slot 2 of the enclosing frame, and all
            // seven locals to this function's own frame.
            Microsoft.JScript.ScriptObject parent2 = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame f2 = ((Microsoft.JScript.StackFrame)(parent2));
            f2.localVars[2] = edvJSData;
            parent2.GetParent();
            object[] f3 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            f3[0] = line;
            f3[1] = localValues;
            f3[2] = thisObject;
            f3[3] = toEval;
            f3[4] = msg;
            f3[5] = returnValue;
            f3[6] = edvJSData;
        }
    }
}
