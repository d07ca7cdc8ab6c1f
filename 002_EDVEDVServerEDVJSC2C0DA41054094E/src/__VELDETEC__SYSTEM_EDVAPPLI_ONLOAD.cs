/*
 * Runs an application's load step as JScript hosted by the EDV server. It acts only when
 * `.{VELDETEC}.SYSTEM.EDVAPPLI` is both changing and true. In that case it writes an info line,
 * creates `.{Sys}.Web.IE.Version` with 11.0 if that variable is absent, and sets a fixed series of
 * flag variables to true. `ValueFromScript` pushes a JScript stack frame whose slots hold the
 * client, sender, data and a set of helper `ScriptFunction`s. Each helper is a static nested
 * method that reads the client and data from slots 0 and 2 of that frame and writes them back
 * before returning. The frame is popped in `finally`, so the engine stack is balanced even when a
 * step throws.
 */
using System;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script object for one server variable: the constructor links it to that variable, and
    /// `ValueFromScript` runs the script body with helper functions bound to nested static methods
    /// below.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_ONLOAD :  JSCVariable
    {
        /// <summary>
        /// JScript text of the script. `ValueFromScript` carries out the same lookups and
        /// assignments, in the same order, through late binding.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Changing && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Value)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD\").Name + \"\\t\\tChargement de \" + edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Domain;\r\n\r\n\tif(edvar(\".{Sys}.Web.IE.Version\") == null)\r\n\t\tedvClient.Variable(\".{Sys}.Web.IE.Version\", EDVType.Double).Value = 11.0;\r\n\r\n\tedvar(\".{VELDETEC}.GLOBAL.JSO\").Value = true;\r\n\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN\").Value = true;\r\n\r\n\tedvar(\".{VELDETEC}.SYSTEM.DB.VERSION.UPGRADE\").Value = true;\r\n\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.JSC\").Value = true;\r\n\r\n\tedvar(\".{VELDETEC}.GLOBAL.JSO\").Value = true;\r\n\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS.CHECK\").Value = true;\r\n\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE\").Value = true;\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016683213e+21;
        public static int _edvjsc_line = 38460;

        /// <summary>
        /// Links this script object to its variable when one is given; `edvClient` is not used
        /// here.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_ONLOAD(Variable v, Client edvClient)
        {
            // `me` is assigned before the comparison, so it holds `v` even when `v` compares equal
            // to `DBNull.Value` (JScript null) and the method returns without setting the back
            // link.
            if (Equality.JScriptEquals(this.me = v, System.DBNull.Value))
                return;
            // Back link from the variable to this script object.
            this.me.jscObject = this;
        }

        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // The engine comes from this object. The same engine is fetched again in `finally` to
            // pop the frame pushed next.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Slot indices here are a contract. The nested methods read the client from slot 0 and
            // the data from slot 2 of this frame, and the locals array below is filled by these
            // same indices. Slot 14 holds the return value.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { 
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)
                }, engine);
            object returnValue = null;
            try
            {
                // Each declaration binds a `ScriptFunction` to the static method of the same name
                // on this type. The parameter list is followed by `edvClient`/`edvJSData` slots in
                // the nested frame. The string argument is the function's JScript text.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[] {
                    new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                                "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                                "\t\t\t}", null, engine);
                // Bound to the static `edvar` method. `CallEdvar` below uses it for every variable
                // lookup in the script body.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvar", "edvar", new String[] { "varName", "edvSender" }, new JSLocalField[] {
                    new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                                "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                                "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                                "\t\t\t}", null, engine);
                // Bound to `edvarlinked`, which resolves a variable whose value is the name of
                // another variable.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvarlinked", "edvarlinked", new String[] { "varLinkName" }, new JSLocalField[] {
                    new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                    }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                                "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                                "\t\t\t}", null, engine);
                // Bound to `edvarvalue`, which returns only the `Value` of the looked-up variable.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvarvalue", "edvarvalue", new String[] { "varName" }, new JSLocalField[] {
                    new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                    }, false, false, "function edvarvalue(varName : String) {\r\n" +
                                "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                                "\t\t\t}", null, engine);
                // Bound to `edvarvalueserialized`; that method returns null instead of an array
                // value.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] { "varName" }, new JSLocalField[] {
                    new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
                                "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                                "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                                "\t\t\t\t\treturn null;\r\n" +
                                "\t\t\t\treturn value;\r\n" +
                                "\t\t\t}", null, engine);
                // Bound to `edvarname`, which returns the `Name` of a variable looked up by sender
                // or by server.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvarname", "edvarname", new String[] { "varName", "edvSender" }, new JSLocalField[] {
                    new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                                "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                                "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                                "\t\t\t}", null, engine);
                // Bound to `edvnew`; its frame declares only `edvClient`, since that method does
                // not read the data slot.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvnew", "edvnew", new String[] { "source", "newName" }, new JSLocalField[] {
                    new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                    }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
                                "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                                "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                                "\t\t\t}", null, engine);
                // Bound to `edvcode`, which runs code with either the current data or new data
                // built from `args`.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvcode", "edvcode", new String[] { "pvar", "args" }, new JSLocalField[] {
                    new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
                                "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                                "\t\t\t}", null, engine);
                // Bound to `edvDebugPause`. Its frame has seven slots (line, localValues,
                // thisObject, toEval, a message, return value, edvJSData), which
                // `StoreDebugLocals` fills by index.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ONLOAD).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
                    new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:511", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                    }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                                "\t\t\t\tvar toEval : String;\r\n" +
                                "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                                "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                                "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                                "\t\t\t}", null, engine);

                StackFrame frame = (StackFrame) engine.ScriptObjectStackTop();
                object[] locals = frame.localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                // `session` gets the client's `jsObject`, or null when the client compares equal
                // to JScript null.
                locals[12] = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
                // `arguments` gets the data's `Arguments`, or null when no data object is given.
                locals[13] = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;
                // Nothing in the body below writes slot 14, so the method returns null on every
                // path.
                locals[14] = null;

                // Both conditions are needed. For example, if `Changing` is true and `Value` is
                // false, no variable is touched and the method returns null. Each operand does its
                // own lookup through `edvar`.
                if (Microsoft.JScript.Convert.ToBoolean(GetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI"), "Changing", engine), true)
                    && Microsoft.JScript.Convert.ToBoolean(GetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI"), "Value", engine), true))
                {
                    // The info line is built as Name, two tabs, "Chargement de " and Domain. For
                    // example, Name N and Domain D give "N\t\tChargement de D".
                    string name = Microsoft.JScript.Convert.ToString(GetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD"), "Name", engine), true);
                    object domain = GetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI"), "Domain", engine);
                    edvInfo = name + "\t\tChargement de " + Microsoft.JScript.Convert.ToString(domain, true);

                    // Creates the version variable only when the lookup yields null. An existing
                    // value, whatever it is, is left unchanged.
                    if (Equality.JScriptEquals(CallEdvar(engine, edvar, ".{Sys}.Web.IE.Version"), System.DBNull.Value))
                    {
                        // Reads the client from frame slot 0, which the nested `edvar` calls
                        // restore after each lookup, so it is the same client passed in.
                        IVariable ieVersion = ((Client) frame.localVars[0]).Variable(".{Sys}.Web.IE.Version", EDVType.Double);
                        ieVersion.Value = 11.0;
                    }

                    // Each flag is looked up afresh and set to true through a late-bound `Value`
                    // setter, in the same order as in `_edvjsc_source`.
                    SetMember(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.JSO"), "Value", true, engine);

                    SetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN"), "Value", true, engine);

                    SetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.DB.VERSION.UPGRADE"), "Value", true, engine);

                    SetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.JSC"), "Value", true, engine);

                    SetMember(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.JSO"), "Value", true, engine);

                    SetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS.CHECK"), "Value", true, engine);

                    // `ONLOAD.DONE` is set only after every earlier assignment has completed
                    // without throwing.
                    SetMember(CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"), "Value", true, engine);
                }
                // Read from slot 14 before `finally` pops the frame.
                returnValue = frame.localVars[14];
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Calls the `edvar` `ScriptFunction` with the current frame's default this object. Only
        /// the name is passed, so `edvSender` is not supplied and the lookup goes through the
        /// server path.
        /// </summary>
        private static object CallEdvar(VsaEngine engine, ScriptFunction edvar, string varName)
        {
            ScriptObject frame = engine.ScriptObjectStackTop();
            return LateBinding.CallValue(((IActivationObject) frame).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
        }

        /// <summary>
        /// Late-bound property read by name on any value; `Convert.ToObject` turns primitive values
        /// into objects with members first.
        /// </summary>
        private static object GetMember(object target, string memberName, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Late-bound property write used for the `Value` assignments in the script body. A setter
        /// on the variable object receives `value` unconverted.
        /// </summary>
        private static void SetMember(object target, string memberName, object value, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls a zero-argument member by name, such as `ToString` or `GetType`, and returns what
        /// it returns.
        /// </summary>
        private static object CallMember(object target, string memberName, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(new object[0], false, false, engine);
        }

        /// <summary>
        /// Writes the client and data read at entry back into slots 0 and 2 of the parent frame.
        /// After a helper returns, the outer frame holds the same pair it held before.
        /// </summary>
        private static void StoreClosureLocals(VsaEngine v, Client edvClient, EDVJSData edvJSData)
        {
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Object[] locals = ((StackFrame) Closure).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
        }
    
        /// <summary>
        /// Nested helper: builds a variable name from a link and a suffix, then runs it through
        /// `edvServer.edvcode`.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static object edvcodelinked(Object @this, VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            // The parent of the current top is the frame filled by `ValueFromScript`, whose slots
            // 0 and 2 hold the client and data.
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Object[] locals = ((StackFrame) Closure).localVars;
            Client edvClient = (Client) locals[0];
            EDVJSData edvJSData = (EDVJSData) locals[2];
            Closure.GetParent();
            // The linked variable's value is turned into a string. For example, a value ".{A}.B"
            // with `psubvar` ".C" runs code for ".{A}.B.C".
            object linkedName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v);
            object result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkedName, true) + psubvar, edvClient, edvJSData);
            // Restores the outer slots before returning, as every helper here does.
            StoreClosureLocals(v, edvClient, edvJSData);
            return result;
        }
        /// <summary>
        /// Returns the named child of `edvSender` when a sender is given, otherwise looks the name
        /// up on the server with the frame's client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static IVariable edvar(Object @this, VsaEngine v, System.String varName, Variable edvSender)
        {
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Object[] locals = ((StackFrame) Closure).localVars;
            Client edvClient = (Client) locals[0];
            EDVJSData edvJSData = (EDVJSData) locals[2];
            Closure.GetParent();
            IVariable result;
            // Null compares equal here, so the `CallEdvar` calls, which supply no sender, take the
            // server branch.
            if (!Equality.JScriptEquals(edvSender, null))
                result = edvSender[varName];
            else
                result = edvServer.edvar(varName, edvClient, edvJSData);
            StoreClosureLocals(v, edvClient, edvJSData);
            return result;
        }
        /// <summary>
        /// Resolves a variable indirectly: the value of `varLinkName` is read as a name, and that
        /// name is looked up.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static IVariable edvarlinked(Object @this, VsaEngine v, System.String varLinkName)
        {
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Object[] locals = ((StackFrame) Closure).localVars;
            Client edvClient = (Client) locals[0];
            EDVJSData edvJSData = (EDVJSData) locals[2];
            Closure.GetParent();
            // For example, if `varLinkName`'s value is ".{X}.Y", the returned variable is
            // ".{X}.Y".
            object linkedName = CallMember(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", v);
            IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
            StoreClosureLocals(v, edvClient, edvJSData);
            return result;
        }
        /// <summary>
        /// Returns only the `Value` of the variable found on the server; the variable itself is not
        /// returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static object edvarvalue(Object @this, VsaEngine v, System.String varName)
        {
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Object[] locals = ((StackFrame) Closure).localVars;
            Client edvClient = (Client) locals[0];
            EDVJSData edvJSData = (EDVJSData) locals[2];
            Closure.GetParent();
            object result = ((IVariable) edvServer.edvar(varName, edvClient, edvJSData)).Value;
            StoreClosureLocals(v, edvClient, edvJSData);
            return result;
        }
        /// <summary>
        /// Returns the variable's serialized value, except that an array value yields
        /// `DBNull.Value` (JScript null).
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static object edvarvalueserialized(Object @this, VsaEngine v, System.String varName)
        {
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Object[] locals = ((StackFrame) Closure).localVars;
            Client edvClient = (Client) locals[0];
            EDVJSData edvJSData = (EDVJSData) locals[2];
            Closure.GetParent();
            Object value = ((IVariable) edvServer.edvar(varName, edvClient, edvJSData)).ValueSerialized;
            object result;
            // The type test is done late-bound, calling `GetType` and reading `IsArray` by name.
            if (Microsoft.JScript.Convert.ToBoolean(GetMember(CallMember(value, "GetType", v), "IsArray", v), true))
                result = System.DBNull.Value;
            else
                result = value;
            StoreClosureLocals(v, edvClient, edvJSData);
            return result;
        }
        /// <summary>
        /// Returns the `Name` of the child of `edvSender`, or of the server lookup when no sender
        /// is given.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static System.String edvarname(Object @this, VsaEngine v, System.String varName, Variable edvSender)
        {
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Object[] locals = ((StackFrame) Closure).localVars;
            Client edvClient = (Client) locals[0];
            EDVJSData edvJSData = (EDVJSData) locals[2];
            Closure.GetParent();
            System.String result;
            if (!Equality.JScriptEquals(edvSender, null))
                result = edvSender[varName].Name;
            else
                result = edvServer.edvar(varName, edvClient, edvJSData).Name;
            StoreClosureLocals(v, edvClient, edvJSData);
            return result;
        }
        /// <summary>
        /// With no new name, returns the variable built from `source`. With a new name, the client
        /// clones that variable under `newName`. Only the client slot is read and written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static IVariable edvnew(Object @this, VsaEngine v, System.Object source, System.String newName)
        {
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Client edvClient = (Client) ((StackFrame) Closure).localVars[0];
            Closure.GetParent();
            IVariable result;
            // A null `newName` takes the model-only branch, with no clone made through the client.
            if (newName == null)
                result = Variable.FromModel(source);
            else
                result = edvClient.Clone((IVariable) Variable.FromModel(source), newName);
            ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return result;
        }
        /// <summary>
        /// Runs `pvar` through `edvServer.edvcode`. Null `args` keeps the current data; otherwise a
        /// new `EDVJSData` is built from `args`.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static object edvcode(Object @this, VsaEngine v, System.Object pvar, System.Object args)
        {
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            Object[] locals = ((StackFrame) Closure).localVars;
            Client edvClient = (Client) locals[0];
            EDVJSData edvJSData = (EDVJSData) locals[2];
            Closure.GetParent();
            // The new data object is used for this call only. The outer slot 2 is restored to the
            // original data afterwards.
            object result = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args)
                  : edvJSData);
            StoreClosureLocals(v, edvClient, edvJSData);
            return result;
        }
        /// <summary>
        /// Debug loop: each string returned by `EDVDebug.Pause` is evaluated in this frame, and the
        /// result or an error text is passed back on the next pause. The loop ends when `Pause`
        /// returns null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.IsNested)]
        public static void edvDebugPause(Object @this, VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
        {
            System.Object msg = null, returnValue = null;
            ScriptObject Closure = v.ScriptObjectStackTop().GetParent();
            System.String toEval;
            EDVJSData edvJSData = (EDVJSData) ((StackFrame) Closure).localVars[2];
            Closure.GetParent();
            // Debug id is 0 when there is no data object. A null or `DBNull` `thisObject` is
            // replaced by `@this`.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Locals are stored into the frame before evaluation so the evaluated text can
                    // read them by name.
                    StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Locals are reloaded after evaluation because the evaluated text may have
                    // assigned them.
                    edvJSData = (EDVJSData) ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2];
                    Object[] locals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                    line = (int) Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDVJSData) locals[6];
                    // The evaluation result replaces `localValues` and is what the next `Pause`
                    // call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // On failure the next pause receives "Error : " followed by the exception's
                    // JScript value text, and the loop continues.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // The final state of the locals is written back to the frame after the loop ends.
            StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
        }

        /// <summary>
        /// Writes the debug locals into this frame's seven slots in the order declared for
        /// `edvDebugPause`, and the data into slot 2 of the parent frame.
        /// </summary>
        private static void StoreDebugLocals(VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDVJSData edvJSData)
        {
            ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            Object[] locals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
