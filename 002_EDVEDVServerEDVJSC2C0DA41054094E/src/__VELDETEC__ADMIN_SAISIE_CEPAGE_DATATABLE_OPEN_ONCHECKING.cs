/*
 * Runs one stored JScript handler: when the datatable's OPEN variable reports Changing, it copies
 * the ROW.ID variable's value into SEARCH.ID. ValueFromScript pushes a 15-slot script stack frame,
 * declares the helper script functions, fills the slots, runs that logic through late binding, and
 * pops the frame in a finally block. Each declared script function is bound to the static method
 * of the same name on this class. Those methods read the Client from slot 0 and the EDVJSData from
 * slot 2 of the parent frame, delegate to edvServer, and write both values back. edvDebugPause
 * loops on EDVDebug.Pause, evaluating each expression it returns until it returns null.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;

    /// <summary>
    /// Serializable, so instances can be serialized; the static fields below are not part of that
    /// state.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHECKING : JSCVariable
    {
        /// <summary>
        /// JScript text of the handler, assigned once by the static constructor; ValueFromScript
        /// carries out the same steps directly rather than parsing this text.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701665616E+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the class is first used, so the source text and line number are set
        /// before any instance exists.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHECKING()
        {
            // The script reads OPEN's Changing flag; only when it is true does it assign ROW.ID's
            // Value to SEARCH.ID's Value.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
            _edvjsc_line = 31439;
        }

        /// <summary>
        /// Binds the handler to a variable; edvClient is accepted but not stored.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHECKING(Variable v, Client edvClient)
        {
            base.me = v;
            // With a null variable, me stays null and no back-link is set on a variable.
            if (v == null)
                return;
            base.me.jscObject = this;
        }

        // Methods
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // The engine backs every later frame push, function declaration, late-bound call and
            // pop in this method.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The slot order here is a contract: the assignments to locals[0..14] below follow it,
            // and the nested static helpers read the client from slot 0 and the data from slot 2.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
            {
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
                new JSLocalField("return value", typeof(object).TypeHandle, 14)
            }, engine);
            // Starts as null and is stored in slot 14, the script's return-value slot.
            object returnValue = null;
            // The try/finally ensures the frame pushed above is popped even if a variable lookup
            // or assignment throws.
            try
            {
                // Each declaration lists parameters first, then a return-value slot, then the
                // outer names the body uses; the text mirrors the static method of the same name.
                // For edvcodelinked, the linked variable's value as text plus psubvar names the
                // code to run.
                ScriptFunction edvcodelinkedFunction = DeclareFunction(engine, "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
                {
                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
                // With a sender, the name is resolved through the sender's indexer; without one,
                // it is resolved through edvServer with the current client and data.
                ScriptFunction edvarFunction = DeclareFunction(engine, "edvar", new string[] { "varName", "edvSender" }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
                // Two lookups: the first variable's value, converted to text, names the variable
                // returned. For example, if "A" holds ".X.Y", edvarlinked("A") returns variable
                // ".X.Y".
                ScriptFunction edvarlinkedFunction = DeclareFunction(engine, "edvarlinked", new string[] { "varLinkName" }, new JSLocalField[]
                {
                    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
                }, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
                ScriptFunction edvarvalueFunction = DeclareFunction(engine, "edvarvalue", new string[] { "varName" }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
                }, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
                // Has an extra local, value, because the text holds the serialized value before
                // checking whether its runtime type is an array.
                ScriptFunction edvarvalueserializedFunction = DeclareFunction(engine, "edvarvalueserialized", new string[] { "varName" }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("value", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
                // Same lookup as edvar, but returns only the variable's Name.
                ScriptFunction edvarnameFunction = DeclareFunction(engine, "edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
                // Needs only the client, so it has no edvJSData slot. Without a new name it
                // returns the model-built variable; with one it returns a clone under that name.
                ScriptFunction edvnewFunction = DeclareFunction(engine, "edvnew", new string[] { "source", "newName" }, new JSLocalField[]
                {
                    new JSLocalField("source", typeof(object).TypeHandle, 0),
                    new JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
                }, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
                // When args is undefined the caller's EDVJSData is reused; otherwise a new
                // EDVJSData is built from args.
                ScriptFunction edvcodeFunction = DeclareFunction(engine, "edvcode", new string[] { "pvar", "args" }, new JSLocalField[]
                {
                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
                // Unlike the other declarations, this one passes true for mustSaveStackLocals. Its
                // seven slots (line, localValues, thisObject, toEval, msg, return value,
                // edvJSData) match the indices that StoreDebugLocals writes.
                ScriptFunction edvDebugPauseFunction = DeclareFunction(engine, "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[]
                {
                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new JSLocalField("msg:421", typeof(object).TypeHandle, 4),
                    new JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
                }, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");

                // The top script object is the frame pushed above, since declaring functions
                // pushes nothing.
                object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinkedFunction;
                locals[4] = edvarFunction;
                locals[5] = edvarlinkedFunction;
                locals[6] = edvarvalueFunction;
                locals[7] = edvarvalueserializedFunction;
                locals[8] = edvarnameFunction;
                locals[9] = edvnewFunction;
                locals[10] = edvcodeFunction;
                locals[11] = edvDebugPauseFunction;
                // The session slot gets the client's jsObject, or null when there is no client.
                locals[12] = edvClient != null ? (object)edvClient.jsObject : null;
                // The arguments slot gets the data's Arguments, or null when there is no data.
                locals[13] = edvJSData != null ? (object)edvJSData.Arguments : null;
                locals[14] = returnValue;

                // Reads the Changing member by name at run time on whatever object edvar returns.
                LateBinding openChanging = new LateBinding("Changing");
                // Calls the edvar script function with only a name, so edvSender is absent and the
                // lookup goes through edvServer.
                openChanging.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN"), engine);
                // The value is converted with JScript truthiness, so a non-boolean Changing value
                // is still accepted as true or false.
                if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
                {
                    // The SEARCH.ID variable is bound as the assignment target first; ROW.ID's
                    // value is read only when SetValue runs.
                    LateBinding searchIdValue = new LateBinding("Value");
                    searchIdValue.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH.ID"), engine);
                    LateBinding rowIdValue = new LateBinding("Value");
                    rowIdValue.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"), engine);
                    // Writes ROW.ID's current Value into SEARCH.ID's Value property on the
                    // looked-up variable object.
                    searchIdValue.SetValue(rowIdValue.GetNonMissingValue());
                }
                // Nothing in this method writes slot 14 after it is filled, so the result here is
                // null.
                returnValue = locals[14];
            }
            finally
            {
                // Pops the frame pushed at the start of the method, keeping the engine's scope
                // stack balanced for its caller.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Passes the same name as both the script name and the method name, so the script function
        /// binds to the static method with that name on this class.
        /// </summary>
        private static ScriptFunction DeclareFunction(VsaEngine engine, string name, string[] parameters, JSLocalField[] fields, bool mustSaveStackLocals, string text)
        {
            return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, name, name, parameters, fields, mustSaveStackLocals, false, text, null, engine);
        }

        /// <summary>
        /// The this-object is the default this of the current top activation object, which is the
        /// frame pushed by ValueFromScript.
        /// </summary>
        private static object CallFunction(VsaEngine engine, ScriptFunction function, params object[] arguments)
        {
            object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
        }

        /// <summary>
        /// Writes the client back to slot 0 and the data back to slot 2 of the parent frame. Slot 1
        /// and every other slot are left untouched.
        /// </summary>
        private static void StoreOuterLocals(VsaEngine v, Client client, EDVJSData data)
        {
            object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = client;
            outerLocals[2] = data;
        }

        /// <summary>
        /// The parent frame must hold a Client in slot 0 and an EDVJSData in slot 2; the casts
        /// throw if those slots hold other types.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static IVariable edvar(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client)outerLocals[0];
            EDVJSData data = (EDVJSData)outerLocals[2];
            IVariable result;
            // A non-null sender takes priority, so the lookup is relative to the sender rather
            // than going through edvServer.
            if (edvSender != null)
                result = edvSender[varName];
            else
                result = edvServer.edvar(varName, client, data);
            // Every helper restores the two outer slots after its lookup, so later helper calls
            // read the same client and data.
            StoreOuterLocals(v, client, data);
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static IVariable edvarlinked(object @this, VsaEngine v, string varLinkName)
        {
            object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client)outerLocals[0];
            EDVJSData data = (EDVJSData)outerLocals[2];
            // ToString is invoked by late binding because the linked variable's Value has no
            // static type here.
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client, data).Value, v);
            // The text produced by ToString, converted to a string, is the name of the variable
            // that is returned.
            IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), client, data);
            StoreOuterLocals(v, client, data);
            return result;
        }

        /// <summary>
        /// Returns only Name; it throws if the indexer or the lookup yields null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client)outerLocals[0];
            EDVJSData data = (EDVJSData)outerLocals[2];
            string result;
            if (edvSender != null)
                result = edvSender[varName].Name;
            else
                result = edvServer.edvar(varName, client, data).Name;
            StoreOuterLocals(v, client, data);
            return result;
        }

        /// <summary>
        /// Returns the raw Value, not the serialized form.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, VsaEngine v, string varName)
        {
            object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client)outerLocals[0];
            EDVJSData data = (EDVJSData)outerLocals[2];
            object result = edvServer.edvar(varName, client, data).Value;
            StoreOuterLocals(v, client, data);
            return result;
        }

        /// <summary>
        /// GetType and IsArray are both resolved by late binding on the serialized value.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, VsaEngine v, string varName)
        {
            object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client)outerLocals[0];
            EDVJSData data = (EDVJSData)outerLocals[2];
            object value = edvServer.edvar(varName, client, data).ValueSerialized;
            LateBinding getType = new LateBinding("GetType");
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            LateBinding isArray = new LateBinding("IsArray");
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // Array-typed serialized values become DBNull.Value; any other value is returned
            // unchanged.
            object result = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? DBNull.Value : value;
            StoreOuterLocals(v, client, data);
            return result;
        }

        /// <summary>
        /// A null args reuses the caller's data; any other value wraps args in a new EDVJSData.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, VsaEngine v, object pvar, object args)
        {
            object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client)outerLocals[0];
            EDVJSData data = (EDVJSData)outerLocals[2];
            object result = edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : data);
            StoreOuterLocals(v, client, data);
            return result;
        }

        /// <summary>
        /// Builds a code name by concatenation: if the linked variable holds ".A" and psubvar is
        /// ".B", the code ".A.B" runs with the current client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client)outerLocals[0];
            EDVJSData data = (EDVJSData)outerLocals[2];
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, data).Value, v);
            object result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true) + psubvar, client, data);
            StoreOuterLocals(v, client, data);
            return result;
        }

        /// <summary>
        /// This is the only helper declared with its own stack frame, so its locals live in the top
        /// frame and the client data lives in the parent frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            // Takes the EDVJSData from slot 2 of the parent frame; when it is null, debug id 0 is
            // passed to Pause.
            EDVJSData data = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            string toEval;
            // Keeps pausing until Pause returns null. When thisObject is null or DBNull, the
            // helper's own this object is reported instead.
            while ((toEval = EDVDebug.Pause(data != null ? data.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Copies the current values into the frame first, so the evaluated text sees
                    // line, localValues, thisObject and the other locals by name.
                    StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, data);
                    // The text is evaluated on the same engine, in the scope of this frame.
                    object result = Eval.JScriptEvaluate(toEval, v);
                    // Reads the slots back so that assignments made by the evaluated text to line,
                    // thisObject, msg or the data carry into the next Pause.
                    object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    thisObject = locals[2];
                    msg = locals[4];
                    returnValue = locals[5];
                    data = (EDVJSData)locals[6];
                    // The evaluation result becomes the localValues shown at the next pause.
                    localValues = result;
                }
                catch (Exception e)
                {
                    // A failed evaluation does not end the loop; the error text, prefixed with
                    // "Error : ", is shown at the next pause.
                    msg = Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // Stores the final values once more after the loop ends.
            StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, data);
        }

        /// <summary>
        /// Also writes the data into slot 2 of the parent frame, so a change made during debugging
        /// reaches the outer handler's slot.
        /// </summary>
        private static void StoreDebugLocals(VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDVJSData data)
        {
            ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = data;
            object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = data;
        }

        /// <summary>
        /// Reads only the client from slot 0 of the parent frame; a null newName means no clone is
        /// made.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static IVariable edvnew(object @this, VsaEngine v, object source, string newName)
        {
            Client client = (Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
            IVariable result;
            if (newName == null)
                result = Variable.FromModel(source);
            else
                result = client.Clone(Variable.FromModel(source), newName);
            ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = client;
            return result;
        }
    }
}
