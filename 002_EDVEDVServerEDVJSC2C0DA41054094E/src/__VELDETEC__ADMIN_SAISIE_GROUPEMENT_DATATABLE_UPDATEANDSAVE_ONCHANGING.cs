/*
 * Reacts to a change of a grouping datatable's UPDATEANDSAVE flag: when that flag is changing and
 * its value is true, it reads the current ROW.ID, sets UPDATE and OPEN to true, writes the saved
 * ID back to ROW.ID, then sets SEARCH to true. ValueFromScript pushes a JScript stack frame with
 * sixteen slots and builds nine nested script helpers bound by name to the static methods below.
 * It then runs the condition and the assignments through late bindings on the variables that the
 * edvar helper returns. Each helper finds edvClient and edvJSData in slots 0 and 2 of the frame
 * above it and writes them back before returning, so the slot order declared in ValueFromScript
 * and the indices used in the helpers must stay in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Each instance is attached to one server variable by its constructor, and the server runs the
    /// handler through ValueFromScript.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable {
        /// <summary>
        /// Holds the script text that ValueFromScript carries out step by step; the static
        /// constructor sets it once, together with _edvjsc_line.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016658184E+21;
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the first use of the type, so both static fields are set before any
        /// instance exists.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING() {
            // The order inside the script matters: ROW.ID is captured into lKey before UPDATE and
            // OPEN are written and is written back after them. Whatever ROW.ID holds after those
            // two writes, it ends with the captured value before SEARCH is raised.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.UPDATEANDSAVE\").Value)\r\n"
                + "{\r\n"
                + "\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value;\r\n"
                + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.UPDATE\").Value = true;\r\n"
                + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN\").Value = true;\r\n"
                + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value = lKey;\r\n"
                + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH\").Value = true;\r\n"
                + "}\r\n";
            _edvjsc_line = 24323;
        }
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Attaches this instance to variable v by storing v in the inherited me field and storing
        /// this instance in v.jscObject. The edvClient argument is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // With a null v the constructor returns at once, leaving me null and linking no
            // variable to this instance.
            if ((me = v) == null) {
                return;
            }
            // Runs only when v is not null, so the back-reference from the variable to this
            // handler is set only for a real variable.
            me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method pushes its own frame. The
        /// nested helpers below reach that frame to read and update edvClient and edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The runtime uses this type handle to look up the static helper methods by the names
            // passed in the declarations below.
            System.RuntimeTypeHandle ownType = typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle;
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot order is a contract. Slot 0 is edvClient, 2 is edvJSData, 4 is edvar, 14 is
            // lKey and 15 is the return value. StoreLocals, CallEdvar and every helper index these
            // slots directly. The frame is popped in the finally block, so it never outlives this
            // call.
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
                        new Microsoft.JScript.JSLocalField("lKey", typeof(string).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            // These C# locals shadow the frame slots. StoreLocals copies them into the frame
            // before each script call, and CallEdvar copies them back afterwards.
            Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
            object session, arguments;
            // Stays null unless both conditions hold and ROW.ID has been read.
            string lKey = null;
            // The script has no return statement, so this stays null and the method returns null
            // on every path that does not throw.
            object returnValue = null;
            try {
                // edvcodelinked reads the variable named by pvarlink, turns its value into a
                // string, appends psubvar and runs edvcode on the result. For example, if
                // pvarlink's value is "A.B" and psubvar is ".C", the code named "A.B.C" is run
                // with the current client and data.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcodelinked", nameof(EdvCodeLinked), new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper this script calls, through CallEdvar. When a sender
                // variable is given it indexes that sender by name; otherwise it asks edvServer
                // for the variable, using the current client and data.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvar", nameof(EdvVar), new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked follows one level of indirection. The value of varLinkName, turned
                // into a string, is the name of the variable it returns.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarlinked", nameof(EdvVarLinked), new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the named variable, not the variable
                // itself.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalue", nameof(EdvVarValue), new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                            "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the serialized value, except that any array value
                // comes back as null.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalueserialized", nameof(EdvVarValueSerialized), new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of the variable it finds. The lookup has the same two
                // branches as edvar, depending on whether a sender is given.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarname", nameof(EdvVarName), new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model. When newName is given, it also clones
                // that variable through the client under newName. It declares no edvJSData slot,
                // because only the client is needed.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvnew", nameof(EdvNew), new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                            "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs the code of a variable. When args is omitted it reuses the caller's
                // edvJSData; otherwise it wraps args in a new EDVJSData.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcode", nameof(EdvCode), new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The true flag gives edvDebugPause its own stack frame, unlike the other helpers.
                // This matches the HasStackFrame attribute on EdvDebugPause, whose eval loop needs
                // locals of its own.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvDebugPause", nameof(EdvDebugPause), new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:330", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Each member access in the script gets its own LateBinding. The member is
                // resolved by name at run time on whatever object edvar returned, and each binding
                // keeps its own target in obj.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding updateAndSaveValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding updateValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdSetBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding searchValueBinding = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject unless edvClient compares equal to DBNull.Value
                // under JScript equality, in which case it is null. arguments is filled the same
                // way from edvJSData.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                
                // Copies every C# local into its frame slot, so code running against the frame,
                // such as the helpers or an eval, sees the current values.
                void StoreLocals() {
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = edvClient;
                    frameLocals[1] = edvSender;
                    frameLocals[2] = edvJSData;
                    frameLocals[3] = edvcodelinked;
                    frameLocals[4] = edvar;
                    frameLocals[5] = edvarlinked;
                    frameLocals[6] = edvarvalue;
                    frameLocals[7] = edvarvalueserialized;
                    frameLocals[8] = edvarname;
                    frameLocals[9] = edvnew;
                    frameLocals[10] = edvcode;
                    frameLocals[11] = edvDebugPause;
                    frameLocals[12] = session;
                    frameLocals[13] = arguments;
                    frameLocals[14] = lKey;
                    frameLocals[15] = returnValue;
                }
                
                // Performs one edvar(name) call from the script. Locals are stored first; edvar is
                // then called with the frame's default this object and a single argument, so its
                // edvSender parameter gets no argument. Afterwards the locals are reloaded,
                // because the helper may have rewritten slots 0 and 2.
                object CallEdvar(string varName) {
                    StoreLocals();
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frameLocals[0];
                    edvSender = (EDV.EDVServer.Variable)frameLocals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
                    session = frameLocals[12];
                    arguments = frameLocals[13];
                    // The lKey slot holds an object, so it is turned back into a string on reload.
                    lKey = Microsoft.JScript.Convert.ToString(frameLocals[14], true);
                    returnValue = frameLocals[15];
                    return result;
                }
                
                // Changing is tested first, and Value is read only when Changing is true, which
                // matches the short-circuit && in the script. Each access calls edvar again
                // instead of reusing an earlier result.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.UPDATEANDSAVE"), engine);
                // ToBoolean applies JScript truthiness, so a missing or false Changing skips the
                // whole block.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    // UPDATEANDSAVE is looked up a second time for its Value, as the script names
                    // it twice.
                    updateAndSaveValueBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.UPDATEANDSAVE"), engine);
                    if (Microsoft.JScript.Convert.ToBoolean(updateAndSaveValueBinding.GetNonMissingValue(), true)) {
                        // Reads the current row ID. The script types lKey as String, so the value
                        // is converted to a string before it is kept.
                        rowIdValueBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"), engine);
                        lKey = Microsoft.JScript.Convert.ToString(rowIdValueBinding.GetNonMissingValue(), true);
                        // Setting UPDATE and then OPEN happens in the script's order. A fresh
                        // edvar lookup comes before each write.
                        updateValueBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.UPDATE"), engine);
                        updateValueBinding.SetValue(true);
                        openValueBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN"), engine);
                        openValueBinding.SetValue(true);
                        // ROW.ID is looked up again, not reused from the read above, and then
                        // receives the string captured in lKey.
                        rowIdSetBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"), engine);
                        rowIdSetBinding.SetValue(lKey);
                        // SEARCH is set last, after ROW.ID has been given back its captured value.
                        searchValueBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH"), engine);
                        searchValueBinding.SetValue(true);
                    }
                }
                // Leaves the frame holding the final locals before it is popped.
                StoreLocals();
            }
            finally {
                // Runs on every exit, including exceptions, so the frame pushed at the top of this
                // method is always removed from the engine's stack.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// HasThisObject, IsNested and HasEngine give every helper the leading this and engine
        /// parameters, followed by the script's own arguments.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Finds the caller's frame as the parent of the engine's stack top, and reads
            // edvClient and edvJSData from its slots 0 and 2.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Value is turned into a string through a late-bound ToString call, as the script
            // wrote it.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The string from the linked variable, with psubvar appended, becomes the name whose
            // code edvServer.edvcode runs.
            result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the client and data back into the same caller slots before returning. Every
            // helper ends this way, keeping the caller's frame as it was found.
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            object[] restoreLocals = ((Microsoft.JScript.StackFrame)(restoreFrame)).localVars;
            restoreLocals[0] = edvClient;
            restoreLocals[2] = edvJSData;
            restoreFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the variable itself, not its value. The caller applies late bindings such as
        /// Changing and Value to it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            // A sender that is null or undefined sends the lookup to edvServer.edvar; any other
            // sender is indexed by varName.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            object[] restoreLocals = ((Microsoft.JScript.StackFrame)(restoreFrame)).localVars;
            restoreLocals[0] = edvClient;
            restoreLocals[2] = edvJSData;
            restoreFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// For example, if the variable named by varLinkName holds "X.Y", this returns the variable
        /// named "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            object[] restoreLocals = ((Microsoft.JScript.StackFrame)(restoreFrame)).localVars;
            restoreLocals[0] = edvClient;
            restoreLocals[2] = edvJSData;
            restoreFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Gives the value in one call, whereas edvar followed by .Value would need a separate
        /// late-bound access.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            object[] restoreLocals = ((Microsoft.JScript.StackFrame)(restoreFrame)).localVars;
            restoreLocals[0] = edvClient;
            restoreLocals[2] = edvJSData;
            restoreFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// GetType and IsArray are called through late bindings on the serialized value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // For an array value, DBNull.Value is returned in place of the script's null; any
            // other value is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            object[] restoreLocals = ((Microsoft.JScript.StackFrame)(restoreFrame)).localVars;
            restoreLocals[0] = edvClient;
            restoreLocals[2] = edvJSData;
            restoreFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// The same two-way lookup as EdvVar, returning only the Name of the variable it finds.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            object[] restoreLocals = ((Microsoft.JScript.StackFrame)(restoreFrame)).localVars;
            restoreLocals[0] = edvClient;
            restoreLocals[2] = edvJSData;
            restoreFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Reads only slot 0, because this helper needs the client and not edvJSData. It writes
        /// only slot 0 back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(outerFrame)).localVars[0]);
            outerFrame.GetParent();
            // Without a newName, the variable built from the model is returned as it is. With one,
            // the client clones it under that name.
            if ((newName == null)) {
                result = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)));
            }
            else {
                result = ((EDV.EDVInterfaces.IVariable)(edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName)));
            }
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(restoreFrame)).localVars[0] = edvClient;
            restoreFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// A non-null args is wrapped in a new EDVJSData for the called code; null args passes the
        /// caller's edvJSData along unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            outerFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            object[] restoreLocals = ((Microsoft.JScript.StackFrame)(restoreFrame)).localVars;
            restoreLocals[0] = edvClient;
            restoreLocals[2] = edvJSData;
            restoreFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Unlike the other helpers, this one has HasStackFrame, so its own locals live in a frame
        /// at the stack top and its caller's frame is the parent of that top.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object errorMessage = null;
            object returnValue = null;
            string toEval = null;
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            // Only edvJSData is taken from the caller; its debug id is passed to each Pause call.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2];
            outerFrame.GetParent();
            
            // Writes edvJSData back to the caller's slot 2 and copies all seven locals into this
            // helper's frame, so evaluated text can read them under their script names.
            void StoreLocals() {
                Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
                parentFrame.GetParent();
                object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                ownLocals[0] = line;
                ownLocals[1] = localValues;
                ownLocals[2] = thisObject;
                ownLocals[3] = toEval;
                ownLocals[4] = errorMessage;
                ownLocals[5] = returnValue;
                ownLocals[6] = edvJSData;
            }
            
            // Pause returns text to evaluate, or null to end the loop. The debug id is 0 when
            // edvJSData compares equal to DBNull.Value, and the current this is used when
            // thisObject is null or DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                        || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    StoreLocals();
                    // Evaluates the returned text against the current engine frame, so the text
                    // can read and assign this helper's locals.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
                    // Reloads every local after evaluation, because the evaluated text may have
                    // assigned them through the frame.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2];
                    parentFrame.GetParent();
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    errorMessage = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
                    // The evaluation result replaces localValues, so the next Pause call receives
                    // it.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into an "Error : " message passed to the next Pause
                    // call, and the loop goes on instead of ending.
                    errorMessage = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorMessage, true);
                }
            }
            // Stores the locals one last time after Pause returns null, leaving both frames
            // holding the final values.
            StoreLocals();
        }
    }
}
