/*
 * Runs a check for the variable .{VELDETEC}.SYSTEM.POSTE.CHAI on the Microsoft.JScript runtime.
 * While that variable is changing and its value equals the empty string, the value of
 * .{VELDETEC}.SYSTEM.POSTE is set to the empty string. The constructor links the instance to its
 * server Variable. ValueFromScript pushes a 15-slot stack frame, builds script function objects
 * backed by the static Edv methods below, and reads and writes variable members through late
 * binding. The slots of that frame are the shared state: ValueFromScript copies its locals into
 * them around each call, and the helpers take edvClient and edvJSData from slots 0 and 2 and write
 * them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING : JSCVariable {
        /// <summary>
        /// Script text that ValueFromScript carries out step by step. Its two edvar calls on CHAI
        /// and its one call on POSTE match the three fn_edvar calls in that method, so a change to
        /// this text needs the same change there.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Changing)\r\n{\r\n\tif (edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value == \"\")\t\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.POSTE\").Value=\"\";\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016685415e+21;
        public static int _edvjsc_line = 9947;
        
        /// <summary>
        /// Called first by the constructor. It has no body, so nothing happens before the instance
        /// is linked to its variable.
        /// </summary>
        void Initialize() {
        }
        
        /// <summary>
        /// Links this script object to the server variable v, so that the variable can reach its
        /// handler through jscObject.
        /// </summary>
        public __VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            Initialize();
            // base.me is assigned inside the test, so it holds v even when v is missing. A v that
            // compares equal to DBNull.Value under JScript equality leaves the variable unlinked
            // and returns early.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) {
                return;
            }
            // Stores this instance on the variable. Without this link the variable has no handler
            // whose ValueFromScript can run.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Runs the check script once for this call. edvClient and edvJSData are taken in here and
        /// later read by the helper functions through the stack frame. The script has no return
        /// statement and nothing shown writes slot 14, so the result is the initial null of
        /// return_value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes this method's frame onto the engine's script stack. The slot order set here
            // (0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the nine functions, 12 session, 13
            // arguments, 14 return value) must match every localVars index below and in the static
            // helpers, which read slots 0 and 2. The finally block pops it again.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction fn_edvcodelinked, fn_edvar, fn_edvarlinked, fn_edvarvalue, fn_edvarvalueserialized, fn_edvarname, fn_edvnew, fn_edvcode, fn_edvDebugPause;
            // return_value starts as null and is only refreshed from slot 14, which is how the
            // method ends up returning null.
            object session, arguments, return_value = null;
            try {
                // Each JScriptFunctionDeclaration builds a ScriptFunction that binds a
                // script-level name to one of the static methods of this class, together with its
                // parameter list and local layout. CallValue on that object then invokes the
                // static method. The nine objects are built anew on every call.
                fn_edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // fn_edvar is the only one of the nine functions that this script calls. It is
                // backed by EdvVar.
                fn_edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Backed by EdvVarLinked, which resolves a variable whose value names another
                // variable.
                fn_edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Backed by EdvVarValue, which returns the Value of a named variable.
                fn_edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Backed by EdvVarValueSerialized, which returns the serialized value but gives
                // DBNull.Value in place of an array.
                fn_edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Backed by EdvVarName, which returns the Name of the variable that was resolved.
                fn_edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Backed by EdvNew. Only the client slot appears among its trailing locals, since
                // it does not use edvJSData.
                fn_edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Backed by EdvCode, which passes code to the server with either the caller's
                // EDVJSData or one built from its arguments.
                fn_edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The first flag is true only for this declaration, and it matches the
                // HasStackFrame attribute on EdvDebugPause. That method keeps its seven locals in
                // a frame of its own, which evaluated text can read and change.
                fn_edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:138", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Each LateBinding holds a fixed member name, and the object it resolves against
                // is set later through its obj field. There are two bindings for "Value" because
                // the CHAI read and the POSTE write each need their own target.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding chaiValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.Equality emptyEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.LateBinding posteValueBinding = new Microsoft.JScript.LateBinding("Value");
                // session becomes the client's jsObject, or null when no client was passed. The
                // test against DBNull.Value under JScript equality is how a missing value is
                // detected here.
                session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? null : edvClient.jsObject;
                // arguments is taken from edvJSData in the same way: its Arguments when present,
                // otherwise null.
                arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? null : edvJSData.Arguments;
                // changingRead and changingTarget are the same object. Setting obj on the target
                // later makes the read resolve "Changing" on that object.
                Microsoft.JScript.LateBinding changingRead = changingBinding;
                Microsoft.JScript.LateBinding changingTarget = changingBinding;
                object[] chaiLocalsOut;
                // Gets the locals array of the frame pushed above, which is still the top of the
                // engine stack. Each call into script is wrapped in the same two steps: copy all
                // 15 locals in first, then read the mutable ones back after.
                chaiLocalsOut = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                // Slots 0 and 2 must be current before the call, because EdvVar reads edvClient
                // and edvJSData from them rather than from parameters.
                chaiLocalsOut[0] = edvClient;
                chaiLocalsOut[1] = edvSender;
                chaiLocalsOut[2] = edvJSData;
                chaiLocalsOut[3] = fn_edvcodelinked;
                chaiLocalsOut[4] = fn_edvar;
                chaiLocalsOut[5] = fn_edvarlinked;
                chaiLocalsOut[6] = fn_edvarvalue;
                chaiLocalsOut[7] = fn_edvarvalueserialized;
                chaiLocalsOut[8] = fn_edvarname;
                chaiLocalsOut[9] = fn_edvnew;
                chaiLocalsOut[10] = fn_edvcode;
                chaiLocalsOut[11] = fn_edvDebugPause;
                chaiLocalsOut[12] = session;
                chaiLocalsOut[13] = arguments;
                chaiLocalsOut[14] = return_value;
                // Calls fn_edvar with the name of the CHAI variable only. edvSender arrives empty,
                // so EdvVar takes the server lookup branch. The call goes through CallValue on the
                // frame's default this object, as a script call would.
                object chaiVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), fn_edvar, new object[] {
                            ".{VELDETEC}.SYSTEM.POSTE.CHAI"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] chaiLocalsIn;
                // Reads the locals back after the call, because EdvVar writes slots 0 and 2 before
                // returning. The function slots 3 to 11 are not read back, since nothing shown
                // changes them.
                chaiLocalsIn = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(chaiLocalsIn[0]));
                edvSender = ((EDV.EDVServer.Variable)(chaiLocalsIn[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(chaiLocalsIn[2]));
                session = chaiLocalsIn[12];
                arguments = chaiLocalsIn[13];
                return_value = chaiLocalsIn[14];
                // Converts the returned variable to a JScript object and makes it the target of
                // the "Changing" binding.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(chaiVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads Changing late-bound and applies JScript truthiness. For example, false, 0,
                // null or an empty string skip the whole block, so POSTE is left untouched.
                if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
                    // The equality object and the CHAI value binding are aliased here in the same
                    // way as changingRead and changingTarget above.
                    Microsoft.JScript.Equality valueEquality = emptyEquality;
                    Microsoft.JScript.LateBinding chaiValueRead = chaiValueBinding;
                    Microsoft.JScript.LateBinding chaiValueTarget = chaiValueBinding;
                    object[] chaiValueLocalsOut;
                    // CHAI is fetched a second time instead of reusing chaiVariable, matching the
                    // second edvar call in the script text. This fetch is wrapped in the same slot
                    // copy-out and copy-back.
                    chaiValueLocalsOut = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    chaiValueLocalsOut[0] = edvClient;
                    chaiValueLocalsOut[1] = edvSender;
                    chaiValueLocalsOut[2] = edvJSData;
                    chaiValueLocalsOut[3] = fn_edvcodelinked;
                    chaiValueLocalsOut[4] = fn_edvar;
                    chaiValueLocalsOut[5] = fn_edvarlinked;
                    chaiValueLocalsOut[6] = fn_edvarvalue;
                    chaiValueLocalsOut[7] = fn_edvarvalueserialized;
                    chaiValueLocalsOut[8] = fn_edvarname;
                    chaiValueLocalsOut[9] = fn_edvnew;
                    chaiValueLocalsOut[10] = fn_edvcode;
                    chaiValueLocalsOut[11] = fn_edvDebugPause;
                    chaiValueLocalsOut[12] = session;
                    chaiValueLocalsOut[13] = arguments;
                    chaiValueLocalsOut[14] = return_value;
                    // Same call as before, with the CHAI name and no sender.
                    object chaiValueVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), fn_edvar, new object[] {
                                ".{VELDETEC}.SYSTEM.POSTE.CHAI"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] chaiValueLocalsIn;
                    // Picks up any change EdvVar made to slots 0 and 2 during the second lookup.
                    chaiValueLocalsIn = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(chaiValueLocalsIn[0]));
                    edvSender = ((EDV.EDVServer.Variable)(chaiValueLocalsIn[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(chaiValueLocalsIn[2]));
                    session = chaiValueLocalsIn[12];
                    arguments = chaiValueLocalsIn[13];
                    return_value = chaiValueLocalsIn[14];
                    // Sets the target of the CHAI "Value" binding, so chaiValueRead reads that
                    // variable's Value.
                    chaiValueTarget.obj = Microsoft.JScript.Convert.ToObject(chaiValueVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // The comparison is JScript ==, built from JSToken.Equal, not strict equality.
                    // Under ECMAScript loose equality, a Value of "" matches, and so does a
                    // numeric 0, because "" converts to 0.
                    if (valueEquality.EvaluateEquality(chaiValueRead.GetNonMissingValue(), "")) {
                        // posteValueSetter and posteValueTarget are one binding. The object
                        // assigned below is therefore the one whose Value is written.
                        Microsoft.JScript.LateBinding posteValueSetter = posteValueBinding;
                        Microsoft.JScript.LateBinding posteValueTarget = posteValueBinding;
                        object[] posteLocalsOut;
                        // Copies the locals out again before the POSTE lookup, so that EdvVar sees
                        // the current client and data.
                        posteLocalsOut = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        posteLocalsOut[0] = edvClient;
                        posteLocalsOut[1] = edvSender;
                        posteLocalsOut[2] = edvJSData;
                        posteLocalsOut[3] = fn_edvcodelinked;
                        posteLocalsOut[4] = fn_edvar;
                        posteLocalsOut[5] = fn_edvarlinked;
                        posteLocalsOut[6] = fn_edvarvalue;
                        posteLocalsOut[7] = fn_edvarvalueserialized;
                        posteLocalsOut[8] = fn_edvarname;
                        posteLocalsOut[9] = fn_edvnew;
                        posteLocalsOut[10] = fn_edvcode;
                        posteLocalsOut[11] = fn_edvDebugPause;
                        posteLocalsOut[12] = session;
                        posteLocalsOut[13] = arguments;
                        posteLocalsOut[14] = return_value;
                        // Resolves .{VELDETEC}.SYSTEM.POSTE through fn_edvar, again without a
                        // sender.
                        object posteVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), fn_edvar, new object[] {
                                    ".{VELDETEC}.SYSTEM.POSTE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        object[] posteLocalsIn;
                        // Reads slots 0 and 2 back after the lookup, as after the two CHAI calls.
                        posteLocalsIn = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(posteLocalsIn[0]));
                        edvSender = ((EDV.EDVServer.Variable)(posteLocalsIn[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(posteLocalsIn[2]));
                        session = posteLocalsIn[12];
                        arguments = posteLocalsIn[13];
                        return_value = posteLocalsIn[14];
                        // Binds the POSTE variable so that the following SetValue writes to its
                        // Value member.
                        posteValueTarget.obj = Microsoft.JScript.Convert.ToObject(posteVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Assigns the empty string to POSTE's Value through late binding. This is
                        // the only write the script makes.
                        posteValueSetter.SetValue("");
                    }
                }
                // Writes the final locals into the frame before it is popped, keeping the frame in
                // step with this method's variables on the normal path.
                object[] finalLocals;
                finalLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                finalLocals[0] = edvClient;
                finalLocals[1] = edvSender;
                finalLocals[2] = edvJSData;
                finalLocals[3] = fn_edvcodelinked;
                finalLocals[4] = fn_edvar;
                finalLocals[5] = fn_edvarlinked;
                finalLocals[6] = fn_edvarvalue;
                finalLocals[7] = fn_edvarvalueserialized;
                finalLocals[8] = fn_edvarname;
                finalLocals[9] = fn_edvnew;
                finalLocals[10] = fn_edvcode;
                finalLocals[11] = fn_edvDebugPause;
                finalLocals[12] = session;
                finalLocals[13] = arguments;
                finalLocals[14] = return_value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // The frame has been popped by this point on both the normal and the exception path.
            // The finally block runs PopScriptObject even if a late-bound read or the SetValue
            // throws, which keeps the engine stack balanced for the next script.
            return return_value;
        }
        
        /// <summary>
        /// Backs the script function edvcodelinked. It reads the variable named pvarlink, turns its
        /// Value into a string through a late-bound ToString, appends psubvar, and runs the result
        /// as code through edvServer.edvcode. For example, if pvarlink's variable holds "A.B" and
        /// psubvar is ".C", edvcode receives "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The enclosing frame sits one level above the top of the engine stack. For calls made
            // from ValueFromScript it is the 15-slot frame that method pushed, with edvClient in
            // slot 0 and edvJSData in slot 2.
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] parentLocals;
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The target is converted to a JScript object, so that ToString is resolved late on
            // whatever type the Value holds.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Convert.ToString with true makes the ToString result a string before psubvar is
            // appended, so the two parts are joined as text.
            object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the enclosing frame. The caller reads slots
            // 0 and 2 back after each call, so they must hold current values.
            Microsoft.JScript.ScriptObject returnFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] returnLocals;
            returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvar. When a sender variable is passed, the name is looked up on that sender by
        /// its indexer. Otherwise the lookup goes through edvServer.edvar with the client and data
        /// of the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] parentLocals;
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            EDV.EDVInterfaces.IVariable result;
            // edvSender is compared with null under JScript equality, so a sender that is missing
            // from the call takes the else branch. This is the case for every call made in
            // ValueFromScript.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                // The server lookup gets the caller's client and EDVJSData, so the name is
                // resolved in that caller's context.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Returns slots 0 and 2 to the enclosing frame. ValueFromScript copies them back into
            // its own variables right after the call.
            Microsoft.JScript.ScriptObject returnFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] returnLocals;
            returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarlinked, which performs two lookups. The variable named varLinkName holds, as
        /// its Value, the name of the variable to return. For example, if X holds "Y", the call
        /// returns variable Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] parentLocals;
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's Value is passed through a late-bound ToString, so a value that is
            // not a string can still name a variable.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the same client and data as the first.
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject returnFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] returnLocals;
            returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarvalue. It returns the Value of the variable resolved through the server with
        /// the enclosing frame's client and data. No sender form is offered.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] parentLocals;
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // A single server lookup, after which its Value is read directly, without the late
            // binding that the other helpers use.
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject returnFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] returnLocals;
            returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. It reads ValueSerialized and then returns DBNull.Value when
        /// that value is an array, and the value itself otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] parentLocals;
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The value is fetched once and used both for the type test and as the result.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayRead = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Calls GetType late-bound on the value and binds the returned Type as the target of
            // the "IsArray" read.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // When IsArray is truthy, DBNull.Value is returned, which script code sees as null.
            // For example, a serialized byte array yields DBNull.Value, while a string is returned
            // as it is.
            object result = ((Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true)) ? System.DBNull.Value : value);
            Microsoft.JScript.ScriptObject returnFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] returnLocals;
            returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarname. It resolves the variable in the same way as EdvVar, through the
        /// sender's indexer or through the server, and returns its Name rather than the variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] parentLocals;
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            string result;
            // The same sender test as in EdvVar. A missing sender sends the lookup to the server.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject returnFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] returnLocals;
            returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvnew. It builds a variable from source with Variable.FromModel. When newName is
        /// given, the client clones that variable under the new name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            // Only the client is read from the enclosing frame, and only slot 0 is written back,
            // because this function does not touch edvJSData.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            EDV.EDVInterfaces.IVariable result;
            // With no name, the freshly built variable is returned as it is. With a name, the
            // result is the client's clone and not the built variable.
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The built variable is cast to IVariable to match the parameter type of Clone.
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject returnFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            ((Microsoft.JScript.StackFrame)(returnFrame)).localVars[0] = edvClient;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvcode. It passes pvar to edvServer.edvcode under the caller's client.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] parentLocals;
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // With no args, the caller's EDVJSData is reused, so the called code shares its
            // arguments and debug id. When args are given, a new EDVJSData is built from them
            // instead.
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject returnFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            object[] returnLocals;
            returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvDebugPause. It repeatedly hands the current state to EDVDebug.Pause. Each
        /// non-null string it gets back is evaluated in this function's frame, and the result is
        /// shown at the next pause. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object exceptionValue = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            string toEval;
            // edvJSData comes from slot 2 of the enclosing frame. It supplies the debug id and is
            // written back there at the end.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // The debug id is 0 when no EDVJSData is present. When thisObject is null or
            // DBNull.Value, the function's own this is passed instead. A null return from Pause is
            // the only way out of the loop.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Refreshes the enclosing frame's slot 2 before evaluating, so that evaluated
                    // text which reaches that frame sees the current data.
                    Microsoft.JScript.ScriptObject evalParentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
                    ((Microsoft.JScript.StackFrame)(evalParentFrame)).localVars[2] = edvJSData;
                    evalParentFrame.GetParent();
                    object[] localsOut;
                    // Copies all seven locals into this function's own frame, in the order
                    // declared for edvDebugPause, so the evaluated text can read them by name.
                    localsOut = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localsOut[0] = line;
                    localsOut[1] = localValues;
                    localsOut[2] = thisObject;
                    localsOut[3] = toEval;
                    localsOut[4] = exceptionValue;
                    localsOut[5] = returnValue;
                    localsOut[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, where this function's
                    // frame is the top.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject resultParentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
                    // Reads slot 2 of the enclosing frame back, then each local of this frame, so
                    // that assignments made by the evaluated text take effect here.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(resultParentFrame)).localVars[2]));
                    resultParentFrame.GetParent();
                    object[] localsIn;
                    // Slot 0 is coerced back to Int32 because the evaluated text may have stored a
                    // value of another type in line.
                    localsIn = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localsIn[0], System.TypeCode.Int32, false)));
                    localValues = localsIn[1];
                    thisObject = localsIn[2];
                    toEval = Microsoft.JScript.Convert.ToString(localsIn[3], true);
                    exceptionValue = localsIn[4];
                    returnValue = localsIn[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsIn[6]));
                    // The evaluation result replaces localValues after the read-back. Whatever the
                    // evaluated text assigned to localValues is therefore overwritten. That result
                    // is what the next Pause call shows.
                    localValues = evaluated;
                }
                catch (System.Exception exc) {
                    // A failure does not end the loop. The exception becomes a JScript value, and
                    // localValues shows "Error : " followed by its text at the next pause.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(exc, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
                }
            }
            // After the loop, slot 2 of the enclosing frame and all seven slots of this frame are
            // written with the final values, for any code that reads the frames afterwards.
            Microsoft.JScript.ScriptObject finalParentFrame = (Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent());
            ((Microsoft.JScript.StackFrame)(finalParentFrame)).localVars[2] = edvJSData;
            finalParentFrame.GetParent();
            object[] finalLocals;
            finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = exceptionValue;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
