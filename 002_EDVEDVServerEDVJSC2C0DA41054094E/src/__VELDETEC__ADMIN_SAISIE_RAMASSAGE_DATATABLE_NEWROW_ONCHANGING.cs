/*
 * Runs on a change of a new-row flag variable. When the flag is both changing and true, it reads
 * the next id from the first row of a max-id variable and pads a one-character id with a leading
 * zero. It then writes that id and a fixed designation into the row variables. ValueFromScript
 * pushes a 16-slot JScript stack frame, declares nested helper functions that are bound to the
 * static Edv* methods, and resolves every variable name through the edvar helper in BindMember.
 * Locals are kept in a local array and mirrored into the engine frame, because the helpers read
 * the client and script data from slots 0 and 2 of their parent frame.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Marked serializable, so instances linked to a variable through me.jscObject can be
    /// serialized along with it. The only behaviour is ValueFromScript and the nested helper
    /// methods it declares.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING : JSCVariable {
        /// <summary>
        /// Script text that ValueFromScript carries out step by step: the two nested conditions,
        /// the OPEN/read/CLOSE sequence on DTMAXID, and the writes to ROW.ID and ROW.DESIGNATION.
        /// Keep the two in step when either one changes.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW.DTMAXID.OPEN\").Value = true;\r\n\r\n\tvar lNewId = (edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW.DTMAXID\").Value).Rows[0].Item[\"NewId\"].ToString();\r\n\tif (lNewId.Length == 1) lNewId = \"0\" + lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value = lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.DESIGNATION\").Value=\"Nouveau\";\r\n\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW.DTMAXID.CLOSE\").Value = true;\r\n}\r\n";
        public const double _edvjsc_time = 1.83318670166591e+21;
        public static int _edvjsc_line = 18423;

        /// <summary>
        /// Slot indexes into the locals array and stack frame. Each must match the position given
        /// to the same name in the JSLocalField list passed to PushStackFrameForMethod.
        /// </summary>
        private const int EdvarSlot = 4;
        /// <summary>
        /// Slot of the script variable lNewId, which holds the id string between reading it and
        /// writing it to ROW.ID.
        /// </summary>
        private const int NewIdSlot = 14;
        /// <summary>
        /// Slot of the frame's return value. The method returns whatever this slot holds after the
        /// last reload from the frame.
        /// </summary>
        private const int ReturnValueSlot = 15;

        private void InitializeInstanceFields() {
        }

        /// <summary>
        /// Links this script object to its variable. When v is JScript-null (equal to
        /// DBNull.Value), the constructor stops after storing it in me, and jscObject is not set.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient) {
            InitializeInstanceFields();
            // The assignment to me happens inside the equality test, so me is set even on the
            // early return.
            if (Equality.JScriptEquals(me = v, DBNull.Value)) { return; }
            me.jscObject = this;
        }

        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData) {
            // The engine owns the script object stack that the frame is pushed on. The nested
            // helpers read their parent frame from this same stack.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Declares the 16 named slots: 0–2 for the parameters, 3–11 for helper functions, 12
            // for session, 13 for arguments, 14 for lNewId and 15 for the return value. The
            // helpers hard-code slots 0 and 2 of this frame, so the order must not change.
            StackFrame.PushStackFrameForMethod(this,
                new JSLocalField[] {
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                    new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                    new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                    new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                    new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                    new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                    new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                    new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                    new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                    new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                    new JSLocalField("session", typeof(object).TypeHandle, 12),
                    new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                    new JSLocalField("lNewId", typeof(object).TypeHandle, 14),
                    new JSLocalField("return value", typeof(object).TypeHandle, 15)},
                engine);

            // Working copy of the frame's slots. StoreLocals and ReloadLocals keep it in sync with
            // the frame around every helper call.
            object[] locals = new object[16];
            try {
                // Each declaration builds a ScriptFunction that pairs a JScript name with a static
                // method of this class. It passes the parameter names, the local slot layout and
                // the script text the method stands for. The fields after the parameters
                // (edvClient, edvJSData) name the parent-frame values the method reads.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[] {"pvarlink", "psubvar"},new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),new JSLocalField("psubvar", typeof(string).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",(object)null,engine);
                // edvar is the only helper the body actually calls, through locals[EdvarSlot] in
                // BindMember. With a sender it indexes the sender; otherwise it asks edvServer.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvar","EdvVar",new string[] {"varName", "edvSender"},new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",(object)null,engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvarlinked","EdvVarLinked",new string[] {"varLinkName"},new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",(object)null,engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvarvalue","EdvVarValue",new string[] {"varName"},new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("return value", typeof(object).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",(object)null,engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[] {"varName"},new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("value", typeof(object).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",(object)null,engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvarname","EdvVarName",new string[] {"varName", "edvSender"},new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(string).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",(object)null,engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvnew","EdvNew",new string[] {"source", "newName"},new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0),new JSLocalField("newName", typeof(string).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",(object)null,engine);
                // edvcode switches to a fresh EDVJSData built from args when args is given.
                // Otherwise it passes the caller's data on.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvcode","EdvCode",new string[] {"pvar", "args"},new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0),new JSLocalField("args", typeof(object).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",(object)null,engine);
                // The only declaration that passes true for the first flag. This matches
                // EdvDebugPause being the only nested method marked with its own stack frame.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvDebugPause","EdvDebugPause",new string[] {"line", "localValues", "thisObject"},new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0),new JSLocalField("localValues", typeof(object).TypeHandle, 1),new JSLocalField("thisObject", typeof(object).TypeHandle, 2),new JSLocalField("toEval", typeof(string).TypeHandle, 3),new JSLocalField("msg:251", typeof(object).TypeHandle, 4),new JSLocalField("return value", typeof(object).TypeHandle, 5),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",(object)null,engine);

                // The locals array is filled in the slot order that was declared above. Slot 4
                // goes through EdvarSlot because BindMember reads it by that name.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[EdvarSlot] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                // session is the client's jsObject, or null when edvClient is JScript-null. This
                // keeps a missing client from being dereferenced.
                locals[12] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments exposes the script data's Arguments, and is null when edvJSData is
                // absent.
                locals[13] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Outer condition of the script: the NEWROW variable's Changing member, converted
                // with JScript truthiness. When it is false, the method only stores its locals and
                // returns.
                if (JSConvert.ToBoolean(BindMember(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW", "Changing").GetNonMissingValue(), true))
                {
                    // Inner condition: the NEWROW value itself must be truthy. For example, a
                    // change to false leaves every row variable untouched.
                    if (JSConvert.ToBoolean(BindMember(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW", "Value").GetNonMissingValue(), true))
                    {
                        // Opens DTMAXID before its value is read. The script brackets the read
                        // with this write and the CLOSE write below, so keep the steps in this
                        // order.
                        BindMember(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW.DTMAXID.OPEN", "Value").SetValue(true);

                        // Late-binds Rows on the DTMAXID value. Calling it with argument 0 as an
                        // indexed access yields the first row.
                        LateBinding rows = new LateBinding("Rows");
                        rows.obj = JSConvert.ToObject(BindMember(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW.DTMAXID", "Value").GetNonMissingValue(), engine);
                        object firstRow = rows.Call(new object[] { 0 }, false, true, engine);
                        // Reloads after each late-bound call, because the call runs through the
                        // engine and may have changed the frame's slots.
                        ReloadLocals(engine, locals);

                        // Reads the NewId column of the first row through the Item indexer.
                        LateBinding item = new LateBinding("Item");
                        item.obj = JSConvert.ToObject(firstRow, engine);
                        object newIdCell = item.Call(new object[] { "NewId" }, false, true, engine);
                        ReloadLocals(engine, locals);

                        object newId;
                        // A non-null cell is converted directly with ToString. A null cell goes
                        // through a late-bound ToString call instead.
                        if (newIdCell != null) {
                            newId = newIdCell.ToString();
                        }
                        else {
                            LateBinding toStringBinding = new LateBinding("ToString");
                            toStringBinding.obj = JSConvert.ToObject(newIdCell, engine);
                            newId = toStringBinding.Call(new object[0], false, false, engine);
                        }
                        ReloadLocals(engine, locals);
                        // The id string is placed in slot 14 only after the reload. Otherwise the
                        // reload would overwrite it with the frame's old lNewId.
                        locals[NewIdSlot] = newId;

                        // Pads the id to two characters when its string length is exactly 1. For
                        // example, "7" becomes "07", while "12" and "105" stay as they are.
                        LateBinding length = new LateBinding("Length");
                        length.obj = JSConvert.ToObject(locals[NewIdSlot], engine);
                        if (Equality.JScriptEquals(length.GetNonMissingValue(), 1)) locals[NewIdSlot] = string.Concat("0", JSConvert.ToString(locals[NewIdSlot], true));

                        // Writes the id into the row's ID variable. BindMember stores locals
                        // first, so the frame's lNewId is current during the edvar call.
                        BindMember(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID", "Value").SetValue(locals[NewIdSlot]);
                        // Sets the designation of the new row to a fixed literal.
                        BindMember(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.DESIGNATION", "Value").SetValue("Nouveau");
                        // Closes DTMAXID, which ends the bracket started by the OPEN write.
                        BindMember(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW.DTMAXID.CLOSE", "Value").SetValue(true);
                    }
                }
                // Copies the final locals into the frame. This runs only on normal completion; on
                // an exception the frame keeps its last stored state.
                StoreLocals(engine, locals);
            }
            finally {
                // Pops the frame pushed at the start, even when a helper or late-bound call
                // throws. This keeps the engine's script object stack balanced.
                engine.PopScriptObject();
            }
            // Slot 15 is filled only by ReloadLocals. So the result is whatever the frame's
            // return-value slot held at the last reload.
            return locals[ReturnValueSlot];
        }

        /// <summary>
        /// The top of the engine's script object stack is this method's frame while ValueFromScript
        /// runs. The method returns that frame's slot array, not a copy.
        /// </summary>
        private static object[] CurrentFrameLocals(VsaEngine engine) {
            return ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Copies all 16 slots into the frame. BindMember relies on this so that the helpers read
        /// the current client and data from slots 0 and 2.
        /// </summary>
        private static void StoreLocals(VsaEngine engine, object[] locals) {
            Array.Copy(locals, CurrentFrameLocals(engine), locals.Length);
        }

        /// <summary>
        /// Pulls back the data slots 0–2 and 12–15 that nested calls may have written; EdvVar, for
        /// example, rewrites slots 0 and 2. The function slots 3–11 stay as held locally.
        /// </summary>
        private static void ReloadLocals(VsaEngine engine, object[] locals) {
            object[] frameLocals = CurrentFrameLocals(engine);
            locals[0] = frameLocals[0];
            locals[1] = frameLocals[1];
            locals[2] = frameLocals[2];
            locals[12] = frameLocals[12];
            locals[13] = frameLocals[13];
            locals[NewIdSlot] = frameLocals[NewIdSlot];
            locals[ReturnValueSlot] = frameLocals[ReturnValueSlot];
        }

        /// <summary>
        /// Resolves varName through the edvar ScriptFunction and prepares a late binding of
        /// memberName on the result. Callers then read it with GetNonMissingValue or write it with
        /// SetValue.
        /// </summary>
        private static LateBinding BindMember(VsaEngine engine, object[] locals, string varName, string memberName) {
            LateBinding binding = new LateBinding(memberName);
            StoreLocals(engine, locals);
            // Calls edvar with only the name, so no sender is supplied and EdvVar falls back to
            // edvServer.edvar with the frame's client and data. The default this object comes from
            // the frame on top of the stack.
            object variable = LateBinding.CallValue(((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[EdvarSlot], new object[] { varName }, false, false, engine);
            ReloadLocals(engine, locals);
            // The binding target is the resolved variable converted to a JScript object. The
            // member is looked up only when the caller reads or sets it.
            binding.obj = JSConvert.ToObject(variable, engine);
            return binding;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            // As a nested function, this method finds the caller's frame as the parent of the top
            // script object. It takes the client from slot 0 and the data from slot 2.
            object[] parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];

            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = JSConvert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Builds a code name from the string value of the variable pvarlink followed by
            // psubvar. For example, a value "A" with psubvar ".B" runs edvcode on "A.B".
            object returnedValue = edvServer.edvcode(string.Concat(JSConvert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);

            // Fetches the parent frame again after the call and writes the client and data back
            // into slots 0 and 2. The caller's next ReloadLocals then finds them there.
            parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return returnedValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];

            IVariable returnedValue;
            // With a sender, the name is looked up relative to that variable. Without one, the
            // lookup goes through edvServer with the caller's client and data.
            if (!Equality.JScriptEquals(edvSender, null)) {
                returnedValue = edvSender[varName];
            }
            else {
                returnedValue = edvServer.edvar(varName, edvClient, edvJSData);
            }

            parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return returnedValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName) {
            object[] parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];

            // Follows one level of indirection: the value of varLinkName is taken as the name of
            // the variable to return.
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = JSConvert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            IVariable returnedValue = edvServer.edvar(JSConvert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);

            parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return returnedValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine v, string varName) {
            object[] parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];

            // Returns the raw Value of the named variable without conversion.
            object returnedValue = edvServer.edvar(varName, edvClient, edvJSData).Value;

            parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return returnedValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName) {
            object[] parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];

            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // Takes the serialized form of the variable's value and checks its runtime type with
            // late-bound GetType and IsArray.
            object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = JSConvert.ToObject(value, v);
            isArray.obj = JSConvert.ToObject(getType.Call(new object[0], false, false, v), v);
            object returnedValue;
            // An array-valued serialization yields DBNull.Value, which is JScript null. Any other
            // value is returned unchanged.
            if (JSConvert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                returnedValue = DBNull.Value;
            }
            else {
                returnedValue = value;
            }

            parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return returnedValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];

            string returnedValue;
            if (!Equality.JScriptEquals(edvSender, null)) {
                // Returns the Name of the resolved variable. The sender-relative and server
                // lookups follow the same rule as EdvVar.
                returnedValue = edvSender[varName].Name;
            }
            else {
                returnedValue = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }

            parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return returnedValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName) {
            // Reads only the client from the parent frame, because this helper does not use
            // edvJSData.
            Client edvClient = (Client)((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[0];

            IVariable returnedValue;
            // Without newName, the variable is built from the model source as it is. With a name,
            // the client clones that variable under newName.
            if (newName == null) {
                returnedValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnedValue = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }

            ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return returnedValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args) {
            object[] parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            Client edvClient = (Client)parentLocals[0];
            EDVJSData edvJSData = (EDVJSData)parentLocals[2];

            // A non-null args wraps the arguments in a new EDVJSData for this call only. The
            // parent frame's slot 2 still gets the caller's original data afterwards.
            object returnedValue = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);

            parentLocals = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return returnedValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            // The debug id comes from the caller's script data, and is 0 when that data is
            // JScript-null.
            EDVJSData edvJSData = (EDVJSData)((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2];

            string toEval;
            // Pauses in the debugger until it returns null. Each non-null result is a string to
            // evaluate, and its result or error text is passed back as localValues on the next
            // pause. When thisObject is null or DBNull, the pause uses this method's own this
            // object.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try {
                    ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] frameLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;

                    // Evaluates the debugger's text in the engine with the frames on the stack as
                    // scope.
                    object evaluated = Eval.JScriptEvaluate(toEval, v);

                    // Reads back every local after evaluation, because the evaluated text may have
                    // assigned to any of them.
                    edvJSData = (EDVJSData)((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    frameLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = (int)JSConvert.Coerce2(frameLocals[0], TypeCode.Int32, false);
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = JSConvert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    returnValue = frameLocals[5];
                    edvJSData = (EDVJSData)frameLocals[6];
                    // The evaluation result replaces localValues, so the next pause shows it.
                    localValues = evaluated;
                }
                catch (Exception ex) {
                    // A failing evaluation does not end the loop. Its message is turned into an
                    // "Error : " text and shown at the next pause.
                    msg = Try.JScriptExceptionValue(ex, v);
                    localValues = string.Concat("Error : ", JSConvert.ToString(msg, true));
                }
            }

            ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop ends, the final values are stored into both frames so that the
            // caller's reload sees any changes made while paused.
            object[] finalLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
