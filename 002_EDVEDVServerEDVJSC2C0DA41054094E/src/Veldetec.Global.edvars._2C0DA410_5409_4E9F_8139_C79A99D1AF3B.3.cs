/*
 * Runs one server variable script as a JScript-hosted handler: the script's text is kept in
 * _edvjsc_source, and ValueFromScript performs its steps directly. ValueFromScript pushes a
 * JScript stack frame, declares nine helper script functions backed by the static Edv* methods
 * below, and looks up ".{VELDETEC}.EDVSTATS.SYSTEM.EDVSQL.QUERY.ERROR" through the edvar helper.
 * Depending on that variable's Value, it either throws an EDVException carrying the value or
 * returns. The helpers and ValueFromScript share state through the frame's localVars array, where
 * slot 0 holds the Client and slot 2 the EDVJSData. Each helper reads those slots on entry and
 * writes them back on exit, so ValueFromScript fills the slots before every helper call and
 * re-reads them after it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Handler for changes to the ".{VELDETEC}.EDVSTATS.SYSTEM.EDVSQL.QUERY.ERROR" variable. Any
    /// non-empty error value becomes a thrown EDVException, so the change reaches the caller as a
    /// failure instead of passing silently.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text that ValueFromScript performs, which checks the error variable's
        /// Value against the empty string and throws an EDVException built from it; set once by the
        /// static constructor.
        /// </summary>
        new public static object _edvjsc_source;
        
        new public const double _edvjsc_time = 1.8331867016678366E+21;
        
        /// <summary>
        /// Assigned once in the static constructor and not read anywhere in this class.
        /// </summary>
        new public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used, so both static fields are filled before any
        /// instance or static method can read them.
        /// </summary>
        static __VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING() {
            __VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING._edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.SYSTEM.EDVSQL.QUERY.ERROR\").Value != \"\")\r\n{\r\n\tthrow new EDVException(edvar(\".{VELDETEC}.EDVSTATS.SYSTEM.EDVSQL.QUERY.ERROR\").Value);\r\n}\r\n";
            __VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING._edvjsc_line = 10290;
        }

        private void InitializeFields() {
        }

        /// <summary>
        /// Binds this handler to variable v and lets the variable reach the handler through its
        /// jscObject field.
        /// </summary>
        public __VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment inside the test means base.me is set in every case, even when the
            // method returns early; only the back-link on the next line is skipped when v compares
            // equal to DBNull.Value under JScript equality.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = this;
        }


        
        /// <summary>
        /// Performs the variable's script. It returns null when no exception is thrown, because
        /// slot 14 of the frame is only ever written from returnValue, which starts as null, and no
        /// helper writes that slot. Otherwise it throws an EDVException whose message is the error
        /// variable's Value converted to a string. The frame pushed at the start is popped in the
        /// finally block on both paths.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The slot order fixed here is relied on everywhere: the vars[] writes below use
            // indexes 0 to 14 in this order, and every nested helper reads the client from slot 0
            // and the EDVJSData from slot 2 of this frame. Reordering these fields would give the
            // helpers the wrong objects.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            object returnValue = null;
            try {
                // Each declaration creates a script function object that the engine runs through
                // the named static method, here EdvCodeLinked. The field list gives that
                // function's own locals, including edvClient and edvJSData, and the string is its
                // script text. The result is stored in a frame slot so the script can call it by
                // name.
                Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvar function is the only helper this method calls itself, once for the
                // test and once for the exception message. Its edvSender parameter is separate
                // from the outer edvSender local in slot 1.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarlinked, which looks up a variable whose name is stored as the
                // value of another variable; see EdvVarLinked.
                Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The script text returns null for array-typed serialized values; the backing
                // method EdvVarValueSerialized returns DBNull.Value in that case.
                Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The field list of edvnew contains no edvJSData entry, unlike the other lookup
                // helpers, because EdvNew only needs the client.
                Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvcode, which runs code with either the caller's EDVJSData or a new
                // one built from the args passed in; see EdvCode.
                Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Of the nine declarations, this one alone passes true as its first flag, matching
                // the HasStackFrame attribute on EdvDebugPause, which needs its own frame so
                // evaluated debugger text can read and assign its locals.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_EDVSQL_QUERY_ERROR_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:144", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Property lookups are late-bound because the script treats edvar's result as an
                // untyped object. Two separate bindings are used, one for the test and one for the
                // message.
                Microsoft.JScript.LateBinding errorValueBinding = new Microsoft.JScript.LateBinding("Value");
                // The equality object is built for the JScript != operator, so the comparison
                // below follows JScript loose-equality rules rather than C# string comparison.
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
                Microsoft.JScript.LateBinding errorMessageBinding = new Microsoft.JScript.LateBinding("Value");
                // The session value is the client's jsObject, or null when edvClient compares
                // equal to DBNull.Value under JScript equality; scriptArguments below follows the
                // same rule for edvJSData.Arguments.
                object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
                object scriptArguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
                // The frame on top of the engine's stack is the one pushed at the start of this
                // method. Every local is copied into it before the helper call, because the helper
                // reaches the client and data only through this array.
                object[] vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                vars[0] = edvClient;
                vars[1] = edvSender;
                vars[2] = edvJSData;
                vars[3] = edvcodelinkedFunction;
                vars[4] = edvarFunction;
                vars[5] = edvarlinkedFunction;
                vars[6] = edvarvalueFunction;
                vars[7] = edvarvalueserializedFunction;
                vars[8] = edvarnameFunction;
                vars[9] = edvnewFunction;
                vars[10] = edvcodeFunction;
                vars[11] = edvDebugPauseFunction;
                vars[12] = session;
                vars[13] = scriptArguments;
                vars[14] = returnValue;
                // Calls the edvar script function with only the variable name and no sender
                // argument. The call runs EdvVar, which reads slots 0 and 2 of the frame filled
                // above.
                object errorVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] {
                            ".{VELDETEC}.EDVSTATS.SYSTEM.EDVSQL.QUERY.ERROR"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The helper writes slots 0 and 2 back on exit, so the locals are reloaded from
                // the frame to keep the C# copies and the frame in step.
                vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(vars[0]));
                edvSender = ((EDV.EDVServer.Variable)(vars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(vars[2]));
                session = vars[12];
                scriptArguments = vars[13];
                returnValue = vars[14];
                // The lookup result is converted to a JScript object so the late binding can read
                // its Value property.
                errorValueBinding.obj = Microsoft.JScript.Convert.ToObject(errorVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Compares the error variable's Value with the empty string using the != equality
                // object built above. GetNonMissingValue is used so that a Value property the
                // object does not expose does not become a missing-member marker in the
                // comparison.
                if (!equality.EvaluateEquality(errorValueBinding.GetNonMissingValue(), "")) {
                    // Before the second lookup the frame slots are refreshed again from the
                    // locals, so the helper sees the current client and data.
                    vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    vars[0] = edvClient;
                    vars[1] = edvSender;
                    vars[2] = edvJSData;
                    vars[3] = edvcodelinkedFunction;
                    vars[4] = edvarFunction;
                    vars[5] = edvarlinkedFunction;
                    vars[6] = edvarvalueFunction;
                    vars[7] = edvarvalueserializedFunction;
                    vars[8] = edvarnameFunction;
                    vars[9] = edvnewFunction;
                    vars[10] = edvcodeFunction;
                    vars[11] = edvDebugPauseFunction;
                    vars[12] = session;
                    vars[13] = scriptArguments;
                    vars[14] = returnValue;
                    vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    vars[0] = edvClient;
                    vars[1] = edvSender;
                    vars[2] = edvJSData;
                    vars[3] = edvcodelinkedFunction;
                    vars[4] = edvarFunction;
                    vars[5] = edvarlinkedFunction;
                    vars[6] = edvarvalueFunction;
                    vars[7] = edvarvalueserializedFunction;
                    vars[8] = edvarnameFunction;
                    vars[9] = edvnewFunction;
                    vars[10] = edvcodeFunction;
                    vars[11] = edvDebugPauseFunction;
                    vars[12] = session;
                    vars[13] = scriptArguments;
                    vars[14] = returnValue;
                    // The variable is looked up a second time instead of reusing the first result,
                    // matching the script, which calls edvar again inside the throw.
                    object errorMessageVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] {
                                ".{VELDETEC}.EDVSTATS.SYSTEM.EDVSQL.QUERY.ERROR"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // The frame is read back after this second helper call, just as after the
                    // first.
                    vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(vars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(vars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(vars[2]));
                    session = vars[12];
                    scriptArguments = vars[13];
                    returnValue = vars[14];
                    // The second lookup result is wrapped for the message binding, so the
                    // exception text is read from a fresh read of Value rather than the one used
                    // in the test.
                    errorMessageBinding.obj = Microsoft.JScript.Convert.ToObject(errorMessageVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // The Value is turned into a string with the JScript conversion; for example,
                    // a Value of "Timeout expired" becomes the EDVException message "Timeout
                    // expired".
                    EDV.EDVException exception = new EDV.EDVException(Microsoft.JScript.Convert.ToString(errorMessageBinding.GetNonMissingValue(), true));
                    // Locals are synchronised with the frame once more before the throw; the
                    // finally block below still pops the frame, keeping the engine's stack
                    // balanced on this path.
                    vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(vars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(vars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(vars[2]));
                    session = vars[12];
                    scriptArguments = vars[13];
                    returnValue = vars[14];
                    throw exception;
                }
                // On the path that does not throw, the final local values are written into the
                // frame before it is popped.
                vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                vars[0] = edvClient;
                vars[1] = edvSender;
                vars[2] = edvJSData;
                vars[3] = edvcodelinkedFunction;
                vars[4] = edvarFunction;
                vars[5] = edvarlinkedFunction;
                vars[6] = edvarvalueFunction;
                vars[7] = edvarvalueserializedFunction;
                vars[8] = edvarnameFunction;
                vars[9] = edvnewFunction;
                vars[10] = edvcodeFunction;
                vars[11] = edvDebugPauseFunction;
                vars[12] = session;
                vars[13] = scriptArguments;
                vars[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            return returnValue;
        }
        
        
        /// <summary>
        /// Backs edvcodelinked. It reads the variable named pvarlink, turns its Value into a
        /// string, appends psubvar, and runs edvServer.edvcode on the result. For example, if the
        /// variable ".LINK" holds "ROOT" and psubvar is ".CHILD", edvcode receives "ROOT.CHILD".
        /// The call uses the client and EDVJSData taken from the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the engine's top scope object is the frame pushed by ValueFromScript;
            // slot 0 holds the Client and slot 2 the EDVJSData, matching the order declared there.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(scopeVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
            scope.GetParent();
            // ToString is called through a late binding because the Value's type is not known in
            // advance.
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            object result = EDV.EDVServer.edvServer.edvcode((string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar)), client, data);
            // The client and data are written back into slots 0 and 2 of the enclosing frame,
            // which ValueFromScript reloads after each helper call.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerVars[0] = client;
            outerVars[2] = data;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvar. When a sender variable is passed, the name is resolved through that
        /// variable's indexer. Otherwise it is looked up on the server with the client and
        /// EDVJSData taken from the enclosing frame's slots 0 and 2.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(scopeVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
            scope.GetParent();
            // The null test uses JScript equality, so any value JScript treats as equal to null
            // also selects the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = (edvSender[varName]);
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerVars[0] = client;
            outerVars[2] = data;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarlinked. It does two lookups: the first variable's Value, converted to a
        /// string, is the name of the second. For example, if ".LINK" holds ".TARGET", the call
        /// returns the variable ".TARGET". Both lookups use the client and data from the enclosing
        /// frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(scopeVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
            scope.GetParent();
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
            result = EDV.EDVServer.edvServer.edvar((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true)), client, data);
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerVars[0] = client;
            outerVars[2] = data;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarvalue: it returns the Value of the named variable, looked up on the server
        /// with the enclosing frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(scopeVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
            scope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerVars[0] = client;
            outerVars[2] = data;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized: it reads the named variable's ValueSerialized and checks
        /// IsArray on its runtime type through two late bindings. Array values come back as
        /// DBNull.Value; any other value is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.LateBinding getTypeBinding;
            Microsoft.JScript.LateBinding isArrayBinding;
            object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(scopeVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
            scope.GetParent();
            getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                result = global::System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerVars[0] = client;
            outerVars[2] = data;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarname: it returns the Name of the variable found by the same two-branch lookup
        /// as EdvVar, through the sender's indexer when a sender is given and through the server
        /// otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            string result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(scopeVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
            scope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = (edvSender[varName].Name);
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerVars[0] = client;
            outerVars[2] = data;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvnew: it builds a variable from source with Variable.FromModel. When newName is
        /// given, it passes that variable and the name to the client's Clone method and returns the
        /// result. Only slot 0 of the enclosing frame is read and written back, because no
        /// EDVJSData is used.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scope)).localVars[0]));
            scope.GetParent();
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerVars[0] = client;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvcode: it runs pvar through edvServer.edvcode. When args is non-null, a new
        /// EDVJSData is built from it; otherwise the caller's data from slot 2 is passed along.
        /// Either way, the original data from slot 2, not the new one, is written back to the
        /// frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(scopeVars[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
            scope.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : data));
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            outerVars[0] = client;
            outerVars[2] = data;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvDebugPause. It hands control to EDVDebug.Pause in a loop: each string Pause
        /// returns is evaluated in this function's frame, and the result is passed in as
        /// localValues on the next call. A null from Pause ends the loop and resumes the script.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object message = null;
            object result = null;
            string toEval;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            // Only the EDVJSData in slot 2 is taken from the enclosing frame; it supplies the
            // debug id, and 0 is used when data compares equal to DBNull.Value.
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scope)).localVars[2]));
            scope.GetParent();
            // When thisObject is null or DBNull.Value, the function's own this object is reported
            // to the debugger instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(data, global::System.DBNull.Value) ? data.edvDebugId : 0, line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? @this : thisObject)))) != null) {
                try {
                    Microsoft.JScript.ScriptObject evalScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(evalScope)).localVars[2] = data;
                    evalScope.GetParent();
                    // The locals are copied into this function's own frame, in the slot order
                    // declared in ValueFromScript for edvDebugPause, so the evaluated text can
                    // read and assign them by name.
                    object[] frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = message;
                    frameVars[5] = result;
                    frameVars[6] = data;
                    // Evaluated text may assign the locals or the enclosing frame's edvJSData, so
                    // both frames are read back right after the evaluation.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
                    data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(resultScope)).localVars[2]));
                    resultScope.GetParent();
                    object[] resultVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(resultVars[0], global::System.TypeCode.Int32, false)));
                    localValues = resultVars[1];
                    thisObject = resultVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(resultVars[3], true);
                    message = resultVars[4];
                    result = resultVars[5];
                    data = ((EDV.EDVServer.EDVJSData)(resultVars[6]));
                    // The evaluation result overwrites localValues after the read-back, so the
                    // result wins over any assignment to localValues made inside the evaluated
                    // text.
                    localValues = evalResult;
                }
                catch (global::System.Exception exception) {
                    // A failed evaluation does not end the loop: the error is turned into its
                    // JScript exception value and sent back to the debugger as "Error : " followed
                    // by that value.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            // On exit, the current data is written to slot 2 of the enclosing frame and all locals
            // to this function's frame, so the caller sees any change the evaluated text made.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerScope)).localVars[2] = data;
            outerScope.GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = message;
            finalVars[5] = result;
            finalVars[6] = data;
        }
    }
}
