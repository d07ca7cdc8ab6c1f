/*
 * Runs a script handler for a server variable: when INSERTANDSAVE is changing and its value is
 * true, it saves the current ROW.ID, sets INSERT and OPEN to true, writes the saved ID back to
 * ROW.ID and then sets SEARCH to true. The constructor attaches the handler to a Variable through
 * v.jscObject. ValueFromScript pushes a JScript stack frame with 16 named slots, fills slots 3 to
 * 11 with helper script functions, and reads or writes every variable through CallEdvar and
 * late-bound member access. The nested static helpers reach the handler's frame through the
 * engine's script-object stack, reading edvClient from slot 0 and edvJSData from slot 2 and
 * writing them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Holds one handler whose script text sits in the static _edvjsc_source; the work itself is
    /// done by ValueFromScript, which uses the JScript runtime directly.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// Code source de la variable jsc
        /// </summary>
        public static System.Object _edvjsc_source;
        
        /// <summary>
        /// Version de la variable :
        /// </summary>
        public const double _edvjsc_time = 1.8331867016659072E+21;
        
        /// <summary>
        /// Source code line
        /// </summary>
        public static int _edvjsc_line;
      
        /// <summary>
        /// Runs once per type load, before first use, and sets the two static fields that describe
        /// the script.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_INSERTANDSAVE_ONCHANGING() {
            // ValueFromScript does not read this string; it repeats the same steps in code, so
            // editing the text alone changes nothing that runs.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.INSERTANDSAVE\").Value)\r\n"
                + "{\r\n"
                + "\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value;\r\n"
                + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.INSERT\").Value = true;\r\n"
                + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN\").Value = true;\r\n"
                + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value = lKey;\r\n"
                + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH\").Value = true;\r\n"
                + "}\r\n";
            _edvjsc_line = 18557; 
        }
        
        /// <summary>
        /// Binds this handler to the variable it serves so the server can find it through
        /// v.jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) 
        {
			// me is assigned inside the test, so it holds v even when the early return skips the
			// binding on the next line.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return; // Somevar = new UserVar; returns a reference on a System.DbNull.Value ! 
			// Binding happens only after the DBNull check passes, so a variable equal to DBNull
			// under JScript loose equality never gets a handler attached.
			v.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this ;
            
        }
        
        /// <summary>
        /// Carries out the handler script. It builds a frame, declares the helper functions, runs
        /// the guarded steps, copies its locals back into the frame and pops the frame in finally,
        /// so each call leaves the engine's script-object stack as it found it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) 
        {
            // The engine comes from this object and is passed to every late-bound read, write and
            // call below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The slot numbers here are fixed indexes: the locals array, StoreFrameLocals,
            // LoadFrameLocals and every nested helper rely on edvClient at 0, edvJSData at 2,
            // edvar at 4, lKey at 14 and the return value at 15, so adding or reordering a field
            // shifts all of them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                LocalField("edvClient", typeof(EDV.EDVServer.Client), 0),
                LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
                LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
                LocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction), 3),
                LocalField("edvar", typeof(Microsoft.JScript.ScriptFunction), 4),
                LocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction), 5),
                LocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction), 6),
                LocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction), 7),
                LocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction), 8),
                LocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction), 9),
                LocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction), 10),
                LocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction), 11),
                LocalField("session", typeof(object), 12),
                LocalField("arguments", typeof(object), 13),
                LocalField("lKey", typeof(string), 14),
                LocalField("return value", typeof(object), 15)
            }, engine);
            // A C# copy of the 16 frame slots; it is kept in step with the frame by
            // StoreFrameLocals and LoadFrameLocals around each script call.
            object[] locals = new object[16];
            // The try/finally makes sure the frame pushed above is popped even if a variable
            // lookup or write throws.
            try {
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // Each DeclareFunction call builds a script function bound by name to one static
                // method of this class and stores it in the slot declared for that name. In each
                // field list, edvClient and edvJSData come after the parameters, but at run time
                // the method reads them from slots 0 and 2 of the handler's frame.
                locals[3] = DeclareFunction(engine, "edvcodelinked", "codelinked_2651", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("pvarlink", typeof(string), 0),
                    LocalField("psubvar", typeof(string), 1),
                    LocalField("return value", typeof(object), 2),
                    LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
                    LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
                }, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
                // Slot 4 is the function CallEdvar invokes for every variable lookup in the
                // handler.
                locals[4] = DeclareFunction(engine, "edvar", "edvar_2652", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("varName", typeof(string), 0),
                    LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
                    LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
                    LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
                    LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
                }, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
                // Resolves a variable indirectly: the first variable's value names the second.
                locals[5] = DeclareFunction(engine, "edvarlinked", "edvarlinked_2653", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("varLinkName", typeof(string), 0),
                    LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
                    LocalField("edvClient", typeof(EDV.EDVServer.Client), 2),
                    LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
                }, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
                locals[6] = DeclareFunction(engine, "edvarvalue", "edvarvalue_2654", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("varName", typeof(string), 0),
                    LocalField("return value", typeof(object), 1),
                    LocalField("edvClient", typeof(EDV.EDVServer.Client), 2),
                    LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
                }, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
                // Declared with its own local named value in slot 1, matching the local in
                // edvarvalueserialized_2655.
                locals[7] = DeclareFunction(engine, "edvarvalueserialized", "edvarvalueserialized_2655", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("varName", typeof(string), 0),
                    LocalField("value", typeof(object), 1),
                    LocalField("return value", typeof(object), 2),
                    LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
                    LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
                }, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
                locals[8] = DeclareFunction(engine, "edvarname", "edvarname_2656", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("varName", typeof(string), 0),
                    LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
                    LocalField("return value", typeof(string), 2),
                    LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
                    LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
                }, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
                // Its field list has no edvJSData, because this helper only needs the client.
                locals[9] = DeclareFunction(engine, "edvnew", "edvnew_2657", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("source", typeof(object), 0),
                    LocalField("newName", typeof(string), 1),
                    LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
                    LocalField("edvClient", typeof(EDV.EDVServer.Client), 3)
                }, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
                // A missing args keeps the caller's edvJSData; given args are wrapped in a new
                // EDVJSData.
                locals[10] = DeclareFunction(engine, "edvcode", "edvcode_2658", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("pvar", typeof(object), 0),
                    LocalField("args", typeof(object), 1),
                    LocalField("return value", typeof(object), 2),
                    LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
                    LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
                }, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
                // This is the only declaration passing true for mustSaveStackLocals, matching the
                // HasStackFrame flag on edvDebugPause_2659, which keeps its own frame so evaluated
                // text can read and assign its locals.
                locals[11] = DeclareFunction(engine, "edvDebugPause", "edvDebugPause_2659", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
                    LocalField("line", typeof(int), 0),
                    LocalField("localValues", typeof(object), 1),
                    LocalField("thisObject", typeof(object), 2),
                    LocalField("toEval", typeof(string), 3),
                    LocalField("msg:253", typeof(object), 4),
                    LocalField("return value", typeof(object), 5),
                    LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)
                }, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");
                // session becomes the client's jsObject, or null when edvClient equals DBNull
                // under loose equality.
                locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments gets edvJSData.Arguments the same way, or null when edvJSData equals
                // DBNull under loose equality.
                locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Changing is tested first and Value only inside it, so as with && in the script,
                // Value is not read unless the variable is changing; JScript truthiness decides
                // both tests.
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.INSERTANDSAVE"), "Changing"), true)) {
                    // Each step calls CallEdvar again rather than reusing an earlier result, so
                    // every read and write goes through a fresh lookup of the variable by name.
                    if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.INSERTANDSAVE"), "Value"), true)) {
                        // The key is read before INSERT and OPEN are set and kept as a string in
                        // lKey; for example, an ID of 42 is stored as "42".
                        locals[14] = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID"), "Value"), true);
                        // INSERT is set before OPEN, and both before ROW.ID is rewritten; this
                        // order follows the script text.
                        SetLateMember(engine, CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.INSERT"), "Value", true);
                        SetLateMember(engine, CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN"), "Value", true);
                        // ROW.ID is looked up again here, after the two writes above, rather than
                        // reusing the result from the read of the key.
                        object rowId = CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID");
                        // Whatever ROW.ID holds after INSERT and OPEN are set is replaced by the
                        // key read at the start, written back in its string form.
                        SetLateMember(engine, rowId, "Value", locals[14]);
                        // SEARCH is set last, after ROW.ID already holds the saved key.
                        SetLateMember(engine, CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH"), "Value", true);
                    }
                }
                // Copies the final locals into the frame before it is popped.
                StoreFrameLocals(engine, locals);
            } finally {
                // Pops the script object at the top of the engine's stack, which is the frame
                // pushed at the start when every nested call has returned normally.
                engine.PopScriptObject();
            }
            // No step of the handler sets slot 15; it is only copied to and from the frame, so
            // this returns the slot's initial value.
            return locals[15];
        }
        
        /// <summary>
        /// Builds a frame field descriptor from a name, a type handle and a slot index; the index
        /// is the position in the frame's localVars array.
        /// </summary>
        private static Microsoft.JScript.JSLocalField LocalField(string name, System.Type type, int slot) {
            return new Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
        }
        
        /// <summary>
        /// Wraps the JScript runtime call that makes a script function from a static method of this
        /// class, found by methodName on this type, so renaming any of the _26xx methods breaks the
        /// declaration that names it.
        /// </summary>
        private static Microsoft.JScript.ScriptFunction DeclareFunction(Microsoft.JScript.Vsa.VsaEngine engine, string name, string methodName, string[] parameters, Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, string text) {
            return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
        }
        
        /// <summary>
        /// Writes all slots from the C# array into the frame at the top of the engine's stack; it
        /// must run while the handler's frame is the stack top, and that frame needs at least
        /// locals.Length slots.
        /// </summary>
        private static void StoreFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
            // localVars is the frame's own array, so writes to it are what the nested helpers see.
            object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            for (int i = 0; i < locals.Length; i++) {
                frame[i] = locals[i];
            }
        }
        
        /// <summary>
        /// Reads values back after a script call, since nested helpers may have rewritten slots 0
        /// and 2 of the frame.
        /// </summary>
        private static void LoadFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
            object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            // These casts throw if a frame slot was given a value of another type.
            locals[0] = (EDV.EDVServer.Client)frame[0];
            locals[1] = (EDV.EDVServer.Variable)frame[1];
            locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
            // Slots 3 to 11 hold the helper functions and are not reloaded; only the data slots 0
            // to 2 and 12 to 15 are.
            locals[12] = frame[12];
            locals[13] = frame[13];
            // lKey is coerced to a string again, matching its declared String type.
            locals[14] = Microsoft.JScript.Convert.ToString(frame[14], true);
            locals[15] = frame[15];
        }
        
        /// <summary>
        /// Calls the script function in slot 4 with just a variable name and returns the variable
        /// object. Locals are saved to the frame first so the helper can read edvClient and
        /// edvJSData from it, and reloaded afterwards in case it wrote them back.
        /// </summary>
        private static object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, string varName) {
            StoreFrameLocals(engine, locals);
            // Only varName is passed, so the helper's edvSender is left unset and the lookup goes
            // through edvServer.edvar rather than through a sender.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[4], new object[] { varName }, false, false, engine);
            LoadFrameLocals(engine, locals);
            return result;
        }
        
        /// <summary>
        /// Reads a member by name at run time. A misspelled name only fails when this line runs,
        /// and the target is first turned into a script object by the engine.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string memberName) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Late-bound assignment, the write counterpart of GetLateMember, with the same run-time
        /// name lookup.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string memberName, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }
        
        /// <summary>
        /// Looks up the variable named by pvarlink, turns its value into a string through a
        /// late-bound ToString, appends psubvar and runs the code found under that combined name.
        /// For example, a value of ".A.B" and a psubvar of ".C" run the code of ".A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object codelinked_2651(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject _targetScriptObject;
            // The scope just below the top of the engine's stack is the handler's frame, where
            // slot 0 holds edvClient and slot 2 holds edvJSData.
            _targetScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _fieldValues = ((Microsoft.JScript.StackFrame)_targetScriptObject).localVars;
            System.Object return_statement;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_fieldValues[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_fieldValues[2]);
            Microsoft.JScript.ScriptObject _funcScriptObject = ((Microsoft.JScript.ScriptObject)(_targetScriptObject.GetParent()));
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), engine);
			return_statement = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {}, false, false, engine), true) + psubvar, edvClient, edvJSData);
            // edvClient and edvJSData are written back to the same two slots, so the handler sees
            // any change after CallEdvar reloads its locals.
            Microsoft.JScript.ScriptObject _localScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _localFieldValues = ((Microsoft.JScript.StackFrame)_localScriptObject).localVars;
            _localFieldValues[0] = edvClient;
            _localFieldValues[2] = edvJSData;
            _localScriptObject.GetParent();
            return return_statement;
        }
        
        /// <summary>
        /// Returns a variable by name: through the sender's indexer when a sender is given,
        /// otherwise from the server for the current client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar_2652(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _targetScriptObject;
            _targetScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _fieldValues = ((Microsoft.JScript.StackFrame)_targetScriptObject).localVars;
            EDV.EDVInterfaces.IVariable return_statement;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_fieldValues[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_fieldValues[2]);
            Microsoft.JScript.ScriptObject _funcScriptObject = ((Microsoft.JScript.ScriptObject)(_targetScriptObject.GetParent()));
            // A null sender is the case CallEdvar produces, since it passes only the name.
            if ((edvSender != null)) {
                    return_statement = edvSender[varName];
                } else {
                    return_statement = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
                }
            Microsoft.JScript.ScriptObject _localScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _localFieldValues = ((Microsoft.JScript.StackFrame)_localScriptObject).localVars;
            _localFieldValues[0] = edvClient;
            _localFieldValues[2] = edvJSData;
            _localScriptObject.GetParent();
            return return_statement;
        }
        
        /// <summary>
        /// Resolves a variable in two steps: the value of the variable named varLinkName, turned
        /// into a string, is the name of the variable returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked_2653(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject _targetScriptObject;
            _targetScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _fieldValues = ((Microsoft.JScript.StackFrame)_targetScriptObject).localVars;
            EDV.EDVInterfaces.IVariable return_statement;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_fieldValues[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_fieldValues[2]);
            Microsoft.JScript.ScriptObject _funcScriptObject = ((Microsoft.JScript.ScriptObject)(_targetScriptObject.GetParent()));
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup's Value is wrapped as a script object so ToString can be called on
			// it by name.
			linkToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), engine);
			return_statement = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {}, false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject _localScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _localFieldValues = ((Microsoft.JScript.StackFrame)_localScriptObject).localVars;
            _localFieldValues[0] = edvClient;
            _localFieldValues[2] = edvJSData;
            _localScriptObject.GetParent();
            return return_statement;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable rather than the variable object.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue_2654(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject _targetScriptObject;
            _targetScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _fieldValues = ((Microsoft.JScript.StackFrame)_targetScriptObject).localVars;
            System.Object return_statement;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_fieldValues[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_fieldValues[2]);
            Microsoft.JScript.ScriptObject _funcScriptObject = ((Microsoft.JScript.ScriptObject)(_targetScriptObject.GetParent()));
            return_statement = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject _localScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _localFieldValues = ((Microsoft.JScript.StackFrame)_localScriptObject).localVars;
            _localFieldValues[0] = edvClient;
            _localFieldValues[2] = edvJSData;
            _localScriptObject.GetParent();
            return return_statement;
        }
        
        /// <summary>
        /// Returns the serialized value of the named variable, except that array-typed values yield
        /// DBNull.Value, the script's null, instead of the array.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized_2655(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject _targetScriptObject;
            _targetScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _fieldValues = ((Microsoft.JScript.StackFrame)_targetScriptObject).localVars;
            System.Object return_statement;
            System.Object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_fieldValues[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_fieldValues[2]);
            Microsoft.JScript.ScriptObject _funcScriptObject = ((Microsoft.JScript.ScriptObject)(_targetScriptObject.GetParent()));
            // GetType and IsArray are both reached by late binding, one chained on the result of
            // the other.
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] {}, false, false, engine), engine);
			// The IsArray result goes through JScript truthiness; a false result passes the
			// serialized value through unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			    return_statement = System.DBNull.Value;
			else
			    return_statement = value;
            Microsoft.JScript.ScriptObject _localScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _localFieldValues = ((Microsoft.JScript.StackFrame)_localScriptObject).localVars;
            _localFieldValues[0] = edvClient;
            _localFieldValues[2] = edvJSData;
            _localScriptObject.GetParent();
            return return_statement;
        }
        
        /// <summary>
        /// Returns the Name of the variable found the same way as in edvar_2652: through the sender
        /// when one is given, otherwise from the server.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname_2656(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _targetScriptObject;
            _targetScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _fieldValues = ((Microsoft.JScript.StackFrame)_targetScriptObject).localVars;
            System.String return_statement;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_fieldValues[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_fieldValues[2]);
            Microsoft.JScript.ScriptObject _funcScriptObject = ((Microsoft.JScript.ScriptObject)(_targetScriptObject.GetParent()));
            if ((edvSender != null)) {
                    return_statement = edvSender[varName].Name;
                } else {
                    return_statement = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
                }
            Microsoft.JScript.ScriptObject _localScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _localFieldValues = ((Microsoft.JScript.StackFrame)_localScriptObject).localVars;
            _localFieldValues[0] = edvClient;
            _localFieldValues[2] = edvJSData;
            _localScriptObject.GetParent();
            return return_statement;
        }
        
        /// <summary>
        /// Makes a variable from a model object; when newName is given, the result is cloned by the
        /// client under that name, and otherwise the model variable itself is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew_2657(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, string newName) {
            Microsoft.JScript.ScriptObject _localScriptObject;
            _localScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _localFieldValues = ((Microsoft.JScript.StackFrame)_localScriptObject).localVars;
            EDV.EDVInterfaces.IVariable return_statement;
            // Only slot 0 is read and later written back, because this helper does not use
            // edvJSData.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_localFieldValues[0]);
            Microsoft.JScript.ScriptObject _funcScriptObject = ((Microsoft.JScript.ScriptObject)(_localScriptObject.GetParent()));
            if ((newName == null)) {
                    return_statement = EDV.EDVServer.Variable.FromModel(source);
                } else {
                    return_statement = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
                }
            Microsoft.JScript.ScriptObject _finalScriptObject = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)_finalScriptObject).localVars[0] = edvClient;
            _finalScriptObject.GetParent();
            return return_statement;
        }
        
        /// <summary>
        /// Runs server code for pvar, using fresh EDVJSData built from args when args is given and
        /// the caller's edvJSData otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode_2658(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject _targetScriptObject;
            _targetScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _fieldValues = ((Microsoft.JScript.StackFrame)_targetScriptObject).localVars;
            System.Object return_statement;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_fieldValues[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_fieldValues[2]);
            Microsoft.JScript.ScriptObject _funcScriptObject = ((Microsoft.JScript.ScriptObject)(_targetScriptObject.GetParent()));
            return_statement = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject _localScriptObject = engine.ScriptObjectStackTop().GetParent();
            object[] _localFieldValues = ((Microsoft.JScript.StackFrame)_localScriptObject).localVars;
            _localFieldValues[0] = edvClient;
            _localFieldValues[2] = edvJSData;
            _localScriptObject.GetParent();
            return return_statement;
        }
        
        /// <summary>
        /// A debug pause loop. EDVDebug.Pause receives the debug id, the line, the current values
        /// and a this object, and returns text to evaluate or null to resume. Each text is
        /// evaluated inside this function's own frame and its result, or an error message, becomes
        /// the values passed back on the next pause.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause_2659(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, System.Object localValues, System.Object thisObject) {
            System.Object msg = null;
            System.Object return_value = null;
            System.String toEval;
            Microsoft.JScript.ScriptObject _stackFrameScriptObject;
            _stackFrameScriptObject = engine.ScriptObjectStackTop().GetParent();
            // edvJSData comes from slot 2 of the handler's frame, one level below this function's
            // own frame.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)_stackFrameScriptObject).localVars[2]));
            _stackFrameScriptObject.GetParent();
            // The debug id falls back to 0 when edvJSData equals DBNull, and the this object falls
            // back to @this when thisObject is null or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L),
                        line,
                        localValues,
                        (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                            || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before evaluation, edvJSData goes back into the handler's frame and every C#
                    // local goes into this function's frame, so the evaluated text can read them
                    // by name.
                    Microsoft.JScript.ScriptObject _localScriptObject = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)_localScriptObject).localVars[2] = edvJSData;
                    _localScriptObject.GetParent();
                    object[] _localFieldValues = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    _localFieldValues[0] = line;
                    _localFieldValues[1] = localValues;
                    _localFieldValues[2] = thisObject;
                    _localFieldValues[3] = toEval;
                    _localFieldValues[4] = msg;
                    _localFieldValues[5] = return_value;
                    _localFieldValues[6] = edvJSData;
                    // Evaluation runs against the engine's current scope, which is this function's
                    // frame, so the text can read and assign line, localValues and the other names
                    // declared for it.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // After evaluation, every local is reloaded from the frames, because the
                    // evaluated text may have assigned any of them.
                    Microsoft.JScript.ScriptObject _reloadScriptObject = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)_reloadScriptObject).localVars[2]));
                    _reloadScriptObject.GetParent();
                    object[] _reloadFieldValues = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    // line is coerced back to int, since evaluated text may store any type in that
                    // slot.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(_reloadFieldValues[0], System.TypeCode.Int32, false)));
                    localValues = _reloadFieldValues[1];
                    thisObject = _reloadFieldValues[2];
                    toEval = Microsoft.JScript.Convert.ToString(_reloadFieldValues[3], true);
                    msg = _reloadFieldValues[4];
                    return_value = _reloadFieldValues[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_reloadFieldValues[6]));
                    // The evaluation result replaces any value the text assigned to localValues,
                    // and it is what the next Pause call receives.
                    localValues = evalResult;
                } catch (System.Exception exception) {
                    // When evaluation throws, the reload above is skipped, so the C# locals keep
                    // their values from before the evaluation and only msg and localValues change;
                    // for example, a thrown "x" gives "Error : x".
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, the final values are written back to both frames, as they are
            // before each evaluation.
            Microsoft.JScript.ScriptObject _finalScriptObject = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)_finalScriptObject).localVars[2] = edvJSData;
            _finalScriptObject.GetParent();
            object[] _finalFieldValues = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            _finalFieldValues[0] = line;
            _finalFieldValues[1] = localValues;
            _finalFieldValues[2] = thisObject;
            _finalFieldValues[3] = toEval;
            _finalFieldValues[4] = msg;
            _finalFieldValues[5] = return_value;
            _finalFieldValues[6] = edvJSData;
        }
    }
}
