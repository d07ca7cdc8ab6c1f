/*
 * Evaluates a small JScript condition against one server variable: it looks up the
 * DATATABLE.NEWROW variable, reads its Changing property and, only if that is truthy, reads its
 * Value. ValueFromScript pushes a 15-slot stack frame and declares nine script functions, each
 * backed by one of the static helpers below. Before each script call it copies its C# locals into
 * the frame, and after the call it reads them back. The helpers find that frame as the parent of
 * the engine's top scope object, take edvClient from slot 0 and edvJSData from slot 2, and write
 * both back before returning. The frame is popped in a finally block, so it leaves the engine's
 * scope stack even when a call throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;


    /// <summary>
    /// Each instance is tied to one Variable by its constructor; ValueFromScript and the static
    /// helpers run the condition held in _edvjsc_source for a calling client.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {

        /// <summary>
        /// Script text of the condition that ValueFromScript carries out step by step: Changing is
        /// read first, and Value only when Changing is truthy, because of the &amp;&amp;
        /// short-circuit.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.NEWROW\").Value)\r\n{\r\n\r\n}\r\n";

        public const double _edvjsc_time = 1.833186701665635e+21;

        public static int _edvjsc_line = 30343;

        static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING() {
        }
        
        private void InitializeInstance () {
}
        
        public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // Called before anything else, so any per-instance setup happens before v is examined.
            InitializeInstance();
            // The assignment inside the condition runs first, so v is stored even when the
            // constructor returns early. Under JScript equality a null v also compares equal to
            // DBNull. In that case v.jscObject is never set to point back at this instance.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
            me.jscObject = this;
        }

        /// <summary>
        /// Runs the condition for one client and call context and returns whatever ends up in frame
        /// slot 14. The HasStackFrame flag matches the frame this method pushes itself.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Every late-bound call, conversion and frame access below goes through this one
            // engine.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot order is fixed: 0 edvClient, 1 edvSender, 2 edvJSData, 3–11 the script
            // functions, 12 session, 13 arguments, 14 the return value. The helpers read slots 0
            // and 2 by index, so reordering this array breaks them. The frame must be popped,
            // which the finally block does.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            // These locals mirror frame slots 3–11 and hold the script functions built inside the
            // try block.
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            object session;
            object arguments;
            object returnValue = default(object);
            try {
                // JScriptFunctionDeclaration builds a ScriptFunction named by the second argument
                // whose body is the static method named by the third. The string array gives its
                // parameter names and the JSLocalField array its locals layout, which includes
                // edvClient and edvJSData taken from the enclosing frame. The long string is the
                // function's script text. Here the body is EdvCodeLinked.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar resolves varName through edvSender's indexer when a sender is given, and
                // through the server lookup otherwise. Its body is EdvVar.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked does a two-step lookup: a variable's Value names a second variable.
                // Its body is EdvVarLinked.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Its body, EdvVarValue, returns only the Value of the named variable.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Its body, EdvVarValueSerialized, returns the serialized value, or null when that
                // value is an array.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Same branches as edvar, but it returns only the Name of the resolved variable.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew's locals list only edvClient and no edvJSData, because EdvNew reads only
                // frame slot 0.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode forwards to the server with either the current edvJSData or a new one
                // built from args.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // This is the only declaration here that passes true as its first flag.
                // EdvDebugPause is also the only helper marked HasStackFrame, because its eval
                // loop reads and writes its own frame locals.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:407", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // These bindings look up Changing and Value by name at run time on whatever object
                // edvar returns, so that object's concrete type is not needed here.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // A null edvClient also compares equal to DBNull under JScript equality, so
                // session is null in that case instead of failing on jsObject. Arguments is set
                // the same way from edvJSData.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // The helpers read edvClient and edvJSData from the frame, not from these C#
                // locals, so the frame must be refreshed before every script call.
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                // The array order must match the JSLocalField order used when the frame was
                // pushed.
                new object[]{edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue}.CopyTo(frame, 0);
                // Only varName is passed, so edvSender arrives in EdvVar as null and the lookup
                // goes through edvServer.edvar with this client and call data.
                object newRow = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.NEWROW"}, false, false, engine);
                // The call may have rewritten slots 0 and 2, so the locals are reloaded from the
                // frame before they are used again.
                frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                session = (frame[12]);
                arguments = (frame[13]);
                returnValue = (frame[14]);
                // Changing is read late-bound, and ToBoolean applies JScript truthiness; for
                // example, a null or 0 result counts as false and skips the inner block.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(newRow, engine);
                // Only when Changing is truthy is the variable looked up a second time and its
                // Value read, matching the short-circuit of && in the script text.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    new object[]{edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue}.CopyTo(frame, 0);
                    // The variable is looked up again instead of reusing newRow, because the
                    // script text calls edvar twice. This second call is wrapped in the same
                    // copy-in and copy-out of frame slots as the first.
                    object sameRow = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.NEWROW"}, false, false, engine);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = (frame[12]);
                    arguments = (frame[13]);
                    returnValue = (frame[14]);
                    // Value is read through late binding on the second lookup's result and
                    // converted with the same JScript truthiness as Changing.
                    valueBinding.obj = Microsoft.JScript.Convert.ToObject(sameRow, engine);
                    if (Microsoft.JScript.Convert.ToBoolean(valueBinding.GetNonMissingValue(), true)) {
                    }
                }
                // A final copy-in leaves the frame matching these locals before it is popped.
                frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                new object[]{edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue}.CopyTo(frame, 0);
            }
            finally {
                // This runs whether or not an exception occurred, so the frame pushed at the start
                // never stays on the engine's scope stack.
                engine.PopScriptObject();
            }
            // Slot 14 is read back into returnValue after each script call, so this returns
            // whatever value is held there at that point.
            return returnValue;
        }

        /// <summary>
        /// Reads variable pvarlink, turns its Value into text through a late-bound ToString,
        /// appends psubvar, and runs edvServer.edvcode on the result. For example, if pvarlink
        /// holds "A.B" and psubvar is ".RUN", the code named "A.B.RUN" runs with the current client
        /// and call data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The enclosing ValueFromScript frame is the parent of the engine's top scope object,
            // and its slots 0 and 2 hold edvClient and edvJSData in the layout pushed there.
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The ToString result is converted to a String before concatenation, so psubvar is
            // appended as text and not added as a number.
            return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
            // The parent frame is fetched again after the call, and both values are stored back.
            // This keeps slots 0 and 2 consistent with what this helper used, and ValueFromScript
            // reloads them after the call returns.
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Resolves a variable either relative to a given sender or through the server-wide lookup,
        /// then syncs slots 0 and 2 back into the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            // With a sender, varName is resolved by the sender's indexer and the client context is
            // not used. Without one, the lookup goes through the server with this client and call
            // data.
            if (edvSender != null) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // The same write-back to slots 0 and 2 follows every helper call, so the caller's
            // frame reload sees the values this helper used.
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Two-step lookup: the first variable's Value, converted to text, is the name of the
        /// variable returned. For example, if variable L holds "X.Y", the result is variable "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // The second lookup uses the same client and call data as the first.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Returns the Value of the named variable, resolved through the server lookup only. This
        /// helper has no sender branch.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Returns the named variable's serialized value, or DBNull.Value when that value's runtime
        /// type is an array. For example, an int[] value gives DBNull.Value, while a string value
        /// is returned as it is. DBNull.Value here corresponds to the null in the script text.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            object value;
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // GetType is called late-bound on the value, and IsArray is then read from the
            // resulting Type, also by name.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) return_value = System.DBNull.Value; else return_value = value;
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Takes the same sender-or-server branches as EdvVar but returns only the Name of the
        /// resolved variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            string return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            // With a sender, the name comes from the sender's indexer result. Without one, it
            // comes from the server lookup using this client and call data.
            if (edvSender != null) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is null it is
        /// returned as is. Otherwise it is passed to edvClient.Clone under newName and the clone is
        /// returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // Only slot 0 is read, and only slot 0 is written back, because this helper never uses
            // edvJSData.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(outerFrame)).localVars[0]));
            // A newName left out by the script arrives here as null, which matches the undefined
            // test in the script text.
            if (newName == null) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[0] = edvClient;
            return return_value;
        }

        /// <summary>
        /// Runs code pvar on the server. When args is null it passes the current call data;
        /// otherwise it passes a new EDVJSData built from args.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            // For example, edvcode(x) reuses the caller's edvJSData, while edvcode(x, a) gives the
            // called code fresh call data wrapping a. The caller's slot 2 keeps the original
            // either way.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            outerFrame = engine.ScriptObjectStackTop().GetParent();
            outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Debug loop: each string returned by EDVDebug.Pause is evaluated in the engine's current
        /// scope. The result, or an error text, becomes localValues for the next Pause call. The
        /// loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause (object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            // These two locals mirror this helper's own frame slots 4 and 5 so they can be copied
            // in and out around each eval.
            object message = default(object), returnValue = default(object);
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is taken from the enclosing frame. Its debug id tells Pause which
            // call is paused.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2]));
            // The id is 0 when edvJSData equals DBNull under JScript rules, which a null edvJSData
            // also does. The this object passed to Pause is scriptThis when thisObject is null or
            // DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? scriptThis : thisObject)) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    // The order line, localValues, thisObject, toEval, message, return value,
                    // edvJSData matches the locals layout given in the edvDebugPause declaration.
                    new object[]{line, localValues, thisObject, toEval, message, returnValue, edvJSData}.CopyTo(locals, 0);
                    // The eval runs against the engine's current scope. It can read and assign
                    // both this helper's locals and the enclosing frame's variables.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Evaluated code may have changed these values, so they are read back from
                    // both frames before the loop continues.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2]));
                    locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = (locals[1]);
                    thisObject = (locals[2]);
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    message = (locals[4]);
                    returnValue = (locals[5]);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // This comes after the reload, so the eval result replaces any value the
                    // evaluated code assigned to localValues.
                    localValues = evaluated;
                }
                catch(System.Exception exception) {
                    // Any exception is converted to its JScript value, and localValues becomes
                    // "Error : " followed by its text. The loop keeps running, so the next Pause
                    // call receives the error text.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            new object[]{line, localValues, thisObject, toEval, message, returnValue, edvJSData}.CopyTo(finalLocals, 0);
        }
    }
}
