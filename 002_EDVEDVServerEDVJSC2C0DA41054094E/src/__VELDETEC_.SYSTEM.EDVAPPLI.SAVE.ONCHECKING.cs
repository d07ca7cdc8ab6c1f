/*
 * Runs a check when the .{VELDETEC}.SYSTEM.EDVAPPLI.SAVE variable is being changed. It is a
 * script-backed variable class derived from JSCVariable, and ValueFromScript holds the logic.
 * While a save is under way, it writes the sender's name into a sibling log variable. It then
 * either sets an error and forces the sender's value to false when no source file is set, or sets
 * the backup flag. ValueFromScript pushes a JScript stack frame, builds nested script helpers
 * bound to the static Edv* methods, and calls edvar through late binding. Because those helpers
 * read and write slots 0 and 2 of the enclosing frame, ValueFromScript copies its locals into the
 * frame before each helper call and reads them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    
    
    /// <summary>
    /// A serializable script variable whose check runs through ValueFromScript, with one static
    /// method per nested helper function the script can call.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING : JSCVariable {
        
        /// <summary>
        /// Script text of the check, kept as a static object; ValueFromScript carries out the same
        /// steps in the same order: the Changing test, the log write, the empty FILE test and the
        /// BACKUP write.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE\").Changing){\r\n\tvar varLog = edvar(edvSender.Domain +" +
            " \"log\");\r\n\tif(varLog != null) varLog.Value = edvSender.Name;\r\n\r\n\tif (edvar(\".{VELDETEC}.SYS" +
            "TEM.EDVAPPLI.SAVE.FILE\").Value == \"\") {\r\n\t\tedvError = \"Impossible d\'enregistrer l\'ap" +
            "plication car le fichier d\'origine est inconnu\";\r\n\t\tedvSender.Value = false;\r\n\t}\r\n" +
            "\telse\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.BACKUP\").Value = true;\r\n}\r\n";
        
        public const double _edvjsc_time = 1.8331867016683263e+21;
        
        public static int _edvjsc_line = 37045;
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Links the variable and this script object: v goes into the inherited field and, when v
        /// is not null, v.jscObject is pointed back at this instance. The edvClient argument is not
        /// used here.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            // Called before the null test, so it runs even when no variable is supplied; it
            // currently sets nothing.
            this.InitializeFields();
            // A null v returns early, leaving the inherited field null and no jscObject link set.
            if ((this.me = v) == null) {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the save check for edvSender and returns whatever the return-value slot holds; this
        /// method itself sets that slot to null and never assigns it otherwise. Each step fetches a
        /// variable through the nested edvar helper, then reads or writes one property on the
        /// result through a LateBinding whose target is set just before use.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame with sixteen local slots: 0 to 2 hold the three arguments, 3 to 11
            // the helpers, 12 session, 13 arguments, 14 varLog and 15 the return value. These
            // indices must stay in step with every localStore write and read below, and with slots
            // 0 and 2 read by the static helpers.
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
                        new Microsoft.JScript.JSLocalField("varLog", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // The finally block pops the frame pushed above on every exit, including exceptions
            // thrown by late-bound calls or by the helpers.
            try {
                // Each JScriptFunctionDeclaration binds a script-visible name to one static method
                // of this class by name, together with its parameter names, local slot layout and
                // script text. All nine helpers are rebuilt on every call of ValueFromScript.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvSe" +
                            "rver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() +" +
                            " psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvar is the only helper the check itself calls; its second parameter lets
                // script code look a name up inside a given variable instead of on the server.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvar", "EdvAr", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tretur" +
                            "n edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarlinked resolves an indirection: the value of the named variable is used as
                // the name of the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvarlinked", "EdvArLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSer" +
                            "ver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), " +
                            "edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvarvalue", "EdvArValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                            "vClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalueserialized declares an extra local slot for the fetched value, which
                // EdvArValueSerialized keeps in a C# local.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvArValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvarname", "EdvArName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tr" +
                            "eturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvnew has no edvJSData slot, matching EdvNew, which reads and writes only the
                // client slot of the enclosing frame.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, " +
                            "edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvDebugPause declares seven slots, including toEval and the catch variable msg.
                // EdvDebugPause writes all seven to its own frame before each evaluation so the
                // evaluated text can see them.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:493", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // One LateBinding per property access in the check: Changing on the SAVE variable,
                // then Value on the log, FILE and BACKUP variables. Each gets its target object
                // assigned only once that variable has been fetched.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding logValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding fileValue = new Microsoft.JScript.LateBinding("Value");
                // Uses loose == rather than ===, so JScript conversions apply to the FILE test;
                // for example, a Value of 0 also equals "" because "" converts to the number 0.
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)JSToken.Equal);
                Microsoft.JScript.LateBinding backupValue = new Microsoft.JScript.LateBinding("Value");
                // session is null when no client is given; otherwise it is the client's jsObject,
                // exposed to script code through slot 12.
                object session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject);
                // arguments is null when no script data is given; otherwise it is the Arguments of
                // edvJSData, exposed through slot 13.
                object arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments);
                object varLog = null;
                // retval starts as null and is only refreshed from slot 15 after each call, so the
                // method returns null unless slot 15 is changed through the frame.
                object retval = null;
                // changingGet and changingTarget refer to the same LateBinding, so setting the
                // target object below also sets the object read by the getter.
                Microsoft.JScript.LateBinding changingGet = changing;
                Microsoft.JScript.LateBinding changingTarget = changing;
                // The frame is fetched again from the engine's stack top rather than reused, and
                // every local is copied in. The edvar helper reads the client and script data from
                // slots 0 and 2 of this frame, so they must be current before the call.
                Microsoft.JScript.StackFrame vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                object[] localStore = vsastackframe.localVars;
                localStore[0] = edvClient;
                localStore[1] = edvSender;
                localStore[2] = edvJSData;
                localStore[3] = edvcodelinked;
                localStore[4] = edvar;
                localStore[5] = edvarlinked;
                localStore[6] = edvarvalue;
                localStore[7] = edvarvalueserialized;
                localStore[8] = edvarname;
                localStore[9] = edvnew;
                localStore[10] = edvcode;
                localStore[11] = edvDebugPause;
                localStore[12] = session;
                localStore[13] = arguments;
                localStore[14] = varLog;
                localStore[15] = retval;
                // Calls edvar with only the name, leaving its second parameter unset, so EdvAr
                // takes the server lookup branch. The default this object of the frame is used as
                // the call's this.
                object saveVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads the locals back from the frame after the call, because the helper writes
                // slots 0 and 2 again and anything running in this frame may change the other
                // slots.
                vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                localStore = vsastackframe.localVars;
                edvClient = ((EDV.EDVServer.Client)(localStore[0]));
                edvSender = ((EDV.EDVServer.Variable)(localStore[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localStore[2]));
                session = localStore[12];
                arguments = localStore[13];
                varLog = localStore[14];
                retval = localStore[15];
                // Sets the fetched SAVE variable as the target of the Changing binding;
                // Convert.ToObject wraps primitive values so the property lookup has an object to
                // work on.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(saveVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The rest of the check runs only when Changing converts to true under JScript
                // rules. Otherwise the method goes straight to the final write-back and returns.
                if (Microsoft.JScript.Convert.ToBoolean(changingGet.GetNonMissingValue(), true)) {
                    // Same copy-in as before the first call, so the helper sees the latest client
                    // and script data.
                    vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                    localStore = vsastackframe.localVars;
                    localStore[0] = edvClient;
                    localStore[1] = edvSender;
                    localStore[2] = edvJSData;
                    localStore[3] = edvcodelinked;
                    localStore[4] = edvar;
                    localStore[5] = edvarlinked;
                    localStore[6] = edvarvalue;
                    localStore[7] = edvarvalueserialized;
                    localStore[8] = edvarname;
                    localStore[9] = edvnew;
                    localStore[10] = edvcode;
                    localStore[11] = edvDebugPause;
                    localStore[12] = session;
                    localStore[13] = arguments;
                    localStore[14] = varLog;
                    localStore[15] = retval;
                    // The log variable name is the sender's Domain with "log" appended; for a
                    // Domain of "X." the lookup name is "X.log".
                    object logVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                (edvSender.Domain + "log")}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Read-back after the log lookup, mirroring the one after the SAVE lookup.
                    vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                    localStore = vsastackframe.localVars;
                    edvClient = ((EDV.EDVServer.Client)(localStore[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localStore[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localStore[2]));
                    session = localStore[12];
                    arguments = localStore[13];
                    varLog = localStore[14];
                    retval = localStore[15];
                    // Assigned after the read-back, so the fetched log variable replaces whatever
                    // slot 14 held; it reaches the frame only at the next copy-in.
                    varLog = logVariable;
                    // The test compares against the script null value with loose equality, so a
                    // missing log variable skips the write instead of failing on a property set.
                    if (!Microsoft.JScript.Equality.JScriptEquals(varLog, System.DBNull.Value)) {
                        // Targets the log variable and stores the sender's Name as its Value.
                        logValue.obj = Microsoft.JScript.Convert.ToObject(varLog, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        logValue.SetValue(edvSender.Name);
                    }
                    // fileEquality aliases the shared comparer, and fileValueGet and
                    // fileValueTarget alias one LateBinding, so setting the target also sets what
                    // the getter reads.
                    Microsoft.JScript.Equality fileEquality = equality;
                    Microsoft.JScript.LateBinding fileValueGet = fileValue;
                    Microsoft.JScript.LateBinding fileValueTarget = fileValue;
                    // Copy-in before the FILE lookup, including varLog, so the log variable found
                    // above becomes visible in slot 14.
                    vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                    localStore = vsastackframe.localVars;
                    localStore[0] = edvClient;
                    localStore[1] = edvSender;
                    localStore[2] = edvJSData;
                    localStore[3] = edvcodelinked;
                    localStore[4] = edvar;
                    localStore[5] = edvarlinked;
                    localStore[6] = edvarvalue;
                    localStore[7] = edvarvalueserialized;
                    localStore[8] = edvarname;
                    localStore[9] = edvnew;
                    localStore[10] = edvcode;
                    localStore[11] = edvDebugPause;
                    localStore[12] = session;
                    localStore[13] = arguments;
                    localStore[14] = varLog;
                    localStore[15] = retval;
                    // Fetches the FILE variable by its fixed name; only its Value is used, for the
                    // empty test.
                    object fileVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Read-back after the FILE lookup.
                    vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                    localStore = vsastackframe.localVars;
                    edvClient = ((EDV.EDVServer.Client)(localStore[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localStore[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localStore[2]));
                    session = localStore[12];
                    arguments = localStore[13];
                    varLog = localStore[14];
                    retval = localStore[15];
                    fileValueTarget.obj = Microsoft.JScript.Convert.ToObject(fileVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Takes the error branch when FILE's Value loosely equals the empty string,
                    // with the conversions noted on the comparer above.
                    if (fileEquality.EvaluateEquality(fileValueGet.GetNonMissingValue(), "")) {
                        // edvError is reached through the type name, so it is static and shared by
                        // every instance, not tied to this variable. The French message says the
                        // application cannot be saved because its source file is unknown.
                        EDV.EDVServer.EDVJSC.JSCVariable.edvError = "Impossible d\'enregi" +
                            "strer l\'application car le fichier d\'origine est inconnu";
                        // Sets the sender's value to false. In this branch BACKUP is left
                        // unchanged.
                        edvSender.Value = false;
                    }
                    else {
                        // backupValueSet and backupValueTarget alias one LateBinding: the target
                        // gets the BACKUP variable, then the setter writes through it.
                        Microsoft.JScript.LateBinding backupValueSet = backupValue;
                        Microsoft.JScript.LateBinding backupValueTarget = backupValue;
                        // Copy-in before the BACKUP lookup, the last helper call of the check.
                        vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                        localStore = vsastackframe.localVars;
                        localStore[0] = edvClient;
                        localStore[1] = edvSender;
                        localStore[2] = edvJSData;
                        localStore[3] = edvcodelinked;
                        localStore[4] = edvar;
                        localStore[5] = edvarlinked;
                        localStore[6] = edvarvalue;
                        localStore[7] = edvarvalueserialized;
                        localStore[8] = edvarname;
                        localStore[9] = edvnew;
                        localStore[10] = edvcode;
                        localStore[11] = edvDebugPause;
                        localStore[12] = session;
                        localStore[13] = arguments;
                        localStore[14] = varLog;
                        localStore[15] = retval;
                        // Fetches the BACKUP variable by its fixed name.
                        object backupVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.BACKUP"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Read-back after the BACKUP lookup.
                        vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                        localStore = vsastackframe.localVars;
                        edvClient = ((EDV.EDVServer.Client)(localStore[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localStore[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localStore[2]));
                        session = localStore[12];
                        arguments = localStore[13];
                        varLog = localStore[14];
                        retval = localStore[15];
                        backupValueTarget.obj = Microsoft.JScript.Convert.ToObject(backupVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Sets the BACKUP variable's Value to true; this is reached only when
                        // Changing was true and FILE's Value was not loosely equal to "".
                        backupValueSet.SetValue(true);
                    }
                }
                // Final copy of all locals into the frame before returning, so the frame holds the
                // state at exit until the finally block pops it.
                vsastackframe = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
                localStore = vsastackframe.localVars;
                localStore[0] = edvClient;
                localStore[1] = edvSender;
                localStore[2] = edvJSData;
                localStore[3] = edvcodelinked;
                localStore[4] = edvar;
                localStore[5] = edvarlinked;
                localStore[6] = edvarvalue;
                localStore[7] = edvarvalueserialized;
                localStore[8] = edvarname;
                localStore[9] = edvnew;
                localStore[10] = edvcode;
                localStore[11] = edvDebugPause;
                localStore[12] = session;
                localStore[13] = arguments;
                localStore[14] = varLog;
                localStore[15] = retval;
                // Returns the value read from slot 15.
                return retval;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
        }
        
        /// <summary>
        /// Backs the script helper edvcodelinked. It reads the value of the variable named by
        /// pvarlink as a string, appends psubvar, and runs edvServer.edvcode on the resulting name
        /// with the caller's client and script data. For example, if the linked variable holds
        /// ".A.B" and psubvar is ".C", edvcode runs ".A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the engine's top script object is the calling frame; its slots 0 and 2
            // supply the client and script data. The slot layout ValueFromScript pushes must
            // therefore keep them at those indices.
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(own)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            own.GetParent();
            // ToString is called through late binding on the wrapped value, so any value type
            // works; the result is then converted to a string before psubvar is appended.
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object return0 = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the client and script data back into slots 0 and 2 of the calling frame.
            // Every static helper does this before returning, which is why ValueFromScript reads
            // its locals back after each call.
            Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(own1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            own1.GetParent();
            return return0;
        }
        
        /// <summary>
        /// Backs the script helper edvar. With a non-null edvSender, the name is looked up through
        /// the sender's indexer; otherwise it goes to edvServer.edvar with the caller's client and
        /// script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvAr(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(own)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            own.GetParent();
            EDV.EDVInterfaces.IVariable return0;
            // Null here means the parameter was left unset, as in every call ValueFromScript
            // makes.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return0 = edvSender[varName];
            }
            else {
                return0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(own1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            own1.GetParent();
            return return0;
        }
        
        /// <summary>
        /// Backs the script helper edvarlinked. The value of the variable named varLinkName, turned
        /// into a string, becomes the name passed to a second server lookup. For example, if
        /// varLinkName names a variable whose value is ".A.B", the variable ".A.B" is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvArLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(own)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            own.GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's Value is wrapped and given ToString through late binding, the
            // same way EdvCodeLinked does.
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable return0 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(own1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            own1.GetParent();
            return return0;
        }
        
        /// <summary>
        /// Backs the script helper edvarvalue: a server lookup by name that returns only the
        /// variable's Value. The caller's client and script data come from slots 0 and 2 and are
        /// written back the same way.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvArValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(own)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            own.GetParent();
            object return0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(own1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            own1.GetParent();
            return return0;
        }
        
        /// <summary>
        /// Backs the script helper edvarvalueserialized. It fetches the variable's ValueSerialized
        /// and returns it unless its runtime type is an array, in which case it returns the script
        /// null value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvArValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(own)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            own.GetParent();
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayGet = IsArray;
            Microsoft.JScript.LateBinding isArrayTarget = IsArray;
            // GetType is called on the wrapped value through late binding, and IsArray is then
            // read from the returned type object via the aliased bindings isArrayGet and
            // isArrayTarget.
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            object value0;
            if (Microsoft.JScript.Convert.ToBoolean(isArrayGet.GetNonMissingValue(), true)) {
                // An array result is replaced by DBNull.Value, the value this script uses for
                // null.
                value0 = System.DBNull.Value;
            }
            else {
                value0 = value;
            }
            Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(own1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            own1.GetParent();
            return value0;
        }
        
        /// <summary>
        /// Backs the script helper edvarname, returning the Name of the variable found. As in
        /// EdvAr, the sender's indexer is used when edvSender is given and the server lookup
        /// otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvArName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(own)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            own.GetParent();
            string return0;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return0 = edvSender[varName].Name;
            }
            else {
                return0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(own1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            own1.GetParent();
            return return0;
        }
        
        /// <summary>
        /// Backs the script helper edvnew. It builds a variable from source with
        /// Variable.FromModel; when a new name is given, the result is cloned under that name
        /// through the caller's client. Only slot 0 of the calling frame is read and written back,
        /// since no script data is used.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(own)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            own.GetParent();
            EDV.EDVInterfaces.IVariable return0;
            // A null newName, as when the script omits it, returns the unnamed model result
            // without going through the client.
            if ((newName == null)) {
                return0 = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return0 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(own1)).localVars;
            localVars0[0] = edvClient;
            own1.GetParent();
            return return0;
        }
        
        /// <summary>
        /// Backs the script helper edvcode. It runs edvServer.edvcode on pvar with the caller's
        /// client. When args is given, a fresh EDVJSData is built from it; otherwise the caller's
        /// script data is passed on unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(own)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            own.GetParent();
            // Only the script data sent to edvcode changes with args; the edvJSData written back
            // to slot 2 afterwards is always the caller's own.
            object return0 = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(own1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            own1.GetParent();
            return return0;
        }
        
        /// <summary>
        /// Backs the script helper edvDebugPause. It repeatedly hands the current line, local
        /// values and this object to EDVDebug.Pause, evaluates each string Pause returns in the
        /// engine, and feeds the result back in as localValues. The loop ends when Pause returns
        /// null. This method has its own stack frame, whose seven slots it keeps in sync around
        /// each evaluation.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval = null;
            Microsoft.JScript.ScriptObject own = v.ScriptObjectStackTop().GetParent();
            // Only the script data is taken from the calling frame, from slot 2; the client is not
            // needed here.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(own)).localVars[2]));
            own.GetParent();
            // The debug id is 0 when no script data is present. When thisObject is null or the
            // script null value, the helper's own this is passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before evaluating, the script data goes back into the caller's slot 2 and
                    // every local goes into this method's own frame, so the evaluated text reads
                    // current values.
                    Microsoft.JScript.ScriptObject own1 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(own1)).localVars[2] = edvJSData;
                    own1.GetParent();
                    object[] localStore = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localStore[0] = line;
                    localStore[1] = localValues;
                    localStore[2] = thisObject;
                    localStore[3] = toEval;
                    localStore[4] = msg;
                    localStore[5] = returnValue;
                    localStore[6] = edvJSData;
                    // Evaluates the text in the engine. The evaluated code can read and assign the
                    // slots written just above, which are copied back into the locals afterwards.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject own2 = v.ScriptObjectStackTop().GetParent();
                    // Reloads the script data from the caller's slot 2, then all locals from this
                    // frame, since the evaluation may have changed any of them.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(own2)).localVars[2]));
                    own2.GetParent();
                    localStore = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // The evaluated code may have stored any value in the line slot, so it is
                    // coerced back to an int.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localStore[0], System.TypeCode.Int32, false)));
                    localValues = localStore[1];
                    thisObject = localStore[2];
                    toEval = Microsoft.JScript.Convert.ToString(localStore[3], true);
                    msg = localStore[4];
                    returnValue = localStore[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localStore[6]));
                    // Set after the read-back, so the evaluation result replaces any value the
                    // evaluated code assigned to localValues and becomes the next input to Pause.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failed evaluation does not end the loop: the exception becomes a script
                    // value, and localValues is set to "Error : " plus its text for the next Pause
                    // call.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, the script data goes back into the caller's slot 2 and every
            // local into this frame, so both frames hold the final state.
            Microsoft.JScript.ScriptObject own3 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(own3)).localVars[2] = edvJSData;
            own3.GetParent();
            object[] localStore0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            localStore0[0] = line;
            localStore0[1] = localValues;
            localStore0[2] = thisObject;
            localStore0[3] = toEval;
            localStore0[4] = msg;
            localStore0[5] = returnValue;
            localStore0[6] = edvJSData;
        }
    }
}
