/*
 * Implements a server-side script handler that reacts to a change of the RUN.NOW backup variable
 * by switching the RUN variable off and then on again. ValueFromScript builds a script stack
 * frame, binds the static helper methods as script functions in its locals, then reads Changing on
 * RUN.NOW through edvar and, only when it is true, writes false and then true to RUN's Value. The
 * helpers share state with the handler through the engine's stack frames: each reads the client
 * from slot 0 and the script data from slot 2 of the enclosing frame and writes them back before
 * returning. That is why the handler copies its locals into the frame before each call and reloads
 * them afterwards, and why the frame pushed at the start is popped in a finally block on every
 * exit.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using Convert = Microsoft.JScript.Convert;

    /// <summary>
    /// Handler class derived from JSCVariable; the constructor ties it to one server Variable and
    /// ValueFromScript is the entry point that runs the handler body.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Script text whose steps this class carries out: when RUN.NOW reports Changing, RUN's
        /// Value is set to false and then to true. ValueFromScript performs those steps itself and
        /// does not read this string.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN.NOW\").Changing) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN\").Value = false;\r\n\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN\").Value = true;\r\n\r\n}\r\n";
        public const double _edvjsc_time = 1.833186701668305e+21;
        public static int _edvjsc_line = 40539;

        static __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING()
        {
        }

        /// <summary>
        /// Stores the Variable this handler belongs to in the base field me and, when it is set,
        /// points that Variable's jscObject back at this handler so the two reference each other.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING(Variable v, Client edvClient)
        {
            // The assignment to base.me runs before the comparison, so me is always set, even when
            // v compares equal to DBNull.Value under JScript equality and the back-link on the
            // next line is skipped.
            if (!Microsoft.JScript.Equality.JScriptEquals(base.me = v, DBNull.Value))
            {
                base.me.jscObject = this;
            }
        }

        /// <summary>
        /// Runs the handler body for one change event and returns the script's return value. The
        /// stack frame it pushes is what the nested helper methods read from and write to, so the
        /// frame layout here and the slot numbers they use must stay in step.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // Frame has 15 slots, 0 to 14: the three arguments, the nine helper functions
            // (edvcodelinked through edvDebugPause), then session, arguments and the return value.
            // Helpers rely on slot 0 being the client and slot 2 the script data.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { 
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), 
                new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14)
             }, ((INeedEngine)this).GetEngine());
            object session;
            object argumentsObject;
            // Stays null unless frame slot 14 is changed during a call; only slot 14 is ever read
            // back into it.
            object returnValue = null;
            try
            {
                // Each FunctionDeclaration call wraps the static method of the same name on this
                // class as a script function object; the local named function holds edvcodelinked.
                // The script text passed in is used for the function's source form, and the field
                // list gives the helper's own parameters followed by the enclosing locals it uses.
                ScriptFunction function = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_NOW_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:537", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Late bindings resolve members by name at run time: Changing is read from
                // RUN.NOW, and two separate Value bindings are used because RUN is looked up
                // afresh before each write.
                LateBinding changingBinding = new LateBinding("Changing");
                LateBinding runOffBinding = new LateBinding("Value");
                LateBinding runOnBinding = new LateBinding("Value");
                // Session is the client's jsObject and arguments come from the script data; each
                // falls back to null when its source compares equal to DBNull.Value.
                session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
                argumentsObject = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;
                // Fill every frame slot before the first helper call so the nested edvar finds the
                // client in slot 0 and the script data in slot 2.
                object[] localVars = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = function;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = session;
                localVars[13] = argumentsObject;
                localVars[14] = returnValue;
                // Calls the edvar helper through its script function with the name of RUN.NOW
                // only; the default this object comes from the activation object at the top of the
                // scope stack.
                object nowVariable = LateBinding.CallValue(((IActivationObject) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN.NOW" }, false, false, ((INeedEngine)this).GetEngine());
                // Reload the arguments and scalar locals because the helper may have written slots
                // 0 and 2 back into this frame; helper function slots are not reloaded since
                // nothing here replaces them.
                object[] nowLocals = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) nowLocals[0];
                edvSender = (Variable) nowLocals[1];
                edvJSData = (EDVJSData) nowLocals[2];
                session = nowLocals[12];
                argumentsObject = nowLocals[13];
                returnValue = nowLocals[14];
                changingBinding.obj = Convert.ToObject(nowVariable, ((INeedEngine)this).GetEngine());
                // Convert.ToBoolean uses JScript truthiness, so a Changing value of false, null, 0
                // or an empty string all end the handler here without touching RUN.
                if (!Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
                {
                    // Early exit still writes every local back into the frame so it reflects the
                    // final state before the finally block pops it.
                    object[] skipLocals = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    skipLocals[0] = edvClient;
                    skipLocals[1] = edvSender;
                    skipLocals[2] = edvJSData;
                    skipLocals[3] = function;
                    skipLocals[4] = edvar;
                    skipLocals[5] = edvarlinked;
                    skipLocals[6] = edvarvalue;
                    skipLocals[7] = edvarvalueserialized;
                    skipLocals[8] = edvarname;
                    skipLocals[9] = edvnew;
                    skipLocals[10] = edvcode;
                    skipLocals[11] = edvDebugPause;
                    skipLocals[12] = session;
                    skipLocals[13] = argumentsObject;
                    skipLocals[14] = returnValue;
                    return returnValue;
                }
                // RUN is looked up through edvar before the write; the write happens below, after
                // the locals are reloaded from the frame the helper may have changed.
                runOffBinding.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                object[] offLocals = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) offLocals[0];
                edvSender = (Variable) offLocals[1];
                edvJSData = (EDVJSData) offLocals[2];
                session = offLocals[12];
                argumentsObject = offLocals[13];
                returnValue = offLocals[14];
                // Sets RUN's Value to false first; the following write of true means any observer
                // sees a transition even when RUN was already true.
                runOffBinding.SetValue(false);
                // RUN is looked up a second time rather than reusing the earlier binding, and the
                // reload after it keeps the locals in step with the frame again.
                runOnBinding.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                object[] onLocals = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) onLocals[0];
                edvSender = (Variable) onLocals[1];
                edvJSData = (EDVJSData) onLocals[2];
                session = onLocals[12];
                argumentsObject = onLocals[13];
                returnValue = onLocals[14];
                // Final write turns RUN back on; the order false then true must be kept for the
                // off-on transition to occur.
                runOnBinding.SetValue(true);
                // Same write-back as on the early-exit path, so both returns leave the frame in
                // the same shape.
                object[] endLocals = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                endLocals[0] = edvClient;
                endLocals[1] = edvSender;
                endLocals[2] = edvJSData;
                endLocals[3] = function;
                endLocals[4] = edvar;
                endLocals[5] = edvarlinked;
                endLocals[6] = edvarvalue;
                endLocals[7] = edvarvalueserialized;
                endLocals[8] = edvarname;
                endLocals[9] = edvnew;
                endLocals[10] = edvcode;
                endLocals[11] = edvDebugPause;
                endLocals[12] = session;
                endLocals[13] = argumentsObject;
                endLocals[14] = returnValue;
                return returnValue;
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
        }

        /// <summary>
        /// Runs code named by another variable: the linked variable's Value is turned into a
        /// string, psubvar is appended and the result is passed to edvServer.edvcode. For example,
        /// a Value of "A.B" with psubvar ".C" runs the code at "A.B.C".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            // Reads the client and script data from the enclosing handler frame, one level below
            // the top of the engine's scope stack.
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            object result;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            // ToString is called through late binding, so any Value type works, and the JScript
            // string conversion is applied to its result.
            LateBinding binding = new LateBinding("ToString");
            binding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            result = edvServer.edvcode(Convert.ToString(binding.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
            // Writes the client and script data back to the enclosing frame, which the caller then
            // reloads into its own locals.
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((StackFrame) caller).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the named variable; when a sender Variable is given the name is resolved through
        /// the sender's indexer, otherwise edvServer.edvar looks it up for the current client and
        /// script data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvar(object @this, VsaEngine engine, string varName, Variable edvSender)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            IVariable variable;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            // Comparison uses JScript equality with null, so both null and undefined senders fall
            // through to the server lookup.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                variable = edvSender[varName];
            }
            else
            {
                variable = edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((StackFrame) caller).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return variable;
        }

        /// <summary>
        /// Follows one level of indirection: looks up varLinkName, takes its Value as text and
        /// returns the variable with that name. For example, if LINK holds "X.Y", the call returns
        /// variable X.Y.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvarlinked(object @this, VsaEngine engine, string varLinkName)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            IVariable variable;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding binding = new LateBinding("ToString");
            binding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            variable = edvServer.edvar(Convert.ToString(binding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((StackFrame) caller).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return variable;
        }

        /// <summary>
        /// Returns the Value of the named variable as found by edvServer.edvar for the current
        /// client and script data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, VsaEngine engine, string varName)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            object result;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            result = edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((StackFrame) caller).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized, but gives DBNull.Value instead when that
        /// value is an array, so callers never receive array values from this helper.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, VsaEngine engine, string varName)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            object result;
            object value;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            // GetType and IsArray are both resolved by late binding on the value, so the array
            // test works for any value type.
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Convert.ToObject(value, engine);
            isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            // DBNull.Value is what JScript null maps to, matching the script form that returns
            // null for arrays.
            if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                result = DBNull.Value;
            }
            else
            {
                result = value;
            }
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((StackFrame) caller).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Name of the named variable, resolved through the sender's indexer when a
        /// sender is given and through edvServer.edvar otherwise, mirroring edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, VsaEngine engine, string varName, Variable edvSender)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            string str;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null))
            {
                str = edvSender[varName].Name;
            }
            else
            {
                str = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((StackFrame) caller).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return str;
        }

        /// <summary>
        /// Builds a Variable from a model object; with no new name the result of Variable.FromModel
        /// is returned as is, otherwise the client clones it under newName.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvnew(object @this, VsaEngine engine, object source, string newName)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            IVariable variable;
            // Only the client is read from the enclosing frame because this helper never uses the
            // script data, so only slot 0 is written back.
            Client edvClient = (Client) ((StackFrame) parent).localVars[0];
            parent.GetParent();
            if (newName == null)
            {
                variable = Variable.FromModel(source);
            }
            else
            {
                variable = edvClient.Clone(Variable.FromModel(source), newName);
            }
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame) caller).localVars[0] = edvClient;
            caller.GetParent();
            return variable;
        }

        /// <summary>
        /// Runs code through edvServer.edvcode for the current client; when args is given it is
        /// wrapped in a new EDVJSData, otherwise the caller's script data is passed on.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, VsaEngine engine, object pvar, object args)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            // The newly built EDVJSData is used only for this call; slot 2 of the enclosing frame
            // gets the caller's original script data back.
            object result = edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData);
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((StackFrame) caller).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return result;
        }

        /// <summary>
        /// Debug hook that blocks in EDVDebug.Pause and evaluates each expression string it
        /// returns, feeding the result or error text into the next Pause call until Pause returns
        /// null. Unlike the other helpers it has its own seven-slot frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the script data is taken from the enclosing frame; its edvDebugId identifies
            // the session passed to Pause.
            EDVJSData edvJSData = (EDVJSData) ((StackFrame) parent).localVars[2];
            parent.GetParent();
            // Debug id is 0 when the script data compares equal to DBNull.Value, and the helper's
            // own this object is passed when thisObject is null or undefined. A null return from
            // Pause ends the loop.
            while ((toEval = EDVDebug.Pause(Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject)) != null)
            {
                try
                {
                    // Before evaluating, script data is pushed to the enclosing frame and all
                    // seven locals to this frame, so the evaluated expression can read and change
                    // them by name.
                    ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame) outer).localVars[2] = edvJSData;
                    outer.GetParent();
                    object[] savedVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
                    savedVars[0] = line;
                    savedVars[1] = localValues;
                    savedVars[2] = thisObject;
                    savedVars[3] = toEval;
                    savedVars[4] = msg;
                    savedVars[5] = returnValue;
                    savedVars[6] = edvJSData;
                    // Evaluates the expression in the current engine scope; exceptions from it are
                    // caught below rather than leaving the loop.
                    object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    // Locals are read back after evaluation because the expression may have
                    // assigned to any of them, including the script data in the enclosing frame.
                    ScriptObject restoredOuter = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVJSData) ((StackFrame) restoredOuter).localVars[2];
                    restoredOuter.GetParent();
                    object[] restoredVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
                    // Line is coerced back to an Int32 since the evaluated expression may have
                    // stored a value of another type in its slot.
                    line = (int) Convert.Coerce2(restoredVars[0], TypeCode.Int32, false);
                    localValues = restoredVars[1];
                    thisObject = restoredVars[2];
                    toEval = Convert.ToString(restoredVars[3], true);
                    msg = restoredVars[4];
                    returnValue = restoredVars[5];
                    edvJSData = (EDVJSData) restoredVars[6];
                    // Evaluation result replaces localValues, overriding what was just read from
                    // slot 1, and is shown by the next Pause call.
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // Converts any thrown exception to its JScript value, and passes the text
                    // "Error : " followed by that value to the next Pause call instead of a
                    // result.
                    msg = Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }
            // On exit the script data goes back to the enclosing frame and the locals to this
            // frame, the same write-back order used before each evaluation.
            ScriptObject caller = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame) caller).localVars[2] = edvJSData;
            caller.GetParent();
            object[] localVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
            localVars[0] = line;
            localVars[1] = localValues;
            localVars[2] = thisObject;
            localVars[3] = toEval;
            localVars[4] = msg;
            localVars[5] = returnValue;
            localVars[6] = edvJSData;
        }
    }
}
