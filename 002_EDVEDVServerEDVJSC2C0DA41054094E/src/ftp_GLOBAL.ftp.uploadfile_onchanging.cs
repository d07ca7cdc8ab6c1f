/*
 * Runs an upload trigger: when the UPLOADFILE variable reports Changing, it sets METHOD to "STOR",
 * copies UPLOADFILE.FROM into DATA and UPLOADFILE.TO into DISTANTPATH, then sets RUN to true. The
 * static constructor stores the script text, and ValueFromScript carries out the same statements
 * through the JScript runtime. It pushes a stack frame of fifteen slots, declares nine helper
 * script functions, and resolves every variable through the edvar helper. The C# locals and the
 * frame's localVars are kept in step by StoreLocals and CallEdvar, and the static helpers read the
 * client and script data from slots 0 and 2 of the enclosing frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using Convert = Microsoft.JScript.Convert;

    /// <summary>
    /// Script object bound to one server Variable; the Variable reaches it through its jscObject
    /// field, and ValueFromScript runs its logic.
    /// </summary>
    [Serializable]
    public class __VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Holds the script text that ValueFromScript carries out; the static constructor sets it
        /// once.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016680212E+21;
        /// <summary>
        /// Set once by the static constructor and not changed anywhere in this class.
        /// </summary>
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the first use of the class, so the source text is in place before any
        /// instance exists.
        /// </summary>
        static __VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING()
        {
            // The condition and the four assignments here match, in the same order, the property
            // reads and writes in ValueFromScript.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.FTP.UPLOADFILE\").Changing)\r\n" +
                "{\r\n" + 
                "\tedvar(\".{VELDETEC}.GLOBAL.FTP.METHOD\").Value = \"STOR\";\r\n" + 
                "\tedvar(\".{VELDETEC}.GLOBAL.FTP.DATA\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.FROM\").Value;\r\n" + 
                "\tedvar(\".{VELDETEC}.GLOBAL.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.TO\").Value;\r\n" + 
                "\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Value=true;\r\n" + 
                "}\r\n";
            __VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING._edvjsc_line = 58226;
        }

        /// <summary>
        /// Links the given variable to this script object. A null variable compares equal to
        /// DBNull.Value under JScript equality, so in that case the back-link is skipped while
        /// base.me is still assigned.
        /// </summary>
        public __VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            if (!Equality.JScriptEquals(base.me = v, DBNull.Value))
            {
                // Back-link from the variable to this instance, so the variable can reach its
                // script handler.
                base.me.jscObject = this;
            }
        }

        /// <summary>
        /// Evaluates the trigger for one change. The body runs inside its own JScript stack frame,
        /// so the nested helpers can find the client and script data in it.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            VsaEngine engine = ((INeedEngine) this).GetEngine();
            // Frame layout used by every helper: slots 0 to 2 hold the three parameters, slots 3
            // to 11 hold the nine helper functions in the same order as the functions array, slot
            // 12 holds session, slot 13 arguments and slot 14 the return value. CallEdvar,
            // StoreLocals and the static helpers index this array directly, so reordering these
            // fields breaks them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14) }, engine);
            // C# copies of frame slots 12 to 14. They are pushed to the frame before each lookup
            // and read back after it.
            object session = null;
            object arguments = null;
            // Starts as null and changes only if a lookup rewrites slot 14.
            object returnValue = null;
            // The finally block pops the frame pushed above even when a lookup or property write
            // throws.
            try
            {
                // Each declaration pairs a helper's JScript source with the static method that
                // implements it, here EdvCodeLinked. The function takes the variable named by
                // pvarlink, turns its value into text, appends psubvar and runs the result as
                // code.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is element 1 of the functions array, and CallEdvar calls that element.
                // When a sender is given, it indexes the sender by name; otherwise it asks the
                // server for the named variable.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Two-step lookup: the value of the first variable, as text, becomes the name of
                // the variable that is returned.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns only the Value of the named variable, not the variable itself.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns the ValueSerialized of the named variable, except that any array value
                // is returned as null.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Like edvar, but returns only the variable's Name.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Builds a variable from a model. With no newName, the model-built variable is
                // returned as is; with a name, the client clones it under that name.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // When args is undefined, the current script data is passed on; otherwise a new
                // EDVJSData is built from args.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Debug hook: it loops while the debugger supplies text, evaluates that text and
                // feeds the result, or an error message, back as localValues.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:773", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // The order must match frame slots 3 to 11, since StoreLocals writes element i
                // into slot 3 + i and CallEdvar relies on edvar being at index 1.
                ScriptFunction[] functions = new ScriptFunction[] { edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
                // One late binding per property access in the script. Each binding gets its obj
                // set just before it is read or written.
                LateBinding uploadFileChanging = new LateBinding("Changing");
                LateBinding methodValue = new LateBinding("Value");
                LateBinding dataValue = new LateBinding("Value");
                LateBinding fromValue = new LateBinding("Value");
                LateBinding distantPathValue = new LateBinding("Value");
                LateBinding toValue = new LateBinding("Value");
                LateBinding runValue = new LateBinding("Value");
                // Session becomes the client's jsObject, or null when there is no client.
                session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object) edvClient.jsObject : null;
                // Arguments come from the script data, or null when there is none.
                arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : null;
                // Resolves the trigger variable first, because its Changing flag decides whether
                // anything else runs.
                object uploadFile = CallEdvar(engine, functions, ".{VELDETEC}.GLOBAL.FTP.UPLOADFILE", ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                uploadFileChanging.obj = Convert.ToObject(uploadFile, engine);
                // Changing is read and converted with JScript truthiness, so null, 0, false or an
                // empty string all skip the block. In that case no variable is written and only
                // the locals are stored.
                if (Convert.ToBoolean(uploadFileChanging.GetNonMissingValue(), true))
                {
                    // METHOD is written before any other variable, as in the script.
                    object method = CallEdvar(engine, functions, ".{VELDETEC}.GLOBAL.FTP.METHOD", ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    methodValue.obj = Convert.ToObject(method, engine);
                    // Writes the literal "STOR" into METHOD's Value.
                    methodValue.SetValue("STOR");
                    // The target DATA is resolved before the source FROM, which follows the
                    // script's left-to-right order for an assignment.
                    object data = CallEdvar(engine, functions, ".{VELDETEC}.GLOBAL.FTP.DATA", ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    dataValue.obj = Convert.ToObject(data, engine);
                    object from = CallEdvar(engine, functions, ".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.FROM", ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    fromValue.obj = Convert.ToObject(from, engine);
                    // Copies FROM's current Value into DATA; a missing value is turned into a real
                    // value first by GetNonMissingValue.
                    dataValue.SetValue(fromValue.GetNonMissingValue());
                    // Same pattern as DATA: DISTANTPATH is resolved as the target, then
                    // UPLOADFILE.TO as the source.
                    object distantPath = CallEdvar(engine, functions, ".{VELDETEC}.GLOBAL.FTP.DISTANTPATH", ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    distantPathValue.obj = Convert.ToObject(distantPath, engine);
                    object to = CallEdvar(engine, functions, ".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.TO", ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    toValue.obj = Convert.ToObject(to, engine);
                    // Copies TO's Value into DISTANTPATH.
                    distantPathValue.SetValue(toValue.GetNonMissingValue());
                    // RUN is set last, so METHOD, DATA and DISTANTPATH are already written when it
                    // turns true.
                    object run = CallEdvar(engine, functions, ".{VELDETEC}.GLOBAL.FTP.RUN", ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    runValue.obj = Convert.ToObject(run, engine);
                    runValue.SetValue(true);
                }
                // Writes the final C# locals back into the frame before it is popped.
                StoreLocals(engine, functions, edvClient, edvSender, edvJSData, session, arguments, returnValue);
            }
            finally
            {
                // Pops the frame pushed by PushStackFrameForMethod at the start.
                engine.PopScriptObject();
            }
            // Returns null unless slot 14 was changed during a lookup, because the script itself
            // sets no return value.
            return returnValue;
        }

        /// <summary>
        /// Calls the script-level edvar with just a name. The locals are synced into the frame
        /// before the call and read back after it through the ref parameters, so any slot the call
        /// changed is seen by the caller.
        /// </summary>
        private static object CallEdvar(VsaEngine engine, ScriptFunction[] functions, string varName, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object returnValue)
        {
            // Needed before the call because the helper reads the client from slot 0 and the
            // script data from slot 2 of this frame.
            StoreLocals(engine, functions, edvClient, edvSender, edvJSData, session, arguments, returnValue);
            // Only varName is passed, so the sender argument is absent and edvar takes its
            // server-lookup branch.
            object result = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), functions[1], new object[] { varName }, false, false, engine);
            // Reads the slots back after the call, since code that ran during the lookup may have
            // changed them.
            object[] localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvSender = (EDV.EDVServer.Variable) localVars[1];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            session = localVars[12];
            arguments = localVars[13];
            returnValue = localVars[14];
            return result;
        }

        /// <summary>
        /// Copies the caller's locals into the current frame using the layout declared in
        /// ValueFromScript.
        /// </summary>
        private static void StoreLocals(VsaEngine engine, ScriptFunction[] functions, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, object session, object arguments, object returnValue)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
            localVars[0] = edvClient;
            localVars[1] = edvSender;
            localVars[2] = edvJSData;
            // Helper i goes to slot 3 + i. For example, edvDebugPause at index 8 lands in slot 11,
            // the last helper slot before session at 12.
            for (int i = 0; i < functions.Length; i++)
            {
                localVars[3 + i] = functions[i];
            }
            localVars[12] = session;
            localVars[13] = arguments;
            localVars[14] = returnValue;
        }

        /// <summary>
        /// Implements edvcodelinked. The parent of the stack top is taken as the enclosing frame,
        /// and the client and script data are read from its slots 0 and 2.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            // The linked variable's Value is wrapped as a script object so that its ToString can
            // be called through late binding.
            toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            // The text is the linked value followed by psubvar. For example, a linked value of
            // ".A.B" with psubvar ".C" runs the code at ".A.B.C".
            object result = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, client, data);
            // After the call, the client and script data are written back to the enclosing frame's
            // slots 0 and 2.
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            parentAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Implements edvar, reading the client and script data from the enclosing frame in the
        /// same way as the other helpers.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // A non-null sender is indexed by varName; a null sender falls back to the server
            // lookup with the frame's client and data.
            IVariable variable = !Equality.JScriptEquals(edvSender, null) ? edvSender[varName] : EDV.EDVServer.edvServer.edvar(varName, client, data);
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            parentAtEnd.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvarlinked: the first variable's Value, as text, names the variable that is
        /// returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
            // For example, if varLinkName names a variable whose Value is ".A.B", the variable
            // ".A.B" is returned.
            IVariable variable = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), client, data);
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            parentAtEnd.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvarvalue: resolves the variable through the server and returns its Value.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            object result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            parentAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Implements edvarvalueserialized, calling GetType and reading IsArray through late
        /// binding.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            getTypeBinding.obj = Convert.ToObject(value, v);
            isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // Array values become DBNull.Value, the JScript null. For example, a byte array yields
            // null while a string is returned unchanged.
            object result = Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? DBNull.Value : value;
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            parentAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Implements edvarname, choosing between sender indexing and the server lookup in the same
        /// way as Edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            string str = !Equality.JScriptEquals(edvSender, null) ? edvSender[varName].Name : EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            parentAtEnd.GetParent();
            return str;
        }

        /// <summary>
        /// Implements edvnew; it reads only the client from slot 0, because the script data is not
        /// used.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            parent.GetParent();
            // A null newName returns the model-built variable directly; otherwise the client
            // clones that variable under newName.
            IVariable variable = (newName == null) ? EDV.EDVServer.Variable.FromModel(source) : client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) parentAtEnd).localVars[0] = client;
            parentAtEnd.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvcode, forwarding to the server's code runner.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            parent.GetParent();
            // A null args reuses the frame's script data; otherwise a new EDVJSData wraps args for
            // this call only.
            object result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = client;
            // The frame gets back the script data read at entry, not any EDVJSData built for this
            // call.
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Implements edvDebugPause, the only helper with its own stack frame. Its seven slots
        /// match the declared fields: line, localValues, thisObject, toEval, the catch variable,
        /// the return value and edvJSData.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            object message = null;
            object returnValue = null;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            string toEval;
            // Pause blocks and returns text to evaluate, or null to leave the loop. The debug id
            // is 0 when there is no script data, and the helper's own this replaces a null or
            // undefined thisObject.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    ScriptObject outer = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame) outer).localVars[2] = edvJSData;
                    outer.GetParent();
                    // The locals are copied into this helper's frame before the evaluation, so the
                    // evaluated text can read and change them by name.
                    object[] localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = message;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // Evaluates the debugger's text in the engine, with this frame at the top of
                    // the scope stack.
                    object result = Eval.JScriptEvaluate(toEval, v);
                    // Reads back everything the evaluated text may have changed, both the
                    // enclosing slot 2 and this frame's seven slots.
                    outer = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) outer).localVars[2];
                    outer.GetParent();
                    localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    line = (int) Convert.Coerce2(localVars[0], TypeCode.Int32, false);
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Convert.ToString(localVars[3], true);
                    message = localVars[4];
                    returnValue = localVars[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) localVars[6];
                    // The evaluation result replaces localValues, so the next Pause call shows it
                    // to the debugger.
                    localValues = result;
                }
                catch (Exception exception)
                {
                    // Any failure becomes text such as "Error : " followed by the message, and the
                    // loop goes on to the next Pause.
                    message = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Convert.ToString(message, true);
                }
            }
            // Final sync after the loop, so the enclosing frame and this frame hold the last
            // values.
            ScriptObject finalOuter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) finalOuter).localVars[2] = edvJSData;
            finalOuter.GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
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
