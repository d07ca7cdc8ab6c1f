/*
 * Runs one small rule script against server variables: when the CLOSE variable's Changing flag is
 * true and the NOCLOSE variable's Value is true, it writes false to CLOSE's Value. The constructor
 * ties the object to a server Variable, and ValueFromScript runs the rule inside a JScript stack
 * frame it pushes and pops itself. That frame has fifteen numbered slots holding the client,
 * sender, call data, ten helper functions and three script locals. Around every helper call the
 * current locals are copied into the frame and read back afterwards. The static nested methods
 * reach that same frame through the engine's script-object stack, reading and rewriting slots 0
 * (edvClient) and 2 (edvJSData), so the slot order is shared by every method in the class.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using System;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Marked serializable and derived from JSCVariable, whose me field holds the server Variable
    /// this rule is attached to; ValueFromScript overrides the base entry point that runs the rule.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the rule's script text, assigned once by the static constructor; ValueFromScript
        /// performs the same steps in typed form rather than parsing this string.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701667739e+21;

        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, so the script text and the line value are set
        /// before any instance exists.
        /// </summary>
        static __VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING() {
            // The rule reads CLOSE's Changing flag, then NOCLOSE's Value, and only when both are
            // true does it assign false to CLOSE's Value; ValueFromScript below follows these
            // three steps in this order.
            __VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING._edvjsc_source =
                "if(edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE\").Changing){\r\n\tif(edvar(" +
                "\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE.NOCLOSE\").Value) edvar(\".{VELDETEC}.EDV" +
                "STATS.CUVERIE.CHRONO.CLOSE\").Value = false;\r\n}\r\n";
            __VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING._edvjsc_line = 9182;
        }

        /// <summary>
        /// Ties this object and the server Variable v to each other: base.me points at v and
        /// v.jscObject points back here; edvClient is accepted but not used.
        /// </summary>
        public __VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // The assignment to base.me happens inside the comparison, so it is stored even when
            // the method returns early; under JScript equality a null or DBNull v compares equal
            // to DBNull, which skips the jscObject write that would otherwise dereference null.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;
            base.me.jscObject = this;
        }

        /// <summary>
        /// Evaluates the rule for one call: pushes a fifteen-slot stack frame, binds the ten helper
        /// functions, runs the CLOSE and NOCLOSE checks through late binding, and pops the frame in
        /// the finally block. It returns whatever slot 14 held after the last read-back; that slot
        /// starts as null and no code here assigns it, so the result is null unless something
        /// writes that slot during a call. Any exception from a lookup or the write to CLOSE leaves
        /// this method after the frame is popped.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the object itself and is the one used for the frame, every
            // late-bound call and every conversion; all of them must share it or the stack reads
            // in the nested methods would see a different stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The index in each JSLocalField is the slot in localVars that the code below writes
            // and reads by number; the nested methods rely on slot 0 being edvClient and slot 2
            // being edvJSData, so reordering these entries breaks them.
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
            // These three are declared outside the try so the return after the finally block can
            // still read returnValue.
            object session = null;
            object arguments = null;
            object returnValue = null;
            // Everything after the push sits inside this try so the frame is popped even when a
            // lookup or conversion throws.
            try {
                // Binds edvcodelinked to the static EdvCodeLinked; the string is the function's
                // JScript source and the field list adds edvClient and edvJSData as captured outer
                // slots. Example: if variable "L" has Value "A.B" and psubvar is ".X", it runs the
                // code named "A.B.X" through edvServer.edvcode.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn " +
                                "edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToSt" +
                                "ring() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvar to the static EdvVar, the only helper the rule calls; with a sender
                // it indexes the sender by name, otherwise it asks edvServer for the variable
                // using the current client and call data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable" +
                                " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tre" +
                                "turn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarlinked to EdvVarLinked, a two-step lookup: the first variable's
                // Value, turned to text, is used as the name of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                                "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
                                "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(" +
                                "), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarvalue to EdvVarValue, which returns only the Value of the named
                // variable rather than the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, " +
                                "edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Binds edvarvalueserialized to EdvVarValueSerialized, which returns the
                // variable's ValueSerialized except when that is an array, in which case the
                // result is null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer" +
                                ".edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Ge" +
                                "tType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Binds edvarname to EdvVarName, which resolves the variable the same way edvar
                // does but returns its Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
                                "tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;" +
                                "\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Binds edvnew to EdvNew: without a new name it returns
                // Variable.FromModel(source), otherwise the client clones that model under the
                // given name; only edvClient is captured because the method reads no call data.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == un" +
                                "defined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(V" +
                                "ariable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Binds edvcode to EdvCode: when args is omitted the called code reuses the
                // current call data, otherwise it gets a fresh EDVJSData built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edv" +
                                "code(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));" +
                                "\r\n\t\t\t}", null, engine);
                // Binds edvDebugPause to EdvDebugPause; the true flag gives that function its own
                // seven-slot stack frame, matching the HasStackFrame attribute on the method, so
                // text evaluated while paused can read and assign line, localValues and thisObject
                // by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_CLOSE_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("msg:127", typeof(object).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
                                "\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData =" +
                                "= null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefine" +
                                "d || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalVal" +
                                "ues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error" +
                                " : \" + msg; }\r\n\t\t\t}", null, engine);
                // Three late bindings resolve members by name at run time: Changing on the first
                // CLOSE lookup, Value on the NOCLOSE lookup for reading, and Value on the second
                // CLOSE lookup for writing; each gets its target object just before use.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding noCloseValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding closeValue = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when edvClient is null or DBNull, so a
                // call without a client still runs.
                session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null
                                : ((object)(edvClient.jsObject)));
                // arguments is the call data's Arguments, or null when there is no edvJSData.
                arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null
                                : ((object)(edvJSData.Arguments)));
                // Copies every local into the frame before the call so the callee, which reads the
                // frame rather than C# locals, sees current values.
                object[] localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = returnValue;
                // Only the name is passed, so EdvVar's edvSender arrives empty and the lookup goes
                // to edvServer with this call's client and data.
                object closeVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE"}, false, false, engine);
                // Reads the locals back because the called helper can rewrite slots 0 and 2;
                // skipping this would keep stale client or call data.
                object[] localVars0 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars0[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars0[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars0[2]));
                session = localVars0[12];
                arguments = localVars0[13];
                returnValue = localVars0[14];
                // The Changing flag is read from the CLOSE variable returned by edvar; when it is
                // false, the remaining steps are skipped and nothing is written.
                changing.obj = Microsoft.JScript.Convert.ToObject(closeVar, engine);
                // Uses JScript truthiness, so a flag of false, 0, null or an empty string all
                // count as not changing.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    // Same copy-out as before the first call, since the NOCLOSE lookup reads the
                    // frame too.
                    object[] localVars1 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localVars1[0] = edvClient;
                    localVars1[1] = edvSender;
                    localVars1[2] = edvJSData;
                    localVars1[3] = edvcodelinked;
                    localVars1[4] = edvar;
                    localVars1[5] = edvarlinked;
                    localVars1[6] = edvarvalue;
                    localVars1[7] = edvarvalueserialized;
                    localVars1[8] = edvarname;
                    localVars1[9] = edvnew;
                    localVars1[10] = edvcode;
                    localVars1[11] = edvDebugPause;
                    localVars1[12] = session;
                    localVars1[13] = arguments;
                    localVars1[14] = returnValue;
                    // Second lookup: the NOCLOSE variable beneath CLOSE, again through edvar with
                    // only a name.
                    object noCloseVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE.NOCLOSE"}, false, false, engine);
                    // Reads the frame back after the NOCLOSE lookup for the same reason as after
                    // the first call.
                    object[] localVars2 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localVars2[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars2[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars2[2]));
                    session = localVars2[12];
                    arguments = localVars2[13];
                    returnValue = localVars2[14];
                    // NOCLOSE's Value decides whether the change is vetoed; with the same
                    // truthiness rule, a Value of 1 counts as true and a Value of 0 as false.
                    noCloseValue.obj = Microsoft.JScript.Convert.ToObject(noCloseVar, engine);
                    if (Microsoft.JScript.Convert.ToBoolean(noCloseValue.GetNonMissingValue(), true)) {
                        // Copy-out before the third edvar call.
                        object[] localVars3 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        localVars3[0] = edvClient;
                        localVars3[1] = edvSender;
                        localVars3[2] = edvJSData;
                        localVars3[3] = edvcodelinked;
                        localVars3[4] = edvar;
                        localVars3[5] = edvarlinked;
                        localVars3[6] = edvarvalue;
                        localVars3[7] = edvarvalueserialized;
                        localVars3[8] = edvarname;
                        localVars3[9] = edvnew;
                        localVars3[10] = edvcode;
                        localVars3[11] = edvDebugPause;
                        localVars3[12] = session;
                        localVars3[13] = arguments;
                        localVars3[14] = returnValue;
                        // CLOSE is looked up again instead of reusing closeVar, so the write goes
                        // to whatever edvar returns at this point.
                        object closeVarToSet = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE"}, false, false, engine);
                        // Read-back after the third call so the final copy-out below uses the
                        // values the callee left.
                        object[] localVars4 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(localVars4[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localVars4[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localVars4[2]));
                        session = localVars4[12];
                        arguments = localVars4[13];
                        returnValue = localVars4[14];
                        // The write is late-bound Value = false on the fresh CLOSE object; it
                        // happens only when both Changing and NOCLOSE's Value were true.
                        closeValue.obj = Microsoft.JScript.Convert.ToObject(closeVarToSet, engine);
                        closeValue.SetValue(false);
                    }
                }
                // Final copy-out so the frame holds the latest locals until it is popped.
                object[] localVars5 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars5[0] = edvClient;
                localVars5[1] = edvSender;
                localVars5[2] = edvJSData;
                localVars5[3] = edvcodelinked;
                localVars5[4] = edvar;
                localVars5[5] = edvarlinked;
                localVars5[6] = edvarvalue;
                localVars5[7] = edvarvalueserialized;
                localVars5[8] = edvarname;
                localVars5[9] = edvnew;
                localVars5[10] = edvcode;
                localVars5[11] = edvDebugPause;
                localVars5[12] = session;
                localVars5[13] = arguments;
                localVars5[14] = returnValue;
            }
            finally {
                // Popping here keeps the engine's script-object stack balanced whether the body
                // finished or threw; without it the next call's nested methods would read the
                // wrong frame.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvcodelinked: reads client and call data from the enclosing frame, looks up
        /// pvarlink, turns its Value into text with a late-bound ToString, appends psubvar and runs
        /// the resulting name through edvServer.edvcode. Example: a Value of "A" with psubvar "B"
        /// runs the code named "AB", with no separator added.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // Treats the parent of the engine's current top object as the enclosing stack frame
            // and takes edvClient from slot 0 and edvJSData from slot 2.
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent0.GetParent();
            // ToString is called through late binding on the Value, so any value type works, and
            // the JScript conversion afterwards yields a string for the concatenation.
            Microsoft.JScript.LateBinding name = new Microsoft.JScript.LateBinding("ToString");
            name.obj = Microsoft.JScript.Convert.ToObject((
                        EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value
), engine);
            return_value = (
                    EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(name.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData)
);
            // Writes client and call data back to slots 0 and 2, which ValueFromScript reads back
            // after each call.
            Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Backs edvar: returns the sender's child named varName when a sender is given, otherwise
        /// the variable edvServer resolves for varName with this call's client and data. Client and
        /// call data come from slots 0 and 2 of the enclosing frame and are written back before
        /// returning.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent0.GetParent();
            // JScript equality treats a missing argument the same as null, so both take the
            // edvServer path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                return_value
                            = (edvSender[varName]);
            else
                return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)
);
            // Restores slots 0 and 2 in the enclosing frame before returning.
            Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Backs edvarlinked: looks up varLinkName, converts its Value to text with a late-bound
        /// ToString, and returns the variable with that name. Example: if variable "L" has Value
        /// "A.B", the result is the variable "A.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent0.GetParent();
            // The ToString call is late-bound so the Value's own conversion is used whatever its
            // type.
            Microsoft.JScript.LateBinding name = new Microsoft.JScript.LateBinding("ToString");
            name.obj = Microsoft.JScript.Convert.ToObject((
                        EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value
), engine);
            return_value = (EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(name.Call(new object[0], false, false, engine), true), edvClient, edvJSData)
);
            // Restores slots 0 and 2 in the enclosing frame.
            Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Backs edvarvalue: resolves varName through edvServer with the enclosing frame's client
        /// and call data and returns only its Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent0.GetParent();
            return_value = (
                    EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value
);
            // Restores slots 0 and 2 in the enclosing frame.
            Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized: reads ValueSerialized of the named variable and checks
        /// through late binding whether its type is an array.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent0.GetParent();
            object value = (
                        EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized
);
            // GetType and IsArray are resolved by name at run time, so the check works on any
            // value the variable holds.
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            // An array result becomes DBNull.Value, the JScript null; any other value is returned
            // unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                return_value = (global::System.DBNull.Value);
            else
                return_value = (value);
            // Restores slots 0 and 2 in the enclosing frame.
            Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Backs edvarname: the same two lookup paths as EdvVar, returning the Name of the variable
        /// found instead of the variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            string return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent0.GetParent();
            // A missing sender compares equal to null here, so the edvServer path is used.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                return_value
                            = (edvSender[varName].Name);
            else
                return_value = (
                        EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name
);
            // Restores slots 0 and 2 in the enclosing frame.
            Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Backs edvnew: builds a variable from source with Variable.FromModel and, when a name is
        /// given, has the client clone it under that name; only slot 0 is read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent0)).localVars[0]));
            parent0.GetParent();
            // A missing newName arrives as null, so the model variable is returned as built,
            // without a clone.
            if ((newName == null))
                return_value
                            = (EDV.EDVServer.Variable.FromModel(source));
            else
                return_value = (edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable
                            .FromModel(source), newName)
);
            // Writes only slot 0 back, since this helper never read edvJSData.
            Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            ((Microsoft.JScript.StackFrame)(parent1)).localVars[0] = edvClient;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Backs edvcode: runs pvar through edvServer.edvcode with the enclosing frame's client and
        /// either the current call data or new data wrapping args.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent0.GetParent();
            // When args is null the callee shares this call's EDVJSData; otherwise it gets a
            // separate EDVJSData built from args and does not see the caller's data.
            return_value = (
                    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))
);
            // Restores slots 0 and 2 in the enclosing frame.
            Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Backs edvDebugPause: loops while EDVDebug.Pause returns text, evaluates each text in
        /// this function's own frame and passes the result, or an error message, back on the next
        /// Pause call; a null from Pause ends the loop. Unlike the other helpers it has its own
        /// stack frame with seven slots matching the field list in ValueFromScript.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            string toEval;
            object message = null;
            object return_value = null;
            Microsoft.JScript.ScriptObject parent0 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            // Reads edvJSData from slot 2 of the enclosing frame; it is used for the debug id and
            // written back at the end.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent0)).localVars[2]));
            parent0.GetParent();
            // The debug id is 0 when there is no call data; when thisObject is null or DBNull the
            // function's own thisObj is passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? 0L : edvJSData.edvDebugId,
                        line, localValues,
                        (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObj : thisObject)) != null) {
                try {
                    // Writes edvJSData to the enclosing frame before evaluating, so evaluated text
                    // that reaches that frame sees the current value.
                    Microsoft.JScript.ScriptObject parent1 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
                    ((Microsoft.JScript.StackFrame)(parent1)).localVars[2] = edvJSData;
                    parent1.GetParent();
                    // Copies every local into this function's frame in slot order, so the
                    // evaluated text can read or assign them by name.
                    object[] localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localVars[0] = ((object)(line));
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = message;
                    localVars[5] = return_value;
                    localVars[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, which is this function's
                    // frame pushed above the enclosing one.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Rereads edvJSData from the enclosing frame and then all locals from this
                    // frame, so assignments made by the evaluated text take effect here.
                    Microsoft.JScript.ScriptObject parent2 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent2)).localVars[2]));
                    parent2.GetParent();
                    object[] localVars0 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(localVars0[0], System.TypeCode.Int32, false);
                    localValues = localVars0[1];
                    thisObject = localVars0[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars0[3], true);
                    message = localVars0[4];
                    return_value = localVars0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars0[6]));
                    // The evaluation result replaces localValues, so the next Pause call hands it
                    // to the debugger.
                    localValues = evaluated;
                }
                catch (System.Exception msg) {
                    // An exception becomes "Error : " followed by its message in localValues, and
                    // the loop continues with the next Pause call instead of ending.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(msg, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // After the loop, edvJSData goes back to slot 2 of the enclosing frame.
            Microsoft.JScript.ScriptObject parent3 = (engine.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject);
            ((Microsoft.JScript.StackFrame)(parent3)).localVars[2] = edvJSData;
            parent3.GetParent();
            // Copies the final locals into this function's own frame as well, matching the copy
            // made before each evaluation.
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            localVars1[0] = ((object)(line));
            localVars1[1] = localValues;
            localVars1[2] = thisObject;
            localVars1[3] = toEval;
            localVars1[4] = message;
            localVars1[5] = return_value;
            localVars1[6] = edvJSData;
        }
    }
}
