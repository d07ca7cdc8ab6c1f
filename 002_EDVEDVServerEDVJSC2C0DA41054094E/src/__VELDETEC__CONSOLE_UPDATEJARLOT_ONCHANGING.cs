/*
 * Runs one rule for the server variable ".{VELDETEC}.CONSOLE.UPDATEJARLOT" when that variable's
 * Changing property is true. In that case it first stores the Name of
 * ".{VELDETEC}.CONSOLE.UPDATEJARLOT.ONCHANGING" in the shared edvInfo. It then sets Value to true
 * on ".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD" and on ".{VELDETEC}.CONSOLE.VISUAL.WIN.CLOSE", in that
 * order, and finally calls edvServer.Wait(2000). ValueFromScript pushes a fifteen-slot stack frame
 * and builds nine nested helper functions. It copies its locals into that frame before each helper
 * call and back out afterwards, because the helpers read edvClient from slot 0 and edvJSData from
 * slot 2 of their parent frame. The frame is popped in a finally block, so it is removed even when
 * a step throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using Microsoft.JScript;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript.Vsa;
    using Convert = Microsoft.JScript.Convert;
    
    /// <summary>
    /// Serializable JSCVariable subclass. Each instance is tied to one Variable through the me
    /// field and that Variable's jscObject. The rule runs each time ValueFromScript is called.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING : JSCVariable {
        
        // JScript source file; 
        public static object _edvjsc_source;
        
        // JScript source file time; 
        public const double _edvjsc_time = 1.833186701667698E+21;
        
        // Line in the JScript source file;
        public static int _edvjsc_line;
        
        /// <summary>
        /// The static constructor runs once, before the type is first used, and fills the two
        /// static fields that describe the script this class carries out.
        /// </summary>
        static __VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING() {
            // The text matches ValueFromScript step by step: the Changing test, the edvInfo
            // assignment, the two Value = true writes and the Wait(2000) call. A change to one
            // should be mirrored in the other so that they keep describing the same behaviour.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.CONSOLE.UPDATEJARLOT\").Changing)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}.CONSOLE.UPDATEJARLOT.ONCHANGING\").Name;\r\n\tedvar(\".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD\").Value = true;\r\n\t\r\n\tedvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.CLOSE\").Value = true;\r\n\tedvServer.Wait(2000);\r\n}\r\n";
            _edvjsc_line = 11419;
        }
        
        /// <summary>
        /// The constructor calls this before it touches any field. The body is empty, so it sets
        /// nothing.
        /// </summary>
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Links this object and the Variable in both directions, except when v compares equal to
        /// DBNull under JScript equality.
        /// </summary>
        public __VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING(Variable v, Client edvClient) {
            this.InitializeMembers();
            // The assignment happens inside the comparison, so me holds v even when the method
            // returns early. A later caller may therefore find me set while v.jscObject was never
            // assigned.
            if (Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            // Back-link from the Variable to this instance. It is reached only for a non-null-like
            // v.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Carries out the rule inside its own JScript stack frame. The result is edvreturnvalue.
        /// Nothing in the rule assigns it, so it starts as null and is only ever refreshed from
        /// frame slot 14 during the copy-back steps.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            // Slot indexes are fixed by this list. Slot 0 is edvClient, slot 2 is edvJSData, slots
            // 3 to 11 are the helper functions, and slots 12 to 14 are session, arguments and
            // return value. Every copy block and every helper indexes by these numbers, so
            // reordering the list breaks them. The push sits before the try so that the finally
            // block's pop always matches it.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                        new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                        new JSLocalField("session", typeof(Object).TypeHandle, 12),
                        new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
                        new JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((INeedEngine)(this)).GetEngine());
            // The helper locals are assigned inside the try before any use. Only the three Object
            // locals below need an explicit default.
            ScriptFunction edvcodelinked;
            ScriptFunction edvar;
            ScriptFunction edvarlinked;
            ScriptFunction edvarvalue;
            ScriptFunction edvarvalueserialized;
            ScriptFunction edvarname;
            ScriptFunction edvnew;
            ScriptFunction edvcode;
            ScriptFunction edvDebugPause;
            // These default to null and are filled after the helpers exist. All three are written
            // into frame slots 12 to 14 before every call.
            Object edvsession = default(Object);
            Object edvarguments = default(Object);
            Object edvreturnvalue = default(Object);
            // Everything after the frame push runs inside this try, so PopScriptObject in finally
            // runs on success and on any exception, including one thrown while building a helper.
            try {
                // Creates a script function backed by the static EdvCodeLinked method. The local
                // layout declares edvClient and edvJSData as captured outer names, which
                // EdvCodeLinked reads from the enclosing frame rather than from parameters. The
                // source text is passed alongside for reference.
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Builds the variable lookup helper. All four variable accesses in the rule go
                // through this function via LateBinding.CallValue.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(String).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Builds a two-step lookup. The Value of one variable is used as the name of
                // another; see EdvVarLinked.
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
                            new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Builds a helper that returns the Value of a variable looked up by name through
                // edvServer.edvar.
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(String).TypeHandle, 0),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Builds a helper that returns ValueSerialized, except that an array-typed result
                // is replaced by null.
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(String).TypeHandle, 0),
                            new JSLocalField("value", typeof(Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Builds the same lookup as edvar but returns only the Name string.
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(String).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(String).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Its layout captures only edvClient, not edvJSData, matching EdvNew, which reads
                // slot 0 alone.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(Object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(String).TypeHandle, 1),
                            new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Builds a helper that runs edvServer.edvcode. It uses a fresh EDVJSData only when
                // args is supplied.
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                            new JSLocalField("args", typeof(Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The true flag gives this helper its own stack frame. EdvDebugPause relies on that frame
                // for eval, unlike the other helpers.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(Int32).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(String).TypeHandle, 3),
                            new JSLocalField("msg:161", typeof(Object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Each binding names one member and receives its target object later through obj.
                // Two separate "Value" bindings are kept, one for the download variable and one
                // for the close variable, so that neither target overwrites the other.
                LateBinding changingBinding = new LateBinding("Changing");
                LateBinding nameBinding = new LateBinding("Name");
                LateBinding downloadValueBinding = new LateBinding("Value");
                LateBinding closeValueBinding = new LateBinding("Value");
                // Gives the script's session name the client's jsObject. It is null when edvClient
                // is null-like under JScript equality.
                edvsession = (!Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // Gives the script's arguments name the Arguments of edvJSData, or null when
                // edvJSData is null-like.
                edvarguments = (!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // ltb and ltc are the same object. ltc receives the target below and ltb reads
                // Changing from it.
                LateBinding ltb = changingBinding;
                LateBinding ltc = changingBinding;
                // Pushes the current locals into the frame before the call. EdvVar takes edvClient
                // and edvJSData from slots 0 and 2 of this frame, not from arguments.
                object[] ltd = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                ltd[0] = edvClient;
                ltd[1] = edvSender;
                ltd[2] = edvJSData;
                ltd[3] = edvcodelinked;
                ltd[4] = edvar;
                ltd[5] = edvarlinked;
                ltd[6] = edvarvalue;
                ltd[7] = edvarvalueserialized;
                ltd[8] = edvarname;
                ltd[9] = edvnew;
                ltd[10] = edvcode;
                ltd[11] = edvDebugPause;
                ltd[12] = edvsession;
                ltd[13] = edvarguments;
                ltd[14] = edvreturnvalue;
                // Calls edvar with a single argument, so edvSender is not supplied. EdvVar
                // therefore takes its edvServer.edvar branch and resolves the name through the
                // server with the current client and data.
                object lte = LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.CONSOLE.UPDATEJARLOT"}, false, false, ((INeedEngine)(this)).GetEngine());
                // Reads the locals back because the helper writes slots 0 and 2 on return. Any
                // change made during the call must be seen by the following steps.
                object[] ltf = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((Client)(ltf[0]));
                edvSender = ((Variable)(ltf[1]));
                edvJSData = ((EDVJSData)(ltf[2]));
                edvsession = ltf[12];
                edvarguments = ltf[13];
                edvreturnvalue = ltf[14];
                // Makes the looked-up variable the target of the Changing binding.
                ltc.obj = Convert.ToObject(lte, ((INeedEngine)(this)).GetEngine());
                // Changing is converted by JScript rules, so null, undefined, 0 and an empty
                // string count as false. When false, control skips straight to the final frame
                // copy and the rule has no effect.
                if (Convert.ToBoolean(ltb.GetNonMissingValue(), true)) {
                    LateBinding ltg = nameBinding;
                    LateBinding lth = nameBinding;
                    // Same copy-in, lookup and copy-out cycle as for the Changing test, now for
                    // the ONCHANGING variable.
                    object[] lti = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    lti[0] = edvClient;
                    lti[1] = edvSender;
                    lti[2] = edvJSData;
                    lti[3] = edvcodelinked;
                    lti[4] = edvar;
                    lti[5] = edvarlinked;
                    lti[6] = edvarvalue;
                    lti[7] = edvarvalueserialized;
                    lti[8] = edvarname;
                    lti[9] = edvnew;
                    lti[10] = edvcode;
                    lti[11] = edvDebugPause;
                    lti[12] = edvsession;
                    lti[13] = edvarguments;
                    lti[14] = edvreturnvalue;
                    object ltj = LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.CONSOLE.UPDATEJARLOT.ONCHANGING"}, false, false, ((INeedEngine)(this)).GetEngine());
                    object[] ltk = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((Client)(ltk[0]));
                    edvSender = ((Variable)(ltk[1]));
                    edvJSData = ((EDVJSData)(ltk[2]));
                    edvsession = ltk[12];
                    edvarguments = ltk[13];
                    edvreturnvalue = ltk[14];
                    // The ONCHANGING variable becomes the target of the Name binding.
                    lth.obj = Convert.ToObject(ltj, ((INeedEngine)(this)).GetEngine());
                    // edvInfo is accessed through the JSCVariable type, so it is static. The Name
                    // is shared across all JSCVariable instances rather than stored on this one,
                    // and a later rule that writes edvInfo replaces it.
                    JSCVariable.edvInfo = Convert.ToString(ltg.GetNonMissingValue(), true);
                    LateBinding ltl = downloadValueBinding;
                    LateBinding ltm = downloadValueBinding;
                    // The same copy-in and copy-out cycle runs around the lookup of the download
                    // variable.
                    object[] ltn = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    ltn[0] = edvClient;
                    ltn[1] = edvSender;
                    ltn[2] = edvJSData;
                    ltn[3] = edvcodelinked;
                    ltn[4] = edvar;
                    ltn[5] = edvarlinked;
                    ltn[6] = edvarvalue;
                    ltn[7] = edvarvalueserialized;
                    ltn[8] = edvarname;
                    ltn[9] = edvnew;
                    ltn[10] = edvcode;
                    ltn[11] = edvDebugPause;
                    ltn[12] = edvsession;
                    ltn[13] = edvarguments;
                    ltn[14] = edvreturnvalue;
                    object lto = LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD"}, false, false, ((INeedEngine)(this)).GetEngine());
                    object[] ltp = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((Client)(ltp[0]));
                    edvSender = ((Variable)(ltp[1]));
                    edvJSData = ((EDVJSData)(ltp[2]));
                    edvsession = ltp[12];
                    edvarguments = ltp[13];
                    edvreturnvalue = ltp[14];
                    // The download variable becomes the target of the first Value binding.
                    ltm.obj = Convert.ToObject(lto, ((INeedEngine)(this)).GetEngine());
                    // This writes true to the download variable's Value property. It happens
                    // before the close write, matching the order in the script text.
                    ltl.SetValue(true);
                    LateBinding ltq = closeValueBinding;
                    LateBinding ltr = closeValueBinding;
                    // The close variable is looked up only after the download write has completed.
                    object[] lts = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    lts[0] = edvClient;
                    lts[1] = edvSender;
                    lts[2] = edvJSData;
                    lts[3] = edvcodelinked;
                    lts[4] = edvar;
                    lts[5] = edvarlinked;
                    lts[6] = edvarvalue;
                    lts[7] = edvarvalueserialized;
                    lts[8] = edvarname;
                    lts[9] = edvnew;
                    lts[10] = edvcode;
                    lts[11] = edvDebugPause;
                    lts[12] = edvsession;
                    lts[13] = edvarguments;
                    lts[14] = edvreturnvalue;
                    object ltt = LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.CONSOLE.VISUAL.WIN.CLOSE"}, false, false, ((INeedEngine)(this)).GetEngine());
                    object[] ltu = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((Client)(ltu[0]));
                    edvSender = ((Variable)(ltu[1]));
                    edvJSData = ((EDVJSData)(ltu[2]));
                    edvsession = ltu[12];
                    edvarguments = ltu[13];
                    edvreturnvalue = ltu[14];
                    // The close variable becomes the target of the second Value binding.
                    ltr.obj = Convert.ToObject(ltt, ((INeedEngine)(this)).GetEngine());
                    // This writes true to the close variable's Value property.
                    ltq.SetValue(true);
                    // The frame is refreshed before Wait so that it holds the current locals while
                    // the wait runs.
                    object[] ltv = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    ltv[0] = edvClient;
                    ltv[1] = edvSender;
                    ltv[2] = edvJSData;
                    ltv[3] = edvcodelinked;
                    ltv[4] = edvar;
                    ltv[5] = edvarlinked;
                    ltv[6] = edvarvalue;
                    ltv[7] = edvarvalueserialized;
                    ltv[8] = edvarname;
                    ltv[9] = edvnew;
                    ltv[10] = edvcode;
                    ltv[11] = edvDebugPause;
                    ltv[12] = edvsession;
                    ltv[13] = edvarguments;
                    ltv[14] = edvreturnvalue;
                    // The wait comes after both Value writes, so both assignments have been made
                    // before it starts. The argument 2000 is the one given in the script text.
                    edvServer.Wait(2000);
                    // The locals are read back after the wait, in the same way as after each
                    // helper call.
                    object[] ltw = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((Client)(ltw[0]));
                    edvSender = ((Variable)(ltw[1]));
                    edvJSData = ((EDVJSData)(ltw[2]));
                    edvsession = ltw[12];
                    edvarguments = ltw[13];
                    edvreturnvalue = ltw[14];
                }
                // This final copy runs on both branches, so the frame holds the latest locals
                // whether or not Changing was true.
                object[] ltx = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                ltx[0] = edvClient;
                ltx[1] = edvSender;
                ltx[2] = edvJSData;
                ltx[3] = edvcodelinked;
                ltx[4] = edvar;
                ltx[5] = edvarlinked;
                ltx[6] = edvarvalue;
                ltx[7] = edvarvalueserialized;
                ltx[8] = edvarname;
                ltx[9] = edvnew;
                ltx[10] = edvcode;
                ltx[11] = edvDebugPause;
                ltx[12] = edvsession;
                ltx[13] = edvarguments;
                ltx[14] = edvreturnvalue;
            }
            finally {
                ((INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // This value was last set from slot 14. When Changing was false it is the null
            // default.
            return edvreturnvalue;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on a name built by concatenation. It takes the Value of the
        /// variable named pvarlink, converts it with ToString, and appends psubvar. For example, if
        /// that Value is ".A.B" and psubvar is ".RUN", edvcode receives ".A.B.RUN".
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the current frame is ValueFromScript's frame. Its slots 0 and 2 supply
            // the client and the data for the lookup.
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(scope)).localVars;
            object edvcodelinked;
            Client edvClient = ((Client)(scopeVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(scopeVars[2]));
            scope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            // ToString is called through late binding on the Value. A null or undefined Value is
            // converted first, and the result is whatever JScript's ToString gives for it.
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            edvcodelinked = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes the client and the data back to the parent frame so that ValueFromScript
            // reads the same objects after the call.
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return edvcodelinked;
        }
        
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static IVariable EdvVar(object @this, VsaEngine v, string varName, Variable edvSender) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(scope)).localVars;
            IVariable edvar;
            Client edvClient = ((Client)(scopeVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(scopeVars[2]));
            scope.GetParent();
            // A null sender, including one that was never passed, falls through to the server
            // lookup. This is the branch every call from ValueFromScript takes.
            if (!Equality.JScriptEquals(edvSender, null)) {
                edvar = edvSender[varName];
            }
            else {
                edvar = edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes edvClient and edvJSData back to parent slots 0 and 2, as every nested helper
            // here does before returning.
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return edvar;
        }
        
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(scope)).localVars;
            IVariable edvar;
            Client edvClient = ((Client)(scopeVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(scopeVars[2]));
            scope.GetParent();
            LateBinding result = new LateBinding("ToString");
            // The first lookup uses the link name. Its Value is converted and then passed to
            // ToString through late binding.
            result.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses that string with the same client and data as the first.
            edvar = edvServer.edvar(Convert.ToString(result.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return edvar;
        }
        
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, VsaEngine v, string varName) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(scope)).localVars;
            object edvarvalue;
            Client edvClient = ((Client)(scopeVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(scopeVars[2]));
            scope.GetParent();
            edvarvalue = edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return edvarvalue;
        }
        
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(scope)).localVars;
            object value;
            object edvarvalueserialized;
            Client edvClient = ((Client)(scopeVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(scopeVars[2]));
            scope.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            // The serialized value is read once and kept in value. It serves both as the input to
            // the type check and as the result.
            value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            LateBinding isArrayGet = isArrayBinding;
            LateBinding isArraySet = isArrayBinding;
            getTypeBinding.obj = Convert.ToObject(value, v);
            // GetType is called on the value, and the resulting Type becomes the target of the
            // IsArray binding. isArrayGet and isArraySet are the same binding.
            isArraySet.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // IsArray is true for any array type. In that case the value is dropped and DBNull is
            // returned.
            if (Convert.ToBoolean(isArrayGet.GetNonMissingValue(), true)) {
                edvarvalueserialized = System.DBNull.Value;
            }
            else {
                edvarvalueserialized = value;
            }
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return edvarvalueserialized;
        }
        
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, VsaEngine v, string varName, Variable edvSender) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(scope)).localVars;
            string edvarname;
            Client edvClient = ((Client)(scopeVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(scopeVars[2]));
            scope.GetParent();
            // This is the same sender rule as in EdvVar, but it returns only the resolved variable's
            // Name.
            if (!Equality.JScriptEquals(edvSender, null)) {
                edvarname = edvSender[varName].Name;
            }
            else {
                // The server branch runs whenever edvSender is null or missing.
                edvarname = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return edvarname;
        }
        
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            IVariable edvnew;
            Client edvClient = ((Client)(((StackFrame)(scope)).localVars[0]));
            scope.GetParent();
            // A missing newName arrives as null, so no clone is made and the FromModel result is
            // returned unchanged.
            if ((newName == null)) {
                edvnew = Variable.FromModel(source);
            }
            else {
                edvnew = edvClient.Clone(Variable.FromModel(source), newName);
            }
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(outerScope)).localVars[0] = edvClient;
            outerScope.GetParent();
            return edvnew;
        }
        
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(scope)).localVars;
            object edvcode;
            Client edvClient = ((Client)(scopeVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(scopeVars[2]));
            scope.GetParent();
            // A null args reuses the caller's EDVJSData. Any other args is wrapped in a new
            // EDVJSData, so the called code gets its own data object while the caller's slot 2
            // keeps the original.
            edvcode = edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData));
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return edvcode;
        }
        
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | 
                    ((JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame) 
                        | JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
            object msg = default(object);
            object returnValue = default(object);
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDVJSData edvJSData = ((EDVJSData)(((StackFrame)(scope)).localVars[2]));
            scope.GetParent();
            // The debug id is 0 when edvJSData is null-like. A null or undefined thisObject is
            // replaced by the function's own this.
            while ((toEval = EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, ((Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before the eval, edvJSData is stored in the parent frame and all seven
                    // locals are stored in this frame. The evaluated text can then read them by
                    // name, including line, localValues and toEval.
                    ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(outerScope)).localVars[2] = edvJSData;
                    outerScope.GetParent();
                    object[] frameVars = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = msg;
                    frameVars[5] = returnValue;
                    frameVars[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, which is this helper's
                    // frame, so the evaluated code can assign to the frame's locals.
                    object evalResult = Eval.JScriptEvaluate(toEval, v);
                    // After the eval, edvJSData is read from the parent frame and then from this
                    // frame's slot 6, so a change made by the evaluated code in either place is
                    // kept.
                    ScriptObject evalScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDVJSData)(((StackFrame)(evalScope)).localVars[2]));
                    evalScope.GetParent();
                    object[] evalVars = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // line is coerced back to Int32 because the evaluated code may have stored a
                    // value of a different type in it.
                    line = ((int)(Convert.Coerce2(evalVars[0], System.TypeCode.Int32, false)));
                    localValues = evalVars[1];
                    thisObject = evalVars[2];
                    toEval = Convert.ToString(evalVars[3], true);
                    msg = evalVars[4];
                    returnValue = evalVars[5];
                    edvJSData = ((EDVJSData)(evalVars[6]));
                    // The eval result overrides the localValues just read back. Pause always
                    // receives the result of the last evaluation.
                    localValues = evalResult;
                }
                catch (Exception error) {
                    msg = Try.JScriptExceptionValue(error, v);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }
            // On exit, the latest edvJSData and locals are written back to both frames. This
            // matches the copy-out that the other helpers perform before returning.
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(finalScope)).localVars[2] = edvJSData;
            finalScope.GetParent();
            object[] finalVars = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
    }
}
