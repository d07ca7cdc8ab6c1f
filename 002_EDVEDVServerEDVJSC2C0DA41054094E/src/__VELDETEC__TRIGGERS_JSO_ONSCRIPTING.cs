/*
 * Runs one trigger script against the EDV server's variables. ValueFromScript reads the Scripting
 * property of ".{VELDETEC}.TRIGGERS.JSO.ONSCRIPTING" and, when it is truthy, writes true to Value
 * of ".{VELDETEC}.TRIGGERS.JSO". It does this inside a JScript stack frame of fifteen slots, which
 * it pushes on entry and pops in a finally block; those slots are the state it shares with the
 * nested static helpers. Before each call into a helper it copies its locals into the slots, and
 * afterwards it reads them back, because the helpers take edvClient from slot 0 and edvJSData from
 * slot 2 of the caller's frame and write those slots back when they finish. The helpers cover
 * variable lookup by name, by link and by value, creation and cloning of variables, running code,
 * and a debug pause loop.
 */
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
        /// Script text that ValueFromScript carries out step by step. The method hard-codes both
        /// variable paths and the Scripting and Value property names from this text, so a change
        /// here is not picked up by that method unless it is changed to match.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.TRIGGERS.JSO.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.TRIGGERS.JSO\").Value = true;\r\n}\r\n";
        public const double _edvjsc_time = (double)1.833186701668642E21;
        public static int _edvjsc_line = 0x61;

        /// <summary>
        /// Ties the wrapped Variable to this object. The assignment to me happens inside the
        /// comparison, so me is set even when v equals JScript null. In that case the constructor
        /// returns early and jscObject is not linked back to this instance.
        /// </summary>
        public __VELDETEC__TRIGGERS_JSO_ONSCRIPTING(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
        {
            if (global::Microsoft.JScript.Equality.JScriptEquals((object) (base.me = v), System.DBNull.Value))
            {
                return;
            }
            base.me.jscObject = this;
        }

        /// <summary>
        /// Runs the script once for the given client, sender and script data. It pushes a frame,
        /// builds the helper functions, fills the slots, looks up the trigger variable through the
        /// edvar helper and tests its Scripting property. Only a truthy result leads to the second
        /// lookup and the write of true. It returns whatever slot 14 ("return value") holds at the
        /// end; the script itself never assigns it.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData)
        {
            // Pushes the frame that every later localVars access in this method and in the helpers
            // relies on. The slot order is fixed: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11
            // the helper functions, 12 session, 13 arguments, 14 return value. The helpers index
            // slots 0 and 2 directly, so reordering these fields breaks them. The finally block
            // pops this frame even when a call throws.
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
            // Starts as null and is carried through slot 14 across every call, then returned after
            // the frame is popped.
            object returnValue = null;
            try
            {
                // Each declaration builds a ScriptFunction from the shown JScript text and field
                // layout, tied by the type handle and method name to the static method of the same
                // name below. The layout lists the parameters, then the return value, then
                // edvClient and edvJSData, which the static method reads from the enclosing frame
                // rather than from its arguments.
                global::Microsoft.JScript.ScriptFunction edvcodelinkedFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvar is the helper the script calls twice. It returns the sender's member by
                // name when a sender is given, and otherwise asks edvServer.edvar with the current
                // client and script data.
                global::Microsoft.JScript.ScriptFunction edvarFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvarlinkedFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvarvalueFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // The layout here has an extra "value" field for the serialized value that the
                // text stores before testing whether it is an array.
                global::Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvarnameFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvnew's layout captures only edvClient, because cloning needs the client and
                // never uses the script data.
                global::Microsoft.JScript.ScriptFunction edvnewFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                global::Microsoft.JScript.ScriptFunction edvcodeFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // Unlike the others, this declaration passes true and lists locals of its own
                // (toEval and the caught message). The static edvDebugPause has its own stack
                // frame, which its eval loop reads and writes.
                global::Microsoft.JScript.ScriptFunction edvDebugPauseFunction = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_JSO_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("msg:0", typeof(object).TypeHandle, 4), new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // Late bindings for the two property names in the script; each one gets its target
                // object through obj just before it is read or written.
                global::Microsoft.JScript.LateBinding scriptingBinding = new global::Microsoft.JScript.LateBinding("Scripting");
                global::Microsoft.JScript.LateBinding valueBinding = new global::Microsoft.JScript.LateBinding("Value");
                // The session slot holds the client's jsObject, or null when edvClient equals
                // JScript null, so a missing client does not throw here.
                object sessionValue = global::Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
                // Likewise the arguments slot holds edvJSData.Arguments, or null when there is no
                // script data.
                object argumentsValue = global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
                // Copies every local into the frame before the call, so the edvar helper finds the
                // current client in slot 0 and script data in slot 2.
                object[] slotsBeforeTrigger = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                slotsBeforeTrigger[0] = edvClient;
                slotsBeforeTrigger[1] = edvSender;
                slotsBeforeTrigger[2] = edvJSData;
                slotsBeforeTrigger[3] = edvcodelinkedFunction;
                slotsBeforeTrigger[4] = edvarFunction;
                slotsBeforeTrigger[5] = edvarlinkedFunction;
                slotsBeforeTrigger[6] = edvarvalueFunction;
                slotsBeforeTrigger[7] = edvarvalueserializedFunction;
                slotsBeforeTrigger[8] = edvarnameFunction;
                slotsBeforeTrigger[9] = edvnewFunction;
                slotsBeforeTrigger[10] = edvcodeFunction;
                slotsBeforeTrigger[11] = edvDebugPauseFunction;
                slotsBeforeTrigger[12] = sessionValue;
                slotsBeforeTrigger[13] = argumentsValue;
                slotsBeforeTrigger[14] = returnValue;
                // Calls the edvar helper with only the variable name. With no sender given, the
                // script's edvar takes its edvServer.edvar branch with the client and script data
                // from the frame.
                object onScriptingVariable = global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] { ".{VELDETEC}.TRIGGERS.JSO.ONSCRIPTING" }, false, false, ((INeedEngine) this).GetEngine());
                // Reads the frame back after the call, since the helper writes slots 0 and 2, and
                // the later steps must use the values in the frame rather than stale copies.
                object[] slotsAfterTrigger = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (global::EDV.EDVServer.Client) slotsAfterTrigger[0];
                edvSender = (global::EDV.EDVServer.Variable) slotsAfterTrigger[1];
                edvJSData = (global::EDV.EDVServer.EDVJSData) slotsAfterTrigger[2];
                sessionValue = slotsAfterTrigger[12];
                argumentsValue = slotsAfterTrigger[13];
                returnValue = slotsAfterTrigger[14];
                // Converts the returned variable to an object and then reads its Scripting
                // property through late binding. ToBoolean applies JScript truthiness: a value of
                // 0, "", null or false skips the block, while 1 or "yes" enters it.
                scriptingBinding.obj = global::Microsoft.JScript.Convert.ToObject(onScriptingVariable, ((INeedEngine) this).GetEngine());
                if (global::Microsoft.JScript.Convert.ToBoolean(scriptingBinding.GetNonMissingValue(), true))
                {
                    // Same copy into the frame as before the first call, so the second edvar call
                    // sees any slot values the first call left behind.
                    object[] slotsBeforeJso = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    slotsBeforeJso[0] = edvClient;
                    slotsBeforeJso[1] = edvSender;
                    slotsBeforeJso[2] = edvJSData;
                    slotsBeforeJso[3] = edvcodelinkedFunction;
                    slotsBeforeJso[4] = edvarFunction;
                    slotsBeforeJso[5] = edvarlinkedFunction;
                    slotsBeforeJso[6] = edvarvalueFunction;
                    slotsBeforeJso[7] = edvarvalueserializedFunction;
                    slotsBeforeJso[8] = edvarnameFunction;
                    slotsBeforeJso[9] = edvnewFunction;
                    slotsBeforeJso[10] = edvcodeFunction;
                    slotsBeforeJso[11] = edvDebugPauseFunction;
                    slotsBeforeJso[12] = sessionValue;
                    slotsBeforeJso[13] = argumentsValue;
                    slotsBeforeJso[14] = returnValue;
                    // Looks up the target variable the same way, by name only.
                    object jsoVariable = global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] { ".{VELDETEC}.TRIGGERS.JSO" }, false, false, ((INeedEngine) this).GetEngine());
                    // Reads the slots back again for the same reason as after the first lookup.
                    object[] slotsAfterJso = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (global::EDV.EDVServer.Client) slotsAfterJso[0];
                    edvSender = (global::EDV.EDVServer.Variable) slotsAfterJso[1];
                    edvJSData = (global::EDV.EDVServer.EDVJSData) slotsAfterJso[2];
                    sessionValue = slotsAfterJso[12];
                    argumentsValue = slotsAfterJso[13];
                    returnValue = slotsAfterJso[14];
                    // Points the Value binding at the returned variable so that SetValue writes to
                    // that variable.
                    valueBinding.obj = global::Microsoft.JScript.Convert.ToObject(jsoVariable, ((INeedEngine) this).GetEngine());
                    // This writes true to Value on ".{VELDETEC}.TRIGGERS.JSO". When Scripting is
                    // false, the method never writes false here, so a flag that was set earlier
                    // stays set.
                    valueBinding.SetValue(true);
                }
                // Writes the final locals into the frame once more, whichever branch ran, before
                // the finally block pops it.
                object[] slotsAtEnd = ((global::Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                slotsAtEnd[0] = edvClient;
                slotsAtEnd[1] = edvSender;
                slotsAtEnd[2] = edvJSData;
                slotsAtEnd[3] = edvcodelinkedFunction;
                slotsAtEnd[4] = edvarFunction;
                slotsAtEnd[5] = edvarlinkedFunction;
                slotsAtEnd[6] = edvarvalueFunction;
                slotsAtEnd[7] = edvarvalueserializedFunction;
                slotsAtEnd[8] = edvarnameFunction;
                slotsAtEnd[9] = edvnewFunction;
                slotsAtEnd[10] = edvcodeFunction;
                slotsAtEnd[11] = edvDebugPauseFunction;
                slotsAtEnd[12] = sessionValue;
                slotsAtEnd[13] = argumentsValue;
                slotsAtEnd[14] = returnValue;
            }
            finally
            {
                ((INeedEngine) this).GetEngine().PopScriptObject();
            }
            // Slot 14 was read back after each call, so this is its last value from the frame, or
            // null when no slot write changed it.
            return returnValue;
        }

        /// <summary>
        /// Builds a code path from a link and runs it. It looks up the variable named pvarlink,
        /// turns its Value into a string through a late-bound ToString, appends psubvar, and hands
        /// the result to edvServer.edvcode with the caller's client and script data. For example,
        /// if ".A" holds ".B" and psubvar is ".X", the code run is ".B.X".
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The top of the stack is this call's own scope; its parent is the frame of the
            // function that declared the helper, laid out by ValueFromScript, where slot 0 is
            // edvClient and slot 2 is edvJSData.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            // The variable's Value can be any object, so ToString is called through late binding;
            // Convert.ToString then makes sure a string is appended.
            linkToString.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object returnValue = global::EDV.EDVServer.edvServer.edvcode(global::Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes the client and script data back into the caller's frame. ValueFromScript
            // reads those slots after each call, so the two slots hold the same values the helper
            // started with.
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns a variable as an IVariable. When edvSender is given, it indexes the sender by
        /// varName; otherwise it resolves the name through edvServer.edvar with the client and
        /// script data from the caller's frame.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            global::EDV.EDVInterfaces.IVariable returnValue;
            global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // JScriptEquals with null treats both C# null and JScript undefined as absent, so a
            // call without a sender falls into the edvServer branch.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                returnValue = edvSender[varName];
            }
            else
            {
                returnValue = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Restores slots 0 and 2 in the caller's frame, as every helper here does before it
            // returns.
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Follows one level of indirection. It reads the variable named varLinkName, turns its
        /// Value into a string and looks up the variable with that name. If ".A" holds ".B", the
        /// call returns the variable ".B". A link whose value names no variable is passed on to
        /// edvServer.edvar unchanged.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            global::EDV.EDVInterfaces.IVariable returnValue;
            global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // Same late-bound ToString as in edvcodelinked, so any value type can serve as a link.
            LateBinding linkToString = new LateBinding("ToString");
            linkToString.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            returnValue = global::EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns only the Value of the named variable, resolved through edvServer.edvar with the
        /// caller's client and script data, without returning the variable itself.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            object returnValue;
            global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            returnValue = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized unless its runtime type is an array, in
        /// which case it returns JScript null. A string value is returned as is, and a byte array
        /// gives null.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            object returnValue;
            global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // The serialized value is fetched once and reused for both the type test and the
            // result.
            object serializedValue = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // GetType is called on the value through late binding, and IsArray is then read as a
            // property of the returned Type.
            getType.obj = global::Microsoft.JScript.Convert.ToObject(serializedValue, v);
            isArray.obj = global::Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            if (global::Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                // DBNull.Value is how JScript null is represented, so script callers see null.
                returnValue = System.DBNull.Value;
            }
            else
            {
                returnValue = serializedValue;
            }
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns the Name of a variable rather than the variable. With a sender it indexes the
        /// sender by varName, and otherwise it resolves the name through edvServer.edvar.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            string returnValue;
            global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                returnValue = edvSender[varName].Name;
            }
            else
            {
                returnValue = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Makes a variable from a model object. Without newName it returns
        /// Variable.FromModel(source) as is; with newName it asks the client to clone that variable
        /// under the new name.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            // Only slot 0 is read and written back here, because this helper never uses the script
            // data.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) ((global::Microsoft.JScript.StackFrame) parent).localVars[0];
            parent.GetParent();
            // A null newName means the caller passed no name, so no clone is made and the client
            // is not involved.
            if (newName == null)
            {
                returnValue = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                returnValue = edvClient.Clone(global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars[0] = edvClient;
            callerScopeAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Runs code through edvServer.edvcode for the caller's client. When args is given, it
        /// wraps args in a new EDVJSData; otherwise it reuses the caller's script data.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((global::Microsoft.JScript.StackFrame) parent).localVars;
            object returnValue;
            global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) localVars[0];
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // The caller's edvJSData is not replaced by the new wrapper; slot 2 is restored below
            // with the same object read on entry.
            returnValue = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Holds the script at a debug point. It asks EDVDebug.Pause for text to evaluate,
        /// evaluates each returned string in this function's own frame, and passes the result (or
        /// an error message) back as localValues on the next pause. It returns when Pause gives
        /// back null.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))]
        public static void edvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object exceptionValue = null;
            object returnValue = null;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the script data is taken from the caller's frame; its edvDebugId tells Pause
            // which debug session the script belongs to.
            global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) ((global::Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            // When edvJSData equals JScript null, the id passed is 0. When thisObject is null or
            // undefined, the helper's own this is reported instead. The loop runs until Pause
            // returns null, so each non-null string leads to one evaluation and one more pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, (global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
            {
                try
                {
                    // Before evaluating, the method writes the caller's slot 2 and all seven of
                    // its own slots, so evaluated text that reads line, localValues, thisObject,
                    // toEval or edvJSData sees the current values.
                    ScriptObject callerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((global::Microsoft.JScript.StackFrame) callerScopeBeforeEval).localVars[2] = edvJSData;
                    callerScopeBeforeEval.GetParent();
                    object[] ownSlots = ((global::Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    ownSlots[0] = line;
                    ownSlots[1] = localValues;
                    ownSlots[2] = thisObject;
                    ownSlots[3] = toEval;
                    ownSlots[4] = exceptionValue;
                    ownSlots[5] = returnValue;
                    ownSlots[6] = edvJSData;
                    // Evaluates the text in this engine, with this function's frame on top of the
                    // stack, so the text can read and assign the locals just written.
                    object evaluated = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    ScriptObject callerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
                    // Reads edvJSData back from the caller's frame first, then every own slot,
                    // because the evaluated text may have assigned any of them.
                    edvJSData = (global::EDV.EDVServer.EDVJSData) ((global::Microsoft.JScript.StackFrame) callerScopeAfterEval).localVars[2];
                    callerScopeAfterEval.GetParent();
                    object[] ownSlotsAfterEval = ((global::Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    // line is coerced back to Int32, since evaluated text may have stored a
                    // non-integer value in that slot.
                    line = (int) global::Microsoft.JScript.Convert.Coerce2(ownSlotsAfterEval[0], TypeCode.Int32, false);
                    localValues = ownSlotsAfterEval[1];
                    thisObject = ownSlotsAfterEval[2];
                    toEval = global::Microsoft.JScript.Convert.ToString(ownSlotsAfterEval[3], true);
                    exceptionValue = ownSlotsAfterEval[4];
                    returnValue = ownSlotsAfterEval[5];
                    edvJSData = (global::EDV.EDVServer.EDVJSData) ownSlotsAfterEval[6];
                    // The evaluation result replaces whatever the slot held for localValues, so
                    // the next Pause call receives it. An evaluation of "1+1" sends 2.
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // Any exception becomes the JScript exception value. Pause then receives
                    // "Error : " followed by its string form, and the loop continues rather than
                    // ending the pause.
                    exceptionValue = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(exceptionValue, true);
                }
            }
            // After the loop, the script data goes back to slot 2 of the caller's frame and the
            // final locals go back to this function's own frame, matching what each evaluation
            // left.
            ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame) callerScopeAfter).localVars[2] = edvJSData;
            callerScopeAfter.GetParent();
            object[] ownSlotsAfter = ((global::Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
            ownSlotsAfter[0] = line;
            ownSlotsAfter[1] = localValues;
            ownSlotsAfter[2] = thisObject;
            ownSlotsAfter[3] = toEval;
            ownSlotsAfter[4] = exceptionValue;
            ownSlotsAfter[5] = returnValue;
            ownSlotsAfter[6] = edvJSData;
        }
    }
}
