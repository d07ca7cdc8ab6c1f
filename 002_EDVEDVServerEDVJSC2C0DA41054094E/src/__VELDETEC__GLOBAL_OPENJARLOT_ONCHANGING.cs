/*
 * Carries out one JScript rule against server variables: when the OPENJARLOT flag's Value is
 * truthy, its DONE flag is falsy, the EXISTS flag under it is truthy and the application variable
 * reports Changing, it sets DONE and then OPEN.START to true. The constructor links the handler to
 * its Variable. ValueFromScript runs the rule inside a JScript stack frame with fifteen local
 * slots. Each variable is reached through the edvar script function, whose static body EdvVar
 * reads the client from slot 0 and the script data from slot 2 of the enclosing frame. So the
 * caller copies its locals into that frame before each call and reads them back after it. The
 * other static helpers use the same slots, but the rule itself only ever calls edvar.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using Microsoft.JScript;
    using System;
    using System.Diagnostics;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Handler object for one variable's changing rule. It derives from JSCVariable and overrides
    /// ValueFromScript. Each helper below is a static method that a JScript function object built
    /// in ValueFromScript refers to by method name together with this type's handle.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        // Source code: "if(edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT\").Value && !edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.DONE\").Value && edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.EXISTS\").Value && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Changing)\r\n{\t\r\n\tedvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.DONE\").Value = true;\r\n\tedvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.START\").Value = true;\r\n}\r\n"
        public static object _edvjsc_source;

        // Time: 1.8331867016680487E+21
        public const double _edvjsc_time = 1.8331867016680487E+21;

        // Number of the first line in _edvjsc_source
        public static int _edvjsc_line;

        private void InitializeFields() {
        }

        /// <summary>
        /// Runs once before the type is first used and fills _edvjsc_source and _edvjsc_line. The
        /// source string is assembled from concatenated pieces but reads the same as the text
        /// quoted in the comment above _edvjsc_source.
        /// </summary>
        static __VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT\").Value && !edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.DONE\").Va" +
"lue && edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.EXISTS\").Value && edvar(\".{VELDETEC}.SYSTEM.EDV" +
"APPLI\").Changing)\r\n{\t\r\n\tedvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.DONE\").Value = true;\r\n\tedvar(\"" +
".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.START\").Value = true;\r\n}\r\n";
            _edvjsc_line = 57749;
        }
        
        /// <summary>
        /// Links this handler to its variable: v is stored in the inherited me field. Unless v is
        /// DBNull-equal, the variable's jscObject is pointed back at this instance, so each refers
        /// to the other.
        /// </summary>
        public __VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment to me happens inside the test, so me holds v even when the early
            // return is taken. In that case jscObject is left untouched.
            if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the rule once for the given client, sender and script data, and returns the
        /// script's return value. The conditions are nested ifs, so a later variable is only looked
        /// up when every earlier test passed, just as &amp;&amp; short-circuits in the script. With
        /// OPENJARLOT falsy, only one lookup happens; with DONE already truthy, two happen; with
        /// all four tests passing, six happen.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame with fifteen named slots whose indexes are fixed: 0 is the client, 1
            // the sender, 2 the script data, 3 to 11 the helper functions, 12 session, 13
            // arguments and 14 the return value. The helpers find the client and data by these
            // indexes, so reordering this list breaks them. The finally block pops this frame even
            // when the body throws.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object)(this)), new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new JSLocalField("session", typeof(System.Object).TypeHandle, 12),
                        new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
                        new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object session;
            object arguments;
            // Stays null for this rule: the script has no return statement, and slot 14 is only
            // refilled from this variable, since the helpers in this class never write that slot.
            object returnValue = null;
            try {
                // Each JScriptFunctionDeclaration call builds a script function bound by name to a
                // static method of this class, here EdvCodeLinked. It passes the parameter list,
                // the function's local slots and its script text. The client and data slots listed
                // after the return value are the ones the method takes from the enclosing frame.
                // All nine helpers are rebuilt on every call of ValueFromScript.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.ed" +
                            "vcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubva" +
                            "r, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the only helper the rule calls. It maps to EdvVar, and all four
                // conditions and both assignments go through it.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\t" +
                            "if (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServ" +
                            "er.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked resolves a variable whose name is stored in another variable; see
                // EdvVarLinked.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar" +
                            "(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient," +
                            " edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue reads a Value directly, with no sender branch, unlike edvar.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
                            "Client, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized keeps one extra local, value, for the serialized result it
                // checks before returning.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvSer" +
                            "ver.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetT" +
                            "ype().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname has the same sender and server branches as edvar but returns only the
                // Name string.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t" +
                            "\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn ed" +
                            "vServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew lists only the client as an outer slot, since EdvNew never touches script
                // data.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefi" +
                            "ned) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variabl" +
                            "e.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode forwards to edvServer.edvcode and swaps in new script data only when
                // args is given.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar," +
                            " edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The first flag is true here and false for the other helpers. It asks for this
                // function's locals to be kept in a stack frame of its own. EdvDebugPause relies
                // on that frame to expose line, localValues, thisObject, toEval, msg and edvJSData
                // to the text it evaluates.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                            new JSLocalField("msg:764", typeof(System.Object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
                            "\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == " +
                            "null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined ||" +
                            " thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValue" +
                            "s = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error :" +
                            " \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Each LateBinding names one member and later gets its obj set to the variable
                // returned by edvar. Reading goes through GetNonMissingValue and writing through
                // SetValue, so the member is resolved at run time against whatever IVariable comes
                // back. A separate binding is kept for each of the six accesses.
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding doneValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding existsValue = new Microsoft.JScript.LateBinding("Value");
                // appliChanging binds Changing rather than Value, because the last condition tests
                // that property of the application variable.
                Microsoft.JScript.LateBinding appliChanging = new Microsoft.JScript.LateBinding("Changing");
                // The two write bindings are separate from the read bindings; doneSetValue targets
                // DONE after it is fetched again.
                Microsoft.JScript.LateBinding doneSetValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding startValue = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value. It is only parked in slot 12 and the rule never reads it.
                session = !(Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null;
                // arguments is taken from edvJSData the same way and likewise only parked, in slot
                // 13.
                arguments = !(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null;
                // Before each edvar call, every local is copied into the frame pushed above.
                // EdvVar reads the client and script data from slots 0 and 2 of the enclosing
                // frame, not from its own parameters.
                object[] openStored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                openStored[0] = edvClient;
                openStored[1] = edvSender;
                openStored[2] = edvJSData;
                openStored[3] = edvcodelinked;
                openStored[4] = edvar;
                openStored[5] = edvarlinked;
                openStored[6] = edvarvalue;
                openStored[7] = edvarvalueserialized;
                openStored[8] = edvarname;
                openStored[9] = edvnew;
                openStored[10] = edvcode;
                openStored[11] = edvDebugPause;
                openStored[12] = session;
                openStored[13] = arguments;
                openStored[14] = returnValue;
                // Calls edvar with only the variable name, using the frame's default this object;
                // the result is the IVariable for the OPENJARLOT flag.
                object openResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.GLOBAL.OPENJARLOT"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads the locals back after the call, since the callee writes slots 0 and 2 on
                // its way out and the code below must use the values left in the frame.
                object[] openRestored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(openRestored[0]));
                edvSender = ((EDV.EDVServer.Variable)(openRestored[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(openRestored[2]));
                session = openRestored[12];
                arguments = openRestored[13];
                returnValue = openRestored[14];
                // Points the Value binding at the returned variable. The next line reads Value and
                // applies JScript truthiness: true or 1 passes, while false, 0, null or an empty
                // string fails and skips everything inside.
                openValue.obj = Microsoft.JScript.Convert.ToObject(openResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                if (Microsoft.JScript.Convert.ToBoolean(openValue.GetNonMissingValue(), true)) {
                    object[] doneStored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    doneStored[0] = edvClient;
                    doneStored[1] = edvSender;
                    doneStored[2] = edvJSData;
                    doneStored[3] = edvcodelinked;
                    doneStored[4] = edvar;
                    doneStored[5] = edvarlinked;
                    doneStored[6] = edvarvalue;
                    doneStored[7] = edvarvalueserialized;
                    doneStored[8] = edvarname;
                    doneStored[9] = edvnew;
                    doneStored[10] = edvcode;
                    doneStored[11] = edvDebugPause;
                    doneStored[12] = session;
                    doneStored[13] = arguments;
                    doneStored[14] = returnValue;
                    // The second lookup runs only after OPENJARLOT tested truthy; the same store,
                    // call and reload pattern repeats around it.
                    object doneResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.GLOBAL.OPENJARLOT.DONE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] doneRestored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(doneRestored[0]));
                    edvSender = ((EDV.EDVServer.Variable)(doneRestored[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(doneRestored[2]));
                    session = doneRestored[12];
                    arguments = doneRestored[13];
                    returnValue = doneRestored[14];
                    doneValue.obj = Microsoft.JScript.Convert.ToObject(doneResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Value of DONE is negated, so the body only runs while DONE is falsy. Once
                    // the body has set DONE to true, later runs stop here until DONE turns falsy
                    // again.
                    if (!Microsoft.JScript.Convert.ToBoolean(doneValue.GetNonMissingValue(), true)) {
                        object[] existsStored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        existsStored[0] = edvClient;
                        existsStored[1] = edvSender;
                        existsStored[2] = edvJSData;
                        existsStored[3] = edvcodelinked;
                        existsStored[4] = edvar;
                        existsStored[5] = edvarlinked;
                        existsStored[6] = edvarvalue;
                        existsStored[7] = edvarvalueserialized;
                        existsStored[8] = edvarname;
                        existsStored[9] = edvnew;
                        existsStored[10] = edvcode;
                        existsStored[11] = edvDebugPause;
                        existsStored[12] = session;
                        existsStored[13] = arguments;
                        existsStored[14] = returnValue;
                        // Reached only when OPENJARLOT is truthy and DONE is falsy.
                        object existsResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.EXISTS"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        object[] existsRestored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(existsRestored[0]));
                        edvSender = ((EDV.EDVServer.Variable)(existsRestored[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(existsRestored[2]));
                        session = existsRestored[12];
                        arguments = existsRestored[13];
                        returnValue = existsRestored[14];
                        existsValue.obj = Microsoft.JScript.Convert.ToObject(existsResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // A falsy EXISTS ends the rule here, with no write made.
                        if (Microsoft.JScript.Convert.ToBoolean(existsValue.GetNonMissingValue(), true)) {
                            object[] appliStored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                            appliStored[0] = edvClient;
                            appliStored[1] = edvSender;
                            appliStored[2] = edvJSData;
                            appliStored[3] = edvcodelinked;
                            appliStored[4] = edvar;
                            appliStored[5] = edvarlinked;
                            appliStored[6] = edvarvalue;
                            appliStored[7] = edvarvalueserialized;
                            appliStored[8] = edvarname;
                            appliStored[9] = edvnew;
                            appliStored[10] = edvcode;
                            appliStored[11] = edvDebugPause;
                            appliStored[12] = session;
                            appliStored[13] = arguments;
                            appliStored[14] = returnValue;
                            // The application variable is looked up last and only after the three
                            // flag tests have passed.
                            object appliResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                            ".{VELDETEC}.SYSTEM.EDVAPPLI"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            object[] appliRestored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                            edvClient = ((EDV.EDVServer.Client)(appliRestored[0]));
                            edvSender = ((EDV.EDVServer.Variable)(appliRestored[1]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(appliRestored[2]));
                            session = appliRestored[12];
                            arguments = appliRestored[13];
                            returnValue = appliRestored[14];
                            appliChanging.obj = Microsoft.JScript.Convert.ToObject(appliResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            // The truthiness of Changing decides whether the two writes below
                            // happen.
                            if (Microsoft.JScript.Convert.ToBoolean(appliChanging.GetNonMissingValue(), true)) {
                                object[] doneSetStored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                                doneSetStored[0] = edvClient;
                                doneSetStored[1] = edvSender;
                                doneSetStored[2] = edvJSData;
                                doneSetStored[3] = edvcodelinked;
                                doneSetStored[4] = edvar;
                                doneSetStored[5] = edvarlinked;
                                doneSetStored[6] = edvarvalue;
                                doneSetStored[7] = edvarvalueserialized;
                                doneSetStored[8] = edvarname;
                                doneSetStored[9] = edvnew;
                                doneSetStored[10] = edvcode;
                                doneSetStored[11] = edvDebugPause;
                                doneSetStored[12] = session;
                                doneSetStored[13] = arguments;
                                doneSetStored[14] = returnValue;
                                // DONE is fetched a second time for the write, through the same
                                // edvar path used for the read in the outer test.
                                object doneSetResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                                ".{VELDETEC}.GLOBAL.OPENJARLOT.DONE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                object[] doneSetRestored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                                edvClient = ((EDV.EDVServer.Client)(doneSetRestored[0]));
                                edvSender = ((EDV.EDVServer.Variable)(doneSetRestored[1]));
                                edvJSData = ((EDV.EDVServer.EDVJSData)(doneSetRestored[2]));
                                session = doneSetRestored[12];
                                arguments = doneSetRestored[13];
                                returnValue = doneSetRestored[14];
                                doneSetValue.obj = Microsoft.JScript.Convert.ToObject(doneSetResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                // DONE is set to true before START is touched. Any evaluation of
                                // this rule that runs while START is being written already finds
                                // DONE truthy and does not repeat the writes.
                                doneSetValue.SetValue(true);
                                object[] startStored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                                startStored[0] = edvClient;
                                startStored[1] = edvSender;
                                startStored[2] = edvJSData;
                                startStored[3] = edvcodelinked;
                                startStored[4] = edvar;
                                startStored[5] = edvarlinked;
                                startStored[6] = edvarvalue;
                                startStored[7] = edvarvalueserialized;
                                startStored[8] = edvarname;
                                startStored[9] = edvnew;
                                startStored[10] = edvcode;
                                startStored[11] = edvDebugPause;
                                startStored[12] = session;
                                startStored[13] = arguments;
                                startStored[14] = returnValue;
                                // START is fetched last, once DONE has already been written.
                                object startResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                                ".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.START"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                object[] startRestored = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                                edvClient = ((EDV.EDVServer.Client)(startRestored[0]));
                                edvSender = ((EDV.EDVServer.Variable)(startRestored[1]));
                                edvJSData = ((EDV.EDVServer.EDVJSData)(startRestored[2]));
                                session = startRestored[12];
                                arguments = startRestored[13];
                                returnValue = startRestored[14];
                                startValue.obj = Microsoft.JScript.Convert.ToObject(startResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                // Writes true to OPEN.START's Value through late binding; nothing
                                // here reads it back.
                                startValue.SetValue(true);
                            }
                        }
                    }
                }
                // Copies the locals into the frame one last time whether or not the body ran; the
                // finally block then pops the frame.
                object[] finalLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                finalLocals[0] = edvClient;
                finalLocals[1] = edvSender;
                finalLocals[2] = edvJSData;
                finalLocals[3] = edvcodelinked;
                finalLocals[4] = edvar;
                finalLocals[5] = edvarlinked;
                finalLocals[6] = edvarvalue;
                finalLocals[7] = edvarvalueserialized;
                finalLocals[8] = edvarname;
                finalLocals[9] = edvnew;
                finalLocals[10] = edvcode;
                finalLocals[11] = edvDebugPause;
                finalLocals[12] = session;
                finalLocals[13] = arguments;
                finalLocals[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns the value taken from slot 14, which is null for this rule.
            return returnValue;
        }
        
        /// <summary>
        /// Body of the edvcodelinked script function. It reads the variable named pvarlink, turns
        /// its Value into a string through a late-bound ToString call, appends psubvar and passes
        /// the result to edvServer.edvcode with the caller's client and data. If the linked
        /// variable's Value is ".A" and psubvar is ".B", edvcode receives ".A.B".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The client and script data come from slots 0 and 2 of the frame under the engine's
            // stack top, the same slots ValueFromScript fills before each call.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString");
            // Convert.ToObject wraps the Value so that ToString can be called on it through late
            // binding whatever its type.
            binding.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = global::EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the client and data back into those slots before returning. The caller
            // reloads them after the call, so this write keeps both sides in step; every helper
            // below ends the same way.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvar. With a sender, it indexes the sender by varName. Otherwise it asks
        /// edvServer.edvar for the name under the caller's client and data. ValueFromScript
        /// supplies only varName.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            // Uses JScript equality against null, the counterpart of the script's != undefined
            // test.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarlinked, which makes two lookups. The first reads the variable named
        /// varLinkName. The second returns the variable whose name is that Value as a string. If
        /// ".X" holds ".Y", edvarlinked(".X") returns the variable ".Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString");
            binding.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The string from the late-bound ToString call is used as a full variable name, with
            // nothing appended, unlike EdvCodeLinked.
            result = global::EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalue: returns the Value of the variable that edvServer.edvar finds under
        /// the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized. It reads ValueSerialized and then checks, through
        /// late-bound GetType and IsArray, whether the value is an array. An array, such as a
        /// byte[], yields DBNull.Value; any other value is returned as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object serialized; object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            serialized = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
            // GetType is called on the wrapped serialized value, and the returned Type is wrapped
            // again so that IsArray can be read from it.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = serialized;
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarname: finds the variable the same way as EdvVar and returns only its Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvnew. It builds a variable from source with Variable.FromModel. Without a
        /// newName, that variable is returned as it is; otherwise the client clones it under
        /// newName. Only slot 0 is read and written, since script data plays no part.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent)).localVars[0]));
            parent.GetParent();
            // A null newName takes the FromModel-only branch, the script's newName == undefined
            // case.
            if (newName == null) {
                result = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(frame)).localVars[0] = edvClient;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvcode: runs pvar through edvServer.edvcode under the caller's client.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            // A non-null args is wrapped in a new EDVJSData so the called code sees those
            // arguments. Otherwise the caller's own edvJSData is passed on, and the frame's slot 2
            // keeps the caller's data either way.
            result = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvDebugPause. It loops on EDVDebug.Pause, which returns text to evaluate or
        /// null to end the pause. Each returned text is evaluated with the engine. Its result, or
        /// an "Error : " message if it throws, becomes localValues for the next Pause call, so
        /// several expressions can run in one pause.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval;
            object msg = null; object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            parent.GetParent();
            // The debug id is 0 when edvJSData compares equal to DBNull.Value. thisObject falls
            // back to the function's own this when it is null or DBNull. Pause receives the
            // current line and localValues on each turn.
            while ((toEval = global::EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? 0 : edvJSData.edvDebugId), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, edvJSData goes to slot 2 of the outer frame and all seven
                    // locals go to this function's own frame, so the evaluated text can read and
                    // assign them by name.
                    Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2] = edvJSData;
                    outerFrame.GetParent();
                    object[] storedLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    storedLocals[0] = line;
                    storedLocals[1] = localValues;
                    storedLocals[2] = thisObject;
                    storedLocals[3] = toEval;
                    storedLocals[4] = msg;
                    storedLocals[5] = returnValue;
                    storedLocals[6] = edvJSData;
                    // Evaluates toEval in the engine's current scope, which includes the frame
                    // just filled.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads every local back, picking up any assignment the text made, for example
                    // to line or thisObject. localValues is then replaced by the evaluation
                    // result, which overrides any assignment the text made to it.
                    Microsoft.JScript.ScriptObject restoredFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(restoredFrame)).localVars[2]));
                    restoredFrame.GetParent();
                    object[] restoredLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(restoredLocals[0], System.TypeCode.Int32, false)));
                    localValues = restoredLocals[1];
                    thisObject = restoredLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3], true);
                    msg = restoredLocals[4];
                    returnValue = restoredLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[6]));
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its JScript value. localValues becomes "Error :
                    // " plus that value's string form, and the loop asks Pause again instead of
                    // ending.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, edvJSData is written to the outer frame's slot 2 and all locals to
            // this frame, so both hold the final values.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(frame)).localVars[2] = edvJSData;
            frame.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
