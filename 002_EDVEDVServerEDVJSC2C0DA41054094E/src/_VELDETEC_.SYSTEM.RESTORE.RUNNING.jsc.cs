/*
 * Clears the `.{VELDETEC}.SYSTEM.RESTORE.RUNNING` flag when a script runs on the
 * `.{VELDETEC}.SYSTEM.RESTORE.RUNNING.ONSCRIPTING` variable. The script text is kept in
 * `_edvjsc_source`, and `ValueFromScript` carries out those same steps against the JScript engine.
 * `ValueFromScript` pushes one stack frame with fifteen local slots and fills them with its
 * arguments and with script-function wrappers. It then calls the `edvar` wrapper through late
 * binding. Each static helper below finds that frame as the parent of the engine's top scope
 * object. The helpers read `edvClient` from slot 0 and, all but `edvnew`, `edvJSData` from slot 2.
 * Before a call, `ValueFromScript` writes its locals into the frame, and afterwards it reads them
 * back, so values moved through the frame are not lost.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Marked serializable, so an instance can be serialized together with the variable state that
    /// `JSCVariable` holds.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text for this variable. The condition `.Scripting` and the assignment
        /// `Value=false` match the late-bound calls made in `ValueFromScript`.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RESTORE.RUNNING.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.RESTORE.RUNNING\").Value=false;\r\n}\r\n";
        
        /// <summary>
        /// Public constant. No member of this class reads it.
        /// </summary>
        public const double _edvjsc_time = 1.833186701668642E+21;
        
        /// <summary>
        /// Public static value. No member of this class reads it.
        /// </summary>
        public static int _edvjsc_line = 3176;
        
        private void td() {
        }
        
        /// <summary>
        /// Links this script object to variable `v`, so the variable can reach its script through
        /// `jscObject`.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            td();
            // The assignment inside the condition stores `v` in `me` before the test runs, so `me`
            // holds `v` even when the constructor returns early. That early return happens when
            // `v` compares equal to `DBNull.Value` under JScript equality. In that case
            // `jscObject` is left untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return;
            // Back-link from the variable to this instance. It is the only place this class sets
            // `jscObject`.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// `HasStackFrame` tells the JScript runtime that this method pushes its own frame. The
        /// helpers rely on that frame when they walk to their parent scope.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Declares the frame layout. The slot index is the last argument of each field. The
            // helpers read `localVars[0]` as the `Client` and `localVars[2]` as the `EDVJSData` by
            // position alone, so reordering these entries would hand them the wrong objects. Slot
            // 14 holds the value this method finally returns.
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
                        new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Starts as null. It changes only when it is read back from frame slot 14.
            System.Object returnValue = null;
            // The `try` pairs the push above with the pop in `finally`. This keeps the engine's
            // scope stack balanced even when a helper or the server call throws.
            try {
                // Builds a script-callable function that names the static `edvcodelinked` of this
                // class as its implementation. The field list gives its two parameter slots and a
                // return slot. It also lists the outer names `edvClient` and `edvJSData`, which
                // the static method takes from the parent frame instead of from its parameters.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {
                            "pvarlink",
                            "psubvar" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wrapper for the static `edvar`. The script calls it to look up a variable by
                // name, either under an explicit sender or through the server.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvar", "edvar", new System.String[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wrapper for `edvarlinked`. It resolves a variable whose name is stored as the
                // value of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wrapper for `edvarvalue`. It returns the `Value` of a named variable instead of
                // the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wrapper for `edvarvalueserialized`. It declares an extra local slot, `value`, at
                // index 1, to hold the serialized value while the array test runs.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wrapper for `edvarname`. It returns the `Name` of the variable it resolves,
                // following the same sender-or-server choice as `edvar`.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new System.String[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wrapper for `edvnew`. Unlike the others, it declares only `edvClient` as an
                // outer name, because the static method never touches `edvJSData`.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new System.String[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wrapper for `edvcode`. The `args` parameter selects whether the current
                // `EDVJSData` is reused or a fresh one is built from `args`.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new System.String[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wrapper for `edvDebugPause`. Its seven declared slots, from `line` through
                // `edvJSData`, are the same indices the static method writes before and reads
                // after each `eval`.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RUNNING_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:41", typeof(System.Object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Late-bound getter for the `Scripting` member. Its target object is attached only
                // once the `ONSCRIPTING` variable has been fetched.
                Microsoft.JScript.LateBinding scripting = new Microsoft.JScript.LateBinding("Scripting", null);
                // Late-bound setter for `Value`. It is used only when `Scripting` tests true.
                Microsoft.JScript.LateBinding runningValue = new Microsoft.JScript.LateBinding("Value", null);
                // `session` is the client's `jsObject`, or null when `edvClient` compares equal to
                // `DBNull.Value` under JScript equality.
                System.Object session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject);
                // Same guard for `edvJSData`. The script sees its `Arguments`, or null when there
                // is no data object.
                System.Object arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments);
                // This is the frame pushed at the start of the method. The slot writes below fill
                // it in the order the field list declared.
                Microsoft.JScript.StackFrame frame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                // Slots 0 and 2 must be filled before any wrapper is invoked, because every helper
                // except `edvDebugPause` reads `localVars[0]` at entry, and every helper except
                // `edvnew` also reads `localVars[2]`.
                frame.localVars[0] = edvClient;
                frame.localVars[1] = edvSender;
                frame.localVars[2] = edvJSData;
                frame.localVars[3] = edvcodelinked;
                frame.localVars[4] = edvar;
                frame.localVars[5] = edvarlinked;
                frame.localVars[6] = edvarvalue;
                frame.localVars[7] = edvarvalueserialized;
                frame.localVars[8] = edvarname;
                frame.localVars[9] = edvnew;
                frame.localVars[10] = edvcode;
                frame.localVars[11] = edvDebugPause;
                frame.localVars[12] = session;
                frame.localVars[13] = arguments;
                // Stores the current return value, null at this point, so a nested call can see or
                // replace it in slot 14.
                frame.localVars[14] = returnValue;
                // Calls the `edvar` wrapper with only the variable name. `edvSender` therefore
                // arrives empty, and the static `edvar` takes the `edvServer.edvar` branch, using
                // the client and `EDVJSData` from slots 0 and 2.
                System.Object onScriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                            ".{VELDETEC}.SYSTEM.RESTORE.RUNNING.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads the locals back after the call. The static helpers write slots 0 and 2 of
                // this frame before returning, and this method must continue with whatever the
                // frame now holds.
                frame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = ((EDV.EDVServer.Client)(frame.localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame.localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame.localVars[2]));
                session = frame.localVars[12];
                arguments = frame.localVars[13];
                returnValue = frame.localVars[14];
                // Points the `Scripting` getter at the fetched variable. `Convert.ToObject`
                // converts the returned value into an object the late-bound lookup can use as its
                // target.
                scripting.obj = Microsoft.JScript.Convert.ToObject(onScriptingVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Proceeds only when `Scripting` converts to true. For example, a variable whose
                // `Scripting` is true leads to the `RUNNING` write below, while false, null or
                // zero skips it, so nothing is written.
                if (Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true)) {
                    // Refreshes the frame again before the second wrapper call, for the same
                    // reason as before the first.
                    frame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                    frame.localVars[0] = edvClient;
                    frame.localVars[1] = edvSender;
                    frame.localVars[2] = edvJSData;
                    frame.localVars[3] = edvcodelinked;
                    frame.localVars[4] = edvar;
                    frame.localVars[5] = edvarlinked;
                    frame.localVars[6] = edvarvalue;
                    frame.localVars[7] = edvarvalueserialized;
                    frame.localVars[8] = edvarname;
                    frame.localVars[9] = edvnew;
                    frame.localVars[10] = edvcode;
                    frame.localVars[11] = edvDebugPause;
                    frame.localVars[12] = session;
                    frame.localVars[13] = arguments;
                    frame.localVars[14] = returnValue;
                    // Fetches `.{VELDETEC}.SYSTEM.RESTORE.RUNNING` through the same server branch
                    // of `edvar`, using the client and data now held in the frame.
                    System.Object runningVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                                ".{VELDETEC}.SYSTEM.RESTORE.RUNNING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Read-back after the second late-bound call. It keeps the locals aligned with
                    // any changes a helper made to the frame.
                    frame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                    edvClient = ((EDV.EDVServer.Client)(frame.localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame.localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame.localVars[2]));
                    session = frame.localVars[12];
                    arguments = frame.localVars[13];
                    returnValue = frame.localVars[14];
                    // Attaches the `Value` setter to the `RUNNING` variable just fetched.
                    runningValue.obj = Microsoft.JScript.Convert.ToObject(runningVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Writes `false` through late binding. This is the only state change the
                    // method makes.
                    runningValue.SetValue(false);
                }
                // Final sync of every local into the frame. It happens on both branches of the
                // `Scripting` test, before the `finally` block pops the frame.
                frame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                frame.localVars[0] = edvClient;
                frame.localVars[1] = edvSender;
                frame.localVars[2] = edvJSData;
                frame.localVars[3] = edvcodelinked;
                frame.localVars[4] = edvar;
                frame.localVars[5] = edvarlinked;
                frame.localVars[6] = edvarvalue;
                frame.localVars[7] = edvarvalueserialized;
                frame.localVars[8] = edvarname;
                frame.localVars[9] = edvnew;
                frame.localVars[10] = edvcode;
                frame.localVars[11] = edvDebugPause;
                frame.localVars[12] = session;
                frame.localVars[13] = arguments;
                frame.localVars[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns what was last read from slot 14. That is null unless a nested call stored
            // something there.
            return returnValue;
        }
        
        /// <summary>
        /// `IsNested` means the runtime treats this as an inner function, so its scope's parent is
        /// the frame of `ValueFromScript`. `HasEngine` and `HasThisObject` add the `engine` and
        /// `this_` parameters ahead of the script parameters.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object edvcodelinked(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
            // The engine's top scope object is this call's own scope. Its parent is the frame
            // pushed by `ValueFromScript`, where slots 0 and 2 hold the client and script data.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parent));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentFrame.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentFrame.localVars[2]));
            // Takes the next scope up. The result is not used afterwards.
            Microsoft.JScript.ScriptObject _scriptObject = parent.GetParent();
            // Calls `ToString` through late binding, so it works on whatever type the variable's
            // `Value` holds.
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString", null);
            // Looks up the variable named by `pvarlink`. Its `Value` becomes the target of the
            // `ToString` call.
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // Builds a code name from the linked value's text followed by `psubvar`. For example,
            // a linked value of `A.B` with `psubvar` `.C` runs the code named `A.B.C`. The current
            // client and data are passed along.
            System.Object returnValue = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
            // Locates the parent frame again after the server call, so the write-back goes to the
            // frame now on the stack.
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            parentFrame = ((Microsoft.JScript.StackFrame)(scriptObject));
            // Writes the client and data back into slots 0 and 2. The caller reloads its locals
            // from these slots after each call.
            parentFrame.localVars[0] = edvClient;
            parentFrame.localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject _scriptObject2 = scriptObject.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Resolves a variable by name. With a sender, it indexes the sender. Without one, it asks
        /// `edvServer` in the context of the current client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvar(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
            // Client and data are taken from the caller's frame, not passed as script arguments.
            // The script therefore calls `edvar` with just a name.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parent));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentFrame.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentFrame.localVars[2]));
            Microsoft.JScript.ScriptObject _scriptObject = parent.GetParent();
            EDV.EDVInterfaces.IVariable returnValue = null;
            // Under JScript equality, a missing or null `edvSender` both count as null, so either
            // one selects the server lookup.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true))
                returnValue = edvSender[varName];
            else
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            // Write-back to the parent frame, the same pattern as in `edvcodelinked`. Slots 0 and
            // 2 receive the values read at entry.
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            parentFrame = ((Microsoft.JScript.StackFrame)(scriptObject));
            parentFrame.localVars[0] = edvClient;
            parentFrame.localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject _scriptObject2 = scriptObject.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Resolves one level of indirection. It reads the variable `varLinkName`, turns its value
        /// into text, and returns the variable with that name.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parent));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentFrame.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentFrame.localVars[2]));
            Microsoft.JScript.ScriptObject _scriptObject = parent.GetParent();
            // Late-bound `ToString` on the link variable's `Value`.
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString", null);
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // For example, if `varLinkName` holds the value `X.Y`, the variable named `X.Y` is
            // fetched with the same client and data and is returned.
            EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            parentFrame = ((Microsoft.JScript.StackFrame)(scriptObject));
            parentFrame.localVars[0] = edvClient;
            parentFrame.localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject _scriptObject2 = scriptObject.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the `Value` of the named variable. The lookup always goes through
        /// `edvServer.edvar` with the frame's client and data, with no sender branch.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object edvarvalue(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parent));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentFrame.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentFrame.localVars[2]));
            Microsoft.JScript.ScriptObject _scriptObject = parent.GetParent();
            // Fetches and unwraps in one step. The variable object itself is not returned.
            System.Object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            parentFrame = ((Microsoft.JScript.StackFrame)(scriptObject));
            parentFrame.localVars[0] = edvClient;
            parentFrame.localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject _scriptObject2 = scriptObject.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the `ValueSerialized` of a variable, except when it is an array. In that case
        /// the result is `DBNull.Value`.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object edvarvalueserialized(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parent));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentFrame.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentFrame.localVars[2]));
            Microsoft.JScript.ScriptObject _scriptObject = parent.GetParent();
            // Reads `ValueSerialized` once and keeps it, so the array test and the return use the
            // same object.
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // `GetType` and `IsArray` are chained through late binding: first get the runtime
            // type, then read `IsArray` from that type.
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType", null);
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray", null);
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // The object returned by `GetType` becomes the target of the `IsArray` read.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, engine), engine);
            // A non-array value such as a string is returned unchanged. An array yields
            // `DBNull.Value`.
            System.Object returnValue = ((Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) == false) ? value : System.DBNull.Value);
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            parentFrame = ((Microsoft.JScript.StackFrame)(scriptObject));
            parentFrame.localVars[0] = edvClient;
            parentFrame.localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject _scriptObject2 = scriptObject.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the `Name` of the resolved variable, choosing between the sender's indexer and
        /// the server lookup the same way `edvar` does.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.String edvarname(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parent));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentFrame.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentFrame.localVars[2]));
            Microsoft.JScript.ScriptObject _scriptObject = parent.GetParent();
            System.String returnValue = null;
            // A null or missing `edvSender` selects the server branch, following the JScript
            // equality rule used in `edvar`.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true))
                returnValue = edvSender[varName].Name;
            else
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            parentFrame = ((Microsoft.JScript.StackFrame)(scriptObject));
            parentFrame.localVars[0] = edvClient;
            parentFrame.localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject _scriptObject2 = scriptObject.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Creates a variable from `source` through `Variable.FromModel`. When a new name is given,
        /// it returns a clone made by the client under that name.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvnew(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue = null;
            // Only the client is needed here, so only slot 0 of the parent frame is read and
            // written.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent)).localVars[0]));
            Microsoft.JScript.ScriptObject outerScope = parent.GetParent();
            // A null `newName` returns the model variable itself. Any other name, including an
            // empty string, goes through `edvClient.Clone`.
            if (((object)newName != null))
                returnValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            else
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            // Writes the client back into slot 0 of the frame that is now the parent.
            Microsoft.JScript.ScriptObject parentAtEnd = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars[0] = edvClient;
            Microsoft.JScript.ScriptObject _scriptObject2 = parentAtEnd.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Runs server code `pvar` for the current client. The `EDVJSData` passed along depends on
        /// whether `args` was supplied.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object edvcode(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parent));
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentFrame.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentFrame.localVars[2]));
            Microsoft.JScript.ScriptObject _scriptObject = parent.GetParent();
            // When `args` is null, the caller's `EDVJSData` is reused, so the called code sees the
            // same arguments and debug id. Otherwise a new `EDVJSData` is built from `args`.
            System.Object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            parentFrame = ((Microsoft.JScript.StackFrame)(scriptObject));
            parentFrame.localVars[0] = edvClient;
            parentFrame.localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject _scriptObject2 = scriptObject.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// `HasStackFrame` gives this method its own frame, with the seven slots declared for the
        /// `edvDebugPause` wrapper. The `eval` below runs against that frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void edvDebugPause(System.Object this_, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject) {
            // These locals mirror frame slots 4, 3 and 5. They are copied into the frame before
            // each `eval` and copied back after it.
            System.Object msg = null;
            System.Object toEval = null;
            System.Object returnValue = null;
            // The parent frame is `ValueFromScript`'s. Only its `edvJSData` slot is read here, for
            // the debug id.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parent));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentFrame.localVars[2]));
            Microsoft.JScript.ScriptObject _scriptObject = parent.GetParent();
            // Loops while `EDVDebug.Pause` returns a string to evaluate. The debug id is
            // `edvJSData.edvDebugId`, or 0 when there is no data object. A null or `DBNull`
            // `thisObject` is replaced by `this_`. The loop stops when `Pause` returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) != true) ? edvJSData.edvDebugId : 0), line, localValues, ((((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) 
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) 
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, null)) ? this_ : thisObject))) != null) {
                // A failing expression is caught per iteration, so one bad string does not end the
                // pause loop.
                try {
                    {
                        // Pushes the current `edvJSData` into the parent's slot 2 before
                        // evaluating, so code that reaches the outer frame sees the same data.
                        Microsoft.JScript.ScriptObject _scriptObject2 = engine.ScriptObjectStackTop().GetParent();
                        ((Microsoft.JScript.StackFrame)(_scriptObject2)).localVars[2] = edvJSData;
                        Microsoft.JScript.ScriptObject scriptObject = _scriptObject2.GetParent();
                        // Copies the locals into this method's own frame. The evaluated text can
                        // then read and assign `line`, `localValues`, `thisObject` and the others
                        // by name.
                        Microsoft.JScript.StackFrame frameBefore = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
                        frameBefore.localVars[0] = line;
                        frameBefore.localVars[1] = localValues;
                        frameBefore.localVars[2] = thisObject;
                        frameBefore.localVars[3] = toEval;
                        frameBefore.localVars[4] = msg;
                        frameBefore.localVars[5] = returnValue;
                        frameBefore.localVars[6] = edvJSData;
                        // Evaluates the debugger's text in the current engine scope. The result
                        // becomes the next `localValues` passed to `Pause`.
                        System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                        Microsoft.JScript.ScriptObject _scriptObject3 = engine.ScriptObjectStackTop().GetParent();
                        // Reloads `edvJSData` from the parent frame in case the evaluated code
                        // replaced it there.
                        edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_scriptObject3)).localVars[2]));
                        Microsoft.JScript.ScriptObject _scriptObject4 = _scriptObject3.GetParent();
                        // Reads every local back from this method's frame, picking up assignments
                        // made by the evaluated code. `line` is coerced to `Int32`, and `toEval`
                        // is coerced to a string.
                        Microsoft.JScript.StackFrame frameAfter = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
                        line = ((int)(Microsoft.JScript.Convert.Coerce2(frameAfter.localVars[0], System.TypeCode.Int32, false)));
                        localValues = frameAfter.localVars[1];
                        thisObject = frameAfter.localVars[2];
                        toEval = Microsoft.JScript.Convert.ToString(frameAfter.localVars[3], true);
                        msg = frameAfter.localVars[4];
                        returnValue = frameAfter.localVars[5];
                        // Slot 6 is read last. It overrides the value just taken from the parent
                        // frame, so the own frame wins if the two differ.
                        edvJSData = ((EDV.EDVServer.EDVJSData)(frameAfter.localVars[6]));
                        // The `eval` result replaces whatever `localValues` the frame held. For
                        // example, evaluating `1+1` sends 2 to the next `Pause` call.
                        localValues = evalResult;
                    }
                }
                catch (System.Exception exception) {
                    // Converts the exception into a script value. The next `Pause` call then
                    // receives the text `Error : ` followed by that value's string form.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            {
                // After the loop, writes `edvJSData` back to slot 2 of the parent frame, so
                // `ValueFromScript` reads the final data object.
                Microsoft.JScript.ScriptObject _scriptObject5 = engine.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)(_scriptObject5)).localVars[2] = edvJSData;
                Microsoft.JScript.ScriptObject scriptObject5 = _scriptObject5.GetParent();
                // Final sync of all seven locals into this method's own frame, using the same slot
                // order as the write before each `eval`.
                Microsoft.JScript.StackFrame frameAtEnd = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
                frameAtEnd.localVars[0] = line;
                frameAtEnd.localVars[1] = localValues;
                frameAtEnd.localVars[2] = thisObject;
                frameAtEnd.localVars[3] = toEval;
                frameAtEnd.localVars[4] = msg;
                frameAtEnd.localVars[5] = returnValue;
                frameAtEnd.localVars[6] = edvJSData;
            }
        }
    }
}
