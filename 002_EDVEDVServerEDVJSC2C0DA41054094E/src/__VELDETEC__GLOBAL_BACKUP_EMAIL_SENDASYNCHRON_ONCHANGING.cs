/*
 * Sets a server variable from a small script rule: when the SENDASYNCHRON variable is Changing, or
 * its ONCHANGING companion is not Scripting, the SEND variable's Value is set to true.
 * ValueFromScript pushes a JScript stack frame with fifteen local slots and declares nine nested
 * helper functions. It evaluates the rule through late-bound property reads and writes. The
 * helpers are the static Edv* methods; each reads the client and JS data from slots 0 and 2 of its
 * parent frame and writes them back before returning. CallInFrame and StoreFrameLocals keep the C#
 * locals and that frame's slot array in step around every helper call, and the frame is popped in
 * a finally block.
 */
using System;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script object attached to one server variable; it is serializable, and its only behaviour is
    /// the rule run by ValueFromScript plus the helper functions that rule's frame exposes.
    /// </summary>
    [Serializable]
    public class __VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Script text of the rule, kept as a string; the statements in ValueFromScript carry out
        /// the same condition and assignment step by step.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016679648e+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once for the type, before first use, and fills the static source text and line
        /// fields.
        /// </summary>
        static __VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING()
        {
            // Because || short-circuits, the ONCHANGING variable is only looked up when Changing
            // is false, and ValueFromScript keeps that same order.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SENDASYNCHRON\").Changing || !edvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SENDASYNCHRON.ONCHANGING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND\").Value = true;\r\n}\r\n";
            _edvjsc_line = 7260;
        }
        /// <summary>
        /// Binds the instance to variable v and registers it as v's jscObject, so the variable
        /// holds a reference back to this script object.
        /// </summary>
        public __VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // The assignment to me happens inside the comparison, so me is set even when v equals
            // DBNull under JScript loose equality; only the jscObject registration is skipped in
            // that case.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return;
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the rule inside its own JScript stack frame and returns whatever the frame's
        /// return-value slot holds afterwards. Helpers are reached only through that frame, so the
        /// push, the helper declarations, the slot syncing and the final pop must stay in this
        /// order.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Stays null unless a helper call writes slot 14 of the frame; CallInFrame copies that
            // slot back after every call.
            object returnValue = default;
            // The engine comes from this object through INeedEngine, and every frame push, pop and
            // late-bound call below runs against it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Frame slot layout that all code in this class relies on: 0 client, 1 sender, 2 JS
            // data, 3–11 the nine helpers in the order of the functions array, 12 session, 13
            // arguments, 14 return value. Changing an index here means changing StoreFrameLocals,
            // CallInFrame and every helper that reads slots 0 and 2.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            // The try/finally makes sure the frame pushed above is popped even when a helper or a
            // late-bound access throws.
            try
            {
                // Each declaration binds a script-visible name to a static method of this class,
                // with the helper's own slot list and its JScript source. edvcodelinked reads the
                // variable named by pvarlink, turns its value into a string, appends psubvar and
                // runs edvcode on the joined name.
                Microsoft.JScript.ScriptFunction codeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar returns a child of edvSender by name when a sender is given, and otherwise
                // asks the server for the variable by full name.
                Microsoft.JScript.ScriptFunction varFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked does two lookups: the first variable's value, as a string, is the
                // name of the variable that is returned.
                Microsoft.JScript.ScriptFunction varLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the named variable.
                Microsoft.JScript.ScriptFunction varValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized, except that array values come back
                // as null.
                Microsoft.JScript.ScriptFunction varValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname mirrors edvar but returns the variable's Name instead of the variable
                // itself.
                Microsoft.JScript.ScriptFunction varNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model and, when a new name is given, clones it
                // through the client under that name.
                Microsoft.JScript.ScriptFunction newFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode passes its first argument to the server's edvcode; new args get wrapped
                // in a fresh EDVJSData, and without args the current JS data is reused.
                Microsoft.JScript.ScriptFunction codeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is the only helper declared with its own stack frame, since it
                // evaluates debugger-supplied text against its own locals; its flag argument here
                // is true where the others pass false.
                Microsoft.JScript.ScriptFunction debugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_SENDASYNCHRON_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:99", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Order must match slots 3–11 of the frame, because StoreFrameLocals writes
                // element i to slot 3 + i.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] { codeLinkedFunction, varFunction, varLinkedFunction, varValueFunction, varValueSerializedFunction, varNameFunction, newFunction, codeFunction, debugPauseFunction };
                object session, arguments;
                // Late bindings resolve Changing, Scripting and Value by name at run time on
                // whatever object edvar returns; each gets its target object assigned just before
                // use.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when the client compares equal to
                // DBNull under JScript loose equality.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is taken from the JS data in the same way, falling back to null.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Only the name is passed, so the edvar helper receives no edvSender argument
                // here.
                object sendAsynchron = CallInFrame(engine, varFunction, ".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SENDASYNCHRON", functions, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(sendAsynchron, engine);
                // GetNonMissingValue reads the Changing property, and ToBoolean turns the result
                // into the first half of the || test.
                bool send = Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true);
                // Second operand of the ||, evaluated only when Changing is false. Example:
                // Changing false and Scripting false gives send = true; Changing false and
                // Scripting true gives send = false and nothing is written.
                if (!send)
                {
                    object onChanging = CallInFrame(engine, varFunction, ".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SENDASYNCHRON.ONCHANGING", functions, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    scriptingBinding.obj = Microsoft.JScript.Convert.ToObject(onChanging, engine);
                    // Negated to match the script's !Scripting.
                    send = !Microsoft.JScript.Convert.ToBoolean(scriptingBinding.GetNonMissingValue(), true);
                }
                // Example: Changing true skips the ONCHANGING lookup entirely and goes straight to
                // writing SEND.Value = true.
                if (send)
                {
                    object sendVariable = CallInFrame(engine, varFunction, ".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND", functions, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    valueBinding.obj = Microsoft.JScript.Convert.ToObject(sendVariable, engine);
                    // SetValue assigns the Value property by name on the SEND variable; no other
                    // property of it is touched.
                    valueBinding.SetValue(true);
                }
                // Writes the final C# locals back into the frame before it is popped, so the frame
                // ends with the same values this method holds.
                StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
            }
            finally
            {
                // Pops the frame pushed at the start; it must pair with that push or the engine's
                // scope stack is left one level too deep.
                engine.PopScriptObject();
            }
            // The result is slot 14 as last read back by CallInFrame; this method never assigns
            // returnValue itself.
            return returnValue;
        }

        /// <summary>
        /// Copies the method's locals into the slots of the frame on top of the engine's stack,
        /// following the layout set up in ValueFromScript. The top must be that fifteen-slot frame,
        /// or the casts and indexes fail.
        /// </summary>
        private static void StoreFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object returnValue)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            localVars[0] = edvClient;
            localVars[1] = edvSender;
            localVars[2] = edvJSData;
            // Helper i goes to slot 3 + i: index 0 (edvcodelinked) lands in slot 3 and index 8
            // (edvDebugPause) in slot 11. A tenth function would overwrite the session slot 12.
            for (int index = 0; index < functions.Length; index++)
            {
                localVars[3 + index] = functions[index];
            }
            localVars[12] = session;
            localVars[13] = arguments;
            localVars[14] = returnValue;
        }

        /// <summary>
        /// Runs one helper with a single string argument while keeping C# locals and frame slots in
        /// step: locals are stored first, the helper runs, then slots are read back into the ref
        /// parameters. The read-back matters because the helpers write slots 0 and 2 of this frame
        /// before returning.
        /// </summary>
        private static object CallInFrame(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, string argument, Microsoft.JScript.ScriptFunction[] functions, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object returnValue)
        {
            StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
            // The call uses the frame's default this object, a one-element argument array, and
            // neither constructor nor bracket-call semantics.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, false, engine);
            // The slots are read back from the frame on top of the stack, which is the same frame
            // the values were stored into.
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            // These casts throw if a slot was given a value of another type while the helper ran.
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            // session, arguments and the return value are copied back untyped, so a helper's
            // change to them reaches ValueFromScript.
            session = localVars[12];
            arguments = localVars[13];
            returnValue = localVars[14];
            return result;
        }

        /// <summary>
        /// Writes the client and JS data into slots 0 and 2 of the frame just below the top of the
        /// stack, the caller's frame as the nested helpers see it. Slot 1, the sender, is left as
        /// it was.
        /// </summary>
        private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
        }
        
        /// <summary>
        /// Builds a variable path from a link and runs code on it. Example: if the variable named
        /// by pvarlink has the value ".A.B" and psubvar is ".C", edvcode runs on ".A.B.C" with the
        /// caller's client and JS data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object result;
            // The parent of the stack top is the calling frame, whose slots 0 and 2 hold the
            // client and JS data under the layout set up in ValueFromScript.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound on the linked variable's Value, so any value type is
            // turned into its string form before psubvar is appended.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, engine), true) + psubvar, edvClient, edvJSData);
            // Puts the client and JS data back into the caller's frame before returning, as every
            // helper here does.
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns a variable by name: relative to edvSender through its indexer when a sender is
        /// given, otherwise from the server using the caller's client and JS data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // A null edvSender compares equal to null here and sends the lookup to the server.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Follows one level of indirection. Example: if variable "X" holds the value ".A.B", the
        /// result is the variable named ".A.B", looked up with the same client and JS data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, engine), true), edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Looks up the named variable on the server and returns only its Value, without the
        /// variable object.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized unless its runtime type is an array; in
        /// that case it returns DBNull, which is JScript's null. Example: a string value passes
        /// through unchanged, while an int[] value yields DBNull.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object value, result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // GetType is called late-bound on the value, and IsArray is then read from the
            // returned Type.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {}, false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns the Name of a variable found the same way EdvVar finds it: through edvSender's
        /// indexer when a sender is given, otherwise from the server.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Creates a variable from a model object. Without a new name the result comes straight
        /// from FromModel; with one, the model result is cloned through the caller's client under
        /// that name. Only slot 0 of the caller's frame is read and written here; the JS data slot
        /// is left alone.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parent).localVars[0]));
            if ((newName == null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // The caller's frame is looked up again from the current stack top, and only the
            // client slot is written back.
            Microsoft.JScript.ScriptObject currentParent = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)currentParent).localVars[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Runs server code for pvar. When args is null the caller's JS data is reused; otherwise a
        /// new EDVJSData is built from args, so the called code sees those arguments instead of the
        /// current ones.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, !(args == null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Debugger loop with its own seven-slot frame: line, localValues, thisObject, toEval, msg,
        /// return value, edvJSData. Pause returns the text to evaluate, and null ends the loop.
        /// Each text is evaluated in this frame. Its result, or an "Error : " message, becomes
        /// localValues for the next Pause call, so the debugger sees the outcome of each
        /// evaluation.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = default, returnValue = default;
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
            // The debug id is 0 when the JS data equals DBNull under JScript loose equality.
            // thisObject falls back to the helper's own this object when it is null or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisob)) != null)
            {
                // Before evaluating, the current C# values are pushed into the parent's slot 2 and
                // into this frame's slots, so the evaluated text reads the up-to-date locals.
                try
                {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = message;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // The text is evaluated against the engine's current scope, which is this
                    // helper's frame, so it can read and assign the slots just written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Everything is read back after the eval, since the evaluated text may have
                    // reassigned any local or the parent's JS data.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2]));
                    object[] updatedVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    // Coerce2 turns whatever the text left in the line slot into an Int32.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(updatedVars[0], System.TypeCode.Int32, false)));
                    localValues = updatedVars[1];
                    thisObject = updatedVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(updatedVars[3], true);
                    message = updatedVars[4];
                    returnValue = updatedVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(updatedVars[6]));
                    // The eval result replaces the localValues read back from the frame, and it is
                    // what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // JScriptExceptionValue turns the .NET exception into the script-level error
                    // value. The loop then carries on and the error text is passed to the next
                    // Pause call instead of the exception being thrown.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After Pause returns null, the final values are written to this frame's slots, and
            // the JS data to the parent's slot 2, as they were inside the loop.
            object[] finalVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = message;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
    }
}
