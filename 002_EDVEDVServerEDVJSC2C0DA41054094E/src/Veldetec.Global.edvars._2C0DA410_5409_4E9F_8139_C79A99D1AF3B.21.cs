/*
 * Links one server variable to a small piece of script logic. When run, the logic looks up the
 * variable at the path ending in SYNCHRO.JSO.ONSCRIPTING and, if its Scripting property is truthy,
 * sets the Value of the variable at SYNCHRO.JSO to true. The constructor ties the instance to its
 * Variable, and ValueFromScript does the work inside a JScript engine stack frame of fifteen named
 * slots. That frame holds nine script functions, each backed by one of the static Edv* methods,
 * and those methods find their data in the caller's frame by slot number. Because the helpers can
 * write slots back, ValueFromScript copies its C# locals into the frame before each script call,
 * reads them out afterwards, and pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Serializable subclass of JSCVariable. Each instance is attached to one Variable by the
    /// constructor, and the variable then reaches this logic through ValueFromScript.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYNCHRO_JSO_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Set once in the static constructor to a script string that states the same condition
        /// ValueFromScript evaluates. Nothing in this class reads it back.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016686367E+21;
        
        /// <summary>
        /// Set once in the static constructor. Nothing in this class reads it back.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, when the type is first used, so every instance sees the same values in both
        /// static fields.
        /// </summary>
        static __VELDETEC__SYNCHRO_JSO_ONSCRIPTING() {
            // The string tests the ONSCRIPTING variable's Scripting flag and then sets the JSO
            // variable's Value to true, mirroring the late-bound calls in ValueFromScript.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.JSO.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.SYNCHRO.JSO\").Value = true;\r\n}\r\n";
            _edvjsc_line = 52376;
        }
        
        /// <summary>
        /// Has an empty body, so the constructor's call to it changes no state.
        /// </summary>
        private void InitializeFields() {
            
        }
        
        /// <summary>
        /// Stores the given variable in me and then, unless the variable compares equal to
        /// DBNull.Value under JScript equality, sets that variable's jscObject back to this
        /// instance so the two refer to each other. The edvClient argument is not used.
        /// </summary>
        public __VELDETEC__SYNCHRO_JSO_ONSCRIPTING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment to me happens inside the test, so me is set even on the early-return
            // path. Only the back link to jscObject is skipped.
            if (Microsoft.JScript.Equality.JScriptEquals(((object)(this.me = variable)), System.DBNull.Value)) {
                return;
            }
            // After this line the Variable holds this object as its script handler, so a later
            // call to ValueFromScript can reach it through the variable.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Runs the variable's script logic. Returns whatever frame slot 14 ("return value") holds
        /// at the end, which stays null unless a script call stores something there.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame whose slot order is a contract. Slot 0 is the client and slot 2 the
            // script data, and the static Edv* methods read and write those two slots by index
            // through GetParent(). Slots 3 to 11 hold the script functions, and 12 to 14 hold
            // session, arguments and the return value. Reordering this array without changing
            // those methods would make them read the wrong objects.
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
            // Declared outside the try so that the return after the finally block can still read
            // it.
            object returnValue = null;
            // The finally block pops the frame pushed above even if a lookup or the property set
            // throws, which keeps the engine's script-object stack balanced for later calls.
            try {
                // Each declaration binds a script-visible name to a static method of this class by
                // its name string, here "EdvCodeLinked". Renaming a static method breaks that
                // binding unless the string is renamed too. The local-field list gives the
                // function's own slots, and for most of them the slots include edvClient and
                // edvJSData.
                Microsoft.JScript.ScriptFunction edvCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // This is the only declared function that ValueFromScript itself calls, once for
                // each variable path. The others are only stored in the frame so that script code
                // can reach them.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarlinked, which resolves one level of indirection: the value of one
                // variable is read as the name of another variable.
                Microsoft.JScript.ScriptFunction edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalue, which returns a variable's Value directly instead of the
                // variable object.
                Microsoft.JScript.ScriptFunction edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalueserialized. It returns the ValueSerialized of the named
                // variable, but reports null when that value's runtime type is an array.
                Microsoft.JScript.ScriptFunction edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarname, which returns the Name of either a sender's indexed variable
                // or a looked-up variable.
                Microsoft.JScript.ScriptFunction edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvnew, which builds a variable from a model and optionally clones it
                // under a new name. Its local list has no edvJSData slot, matching EdvNew, which
                // reads only slot 0.
                Microsoft.JScript.ScriptFunction edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcode, which runs server code with either the current script data or
                // fresh data built from explicit arguments.
                Microsoft.JScript.ScriptFunction edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The true flag here, unlike the others, matches the HasStackFrame bit on
                // EdvDebugPause, which keeps its seven slots in its own frame in the order listed.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_JSO_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:691", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Late bindings resolve the member named "Scripting" or "Value" on whatever object
                // is placed in obj, so the variable's concrete type does not need to be known
                // here.
                Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // session becomes the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality.
                object session = ((Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) == false) ? (object)edvClient.jsObject : null);
                // The same null rule as session applies here: arguments come from
                // edvJSData.Arguments only when script data is present.
                object scriptArguments = ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? (object)edvJSData.Arguments : null);
                // scriptingGetter and scriptingTarget are the same LateBinding instance. Setting
                // obj through one and reading through the other acts on a single binding.
                Microsoft.JScript.LateBinding scriptingGetter = scriptingBinding;
                Microsoft.JScript.LateBinding scriptingTarget = scriptingBinding;
                // Copies every local into the frame before calling edvar, because EdvVar reads the
                // client and script data from this frame rather than taking them as arguments.
                object[] frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = edvCodeLinkedFunction;
                frameLocals[4] = edvarFunction;
                frameLocals[5] = edvarLinkedFunction;
                frameLocals[6] = edvarValueFunction;
                frameLocals[7] = edvarValueSerializedFunction;
                frameLocals[8] = edvarNameFunction;
                frameLocals[9] = edvNewFunction;
                frameLocals[10] = edvCodeFunction;
                frameLocals[11] = edvDebugPauseFunction;
                frameLocals[12] = session;
                frameLocals[13] = scriptArguments;
                frameLocals[14] = returnValue;
                // Calls edvar with only the path, leaving its sender parameter unsupplied. EdvVar
                // then takes the branch that asks edvServer for the variable using the client and
                // data from slots 0 and 2.
                object scriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
                            ".{VELDETEC}.SYNCHRO.JSO.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The frame array is fetched again and slots are read back, since the called
                // function may have replaced the client, data, session, arguments or return value.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                session = frameLocals[12];
                scriptArguments = frameLocals[13];
                returnValue = frameLocals[14];
                // Points the "Scripting" binding at the variable just found, converted to a script
                // object, so that the next line reads that variable's property.
                scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(scriptingVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Uses JScript truthiness, so any value that converts to true counts. For example,
                // 1 or a non-empty object passes, while false, 0 or null skips the set.
                if (Microsoft.JScript.Convert.ToBoolean(scriptingGetter.GetNonMissingValue(), true)) {
                    Microsoft.JScript.LateBinding valueSetter = valueBinding;
                    Microsoft.JScript.LateBinding valueTarget = valueBinding;
                    // Slots are refreshed again before the second edvar call, for the same reason
                    // as before the first one.
                    object[] innerLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    innerLocals[0] = edvClient;
                    innerLocals[1] = edvSender;
                    innerLocals[2] = edvJSData;
                    innerLocals[3] = edvCodeLinkedFunction;
                    innerLocals[4] = edvarFunction;
                    innerLocals[5] = edvarLinkedFunction;
                    innerLocals[6] = edvarValueFunction;
                    innerLocals[7] = edvarValueSerializedFunction;
                    innerLocals[8] = edvarNameFunction;
                    innerLocals[9] = edvNewFunction;
                    innerLocals[10] = edvCodeFunction;
                    innerLocals[11] = edvDebugPauseFunction;
                    innerLocals[12] = session;
                    innerLocals[13] = scriptArguments;
                    innerLocals[14] = returnValue;
                    // Looks up the target variable at the SYNCHRO.JSO path, again with no sender,
                    // so the lookup goes through edvServer.
                    object targetVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
                                ".{VELDETEC}.SYNCHRO.JSO"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Reads back any slot changes made during the second lookup before the values
                    // are used or stored again.
                    object[] updatedLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(updatedLocals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(updatedLocals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(updatedLocals[2]));
                    session = updatedLocals[12];
                    scriptArguments = updatedLocals[13];
                    returnValue = updatedLocals[14];
                    // Binds "Value" to the JSO variable, so the following SetValue assigns that
                    // variable's Value property.
                    valueTarget.obj = Microsoft.JScript.Convert.ToObject(targetVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Always writes true, never false. When Scripting is falsy the JSO value is
                    // left unchanged.
                    valueSetter.SetValue(true);
                }
                // Slots are written once more at the end of the try block so that the frame
                // reflects the final locals before it is popped.
                object[] finalLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                finalLocals[0] = edvClient;
                finalLocals[1] = edvSender;
                finalLocals[2] = edvJSData;
                finalLocals[3] = edvCodeLinkedFunction;
                finalLocals[4] = edvarFunction;
                finalLocals[5] = edvarLinkedFunction;
                finalLocals[6] = edvarValueFunction;
                finalLocals[7] = edvarValueSerializedFunction;
                finalLocals[8] = edvarNameFunction;
                finalLocals[9] = edvNewFunction;
                finalLocals[10] = edvCodeFunction;
                finalLocals[11] = edvDebugPauseFunction;
                finalLocals[12] = session;
                finalLocals[13] = scriptArguments;
                finalLocals[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // returnValue holds the slot 14 value read after the last script call, or null when
            // the Scripting branch was skipped and no call changed it.
            return returnValue;
        }
        
        /// <summary>
        /// Reads the variable named pvarlink, turns its Value into a string, appends psubvar, and
        /// runs that combined text through edvServer.edvcode. For example, if pvarlink names a
        /// variable whose value is ".A." and psubvar is "B", the code run is ".A.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The parent of the top script object is the calling frame, the one pushed by
            // ValueFromScript. This method and its siblings depend on that frame's slot 0 holding
            // the client and slot 2 the script data.
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            engineScriptObject.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound on the variable's Value after converting it to a
            // script object, so any value type can be used as the link text.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value, engine);
            // The final ToString conversion passes true, and psubvar is appended directly, so any
            // separator must already be part of one of the two strings.
            result = EDV.EDVServer.edvServer.edvcode(((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar)), client, edvJSData);
            // Writes the client and data back to the caller's frame after the call, so
            // ValueFromScript sees the same values when it reads its slots again.
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            localVars[0] = client;
            localVars[2] = edvJSData;
            engineScriptObject.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns a variable by name. It uses the sender's indexer when a sender is given and
        /// otherwise asks edvServer, passing the client and script data taken from the calling
        /// frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            engineScriptObject.GetParent();
            // The test uses JScript equality with null, so the indexer path runs only when
            // edvSender is a real object.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                // This path never touches the client or script data, so the lookup is relative to
                // the sender variable.
                result = edvSender[varName];
            }
            else {
                // This is the path ValueFromScript takes, because it calls edvar with only a name.
                result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData);
            }
            // Restores slots 0 and 2 in the caller's frame. The values are unchanged here, but the
            // write-back keeps the frame consistent with the other helpers.
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            localVars[0] = client;
            localVars[2] = edvJSData;
            engineScriptObject.GetParent();
            return result;
        }
        
        /// <summary>
        /// Follows one link: the value of the variable named varLinkName, taken as text, is the
        /// name of the variable returned. For example, a link variable holding ".X.Y" yields the
        /// variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            engineScriptObject.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup uses the client and data from the caller's frame. Its Value is
            // converted to a script object so that ToString can be called late-bound.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, edvJSData).Value, engine);
            // The second lookup uses the same client and script data, so both names are resolved
            // in the same context.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), client, edvJSData);
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            localVars[0] = client;
            localVars[2] = edvJSData;
            engineScriptObject.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, not the variable object, so callers get no
        /// handle with which to set it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            engineScriptObject.GetParent();
            // The lookup always goes through edvServer here. Unlike edvar, this helper has no
            // sender parameter.
            result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Value;
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            localVars[0] = client;
            localVars[2] = edvJSData;
            engineScriptObject.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized. When the runtime type of that value
        /// reports IsArray, it returns DBNull.Value, which scripts see as null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            engineScriptObject.GetParent();
            // Both members are resolved late-bound, GetType on the value and then IsArray on the
            // Type it returns, so no static type is needed for the serialized value.
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayGetter = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            // JScript truthiness is applied to the IsArray result. For example, a string value
            // gives false and is returned as is, while an object[] gives true and DBNull.Value is
            // returned.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            localVars[0] = client;
            localVars[2] = edvJSData;
            engineScriptObject.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Name of the variable, either from the sender's indexer or from edvServer,
        /// using the same sender test as EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            string result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            engineScriptObject.GetParent();
            // The sender is tested with JScript equality against null, matching EdvVar, so both
            // helpers resolve a name in the same place.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Name;
            }
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            localVars[0] = client;
            localVars[2] = edvJSData;
            engineScriptObject.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from a model object and, when newName is given, returns a clone of it
        /// under that name made by the client in slot 0 of the calling frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars[0]));
            engineScriptObject.GetParent();
            // A null newName returns the model-built variable directly, with no clone and no
            // client call.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The model is built first and then passed to the client's Clone together with
                // newName, so the returned variable is the clone.
                result = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // Only slot 0 is written back, because this helper never reads the script data slot.
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars[0] = client;
            engineScriptObject.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar. Non-null args are wrapped in a new EDVJSData for that
        /// call only, and otherwise the script data from the caller's frame is reused.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            engineScriptObject.GetParent();
            // The new EDVJSData is passed only to this call. The edvJSData local keeps the
            // caller's data, so the write-back below never replaces the caller's slot 2 with the
            // per-call data.
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            localVars = ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars;
            localVars[0] = client;
            localVars[2] = edvJSData;
            engineScriptObject.GetParent();
            return result;
        }
        
        /// <summary>
        /// Repeatedly hands control to EDVDebug.Pause. Each string it returns is evaluated in this
        /// frame, and the result, or an error text, is passed back on the next pause. The loop ends
        /// when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            // Slot 2 of the parent frame is the only outer slot this method uses. It supplies the
            // debug id read from edvJSData.
            Microsoft.JScript.ScriptObject engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars[2]));
            engineScriptObject.GetParent();
            // The debug id is edvJSData.edvDebugId, or 0 when edvJSData compares equal to
            // DBNull.Value. When thisObject compares equal to null or DBNull, the method's own
            // this is passed instead. A first null result means nothing is evaluated.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.edvDebugId : 0), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before evaluating, the parent's slot 2 and this method's own seven slots are
                    // filled from the C# locals, so the evaluated text can see the current line,
                    // values, data and other locals by name.
                    engineScriptObject = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars[2] = edvJSData;
                    engineScriptObject.GetParent();
                    // This frame is the top of the stack, and its slot order is the one given by
                    // the local-field list of the edvDebugPause declaration.
                    object[] localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // The evaluation runs against this engine, so it can read and assign the frame
                    // slots just filled.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // After evaluation all slots are read back into the C# locals, because the
                    // evaluated text may have assigned any of them, including the outer edvJSData.
                    engineScriptObject = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars[2]));
                    engineScriptObject.GetParent();
                    localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    // Slot 0 is coerced back to Int32, because the evaluated text may have stored
                    // a non-integer in line.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false)));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    msg = localVars[4];
                    returnValue = localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[6]));
                    // Overrides the slot 1 value read back just above. The next Pause call
                    // therefore receives the evaluation result, not whatever the text assigned to
                    // localValues.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Converts the caught exception to its JScript value and keeps it in msg,
                    // which is written to slot 4 on the next pass or at the end.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    // The error text replaces localValues, so the next Pause call shows the error
                    // and the loop goes on instead of ending.
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop the locals are written back once more to the parent's slot 2 and to
            // the own frame, so the last evaluation's changes stay visible to the caller.
            engineScriptObject = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(engineScriptObject)).localVars[2] = edvJSData;
            engineScriptObject.GetParent();
            object[] finalLocalVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            finalLocalVars[0] = line;
            finalLocalVars[1] = localValues;
            finalLocalVars[2] = thisObject;
            finalLocalVars[3] = toEval;
            finalLocalVars[4] = msg;
            finalLocalVars[5] = returnValue;
            finalLocalVars[6] = edvJSData;
        }
    }
}
