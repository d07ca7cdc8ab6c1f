/*
 * Runs a check attached to the EDVSTATS save variable. While that variable is changing, the check
 * turns the system save flag on, writes this checker's name into a log variable named after the
 * save variable's domain, and cancels the save with an error when no file is recorded. The
 * constructor links the instance to the Variable it serves. ValueFromScript carries out the logic
 * of _edvjsc_source through Microsoft.JScript runtime calls, inside a pushed stack frame. The
 * static nested helpers read and write that frame's slots, so the C# locals are copied to and from
 * the frame around each helper call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    
    
    /// <summary>
    /// Script object for one Variable: the constructor stores the variable in base.me and points
    /// the variable's jscObject back at this instance, so the two refer to each other.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text whose behaviour ValueFromScript reproduces step by step; the helper
        /// signatures and bodies embedded in ValueFromScript must stay in step with the names this
        /// text calls.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE\").Changing)\r\n{\r\n\tif(!edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE\").Value)\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE\").Value = true;\r\n\r\n\tvar varLog = edvar(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE\").Domain + \"log\");\r\n\tif(varLog != null) varLog.Value = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.ONCHECKING\").Name;\r\n\r\n\tif (edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE\").Value == \"\") {\r\n\t\tedvError = \"Impossible d'enregistrer l'application car le fichier d'origine est inconnu\";\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE\").Value = false;\r\n\t}\r\n}\r\n";
        
        public const double _edvjsc_time = 1.833186701667788E+21;
        
        public static int _edvjsc_line = 34061;
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Builds the script object for v; edvClient is accepted but not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            InitializeFields();
            // Assigns v to base.me first, then returns early without linking when v compares equal
            // to DBNull.Value under JScript loose equality.
            if (Equality.JScriptEquals((object)(base.me = v), (object)System.DBNull.Value)) return;
            // Registers this instance on the variable so later script runs for that variable reach
            // this object.
            base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }
        
        /// <summary>
        /// Evaluates the check and returns returnValue; nothing in the check assigns it, so it
        /// comes back as null unless frame slot 15 is changed during a helper call.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Slot order is a contract: the nested helpers read the client from slot 0 and the
            // script data from slot 2 of this frame, and storeLocals and loadLocals use the same
            // indices, so reordering these fields breaks all of them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
                        new JSLocalField("session", typeof(object).TypeHandle, 12),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new JSLocalField("varLog", typeof(object).TypeHandle, 14),
                        new JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            object returnValue = null;
            try {
                // Declares the script helper functions as closures over this frame; each entry
                // names the static method below that implements it, and its local-field list
                // matches the slots that method expects.
                Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar looks a name up on the sender when one is passed, otherwise asks the
                // server using this run's client and script data.
                Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew clones the model through the client only when a new name is given; this
                // is the one helper that does not take the script data.
                Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The true flag marks the debug helper as having its own stack frame, which
                // EdvDebugPause relies on when it writes slots 0 to 6.
                Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:459", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // One late binding per property access in the script; each binding gets its target
                // object assigned just before use.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding systemSaveReadBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding systemSaveWriteBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding domainBinding = new Microsoft.JScript.LateBinding("Domain");
                Microsoft.JScript.LateBinding logValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding fileValueBinding = new Microsoft.JScript.LateBinding("Value");
                // Uses JScript loose equality (JSToken.Equal), so a file Value of 0 or false also
                // compares equal to the empty string.
                Microsoft.JScript.Equality fileEquality = new Microsoft.JScript.Equality((int)JSToken.Equal);
                Microsoft.JScript.LateBinding saveValueBinding = new Microsoft.JScript.LateBinding("Value");
                // session exposes the client's script object, or null when edvClient compares
                // equal to DBNull.Value.
                object session = !Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments holds the script data's Arguments, or null when there is no script
                // data.
                object arguments = !Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                object varLog = null;
                
                // Copies every C# local into the frame so a nested helper sees current values
                // through its parent frame.
                Action storeLocals = delegate {
                    object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = varLog;
                    frame[15] = returnValue;
                };
                // Reads back only the value slots (0 to 2 and 12 to 15); the function slots 3 to
                // 11 are never reassigned, so they are not reloaded.
                Action loadLocals = delegate {
                    object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frame[0];
                    edvSender = (EDV.EDVServer.Variable)frame[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                    session = frame[12];
                    arguments = frame[13];
                    varLog = frame[14];
                    returnValue = frame[15];
                };
                // Calls the script's edvar with only a name, leaving the sender argument unset. It
                // wraps the call in storeLocals and loadLocals because the helper writes slots 0
                // and 2 of this frame on return.
                Func<object, object> callEdvar = delegate(object varName) {
                    storeLocals();
                    object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                    // The default this object of the current activation is passed as the call's
                    // this, the same object a plain function call in the script would receive.
                    object found = Microsoft.JScript.LateBinding.CallValue(thisObject, (object)edvar, new object[] { varName }, false, false, engine);
                    loadLocals();
                    return found;
                };
                
                // Reads Changing on the save variable; all the remaining work happens only when it
                // converts to true.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE"), engine);
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    systemSaveReadBinding.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"), engine);
                    // The system save flag is written only when it is currently false, so an
                    // existing true value is left untouched.
                    if (!Microsoft.JScript.Convert.ToBoolean(systemSaveReadBinding.GetNonMissingValue(), true)) {
                        systemSaveWriteBinding.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"), engine);
                        // A fresh lookup of the same system variable is used for the write, with
                        // its own binding.
                        systemSaveWriteBinding.SetValue((object)true);
                    }
                    domainBinding.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE"), engine);
                    // The log variable's name is the save variable's Domain string with "log"
                    // appended; a Domain of "abc." yields "abc.log".
                    object logName = string.Concat(Microsoft.JScript.Convert.ToString(domainBinding.GetNonMissingValue(), true), "log");
                    object logVariable = callEdvar(logName);
                    varLog = logVariable;
                    // A lookup that finds nothing compares equal to DBNull.Value, and then no log
                    // entry is written.
                    if (!Equality.JScriptEquals(varLog, (object)System.DBNull.Value)) {
                        logValueBinding.obj = Microsoft.JScript.Convert.ToObject(varLog, engine);
                        // The value written to the log is the Name of the ONCHECKING variable, not
                        // its value.
                        nameBinding.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.ONCHECKING"), engine);
                        logValueBinding.SetValue(nameBinding.GetNonMissingValue());
                    }
                    // The FILE variable's value decides whether the save may go on.
                    fileValueBinding.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE"), engine);
                    if (fileEquality.EvaluateEquality(fileValueBinding.GetNonMissingValue(), (object)"")) {
                        // Sets the shared static error text on JSCVariable, so it is visible
                        // beyond this instance.
                        EDV.EDVServer.EDVJSC.JSCVariable.edvError = "Impossible d\'enregistrer l\'application car le fichier d\'origine est inconnu";
                        saveValueBinding.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE"), engine);
                        // Writing false to the save variable's Value is how the check cancels the
                        // save when the file is empty.
                        saveValueBinding.SetValue((object)false);
                    }
                }
                // Final copy of the locals into the frame, including varLog, before the frame is
                // popped.
                storeLocals();
            }
            finally {
                // Pops the frame pushed by PushStackFrameForMethod even when the check throws,
                // which keeps the engine's script-object stack balanced.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Returns the locals of the frame beneath the current top of the engine's script-object
        /// stack. The nested helpers take the client (slot 0) and script data (slot 2) from this
        /// array.
        /// </summary>
        private static object[] ParentLocals(VsaEngine engine) {
            return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        /// <summary>
        /// Writes the client and script data back into slots 0 and 2 after a helper runs, so the
        /// caller's loadLocals reads the same values the helper used.
        /// </summary>
        private static void RestoreParentLocals(VsaEngine engine, Client edvClient, EDVJSData edvJSData) {
            object[] locals = ParentLocals(engine);
            locals[0] = edvClient;
            locals[2] = edvJSData;
        }
        
        /// <summary>
        /// Runs code whose name is built from a variable's value. It takes that value's ToString()
        /// and appends psubvar: a value "A.B" with psubvar ".C" runs the code "A.B.C".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar) {
            object[] locals = ParentLocals(engine);
            Client edvClient = ((Client)(locals[0]));
            EDVJSData edvJSData = ((EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The value is converted to a script object so ToString can be called through late
            // binding.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The run uses the caller's script data unchanged.
            object result = edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Resolves a variable name either relative to edvSender, by indexing it, or globally
        /// through the server with the caller's client and script data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, VsaEngine engine, string varName, Variable edvSender) {
            object[] locals = ParentLocals(engine);
            Client edvClient = ((Client)(locals[0]));
            EDVJSData edvJSData = ((EDVJSData)(locals[2]));
            EDV.EDVInterfaces.IVariable result;
            // A null sender means the lookup is global; this is the path callEdvar takes.
            if (!Equality.JScriptEquals((object)edvSender, (object)null)) {
                result = edvSender[varName];
            }
            else {
                result = edvServer.edvar(varName, edvClient, edvJSData);
            }
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Follows one level of indirection: the named variable's value, as a string, is itself the
        /// name of the variable returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, VsaEngine engine, string varLinkName) {
            object[] locals = ParentLocals(engine);
            Client edvClient = ((Client)(locals[0]));
            EDVJSData edvJSData = ((EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // A missing link variable or value is not checked here, so failures come from the
            // server lookup or the ToString call.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, VsaEngine engine, string varName) {
            object[] locals = ParentLocals(engine);
            Client edvClient = ((Client)(locals[0]));
            EDVJSData edvJSData = ((EDVJSData)(locals[2]));
            object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns the serialized value of the named variable, or DBNull.Value (JScript null) when
        /// that value is an array.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, VsaEngine engine, string varName) {
            object[] locals = ParentLocals(engine);
            Client edvClient = ((Client)(locals[0]));
            EDVJSData edvJSData = ((EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The array test uses the runtime type's IsArray through late binding, so any array
            // type takes the null path.
            object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            object result;
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns only the Name of the variable found, by the same sender-or-server rule as Edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, VsaEngine engine, string varName, Variable edvSender) {
            object[] locals = ParentLocals(engine);
            Client edvClient = ((Client)(locals[0]));
            EDVJSData edvJSData = ((EDVJSData)(locals[2]));
            string result;
            if (!Equality.JScriptEquals((object)edvSender, (object)null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Creates a variable from a model; with no new name the result is not cloned through the
        /// client.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine engine, object source, string newName) {
            Client edvClient = ((Client)(ParentLocals(engine)[0]));
            EDV.EDVInterfaces.IVariable result;
            // A null newName is what an omitted second script argument produces here.
            if ((object)newName == null) {
                result = Variable.FromModel(source);
            }
            else {
                // With a name, the model-built variable is cloned by the client under newName.
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)Variable.FromModel(source), newName);
            }
            // Only slot 0 is written back, because this helper never reads the script data.
            ParentLocals(engine)[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Runs code for pvar. Passing args replaces the caller's script data with a new EDVJSData
        /// built from them; passing none reuses the caller's.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine engine, object pvar, object args) {
            object[] locals = ParentLocals(engine);
            Client edvClient = ((Client)(locals[0]));
            EDVJSData edvJSData = ((EDVJSData)(locals[2]));
            // A null args is the omitted-argument case and keeps the current script data.
            object result = edvServer.edvcode(pvar, edvClient, ((args != null)) ? (new EDVJSData(args)) : edvJSData);
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Copies the debugger's working values into its own frame (slots 0 to 6) and the script
        /// data into the parent's slot 2, so code run by eval can read and change them.
        /// </summary>
        private static void StoreDebugLocals(VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDVJSData edvJSData) {
            ParentLocals(engine)[2] = edvJSData;
            object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            frame[0] = (object)line;
            frame[1] = localValues;
            frame[2] = thisObject;
            frame[3] = toEval;
            frame[4] = msg;
            frame[5] = returnValue;
            frame[6] = edvJSData;
        }
        
        /// <summary>
        /// Blocks at a debug point and evaluates each expression the debugger supplies, until
        /// EDVDebug.Pause returns null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            // The debug session id comes from the parent's script data; with no script data, 0 is
            // passed.
            EDVJSData edvJSData = ((EDVJSData)(ParentLocals(engine)[2]));
            string toEval;
            // Each Pause call receives the latest localValues, which after the first round hold
            // the previous evaluation's result or error text. A null or DBNull thisObject falls
            // back to the helper's own this.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, (object)null) || Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Locals are stored before eval so the evaluated text sees current values.
                    StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
                    // Evaluates in the engine's current scope, so assignments to frame variables
                    // land in the slots just stored.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, engine);
                    // Reloads everything eval may have changed, from the parent's slot 2 and this
                    // frame's slots, before the next Pause.
                    edvJSData = ((EDVJSData)(ParentLocals(engine)[2]));
                    object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    // The line slot is coerced back to Int32, because eval may have stored any
                    // type there.
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    msg = frame[4];
                    returnValue = frame[5];
                    edvJSData = ((EDVJSData)(frame[6]));
                    // The evaluation result replaces localValues, so the debugger sees it on the
                    // next Pause call.
                    localValues = evaluated;
                }
                catch (System.Exception ex) {
                    // An exception does not end the loop; its JScript value becomes msg, and
                    // "Error : " plus its text is shown on the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue((object)ex, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the debugger resumes, the final values are stored once more so the parent
            // frame keeps any changes made during the pause.
            StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
        }
    }
}
