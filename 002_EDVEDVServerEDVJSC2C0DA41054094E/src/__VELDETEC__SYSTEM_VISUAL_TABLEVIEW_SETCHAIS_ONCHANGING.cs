/*
 * Runs the script attached to the SETCHAIS table-view variable: when that variable's value is
 * truthy, it sets TABLEVIEW to "Chais" and sets SETPOSTES and SETCLIENTS to false. The constructor
 * links the script object to its variable through jscObject. ValueFromScript pushes a JScript
 * stack frame of fifteen local slots, declares the helper script functions, and looks up each
 * variable by calling edvar through late binding. Each static helper reads the client from slot 0
 * and the script data from slot 2 of that enclosing frame, so those slot positions must match the
 * array built in ValueFromScript. Locals are copied into the frame before every helper call and
 * read back after it, and the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Script text for this handler; ValueFromScript carries out the same test and three
        /// assignments step by step through late-bound Value reads and writes.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCHAIS\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW\").Value = \"Chais\";\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETPOSTES\").Value = false;\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCLIENTS\").Value = false;\r\n}\r\n";

        public const double _edvjsc_time = 1.8331867016685919e+21;

        public static int _edvjsc_line = 1917;

        //Função de construçao da classe de código javascript.
        private void InitializeScript() {
        }

        /// <summary>
        /// Assigns v to me before the test. If v compares equal to DBNull.Value under JScript
        /// equality, the constructor returns early and leaves jscObject unset. Otherwise the
        /// variable's jscObject is pointed at this script object.
        /// </summary>
        public __VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            InitializeScript();
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, global::System.DBNull.Value))
                return;
            this.me.jscObject = this;
        }

        /// <summary>
        /// Runs the handler inside its own JScript stack frame, which the attribute declares and
        /// the next lines push and later pop. The result is whatever returnValue holds after the
        /// last reload from frame slot 14.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The same engine pushes the frame here and pops it in the finally block, so the push
            // and pop always stay paired.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Slot order is 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper functions,
            // 12 session, 13 arguments, 14 return value. The nested helpers read slots 0 and 2 of
            // this frame by index, and storeLocals and loadLocals use the same indices. Reordering
            // this array would hand the helpers the wrong objects.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            // These start as null so that storeLocals can copy all fifteen slots even before
            // session and arguments are computed.
            object session = null;
            object arguments = null;
            object returnValue = null;
            try {
                // Each declaration ties a script-visible name to the static method of the same
                // class named in its second string, gives its parameter and local layout, and
                // keeps the script source beside it. edvcodelinked reads the variable named by
                // pvarlink, appends psubvar to the text of its value, and runs that code.
                Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
                // edvar is the only helper this handler calls, through bindVariable. With a sender
                // it indexes that sender by name; otherwise it asks the server.
                Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
                Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
                Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine)));
                Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine)));
                Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine)));
                Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine)));
                // With args undefined, edvcode passes on the current script data; otherwise it
                // wraps args in a new EDVJSData.
                Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine)));
                // edvDebugPause keeps passing the current locals to the debugger and evaluating
                // each string the debugger returns, until the debugger returns null.
                Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCHAIS_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:25", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine)));

                // There is one late binding on the member "Value" per variable touched. Each is
                // pointed at its variable object by bindVariable just before it is read or
                // written.
                Microsoft.JScript.LateBinding setChaisValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding tableViewValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding setPostesValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding setClientsValue = new Microsoft.JScript.LateBinding("Value");
                // session takes the client's jsObject unless edvClient equals DBNull.Value under
                // JScript equality, in which case it stays null. arguments on the next line
                // follows the same rule with edvJSData.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value)) ? (object)edvClient.jsObject : null;
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value)) ? (object)edvJSData.Arguments : null;

                // Copies the current C# locals into the frame, in the slot order of the array
                // above. This must run before any call into script code, because the helpers read
                // the client and data from this frame rather than from parameters.
                global::System.Action storeLocals = () => {
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = edvClient;
                    frameLocals[1] = edvSender;
                    frameLocals[2] = edvJSData;
                    frameLocals[3] = edvcodelinked;
                    frameLocals[4] = edvar;
                    frameLocals[5] = edvarlinked;
                    frameLocals[6] = edvarvalue;
                    frameLocals[7] = edvarvalueserialized;
                    frameLocals[8] = edvarname;
                    frameLocals[9] = edvnew;
                    frameLocals[10] = edvcode;
                    frameLocals[11] = edvDebugPause;
                    frameLocals[12] = session;
                    frameLocals[13] = arguments;
                    frameLocals[14] = returnValue;
                };
                // Reads back only slots 0 to 2 and 12 to 14 after a script call, because a helper
                // may have written new values there. The function slots 3 to 11 are not reloaded,
                // so the C# references to the helpers stay as declared.
                global::System.Action loadLocals = () => {
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frameLocals[0];
                    edvSender = (EDV.EDVServer.Variable)frameLocals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
                    session = frameLocals[12];
                    arguments = frameLocals[13];
                    returnValue = frameLocals[14];
                };
                // Looks up a variable by name through the script function edvar. It stores the
                // locals first, calls with the frame's default this object, then reloads the
                // locals. Only the name is passed, so no sender is supplied. The result is
                // converted to a JScript object and becomes the target of the given Value binding.
                global::System.Action<Microsoft.JScript.LateBinding, string> bindVariable = (binding, variableName) => {
                    storeLocals();
                    object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {variableName}, false, false, engine);
                    loadLocals();
                    binding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                };

                // SETCHAIS is looked up and read first; the other three variables are looked up
                // only when its value passes the test.
                bindVariable(setChaisValue, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCHAIS");
                // Uses JScript truthiness on the Value. For example, true or 1 enters the block,
                // while false, 0, null or an empty string skips it and leaves the other variables
                // unchanged.
                if (Microsoft.JScript.Convert.ToBoolean(setChaisValue.GetNonMissingValue(), true)) {
                    // Each variable is bound immediately before its own write, so the three
                    // lookups and writes happen in the order TABLEVIEW, SETPOSTES, SETCLIENTS.
                    bindVariable(tableViewValue, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW");
                    // Writes the string "Chais" through the Value member of the TABLEVIEW
                    // variable.
                    tableViewValue.SetValue("Chais");
                    bindVariable(setPostesValue, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETPOSTES");
                    // After this write and the next, SETCHAIS is truthy while SETPOSTES and
                    // SETCLIENTS are both false.
                    setPostesValue.SetValue(false);
                    bindVariable(setClientsValue, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCLIENTS");
                    setClientsValue.SetValue(false);
                }
                // Copies the final locals into the frame once more, so the frame holds the state
                // as it ends before the finally block pops it.
                storeLocals();
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns returnValue as last read back from frame slot 14 by loadLocals.
            return returnValue;
        }

        /// <summary>
        /// Body of the script function edvcodelinked. Being nested, it finds ValueFromScript's
        /// frame as the parent of the current top scope and takes the client and data from slots 0
        /// and 2 there. For example, if the variable named by pvarlink holds ".A" and psubvar is
        /// ".B", edvcode receives ".A.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the top scope is the frame pushed by ValueFromScript, so this works
            // only while that frame is still on the engine's stack.
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // Looks up the variable named by pvarlink on the server and points a late-bound
            // ToString call at its Value.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The value's text and psubvar are joined with no separator before being passed to
            // edvcode as code to run.
            result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Writes the client and data back to slots 0 and 2 of the parent frame; loadLocals in
            // ValueFromScript then reloads them.
            object[] writeBackLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            writeBackLocals[0] = edvClient;
            writeBackLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of the script function edvar. It returns the named child of edvSender when a sender
        /// is given, and otherwise the server's variable for that name, client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // The test uses JScript equality with null, so any sender that is null-equal under
            // those rules falls through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // Looks the name up through the sender's indexer instead of asking the server.
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Write-back to slots 0 and 2 keeps the parent frame in step, as in every helper that
            // reads both slots.
            object[] writeBackLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            writeBackLocals[0] = edvClient;
            writeBackLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of the script function edvarlinked. It resolves two names in turn: the first
        /// variable's value, turned to text, names the variable that is returned. For example, if
        /// variable "A" holds "B", the result is variable "B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the same client and data as the first.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            object[] writeBackLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            writeBackLocals[0] = edvClient;
            writeBackLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of the script function edvarvalue. It returns the Value of the server's variable
        /// for the given name, client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            object[] writeBackLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            writeBackLocals[0] = edvClient;
            writeBackLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of the script function edvarvalueserialized. It returns the variable's
        /// ValueSerialized unless that object's runtime type is an array, in which case it returns
        /// null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized value is read once and kept in value, so the array test and the
            // returned result refer to the same object.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType and then IsArray are both called through late binding on the value.
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
            {
                // DBNull.Value is the JScript null returned by the script source. For example, a
                // byte array gives null, while a string is returned unchanged.
                result = global::System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            object[] writeBackLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            writeBackLocals[0] = edvClient;
            writeBackLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of the script function edvarname. It returns the Name of the sender's child for the
        /// given name when a sender is given, and otherwise the Name of the server's variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // Uses the same JScript null test as EdvVar, so both helpers choose the sender path
            // under the same conditions.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            object[] writeBackLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            writeBackLocals[0] = edvClient;
            writeBackLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of the script function edvnew. It builds a variable from source with
        /// Variable.FromModel, and clones it under newName when a name is given.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            // Only the client is read from the enclosing frame, because edvnew does not use the
            // script data.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars[0]));
            // A null newName returns the built variable directly, without cloning it.
            if ((newName == null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // Clone is called on the calling client, which receives the built variable and the
                // new name. Only frame slot 0 is written back afterwards.
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
            }
            ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Body of the script function edvcode. It runs pvar as code through the server with the
        /// calling client. The script data is either the caller's own or a new one built from args.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            EDV.EDVServer.EDVJSData ArgumentsObject;
            // For example, calling edvcode(x) with no args reuses the caller's edvJSData, while
            // edvcode(x, a) wraps a in a new EDVJSData for that call only.
            if ((args == null))
            {
                ArgumentsObject = edvJSData;
            }
            else
            {
                ArgumentsObject = new EDV.EDVServer.EDVJSData(args);
            }

            // The caller's edvJSData, not ArgumentsObject, is what gets written back to slot 2, so
            // passing args never replaces the caller's data.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ArgumentsObject);
            object[] writeBackLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            writeBackLocals[0] = edvClient;
            writeBackLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of the script function edvDebugPause. It repeatedly hands the line, the current
        /// local values and a this object to EDVDebug.Pause. Each string returned is evaluated in
        /// this frame, and its result becomes the local values for the next pause. The loop ends
        /// when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval;
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            // Reads only the script data from the enclosing frame; it supplies the debug id.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)enclosingScope).localVars[2]));
            object[] frameLocals;
            // The debug id is 0 when edvJSData equals DBNull.Value under JScript equality. The
            // this object passed on is thisObject unless it is null-equal or DBNull, in which case
            // it is the function's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this))) != null)
            {
                try
                {
                    ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    // Copies the current locals into this function's own frame and the data into
                    // the parent's slot 2, so the evaluated text can see and change them.
                    frameLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    // Evaluates the debugger's string with the same engine, so it runs against the
                    // frames that were just filled.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads the locals from both frames after evaluation, since the evaluated
                    // text may have assigned to them. Line is coerced back to an Int32.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2]));
                    frameLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], global::System.TypeCode.Int32, false);
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    returnValue = frameLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[6]));
                    // The evaluation result replaces localValues, which the next Pause call
                    // receives.
                    localValues = evalResult;
                }
                catch (global::System.Exception exception) {
                    // A failing evaluation does not end the loop. localValues becomes "Error : "
                    // followed by the error text, and that string is sent to the debugger on the
                    // next pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop, the final locals are written to both frames, matching the write-back
            // the other helpers perform.
            frameLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            frameLocals[0] = line;
            frameLocals[1] = localValues;
            frameLocals[2] = thisObject;
            frameLocals[3] = toEval;
            frameLocals[4] = msg;
            frameLocals[5] = returnValue;
            frameLocals[6] = edvJSData;
        }
    }
}
