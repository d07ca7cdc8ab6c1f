/*
 * Runs the logic of a short server-side script through the Microsoft.JScript runtime: when the
 * REPOSITION variable at the hard-coded path reports Changing, every variable matched by its
 * Domain plus "?.Left" is shifted by 612 and every one matched by Domain plus "?.Top" by 94.
 * ValueFromScript does this work inside a JScript stack frame that it pushes and pops itself. It
 * also builds ScriptFunction objects that send script calls such as edvar to the static helpers
 * further down. The frame's localVars array is the state they share: ValueFromScript copies its
 * locals into the slots before each call and reads them back after, while each helper takes the
 * client and script data from slots 0 and 2 and writes them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Each instance is linked to one server variable by its constructor, and the script logic runs
    /// when ValueFromScript is called with a client, a sender variable and script data. The helper
    /// ScriptFunction objects are not kept in fields. They are created again on every run of
    /// ValueFromScript, so a serialized instance carries none of them.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text whose logic ValueFromScript carries out. It is typed object,
        /// assigned once by the static constructor and shared by every instance of the class.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016680875E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the class is first used and fills both statics. The source is built by
        /// concatenating string pieces, so its escaped \r\n and \t sequences become real line
        /// breaks and tabs in the stored text.
        /// </summary>
        static __VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.VISUAL.WIN.CTRLPOSTE.REPOSITION\")" +
                ".Changing)\r\n{\r\n\tvar lPath = edvar(\".{VELDETEC}.GLOBAL.VISUAL.WIN.CTRLPOSTE" +
                ".REPOSITION\").Domain + \"?.\";\r\n\r\n\tvar lOffset = 612; \r\n\tfor(var lVar " +
                "in edvClient.GetVariables(lPath + \"Left\").Values)\r\n\t\tlVar.Value += lOffs" +
                "et;\r\n\r\n\tvar lOffset = 94;\r\n\tfor(var lVar in edvClient.GetVariables(lPath" +
                " + \"Top\").Values)\r\n\t\tlVar.Value += lOffset;\r\n\r\n}\r\n";
            _edvjsc_line = 55567;
        }
        
        private void InitializeScript() {
        }
        
        /// <summary>
        /// Creates the script object for one variable. InitializeScript runs first, then the
        /// variable passed in is stored in the inherited field. The edvClient argument plays no
        /// part here.
        /// </summary>
        public __VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            this.InitializeScript();
            // The assignment and the null test share one expression. With a null variable there is
            // nothing to link, so the constructor returns before touching jscObject and the
            // instance stays unlinked.
            if ((this.me = v) == null) {
                return;
            }
            // Points the variable's jscObject back at this instance, so the variable and its
            // script object reference each other.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Executes the script once per call. It pushes a frame with 18 named slots, builds the
        /// helper functions and looks up the REPOSITION variable. Only when that variable's
        /// Changing property converts to true does it shift the Left and Top variables under its
        /// Domain. The script has no return statement, so the result starts as null and can change
        /// only through what slot 17 holds when it is read back after a call.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // These four locals mirror frame slots 14 to 17. lOffset is typed double because the
            // frame declares it that way, so every read-back from the frame passes it through
            // Convert.ToNumber.
            System.Object lPath = null;
            double lOffset = 0;
            System.Object lVar = null;
            System.Object return_value_of_this_function = null;
            // The slot order declared here is a contract: 0 is edvClient, 2 is edvJSData, 3 to 11
            // are the helper functions, 12 and 13 are session and arguments, and 14 to 17 are the
            // script's own locals. Every copy below and every helper indexes by these positions,
            // so inserting or reordering a field shifts all of them.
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
                        new Microsoft.JScript.JSLocalField("lPath", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("lOffset", typeof(double).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("lVar", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 17)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Everything after the push sits inside try so that the matching PopScriptObject in
            // finally runs even when a lookup, GetVariables or an addition throws. Without it the
            // frame would stay on the engine's scope stack.
            try {
                // Each JScriptFunctionDeclaration pairs a script-visible name with a static method
                // of this class by name, here EdvCodeLinked. Its field list holds the parameters,
                // a return slot, and edvClient and edvJSData, which the function takes from the
                // enclosing scope. The string argument is the function's script text.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : " +
                                "String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServ" +
                                "er.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Va" +
                                "lue.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the only helper the script calls directly, once to test Changing and
                // once to read Domain. See EdvVar for the two ways it resolves a name.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVa" +
                                "riable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[v" +
                                "arName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, ed" +
                                "vJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked resolves a variable whose name is stored in another variable's
                // Value. See EdvVarLinked.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t" +
                                "\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvC" +
                                "lient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t" +
                                "\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue returns the named variable's Value directly. Unlike edvar, it takes
                // no sender argument.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edv" +
                                "ar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized declares an extra local, value, for the serialized result
                // it tests for arrays.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = e" +
                                "dvServer.edvar(varName, edvClient, edvJSData).ValueSerialized" +
                                ";\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;" +
                                "\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname mirrors edvar but yields the resolved variable's Name rather than the
                // variable itself.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : " +
                                "String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[va" +
                                "rName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, ed" +
                                "vJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew declares only edvClient from the enclosing scope, because EdvNew needs no
                // script data.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (new" +
                                "Name == undefined) return Variable.FromModel(source);\r\n\t\t\t\tre" +
                                "turn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t" +
                                "\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode lets a script pass its own arguments. EdvCode decides whether those or
                // the enclosing script data reach edvServer.edvcode.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.e" +
                                "dvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJ" +
                                "SData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvDebugPause declares seven fields, including toEval and the caught message.
                // These match the slots EdvDebugPause fills in its own frame before each
                // evaluation, so the evaluated text works on current values.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_WIN_CTRLPOSTE_REPOSITION_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:732", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Ob" +
                                "ject) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval =" +
                                " EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, lin" +
                                "e, localValues, thisObject == undefined || thisObject == null ? t" +
                                "his : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(t" +
                                "oEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error" +
                                " : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // There is one LateBinding per property access in the script. Changing and Domain
                // are read from the REPOSITION variable. Each Value binding is reused for every
                // item of its loop by swapping in a new target object, and each Plus instance
                // evaluates one of the script's += operators.
                System.Object session;
                System.Object arguments;
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding domain = new Microsoft.JScript.LateBinding("Domain");
                Microsoft.JScript.LateBinding leftValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.Plus leftPlus = new Microsoft.JScript.Plus();
                Microsoft.JScript.LateBinding topValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.Plus topPlus = new Microsoft.JScript.Plus();
                // Both fall back to null when the client or the script data is missing, so
                // building them never throws on a null edvClient or edvJSData.
                session = ((edvClient != null) ? edvClient.jsObject : null);
                arguments = ((edvJSData != null) ? edvJSData.Arguments : null);
                // Before a call that can run helper code, every local is copied into the live
                // frame. Helpers such as EdvVar read the client and script data from these slots
                // rather than from parameters, so a stale slot would give them the wrong context.
                System.Object[] localsBeforeChanging = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                localsBeforeChanging[0] = edvClient;
                localsBeforeChanging[1] = edvSender;
                localsBeforeChanging[2] = edvJSData;
                localsBeforeChanging[3] = edvcodelinked;
                localsBeforeChanging[4] = edvar;
                localsBeforeChanging[5] = edvarlinked;
                localsBeforeChanging[6] = edvarvalue;
                localsBeforeChanging[7] = edvarvalueserialized;
                localsBeforeChanging[8] = edvarname;
                localsBeforeChanging[9] = edvnew;
                localsBeforeChanging[10] = edvcode;
                localsBeforeChanging[11] = edvDebugPause;
                localsBeforeChanging[12] = session;
                localsBeforeChanging[13] = arguments;
                localsBeforeChanging[14] = lPath;
                localsBeforeChanging[15] = lOffset;
                localsBeforeChanging[16] = lVar;
                localsBeforeChanging[17] = return_value_of_this_function;
                // Calls the script's edvar on the default this object of the current scope, with
                // the hard-coded path as its only argument, exactly as the script text does. The
                // result stays a plain object until it becomes the target of the Changing binding.
                System.Object repositionForChanging = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                            ".{VELDETEC}.GLOBAL.VISUAL.WIN.CTRLPOSTE.REPOSITION"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The locals are read back after the call because the helper writes slots 0 and 2
                // before returning. Slots 3 to 11 are not read back, since ValueFromScript keeps
                // its own references to the helper functions.
                System.Object[] localsAfterChanging = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localsAfterChanging[0]));
                edvSender = ((EDV.EDVServer.Variable)(localsAfterChanging[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterChanging[2]));
                session = localsAfterChanging[12];
                arguments = localsAfterChanging[13];
                lPath = localsAfterChanging[14];
                // The frame stores lOffset as an object, so it is converted back to a double.
                // Under JScript rules a non-numeric slot value would become NaN here.
                lOffset = Microsoft.JScript.Convert.ToNumber(localsAfterChanging[15]);
                lVar = localsAfterChanging[16];
                return_value_of_this_function = localsAfterChanging[17];
                changing.obj = Microsoft.JScript.Convert.ToObject(repositionForChanging, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Changing is read through late binding and converted with JScript truthiness.
                // false, null, undefined, 0 and NaN all skip the whole body, so no Left or Top
                // variable is touched.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    // The REPOSITION variable is looked up a second time because the script calls
                    // edvar again to read Domain. The same copy of locals to the frame and back
                    // surrounds this call.
                    System.Object[] localsBeforeDomain = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    localsBeforeDomain[0] = edvClient;
                    localsBeforeDomain[1] = edvSender;
                    localsBeforeDomain[2] = edvJSData;
                    localsBeforeDomain[3] = edvcodelinked;
                    localsBeforeDomain[4] = edvar;
                    localsBeforeDomain[5] = edvarlinked;
                    localsBeforeDomain[6] = edvarvalue;
                    localsBeforeDomain[7] = edvarvalueserialized;
                    localsBeforeDomain[8] = edvarname;
                    localsBeforeDomain[9] = edvnew;
                    localsBeforeDomain[10] = edvcode;
                    localsBeforeDomain[11] = edvDebugPause;
                    localsBeforeDomain[12] = session;
                    localsBeforeDomain[13] = arguments;
                    localsBeforeDomain[14] = lPath;
                    localsBeforeDomain[15] = lOffset;
                    localsBeforeDomain[16] = lVar;
                    localsBeforeDomain[17] = return_value_of_this_function;
                    System.Object repositionForDomain = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                                ".{VELDETEC}.GLOBAL.VISUAL.WIN.CTRLPOSTE.REPOSITION"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    System.Object[] localsAfterDomain = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localsAfterDomain[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localsAfterDomain[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterDomain[2]));
                    session = localsAfterDomain[12];
                    arguments = localsAfterDomain[13];
                    lPath = localsAfterDomain[14];
                    lOffset = Microsoft.JScript.Convert.ToNumber(localsAfterDomain[15]);
                    lVar = localsAfterDomain[16];
                    return_value_of_this_function = localsAfterDomain[17];
                    domain.obj = Microsoft.JScript.Convert.ToObject(repositionForDomain, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Builds the search prefix from Domain followed by the literal "?.". For a
                    // Domain of "Main.Win", lPath becomes "Main.Win?.", and the two queries below
                    // use "Main.Win?.Left" and "Main.Win?.Top".
                    lPath = System.String.Concat(Microsoft.JScript.Convert.ToString(domain.GetNonMissingValue(), true), "?.");
                    // The Left pass adds 612 to each match. lVar is reset before each loop, so
                    // after a loop over an empty collection it stays null.
                    lOffset = 612;
                    lVar = null;
                    // The sync is repeated around GetVariables too, so the frame holds the new
                    // lPath and the offset 612 while the client runs the query.
                    System.Object[] localsBeforeLeft = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    localsBeforeLeft[0] = edvClient;
                    localsBeforeLeft[1] = edvSender;
                    localsBeforeLeft[2] = edvJSData;
                    localsBeforeLeft[3] = edvcodelinked;
                    localsBeforeLeft[4] = edvar;
                    localsBeforeLeft[5] = edvarlinked;
                    localsBeforeLeft[6] = edvarvalue;
                    localsBeforeLeft[7] = edvarvalueserialized;
                    localsBeforeLeft[8] = edvarname;
                    localsBeforeLeft[9] = edvnew;
                    localsBeforeLeft[10] = edvcode;
                    localsBeforeLeft[11] = edvDebugPause;
                    localsBeforeLeft[12] = session;
                    localsBeforeLeft[13] = arguments;
                    localsBeforeLeft[14] = lPath;
                    localsBeforeLeft[15] = lOffset;
                    localsBeforeLeft[16] = lVar;
                    localsBeforeLeft[17] = return_value_of_this_function;
                    // edvClient is dereferenced directly, so it must be non-null once Changing is
                    // true. The call returns a dictionary keyed by string. Only its Values are
                    // iterated, so keys play no part, and an empty dictionary means no variable
                    // changes in this pass.
                    System.Collections.Generic.Dictionary<string, EDV.EDVInterfaces.IVariable> leftVariables = edvClient.GetVariables(System.String.Concat(Microsoft.JScript.Convert.ToString(lPath, true), "Left"));
                    System.Object[] localsAfterLeft = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localsAfterLeft[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localsAfterLeft[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterLeft[2]));
                    session = localsAfterLeft[12];
                    arguments = localsAfterLeft[13];
                    lPath = localsAfterLeft[14];
                    lOffset = Microsoft.JScript.Convert.ToNumber(localsAfterLeft[15]);
                    lVar = localsAfterLeft[16];
                    return_value_of_this_function = localsAfterLeft[17];
                    // Values is wrapped for a JScript for-in loop. Over a .NET collection this
                    // enumerator yields the elements themselves, so lVar holds each IVariable
                    // rather than a key.
                    System.Collections.IEnumerator leftEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(leftVariables.Values, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
                    // Each Value is read, added to and written back in turn, so a Left value of
                    // 100 becomes 712. Plus follows JScript rules: if a Value is the string "100",
                    // the result is the text "100612" rather than a sum.
                    while (leftEnumerator.MoveNext()) {
                        lVar = leftEnumerator.Current;
                        leftValue.obj = Microsoft.JScript.Convert.ToObject(lVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        System.Object leftCurrent = leftValue.GetNonMissingValue();
                        leftValue.SetValue(leftPlus.EvaluatePlus(leftCurrent, lOffset));
                    }
                    // The Top pass repeats the same steps with 94, so a Top value of 20 becomes
                    // 114. lOffset and lVar are reset first, and the frame is synced again before
                    // the second query.
                    lOffset = 94;
                    lVar = null;
                    System.Object[] localsBeforeTop = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    localsBeforeTop[0] = edvClient;
                    localsBeforeTop[1] = edvSender;
                    localsBeforeTop[2] = edvJSData;
                    localsBeforeTop[3] = edvcodelinked;
                    localsBeforeTop[4] = edvar;
                    localsBeforeTop[5] = edvarlinked;
                    localsBeforeTop[6] = edvarvalue;
                    localsBeforeTop[7] = edvarvalueserialized;
                    localsBeforeTop[8] = edvarname;
                    localsBeforeTop[9] = edvnew;
                    localsBeforeTop[10] = edvcode;
                    localsBeforeTop[11] = edvDebugPause;
                    localsBeforeTop[12] = session;
                    localsBeforeTop[13] = arguments;
                    localsBeforeTop[14] = lPath;
                    localsBeforeTop[15] = lOffset;
                    localsBeforeTop[16] = lVar;
                    localsBeforeTop[17] = return_value_of_this_function;
                    // Top variables are queried only after every Left value has been written, so
                    // the two passes never interleave.
                    System.Collections.Generic.Dictionary<string, EDV.EDVInterfaces.IVariable> topVariables = edvClient.GetVariables(System.String.Concat(Microsoft.JScript.Convert.ToString(lPath, true), "Top"));
                    System.Object[] localsAfterTop = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localsAfterTop[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localsAfterTop[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterTop[2]));
                    session = localsAfterTop[12];
                    arguments = localsAfterTop[13];
                    lPath = localsAfterTop[14];
                    lOffset = Microsoft.JScript.Convert.ToNumber(localsAfterTop[15]);
                    lVar = localsAfterTop[16];
                    return_value_of_this_function = localsAfterTop[17];
                    // The for-in wrapping works as in the Left pass, and lVar ends up holding the
                    // last Top variable visited, or null if none matched.
                    System.Collections.IEnumerator topEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(topVariables.Values, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
                    while (topEnumerator.MoveNext()) {
                        lVar = topEnumerator.Current;
                        topValue.obj = Microsoft.JScript.Convert.ToObject(lVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        System.Object topCurrent = topValue.GetNonMissingValue();
                        // SetValue writes through the binding to the Value property of the current
                        // lVar, so each variable is updated as soon as it is visited.
                        topValue.SetValue(topPlus.EvaluatePlus(topCurrent, lOffset));
                    }
                }
                // The final copy leaves the frame holding the end state of every local, whether or
                // not the Changing branch ran, just before finally pops it.
                System.Object[] localsAtEnd = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                localsAtEnd[0] = edvClient;
                localsAtEnd[1] = edvSender;
                localsAtEnd[2] = edvJSData;
                localsAtEnd[3] = edvcodelinked;
                localsAtEnd[4] = edvar;
                localsAtEnd[5] = edvarlinked;
                localsAtEnd[6] = edvarvalue;
                localsAtEnd[7] = edvarvalueserialized;
                localsAtEnd[8] = edvarname;
                localsAtEnd[9] = edvnew;
                localsAtEnd[10] = edvcode;
                localsAtEnd[11] = edvDebugPause;
                localsAtEnd[12] = session;
                localsAtEnd[13] = arguments;
                localsAtEnd[14] = lPath;
                localsAtEnd[15] = lOffset;
                localsAtEnd[16] = lVar;
                localsAtEnd[17] = return_value_of_this_function;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // The script assigns no return value, so this is null unless slot 17 was changed while
            // a call was running.
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Implements the script function edvcodelinked. It looks up pvarlink, turns that
        /// variable's Value into text with a late-bound ToString, appends psubvar and runs
        /// edvServer.edvcode on the combined name. For example, if pvarlink's Value is "Area.Zone"
        /// and psubvar is ".Reset", edvcode receives "Area.Zone.Reset".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static System.Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The frame read here is expected to be the one ValueFromScript pushed. Slots 0 and 2
            // are cast to Client and EDVJSData, matching the order declared there, which is how a
            // helper gets the current context without extra parameters.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] field = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object return_value_of_this_function;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(field[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(field[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called through late binding, so any Value type works. Its result is
            // converted to a JScript string before psubvar is appended.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return_value_of_this_function = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // The client and script data are written back to the same slots before returning, so
            // the caller's read-back after the call finds them in place.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerFields = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerFields[0] = edvClient;
            outerFields[2] = edvJSData;
            outerScope.GetParent();
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Implements the script function edvar. Given a sender variable, the name is resolved
        /// through that sender's indexer; otherwise it goes through edvServer.edvar with the client
        /// and script data from the enclosing frame. ValueFromScript passes only the name, so it
        /// does not supply a sender.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] field = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVInterfaces.IVariable return_value_of_this_function;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(field[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(field[2]));
            scope.GetParent();
            if ((edvSender != null)) {
                return_value_of_this_function = edvSender[varName];
            }
            else {
                return_value_of_this_function = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerFields = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerFields[0] = edvClient;
            outerFields[2] = edvJSData;
            outerScope.GetParent();
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Resolves a name in two steps: the Value of varLinkName is converted to text and used as
        /// the name for a second lookup. If varLinkName holds "Line.Motor", the variable returned
        /// is the one named "Line.Motor". The first variable is only read.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] field = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVInterfaces.IVariable return_value_of_this_function;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(field[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(field[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return_value_of_this_function = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerFields = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerFields[0] = edvClient;
            outerFields[2] = edvJSData;
            outerScope.GetParent();
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Returns the Value of the named variable unchanged. The lookup uses the client and script
        /// data taken from slots 0 and 2 of the enclosing frame, which are restored before
        /// returning.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static System.Object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] field = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object return_value_of_this_function;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(field[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(field[2]));
            scope.GetParent();
            return_value_of_this_function = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerFields = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerFields[0] = edvClient;
            outerFields[2] = edvJSData;
            outerScope.GetParent();
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Reads ValueSerialized and checks its runtime type through late-bound GetType and IsArray
        /// calls. An array result is replaced by DBNull.Value; any other value is returned as it
        /// is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static System.Object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] field = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object return_value_of_this_function;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(field[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(field[2]));
            scope.GetParent();
            System.Object value;
            Microsoft.JScript.LateBinding getTypeBinding;
            getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding;
            isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
            // IsArray is converted with JScript truthiness, so only a true result triggers the
            // replacement.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return_value_of_this_function = System.DBNull.Value;
            }
            else {
                return_value_of_this_function = value;
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerFields = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerFields[0] = edvClient;
            outerFields[2] = edvJSData;
            outerScope.GetParent();
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Follows the same branch as EdvVar, through the sender's indexer when a sender is given
        /// and through edvServer.edvar otherwise, but returns the resolved variable's Name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] field = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            string return_value_of_this_function;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(field[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(field[2]));
            scope.GetParent();
            if ((edvSender != null)) {
                return_value_of_this_function = edvSender[varName].Name;
            }
            else {
                return_value_of_this_function = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerFields = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerFields[0] = edvClient;
            outerFields[2] = edvJSData;
            outerScope.GetParent();
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Builds a variable from a model with Variable.FromModel. When newName is given, the
        /// result is passed to the client's Clone under that name. Only slot 0 is read and written
        /// back, because no script data is involved.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, string newName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value_of_this_function;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scope)).localVars[0]));
            scope.GetParent();
            if ((newName == null)) {
                return_value_of_this_function = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value_of_this_function = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerScope)).localVars[0] = edvClient;
            outerScope.GetParent();
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData for this
        /// call only; otherwise the enclosing frame's script data is passed along. Slot 2 is
        /// written back with the original data, so later helper calls still see it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] field = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object return_value_of_this_function;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(field[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(field[2]));
            scope.GetParent();
            return_value_of_this_function = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null)
                            ? new EDV.EDVServer.EDVJSData(args)
                            : edvJSData));
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerFields = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerFields[0] = edvClient;
            outerFields[2] = edvJSData;
            outerScope.GetParent();
            return return_value_of_this_function;
        }
        
        /// <summary>
        /// Implements a debug loop. Each EDVDebug.Pause call reports the line, the current
        /// localValues and a this object, and returns text to evaluate, or null to end the loop.
        /// The text is evaluated in this function's own frame, and the result becomes localValues
        /// for the next Pause. For example, if Pause returns "1+1", the next call receives 2.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject) {
            System.Object msg = null;
            System.Object return_value_of_this_function = null;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the script data is taken from the enclosing frame. Its debug id identifies this
            // run to EDVDebug.Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scope)).localVars[2]));
            scope.GetParent();
            // With no script data the debug id is 0. A thisObject equal to null or DBNull.Value
            // under JScript equality is replaced by the function's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((edvJSData != null)
                                ? edvJSData.edvDebugId
                                : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))
                                ? @this
                                : thisObject))) 
                        != null) {
                try {
                    // Before evaluating, the parent's slot 2 and this frame's seven slots are
                    // refreshed, so the evaluated text sees current values and can assign to them.
                    Microsoft.JScript.ScriptObject parentBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentBeforeEval)).localVars[2] = edvJSData;
                    parentBeforeEval.GetParent();
                    System.Object[] localsBeforeEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localsBeforeEval[0] = line;
                    localsBeforeEval[1] = localValues;
                    localsBeforeEval[2] = thisObject;
                    localsBeforeEval[3] = toEval;
                    localsBeforeEval[4] = msg;
                    localsBeforeEval[5] = return_value_of_this_function;
                    localsBeforeEval[6] = edvJSData;
                    System.Object evaluated;
                    // Evaluates the text with the engine passed in, so names resolve through the
                    // scope chain whose top is this function's frame.
                    evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // The values are read back because the evaluated text may have assigned to
                    // line, thisObject or edvJSData. line is coerced to Int32 because the slot
                    // holds an object.
                    Microsoft.JScript.ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentAfterEval)).localVars[2]));
                    parentAfterEval.GetParent();
                    System.Object[] localsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = localsAfterEval[1];
                    thisObject = localsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
                    msg = localsAfterEval[4];
                    return_value_of_this_function = localsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEval[6]));
                    // localValues is overwritten with the evaluation result, so an assignment to
                    // localValues inside the evaluated text does not reach the next Pause call.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // Any exception from evaluation, or from the read-back, is turned into a
                    // JScript value. The loop then continues with "Error : " followed by that
                    // value's text as localValues, instead of leaving the pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, slot 2 of the enclosing frame and this frame's slots are
            // written once more, leaving both holding the final values.
            Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars[2] = edvJSData;
            parentAtEnd.GetParent();
            System.Object[] localsAtEnd = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            localsAtEnd[0] = line;
            localsAtEnd[1] = localValues;
            localsAtEnd[2] = thisObject;
            localsAtEnd[3] = toEval;
            localsAtEnd[4] = msg;
            localsAtEnd[5] = return_value_of_this_function;
            localsAtEnd[6] = edvJSData;
        }
    }
}
