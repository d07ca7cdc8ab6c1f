/*
 * Reacts to a change of the .{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.INSERTANDSAVE variable.
 * When that variable is Changing and its Value is truthy, it reads ROW.ID, sets INSERT and OPEN to
 * true, writes the saved ROW.ID back and then sets SEARCH to true. ValueFromScript pushes a
 * JScript stack frame whose 16 slots mirror a local array. It builds the nested helper functions
 * and keeps the array and the frame in step through StoreLocals and LoadLocals around every edvar
 * call. The static Edv* methods are the bodies of those nested functions; each one reads the
 * client from slot 0 and the script data from slot 2 of the enclosing frame and writes them back
 * before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Diagnostics;

    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;

    /// <summary>
    /// Serializable JSCVariable subclass; one instance is tied to one server Variable by the
    /// constructor, and ValueFromScript is the entry point the base type overrides.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Runs once per type before first use and fills the two mutable static fields;
        /// _edvjsc_time needs no setup because it is a const.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING()
        {
            // The script text whose two nested conditions, the read of ROW.ID into lKey and the
            // four assignments are carried out step by step in ValueFromScript; the helper
            // function texts passed to JScriptFunctionDeclaration are separate from this string.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
            _edvjsc_line = 26897;
        }
        /// <summary>
        /// Typed as Object but only ever assigned the script string in the static constructor.
        /// </summary>
        public static System.Object _edvjsc_source;
        /// <summary>
        /// A const, so its value is copied into any code that reads it at compile time rather than
        /// read from this class at run time.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016656695E+21;
        public static int _edvjsc_line;

        private void InitializeMembers()
        {
        }

        /// <summary>
        /// The Variable passed in is stored in me before the test below, so me is set even when the
        /// constructor returns early.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient)
            : base()
        {
            InitializeMembers();
            //[DEV455] if not @v then return 
            if (Microsoft.JScript.Equality.JScriptEquals(((EDV.EDVServer.Variable)(this.me = v)), System.DBNull.Value))
                return;
            // Links the variable back to this handler instance; this line is reached only when v
            // did not compare equal to DBNull.Value under JScript equality.
            this.me.jscObject = this;
        }

        /// <summary>
        /// HasStackFrame marks that this method pushes its own StackFrame, which the nested Edv*
        /// methods later reach as the parent of the scope on top of the engine stack.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData)
        {
            // The engine is taken from this object itself, and the same engine is passed to every
            // late-bound call, conversion and function declaration below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares 16 named slots whose indices must match the locals array: 0 to 2 are the
            // arguments, 3 to 11 the nested functions, 12 session, 13 arguments, 14 lKey and 15
            // the return value. The nested Edv* methods read and write slots 0 and 2 of this frame
            // by index, so renumbering breaks them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("lKey", typeof(System.String).TypeHandle, 14), new JSLocalField("return value", typeof(System.Object).TypeHandle, 15) }, engine);
            // Working copy of the frame slots; its length must equal the 16 fields declared above
            // because StoreLocals copies every index into the frame.
            System.Object[] locals = new System.Object[16];
            // The frame was pushed just before this try, so the finally block pops it on every
            // exit from here, including exceptions thrown by variable lookups.
            try
            {
                // Declares edvcodelinked, bound to the static EdvCodeLinked. Its field list gives
                // the two parameters, the return value and the closure variables edvClient and
                // edvJSData, which EdvCodeLinked reads from the enclosing frame.
                Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked",
                                                                                                                          new System.String[] { "pvarlink", "psubvar" },
                                                                                                                          new JSLocalField[] { new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false,
                                                                                                                          "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
                                                                                                                          null, engine);
                // Declares edvar, bound to EdvVar. This is the function stored in slot 4, which
                // CallEdvar invokes for every variable read and write in ValueFromScript.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar", "EdvVar",
                                                                                                                          new System.String[] { "varName", "edvSender" },
                                                                                                                          new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false,
                                                                                                                          "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
                                                                                                                          null, engine);
                // Declares edvarlinked, bound to EdvVarLinked, a lookup through a variable whose
                // value holds another variable's name.
                Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked",
                                                                                                                          new System.String[] { "varLinkName" },
                                                                                                                          new JSLocalField[] { new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false,
                                                                                                                          "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
                                                                                                                          null, engine);
                // Declares edvarvalue, bound to EdvVarValue, which returns only the Value of the
                // named variable.
                Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue",
                                                                                                                          new System.String[] { "varName" },
                                                                                                                          new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false,
                                                                                                                          "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
                                                                                                                          null, engine);
                // Declares edvarvalueserialized, bound to EdvVarValueSerialized; its extra local
                // field "value" holds the serialized value before the array test.
                Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized",
                                                                                                                          new System.String[] { "varName" },
                                                                                                                          new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false,
                                                                                                                          "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
                                                                                                                          null, engine);
                // Declares edvarname, bound to EdvVarName, which returns the Name of the looked-up
                // variable rather than the variable itself.
                Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName",
                                                                                                                          new System.String[] { "varName", "edvSender" },
                                                                                                                          new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false,
                                                                                                                          "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
                                                                                                                          null, engine);
                // Declares edvnew, bound to EdvNew; its closure list names only edvClient, and
                // EdvNew reads only slot 0 of the enclosing frame.
                Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew",
                                                                                                                          new System.String[] { "source", "newName" },
                                                                                                                          new JSLocalField[] { new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false,
                                                                                                                          "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
                                                                                                                          null, engine);
                // Declares edvcode, bound to EdvCode, which forwards to edvServer.edvcode with
                // either the current script data or new data built from args.
                Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode",
                                                                                                                          new System.String[] { "pvar", "args" },
                                                                                                                          new JSLocalField[] { new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false,
                                                                                                                          "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
                                                                                                                          null, engine);
                // Declares edvDebugPause, bound to EdvDebugPause. It is the only declaration here
                // that passes true for the first flag, matching the HasStackFrame attribute on
                // EdvDebugPause. That method keeps its seven locals, including the catch variable,
                // in a frame of its own.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause",
                                                                                                                          new System.String[] { "line", "localValues", "thisObject" },
                                                                                                                          new JSLocalField[] { new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:366", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false,
                                                                                                                          "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
                                                                                                                          null, engine);

                // Slots 0 to 2 take the method arguments in the order declared for the frame;
                // CallEdvar stores them into the frame before each call so the nested functions
                // see them.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // Slots 3 to 11 hold the function objects; LoadLocals never reloads these slots,
                // so they keep the objects created above for the whole call.
                locals[3] = edvcodelinkedFunction;
                locals[4] = edvarFunction;
                locals[5] = edvarlinkedFunction;
                locals[6] = edvarvalueFunction;
                locals[7] = edvarvalueserializedFunction;
                locals[8] = edvarnameFunction;
                locals[9] = edvnewFunction;
                locals[10] = edvcodeFunction;
                locals[11] = edvDebugPauseFunction;
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality, so a missing client is not dereferenced.
                locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
                // arguments follows the same rule, taking edvJSData.Arguments or null.
                locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
                // lKey starts as null and is only assigned inside both conditions below.
                locals[14] = null;
                // The return value slot is set to null here and is only changed by reloading it
                // from the frame in LoadLocals.
                locals[15] = null;

                //LINE:26898:[LIB455.INTERFACES.ONCHANGING.IF]
                Microsoft.JScript.LateBinding changingBinding = new LateBinding("Changing");
                // Looks up the INSERTANDSAVE variable through the script's edvar; the Changing
                // property is then read by name through late binding.
                changingBinding.obj = CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.INSERTANDSAVE");
                // ToBoolean makes null or missing values false. Value is looked up only after
                // Changing tested true, which matches the short-circuit && of the script.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
                {
                    Microsoft.JScript.LateBinding valueBinding = new LateBinding("Value");
                    // The variable is looked up a second time rather than reusing the first
                    // result, as the script calls edvar once per property access.
                    valueBinding.obj = CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.INSERTANDSAVE");
                    if (Microsoft.JScript.Convert.ToBoolean(valueBinding.GetNonMissingValue(), true))
                    {
                        //LINE:26900:[LIB455.INTERFACES.ONCHANGING]
                        Microsoft.JScript.LateBinding rowIdBinding = new LateBinding("Value");
                        // ROW.ID is read before INSERT and OPEN are set, so lKey holds the key as
                        // it was when the flag changed.
                        rowIdBinding.obj = CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID");
                        // The key is stored as its string form. For example, a ROW.ID value of 42
                        // becomes "42" in slot 14, and that string is what is written back below.
                        locals[14] = Microsoft.JScript.Convert.ToString(rowIdBinding.GetNonMissingValue(), true);
                        //LINE:26901:[LIB455.INTERFACES.ONCHANGING]
                        SetEdvarValue(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.INSERT", true);
                        //LINE:26902:[LIB455.INTERFACES.ONCHANGING]
                        SetEdvarValue(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN", true);
                        // Restores ROW.ID from lKey after INSERT and OPEN have been set. Whatever
                        // those two assignments did to ROW.ID, it ends holding the string read at
                        // the start, for example "42" for a starting value of 42.
                        SetEdvarValue(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID", locals[14]);
                        // SEARCH is set last, after ROW.ID has been restored.
                        SetEdvarValue(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH", true);
                    }
                }
                // Final copy of all 16 slots into the frame before it is popped, so the frame
                // matches the array on normal exit; the path that throws skips this.
                StoreLocals(engine, locals);
            }
            finally
            {
                // Pops the frame pushed at the start of the method, keeping the engine's script
                // object stack balanced for later calls on the same engine.
                engine.PopScriptObject();
            }
            // Returns slot 15, which holds null unless a nested call changed slot 15 of the frame
            // and LoadLocals copied it back.
            return locals[15];
        }

        /// <summary>
        /// Copies every array slot into the local variables of the frame on top of the engine
        /// stack; it relies on that frame being the one ValueFromScript pushed and holding at least
        /// as many slots as the array.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, System.Object[] locals)
        {
            System.Object[] frame_locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            for (int i = 0; i < locals.Length; i++)
            {
                frame_locals[i] = locals[i];
            }
        }

        /// <summary>
        /// Reverse of StoreLocals for slots 0 to 2 and 12 to 15 only, picking up any change a
        /// nested function made to the client, sender, script data, session, arguments, lKey or
        /// return value.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, System.Object[] locals)
        {
            System.Object[] frame_locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            locals[0] = (Client)frame_locals[0];
            locals[1] = (EDV.EDVServer.Variable)frame_locals[1];
            locals[2] = (EDVJSData)frame_locals[2];
            locals[12] = frame_locals[12];
            locals[13] = frame_locals[13];
            // lKey is declared as String, so it is coerced on each reload; a null in the frame
            // becomes the JScript string form of null rather than staying null.
            locals[14] = Microsoft.JScript.Convert.ToString(frame_locals[14], true);
            locals[15] = frame_locals[15];
        }

        /// <summary>
        /// Every variable access in ValueFromScript goes through here. The local array is stored
        /// into the frame first so the nested edvar sees current values, the function is called,
        /// and the frame is loaded back because the call may have changed slots 0 and 2.
        /// </summary>
        private static System.Object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, System.Object[] locals, System.String variableName)
        {
            StoreLocals(engine, locals);
            // Calls the function object in slot 4 with the frame's default this object and only
            // the variable name. With no sender argument, the script's edvar takes its
            // edvServer.edvar branch.
            System.Object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[4], new System.Object[] { variableName }, false, false, engine);
            LoadLocals(engine, locals);
            // Converts the result to a JScript object so the LateBinding instances in the caller
            // can read or set its properties by name.
            return Microsoft.JScript.Convert.ToObject(result, engine);
        }

        /// <summary>
        /// Looks up the variable through CallEdvar and assigns its Value property by name; the
        /// lookup runs on every call, with no caching between assignments.
        /// </summary>
        private static void SetEdvarValue(Microsoft.JScript.Vsa.VsaEngine engine, System.Object[] locals, System.String variableName, System.Object value)
        {
            // The binding names Value, so this helper can only set that property of the looked-up
            // variable.
            Microsoft.JScript.LateBinding valueBinding = new LateBinding("Value");
            valueBinding.obj = CallEdvar(engine, locals, variableName);
            valueBinding.SetValue(value);
        }

        /// <summary>
        /// Body of the nested edvcodelinked. It reads the Value of the variable named by pvarlink,
        /// calls its ToString, appends psubvar and runs edvcode on the joined name. For example, a
        /// link value of ".{VELDETEC}.ADMIN" with psubvar ".SAISIE" runs
        /// ".{VELDETEC}.ADMIN.SAISIE".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            // During the call the scope on top of the engine stack has the ValueFromScript frame
            // as its parent; slots 0 and 2 there are the client and the script data.
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            Object[] closure_scope = ((Microsoft.JScript.StackFrame)enclosing_scope).localVars;
            Client edvClient = (Client)closure_scope[0];
            EDVJSData edvJSData = (EDVJSData)closure_scope[2];
            Object return_value;
            Microsoft.JScript.LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // String.Concat joins without a separator, so psubvar must carry its own leading dot
            // if one is needed.
            return_value = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true), psubvar), edvClient, edvJSData);
            // Writes the client and script data back into the enclosing frame. CallEdvar then
            // reloads them into ValueFromScript's array through LoadLocals.
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
            object[] var_loc_closure_scope = ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars;
            var_loc_closure_scope[0] = edvClient;
            var_loc_closure_scope[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the nested edvar. A non-null sender is indexed by the name, and otherwise the
        /// name is resolved through edvServer.edvar with the closure's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            Object[] closure_scope = ((Microsoft.JScript.StackFrame)enclosing_scope).localVars;
            Client edvClient = (Client)closure_scope[0];
            EDVJSData edvJSData = (EDVJSData)closure_scope[2];
            EDV.EDVInterfaces.IVariable return_value;
            // JScript equality against null sends both null and missing senders to the server
            // lookup branch.
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            {
                return_value = edvSender[varName];
            }
            else
            {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // The same write-back of slots 0 and 2 as in every nested helper, so a changed
            // edvClient or edvJSData reaches the caller's frame.
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
            object[] var_loc_closure_scope = ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars;
            var_loc_closure_scope[0] = edvClient;
            var_loc_closure_scope[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the nested edvarlinked: two lookups, where the first variable's Value, turned
        /// into a string, is the name of the variable returned. For example, a Value of ".X.Y"
        /// returns the variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            Object[] closure_scope = ((Microsoft.JScript.StackFrame)enclosing_scope).localVars;
            Client edvClient = (Client)closure_scope[0];
            EDVJSData edvJSData = (EDVJSData)closure_scope[2];
            EDV.EDVInterfaces.IVariable return_value;
            Microsoft.JScript.LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The ToString result is coerced to a string once more before it is used as the second
            // lookup name.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
            object[] var_loc_closure_scope = ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars;
            var_loc_closure_scope[0] = edvClient;
            var_loc_closure_scope[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the nested edvarvalue: returns the Value of the named variable as an object,
        /// with no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            Object[] closure_scope = ((Microsoft.JScript.StackFrame)enclosing_scope).localVars;
            Client edvClient = (Client)closure_scope[0];
            EDVJSData edvJSData = (EDVJSData)closure_scope[2];
            Object return_value;
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
            object[] var_loc_closure_scope = ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars;
            var_loc_closure_scope[0] = edvClient;
            var_loc_closure_scope[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the nested edvarvalueserialized. It reads ValueSerialized and returns
        /// DBNull.Value when the runtime type of that value is an array; otherwise it returns the
        /// value itself.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            Object[] closure_scope = ((Microsoft.JScript.StackFrame)enclosing_scope).localVars;
            Client edvClient = (Client)closure_scope[0];
            EDVJSData edvJSData = (EDVJSData)closure_scope[2];
            Object value;
            Object return_value;
            Microsoft.JScript.LateBinding getTypeBinding = new LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType is called by late binding on the serialized value and IsArray is then read
            // from the returned type.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] { }, false, false, v), v);
            // For example, a serialized string is returned as is, while a byte array or any other
            // array yields DBNull.Value.
            return_value = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
            object[] var_loc_closure_scope = ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars;
            var_loc_closure_scope[0] = edvClient;
            var_loc_closure_scope[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the nested edvarname. It chooses between the sender and the server lookup as
        /// EdvVar does, but returns the variable's Name instead of the variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            Object[] closure_scope = ((Microsoft.JScript.StackFrame)enclosing_scope).localVars;
            Client edvClient = (Client)closure_scope[0];
            EDVJSData edvJSData = (EDVJSData)closure_scope[2];
            System.String return_value;
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            {
                return_value = edvSender[varName].Name;
            }
            else
            {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
            object[] var_loc_closure_scope = ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars;
            var_loc_closure_scope[0] = edvClient;
            var_loc_closure_scope[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the nested edvnew. It builds a variable from source with Variable.FromModel, and
        /// when a new name is given it returns the client's clone of that variable under the new
        /// name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            // Only the client is read from the enclosing frame, matching the single closure field
            // declared for edvnew.
            Client edvClient = (Client)((Microsoft.JScript.StackFrame)enclosing_scope).localVars[0];
            EDV.EDVInterfaces.IVariable return_value;
            // A reference null test on the name, so an empty string still takes the clone branch.
            if ((System.Object)newName == null)
            {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars[0] = edvClient;
            return return_value;
        }

        /// <summary>
        /// Body of the nested edvcode: runs edvServer.edvcode for pvar with the closure's client.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            Object[] closure_scope = ((Microsoft.JScript.StackFrame)enclosing_scope).localVars;
            Client edvClient = (Client)closure_scope[0];
            EDVJSData edvJSData = (EDVJSData)closure_scope[2];
            Object return_value;
            // A non-null args is wrapped in new EDVJSData, and otherwise the current script data
            // is passed on unchanged.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
            object[] var_loc_closure_scope = ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars;
            var_loc_closure_scope[0] = edvClient;
            var_loc_closure_scope[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Body of the nested edvDebugPause. It repeatedly hands the line, local values and this
        /// object to EDVDebug.Pause and evaluates each string returned, until Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject)
        {
            // msg is the script's catch variable; it and the other locals are kept
            // in frame slots 0 to 6 so eval'd text can reach them by name.
            Object msg = null;
            Object return_value = null;
            Microsoft.JScript.ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
            // Only the script data is taken from the enclosing frame; its edvDebugId identifies
            // the session passed to Pause.
            EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)enclosing_scope).localVars[2];
            System.String toEval;
            // Passes 0 as the id when edvJSData equals DBNull.Value under JScript equality, and
            // falls back to @this when thisObject is null or DBNull. The value returned by the
            // previous evaluation arrives as localValues on the next round.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before evaluating, all seven locals go into this method's own frame and the
                    // script data goes into slot 2 of the enclosing frame, so the evaluated text
                    // reads current values by name.
                    Microsoft.JScript.ScriptObject var_loc_enclosing_scope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope).localVars[2] = edvJSData;
                    object[] var_loc_closure_scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    var_loc_closure_scope[0] = line;
                    var_loc_closure_scope[1] = localValues;
                    var_loc_closure_scope[2] = thisObject;
                    var_loc_closure_scope[3] = toEval;
                    var_loc_closure_scope[4] = msg;
                    var_loc_closure_scope[5] = return_value;
                    var_loc_closure_scope[6] = edvJSData;
                    // Evaluates the debugger's text against the same engine, so names resolve
                    // through the frames set up above.
                    Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads every local back from both frames, since the evaluated text may have
                    // assigned any of them; line is coerced back to Int32.
                    Microsoft.JScript.ScriptObject var_loc_enclosing_scope0 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)var_loc_enclosing_scope0).localVars[2];
                    object[] var_loc_closure_scope0 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(var_loc_closure_scope0[0], System.TypeCode.Int32, false);
                    localValues = var_loc_closure_scope0[1];
                    thisObject = var_loc_closure_scope0[2];
                    toEval = Microsoft.JScript.Convert.ToString(var_loc_closure_scope0[3], true);
                    msg = var_loc_closure_scope0[4];
                    return_value = var_loc_closure_scope0[5];
                    edvJSData = (EDVJSData)var_loc_closure_scope0[6];
                    // The evaluation result replaces whatever localValues was reloaded from the
                    // frame, and it is what the next Pause call receives.
                    localValues = evalResult;
                }
                catch (System.Exception __exception_var)
                {
                    // Any exception from the evaluation becomes the JScript value of the error.
                    // The loop then continues with "Error : " followed by its string form, so one
                    // failed expression does not end the pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(__exception_var, v);
                    localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final locals are written back to both frames once more, leaving
            // them as they were when Pause returned null.
            Microsoft.JScript.ScriptObject var_loc_enclosing_scope2 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)var_loc_enclosing_scope2).localVars[2] = edvJSData;
            object[] var_loc_closure_scope2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            var_loc_closure_scope2[0] = line;
            var_loc_closure_scope2[1] = localValues;
            var_loc_closure_scope2[2] = thisObject;
            var_loc_closure_scope2[3] = toEval;
            var_loc_closure_scope2[4] = msg;
            var_loc_closure_scope2[5] = return_value;
            var_loc_closure_scope2[6] = edvJSData;
        }
    }
}
