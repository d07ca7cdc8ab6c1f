namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using Microsoft.JScript;
    using System;

    /// <summary>
    /// Compiled form of the script in _edvjsc_source. When the ONSCRIPTING trigger reports
    /// Scripting as truthy, it sets ".{VELDETEC}.TRIGGERS.JSO" to true. The nested static methods
    /// are the helper functions that the script can call.
    /// </summary>
    [Serializable]
    public class __VELDETEC__TRIGGERS_JSO_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// The script text is kept alongside the compiled code. Changing the logic below without
        /// changing this text would make the two disagree.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.TRIGGERS.JSO.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.TRIGGERS.JSO\").Value = true;\r\n}\r\n";
        public const double _edvjsc_time = (double)1.833186701668642E21;
        public static int _edvjsc_line = 0x61;

        public __VELDETEC__TRIGGERS_JSO_ONSCRIPTING(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
        {
            // A Variable equal to DBNull skips the link, so that variable never gets this object
            // as its jscObject. base.me is assigned before the test in every case.
            if (global::Microsoft.JScript.Equality.JScriptEquals((object) (base.me = v), System.DBNull.Value))
            {
                return;
            }
            // The Variable is linked back to this object, which lets the server find the script
            // for the variable.
            base.me.jscObject = this;
        }

        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData)
        {
            // The slot numbers in this list are the indexes that the localVars arrays use below
            // and that the nested helpers use through GetParent.
            global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField("edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField("edvar", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new global::Microsoft.JScript.JSLocalField("edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new global::Microsoft.JScript.JSLocalField("edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new global::Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new global::Microsoft.JScript.JSLocalField("edvarname", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new global::Microsoft.JScript.JSLocalField("edvnew", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new global::Microsoft.JScript.JSLocalField("edvcode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new global::Microsoft.JScript.JSLocalField("edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new global::Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                new global::Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)
             }, ((INeedEngine) this).GetEngine());
            object returnValue = null;
            try
            {
                // Each helper is built as a closure over this method's frame, with its script text
                // kept alongside. The matching static method below supplies the compiled body.
                global::Microsoft.JScript.ScriptFunction edvcodelinkedFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvarFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvarlinkedFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvarvalueFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvarnameFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvnewFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvcodeFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // The true flag gives this helper a stack frame of its own, which is needed
                // because the eval inside it reads and writes locals by name.
                global::Microsoft.JScript.ScriptFunction edvDebugPauseFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("msg:0", typeof(object).TypeHandle, 4), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.LateBinding scriptingBinding = new global::Microsoft.JScript.LateBinding("Scripting");
                global::Microsoft.JScript.LateBinding valueBinding = new global::Microsoft.JScript.LateBinding("Value");
                // session and arguments resolve to null when their source object is DBNull.
                object sessionValue = global::Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
                object argumentsValue = global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
                // The check and the target share one LateBinding instance, so setting obj below
                // also sets what GetNonMissingValue reads.
                global::Microsoft.JScript.LateBinding scriptingCheck = scriptingBinding;
                global::Microsoft.JScript.LateBinding scriptingTarget = scriptingBinding;
                // The helper functions read edvClient and edvJSData from slots 0 and 2 of this
                // frame through GetParent, so the slots must be filled before any helper is
                // called. Changing the order of the JSLocalField array in PushStackFrameForMethod
                // without changing these indexes would hand the helpers the wrong objects.
                object[] localVars1 = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                localVars1[0] = edvClient;
                localVars1[1] = edvSender;
                localVars1[2] = edvJSData;
                localVars1[3] = edvcodelinkedFunction;
                localVars1[4] = edvarFunction;
                localVars1[5] = edvarlinkedFunction;
                localVars1[6] = edvarvalueFunction;
                localVars1[7] = edvarvalueserializedFunction;
                localVars1[8] = edvarnameFunction;
                localVars1[9] = edvnewFunction;
                localVars1[10] = edvcodeFunction;
                localVars1[11] = edvDebugPauseFunction;
                localVars1[12] = sessionValue;
                localVars1[13] = argumentsValue;
                localVars1[14] = returnValue;
                // The trigger variable is looked up through the script-level edvar with no
                // edvSender, so the lookup always goes to the server.
                object onScriptingVariable = global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] { ".{VELDETEC}.TRIGGERS.JSO.ONSCRIPTING" }, false, false, ((INeedEngine) this).GetEngine());
                // A helper call can write slots 0 and 2 back into this frame, so the C# locals are
                // reloaded from the frame afterwards. This keeps them in step with what the script
                // side last stored.
                object[] localVars2 = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (global::EDV.EDVServer.Client) localVars2[0];
                edvSender = (global::EDV.EDVServer.Variable) localVars2[1];
                edvJSData = (global::EDV.EDVServer.EDVJSData) localVars2[2];
                sessionValue = localVars2[12];
                argumentsValue = localVars2[13];
                returnValue = localVars2[14];
                // Only the Scripting member of the trigger variable is read here, through late
                // binding on the object that edvar returned. A member that is missing or falsy
                // leaves the flag untouched.
                scriptingTarget.obj = global::Microsoft.JScript.Convert.ToObject(onScriptingVariable, ((INeedEngine) this).GetEngine());
                // Convert.ToBoolean applies JScript truthiness, so 0, an empty string, null and
                // undefined all count as false. Any other value enters the branch.
                if (global::Microsoft.JScript.Convert.ToBoolean(scriptingCheck.GetNonMissingValue(), true))
                {
                    global::Microsoft.JScript.LateBinding valueSetter = valueBinding;
                    global::Microsoft.JScript.LateBinding valueTarget = valueBinding;
                    object[] localVars3 = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    localVars3[0] = edvClient;
                    localVars3[1] = edvSender;
                    localVars3[2] = edvJSData;
                    localVars3[3] = edvcodelinkedFunction;
                    localVars3[4] = edvarFunction;
                    localVars3[5] = edvarlinkedFunction;
                    localVars3[6] = edvarvalueFunction;
                    localVars3[7] = edvarvalueserializedFunction;
                    localVars3[8] = edvarnameFunction;
                    localVars3[9] = edvnewFunction;
                    localVars3[10] = edvcodeFunction;
                    localVars3[11] = edvDebugPauseFunction;
                    localVars3[12] = sessionValue;
                    localVars3[13] = argumentsValue;
                    localVars3[14] = returnValue;
                    object jsoVariable = global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] { ".{VELDETEC}.TRIGGERS.JSO" }, false, false, ((INeedEngine) this).GetEngine());
                    object[] localVars4 = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (global::EDV.EDVServer.Client) localVars4[0];
                    edvSender = (global::EDV.EDVServer.Variable) localVars4[1];
                    edvJSData = (global::EDV.EDVServer.EDVJSData) localVars4[2];
                    sessionValue = localVars4[12];
                    argumentsValue = localVars4[13];
                    returnValue = localVars4[14];
                    valueTarget.obj = global::Microsoft.JScript.Convert.ToObject(jsoVariable, ((INeedEngine) this).GetEngine());
                    // This writes true to Value on ".{VELDETEC}.TRIGGERS.JSO". When Scripting is
                    // false, the method never writes false here, so a flag that was set earlier
                    // stays set.
                    valueSetter.SetValue(true);
                }
                // The frame is filled once more before it is popped, so the last state of each
                // script variable stays visible in the frame until PopScriptObject runs.
                object[] localVars5 = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                localVars5[0] = edvClient;
                localVars5[1] = edvSender;
                localVars5[2] = edvJSData;
                localVars5[3] = edvcodelinkedFunction;
                localVars5[4] = edvarFunction;
                localVars5[5] = edvarlinkedFunction;
                localVars5[6] = edvarvalueFunction;
                localVars5[7] = edvarvalueserializedFunction;
                localVars5[8] = edvarnameFunction;
                localVars5[9] = edvnewFunction;
                localVars5[10] = edvcodeFunction;
                localVars5[11] = edvDebugPauseFunction;
                localVars5[12] = sessionValue;
                localVars5[13] = argumentsValue;
                localVars5[14] = returnValue;
            }
            finally
            {
                ((INeedEngine) this).GetEngine().PopScriptObject();
            }
            // The script never assigns "return value", so the method returns null unless a helper
            // wrote slot 14 through the frame.
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // Nested helpers find their caller's state one level up the scope chain: slot 0 holds
            // the Client and slot 2 holds the EDVJSData. They depend on ValueFromScript's frame
            // layout and only work when that frame is the parent.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            global::EDV.EDVServer.Client env = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding binding = new LateBinding("ToString");
            // The value of the link variable is turned into a string by its own ToString, and
            // psubvar is appended to form the name of the code to run. For example, a link value
            // ".A.B" with psubvar ".Run" runs ".A.B.Run".
            binding.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, env, edvJSData).Value, v);
            object returnValue = global::EDV.EDVServer.edvServer.edvcode(global::Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true) + psubvar, env, edvJSData);
            // Slots 0 and 2 are written back to the parent frame after the call, which keeps the
            // parent's view of Client and EDVJSData the same as the one this helper used.
            ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((global::Microsoft.JScript.StackFrame) obj3).localVars;
            objArray3[0] = env;
            objArray3[2] = edvJSData;
            obj3.GetParent();
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            global::EDV.EDVInterfaces.IVariable returnValue;
            global::EDV.EDVServer.Client env = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // JScriptEquals(null) also matches undefined, so an edvSender that is left out falls
            // through to the server lookup. A given edvSender is indexed by varName directly and
            // no server lookup is made.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                returnValue = edvSender[varName];
            }
            else
            {
                returnValue = global::EDV.EDVServer.edvServer.edvar(varName, env, edvJSData);
            }
            ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((global::Microsoft.JScript.StackFrame) obj3).localVars;
            objArray3[0] = env;
            objArray3[2] = edvJSData;
            obj3.GetParent();
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            global::EDV.EDVInterfaces.IVariable returnValue;
            global::EDV.EDVServer.Client env = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding binding = new LateBinding("ToString");
            // The stored value of varLinkName is treated as the name of another variable. One
            // level of indirection is followed: a value ".X" returns the variable ".X", not the
            // variable named by ".X"'s own value.
            binding.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, env, edvJSData).Value, v);
            returnValue = global::EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true), env, edvJSData);
            ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((global::Microsoft.JScript.StackFrame) obj3).localVars;
            objArray3[0] = env;
            objArray3[2] = edvJSData;
            obj3.GetParent();
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            object returnValue;
            global::EDV.EDVServer.Client env = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // This returns the raw Value with no conversion. A lookup that yields null throws here
            // before any value is returned.
            returnValue = global::EDV.EDVServer.edvServer.edvar(varName, env, edvJSData).Value;
            ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((global::Microsoft.JScript.StackFrame) obj3).localVars;
            objArray3[0] = env;
            objArray3[2] = edvJSData;
            obj3.GetParent();
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            object returnValue;
            global::EDV.EDVServer.Client env = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            object serializedValue = global::EDV.EDVServer.edvServer.edvar(varName, env, edvJSData).ValueSerialized;
            // The type check runs through late binding, so it works for any CLR value that
            // ValueSerialized returns. A null ValueSerialized makes the GetType call throw.
            LateBinding binding = new LateBinding("GetType");
            LateBinding binding2 = new LateBinding("IsArray");
            binding.obj = global::Microsoft.JScript.Convert.ToObject(serializedValue, v);
            binding2.obj = global::Microsoft.JScript.Convert.ToObject(binding.Call(new object[0], false, false, v), v);
            // Array values are reported as DBNull instead of being returned. Every other value
            // passes through unchanged.
            if (global::Microsoft.JScript.Convert.ToBoolean(binding2.GetNonMissingValue(), true))
            {
                returnValue = System.DBNull.Value;
            }
            else
            {
                returnValue = serializedValue;
            }
            ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((global::Microsoft.JScript.StackFrame) obj3).localVars;
            objArray3[0] = env;
            objArray3[2] = edvJSData;
            obj3.GetParent();
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            string returnValue;
            global::EDV.EDVServer.Client env = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // The rule is the same as in edvar: a given edvSender is indexed by varName and only
            // the Name of the result is returned.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                returnValue = edvSender[varName].Name;
            }
            else
            {
                returnValue = global::EDV.EDVServer.edvServer.edvar(varName, env, edvJSData).Name;
            }
            ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((global::Microsoft.JScript.StackFrame) obj3).localVars;
            objArray3[0] = env;
            objArray3[2] = edvJSData;
            obj3.GetParent();
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            global::EDV.EDVServer.Client env = (global::EDV.EDVServer.Client) ((global::Microsoft.JScript.StackFrame) parent).localVars[0];
            parent.GetParent();
            // If newName is left out, the model is only wrapped by Variable.FromModel. When a name
            // is given, the result is cloned through the Client under that name.
            if (newName == null)
            {
                returnValue = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                returnValue = env.Clone(global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame) obj3).localVars[0] = env;
            obj3.GetParent();
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            object returnValue;
            global::EDV.EDVServer.Client env = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData jSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // When args is given, a fresh EDVJSData is built from it, so the called code sees
            // those arguments instead of the caller's. When args is left out, the caller's
            // EDVJSData is passed on unchanged.
            returnValue = global::EDV.EDVServer.edvServer.edvcode(pvar, env, (args != null) ? new global::EDV.EDVServer.EDVJSData(args) : jSData);
            ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((global::Microsoft.JScript.StackFrame) obj3).localVars;
            objArray3[0] = env;
            objArray3[2] = jSData;
            obj3.GetParent();
            return returnValue;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))]
        public static void edvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object exceptionValue = null;
            object returnValue = null;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only slot 2 (EDVJSData) is taken from the parent. The Client is not needed to pause.
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) ((global::Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            // The loop keeps pausing at the same line for as long as EDVDebug.Pause returns text
            // to evaluate. It ends only when Pause returns null. A debug id of 0 is used when
            // there is no EDVJSData, and the helper's own this stands in when thisObject is null
            // or undefined.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, (global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
            {
                try
                {
                    ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
                    ((global::Microsoft.JScript.StackFrame) obj3).localVars[2] = edvJSData;
                    obj3.GetParent();
                    // Before the eval, every local is copied into this helper's frame, so the
                    // evaluated text can read and change line, localValues, thisObject and
                    // edvJSData by name.
                    object[] objArray3 = ((global::Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    objArray3[0] = line;
                    objArray3[1] = localValues;
                    objArray3[2] = thisObject;
                    objArray3[3] = toEval;
                    objArray3[4] = exceptionValue;
                    objArray3[5] = returnValue;
                    objArray3[6] = edvJSData;
                    // The text is evaluated inside the current scope chain, so it can see the
                    // caller's script variables and helper functions.
                    object evaluated = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    ScriptObject obj5 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (global::EDV.EDVServer.EDVJSData) ((global::Microsoft.JScript.StackFrame) obj5).localVars[2];
                    obj5.GetParent();
                    // Values changed by the eval are read back from the frame. line is coerced to
                    // Int32 because the script may have stored a value of another type.
                    object[] objArray4 = ((global::Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    line = (int) global::Microsoft.JScript.Convert.Coerce2(objArray4[0], TypeCode.Int32, false);
                    localValues = objArray4[1];
                    thisObject = objArray4[2];
                    toEval = global::Microsoft.JScript.Convert.ToString(objArray4[3], true);
                    exceptionValue = objArray4[4];
                    returnValue = objArray4[5];
                    edvJSData = (global::EDV.EDVServer.EDVJSData) objArray4[6];
                    // The result of the eval replaces localValues, and that result is what the
                    // next Pause call gets to show.
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // A failed eval does not end the loop. The error text is passed to the next
                    // Pause as localValues, in the form "Error : " followed by the message.
                    exceptionValue = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(exceptionValue, true);
                }
            }
            // After the loop ends, the final locals are written back to both frames so that the
            // caller sees any change made by the evaluated text.
            ScriptObject obj6 = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame) obj6).localVars[2] = edvJSData;
            obj6.GetParent();
            object[] objArray7 = ((global::Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
            objArray7[0] = line;
            objArray7[1] = localValues;
            objArray7[2] = thisObject;
            objArray7[3] = toEval;
            objArray7[4] = exceptionValue;
            objArray7[5] = returnValue;
            objArray7[6] = edvJSData;
        }
    }
}
