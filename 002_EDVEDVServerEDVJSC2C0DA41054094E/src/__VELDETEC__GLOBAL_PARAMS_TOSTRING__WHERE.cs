/*
 * Runs one server variable's script: Where pushes a 19-slot stack frame, declares twelve nested
 * script helpers, reads edv.Veldetec.Params, turns it into JSON, passes that to echo, and returns
 * the collected echo text, or DBNull when none was collected. The static helpers are not given the
 * caller's variables directly. They reach Where's frame through ParentLocals and use fixed slot
 * numbers: 0 is the client, 2 is the JSData, 3 is the echo StringBuilder and 4 is echo. Each
 * helper reads those slots, does its work through edvServer, then writes them back. The frame must
 * be on the engine stack before any helper runs, and it is popped in Where's finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using Microsoft.JScript;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using System.Text;
    using Microsoft.JScript.Vsa;

    /// <summary>
    /// Script object for one server variable. Where serialises the global Veldetec parameters to
    /// JSON and returns the echoed text. The static methods below are the nested script helpers,
    /// and they share state through the Where stack frame.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE: EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Script text that Where carries out; the C# body of Where performs this same echo of the
        /// JSON form of edv.Veldetec.Params.
        /// </summary>
        public static object _edvjsc_source = @"echo(edvjs.json(edv.Veldetec.Params));";
        public const double _edvjsc_time = 1.8331867016680547E+21;
        public static int _edvjsc_line = 56910;

        /// <summary>
        /// Takes the parent of v as the variable this object belongs to. It stops early, without
        /// linking, when that parent compares equal to DBNull under JScript equality.
        /// </summary>
        public  __VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent;
            // me is assigned before the check, so it holds the parent even on the early return;
            // only the back link on the parent is skipped.
            me = (EDV.EDVServer.Variable) (parent = v.Parent);
            if (Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            // Links the parent back to this instance through its jscObject field.
            me.jscObject= (EDV.EDVServer.EDVJSC.JSCVariable) this;
        }

        /// <summary>
        /// Locals array of the frame on top of the engine's script object stack; only meaningful
        /// while the intended frame is the top one.
        /// </summary>
        private static object[] OwnLocals(VsaEngine engine)
        {
            return ((StackFrame) engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Locals array of the frame one level below the top. Every nested helper treats it as
        /// Where's frame and indexes it by the slot layout declared in Where.
        /// </summary>
        private static object[] ParentLocals(VsaEngine engine)
        {
            return ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Writes the client into slot 0 and the data into slot 2 of the parent frame, the slots
        /// Where declared as edvClient and edvJSData, so later script code sees the values this
        /// helper used.
        /// </summary>
        private static void StoreParentLocals(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            object[] locals = ParentLocals(engine);
            locals[0] = edvClient;
            locals[2] = edvJSData;
        }

        /// <summary>
        /// Same as the three-argument overload, and also puts echo back into slot 4, the slot Where
        /// declared for the echo function.
        /// </summary>
        private static void StoreParentLocals(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, ScriptFunction echo)
        {
            StoreParentLocals(engine, edvClient, edvJSData);
            ParentLocals(engine)[4] = echo;
        }

        /// <summary>
        /// Runs the variable's script in its own JScript frame and returns the echoed text, or
        /// DBNull when nothing was echoed.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            VsaEngine engine = ((INeedEngine) this).GetEngine();
            object returnValue = null;
            // Slot layout that every helper relies on by number: 0 edvClient, 1 edvSender, 2
            // edvJSData, 3 _echocode, 4 to 15 the twelve script functions from echo to
            // edvDebugPause in declaration order, 16 session, 17 arguments, 18 return value.
            // Reordering or inserting a field here shifts the indexes used in OwnLocals and
            // ParentLocals callers and breaks them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // The finally block pops the frame pushed above, so the engine stack stays balanced
            // even when a lookup or echo throws.
            try
            {
                StringBuilder echoCode = null;
                // Binds the script name echo to the static Echo method. The string array lists its
                // parameters, the JSLocalField array gives its own slots, and the long string is
                // its script source.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode maps to EdvEchoCode, which runs edvcode and echoes the result into
                // the same buffer that echo fills.
                ScriptFunction edvEchoCode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked maps to EdvEchoCodeLinked: the named link variable holds the
                // name of the variable whose code is run and echoed.
                ScriptFunction edvEchoCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar maps to EdvVar. It indexes the given sender by name when one is passed,
                // and otherwise resolves the name through the server with this frame's client and
                // data.
                ScriptFunction edvVar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvVarLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvVarValue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized maps to EdvVarValueSerialized, which hides array-typed
                // serialized values.
                ScriptFunction edvVarValueSerialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvVarName = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew maps to EdvNew. It builds a variable from a model and clones it under a
                // new name only when a name is given.
                ScriptFunction edvNew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvCode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause maps to EdvDebugPause, the only helper declared with its own stack
                // frame, which it needs for the evaluated debugger text.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_TOSTRING__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:752", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Late bindings resolve the Veldetec and Params members by name at run time,
                // because edv is typed as a plain object here.
                LateBinding veldetecBinding = new LateBinding("Veldetec");
                LateBinding paramsBinding = new LateBinding("Params");
                // Output starts empty; Echo creates the StringBuilder on its first call and stores
                // it in slot 3.
                echoCode = null;
                // session is the client's jsObject, or null when the client compares equal to
                // DBNull under JScript equality; arguments on the next line follows the same rule
                // with the data's Arguments.
                object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
                object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;
                // The order must match slots 4 to 15, since storeLocals copies this array there as
                // one block.
                ScriptFunction[] functions = new ScriptFunction[] {echo, edvEchoCode, edvEchoCodeLinked, edvCodeLinked, edvVar, edvVarLinked, edvVarValue, edvVarValueSerialized, edvVarName, edvNew, edvCode, edvDebugPause};

                // Copies the C# locals into the frame so that script-side code and the nested
                // helpers see their current values. Slots 4 to 15 are only ever written, never
                // read back.
                System.Action storeLocals = delegate
                {
                    object[] locals = OwnLocals(engine);
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = echoCode;
                    System.Array.Copy(functions, 0, locals, 4, functions.Length);
                    locals[16] = session;
                    locals[17] = arguments;
                    locals[18] = returnValue;
                };
                // Reads the frame back after script-side code may have changed it, for example
                // when Echo puts a new StringBuilder into slot 3 on its first call.
                System.Action loadLocals = delegate
                {
                    object[] locals = OwnLocals(engine);
                    edvClient = (EDV.EDVServer.Client) locals[0];
                    edvSender = (EDV.EDVServer.Variable) locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
                    echoCode = (StringBuilder) locals[3];
                    session = locals[16];
                    arguments = locals[17];
                    returnValue = locals[18];
                };

                storeLocals();
                // Default this object of the current frame, used as the receiver when echo is
                // called.
                object thisObject = ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // Only expr is supplied to echo; the array is filled after the JSON text is built.
                object[] echoArguments = new object[1];
                // Re-stores right before the Veldetec lookup so the frame matches the C# locals
                // when script-side code runs.
                storeLocals();
                // Resolves edv.Veldetec.Params step by step. GetNonMissingValue is used so a member
                // that is not there yields a value instead of a missing marker.
                veldetecBinding.obj = Convert.ToObject(JSCVariable.edv, engine);
                // Reads Params from the Veldetec object found on edv. Each step uses the value
                // read in the step before, so the order of the two lookups is fixed.
                paramsBinding.obj = Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
                // edvjs.json turns the Params value into the text that gets echoed.
                string json = EDV.EDVServer.edvjs.json(paramsBinding.GetNonMissingValue(), false);
                loadLocals();
                echoArguments[0] = json;
                // Calling echo runs Echo, which appends the text to the builder held in slot 3 of
                // this frame and stores that builder back there.
                LateBinding.CallValue(thisObject, echo, echoArguments, false, false, engine);
                // Without this reload echoCode would still be the null set above, because Echo
                // updated only the frame slot, not this local.
                loadLocals();
                // Example: if json returned the string S, Echo appended S with no line end, so the
                // builder holds S and returnValue becomes S. If no builder was ever stored, the
                // method returns DBNull instead of text.
                if (!Equality.JScriptEquals(echoCode, System.DBNull.Value))
                {
                    storeLocals();
                    string text = echoCode.ToString();
                    loadLocals();
                    returnValue = text;
                }
                else
                {
                    returnValue = System.DBNull.Value;
                }
                // Final store so slot 18 holds the value being returned while the frame is still
                // pushed.
                storeLocals();
            }
            finally
            {
                // Pops the frame pushed at the start, whether the body finished or threw.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Turns expr into text by its JScript type, then appends it to the shared echo buffer. The
        /// buffer is kept in slot 3 of the parent frame, which the caller reads afterwards. Strings
        /// pass through unchanged, booleans become true or false, datetimes and other values use
        /// their ToString, and undefined and DBNull-equal values become an empty string. Example:
        /// with an empty slot, Echo(true, false) creates a builder holding true; a later Echo(5,
        /// true) makes it true5 followed by a line end.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine engine, object expr, bool newLine)
        {
            // Reads the buffer left by earlier echo calls, which is null before the first call.
            StringBuilder echoCode = (StringBuilder) ParentLocals(engine)[3];
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
                    break;
                case "datetime":
                    dateToString.obj = Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // DBNull-equal values print as an empty string rather than going to ToString.
                    if (Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        valueToString.obj = Convert.ToObject(expr, engine);
                        expr = valueToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // On the first call no buffer exists yet, so a new one is made here; the store back
            // into slot 3 at the end is what lets later calls and Where see it.
            if (Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new StringBuilder();
            }
            if (newLine)
            {
                // AppendLine needs a string, so the value is converted first; Append accepts the
                // object as is.
                echoCode.AppendLine(Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            ParentLocals(engine)[3] = echoCode;
        }

        /// <summary>
        /// Runs edvcode for pvar and echoes the result into the shared buffer. When args is
        /// non-null it is wrapped in a new EDVJSData; otherwise the frame's edvJSData is used.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine engine, object pvar, object args)
        {
            object[] locals = ParentLocals(engine);
            string result = null;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            // echo is taken from slot 4 so the call goes through the same script function Where
            // declared.
            ScriptFunction echo = (ScriptFunction) Convert.ToObject2(locals[4], engine);
            // Slots are written before echo runs so that Echo, reading the same parent frame, sees
            // the current client and data.
            StoreParentLocals(engine, edvClient, edvJSData, echo);
            LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
            // Reloads the slots after echo, since the call may have replaced them, and then stores
            // them back unchanged.
            locals = ParentLocals(engine);
            edvClient = (EDV.EDVServer.Client) locals[0];
            edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            echo = (ScriptFunction) Convert.ToObject2(locals[4], engine);
            StoreParentLocals(engine, edvClient, edvJSData, echo);
            return result;
        }

        /// <summary>
        /// Treats the Value of the pvarlink variable as the name of another variable, optionally
        /// adds psubvar, runs that variable's code and echoes the result. Example: a link value of
        /// Pump with psubvar .State gives Pump.State, while a link value already ending in .State
        /// is used unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            ScriptFunction echo = (ScriptFunction) Convert.ToObject2(locals[4], engine);
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding endsWithBinding = new LateBinding("EndsWith");
            toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object varName = toStringBinding.Call(new object[0], false, false, engine);
            // psubvar coerces to false when it is null or empty, so no suffix is considered then.
            if ((bool) Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWithBinding.obj = Convert.ToObject(varName, engine);
                if (!Convert.ToBoolean(endsWithBinding.Call(new object[] {psubvar}, false, false, engine), true))
                {
                    // The suffix is added only when the name does not already end with it, which
                    // keeps it from being doubled.
                    varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
                }
            }
            StoreParentLocals(engine, edvClient, edvJSData, echo);
            LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            locals = ParentLocals(engine);
            edvClient = (EDV.EDVServer.Client) locals[0];
            edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            echo = (ScriptFunction) Convert.ToObject2(locals[4], engine);
            StoreParentLocals(engine, edvClient, edvJSData, echo);
        }

        /// <summary>
        /// Like EdvEchoCodeLinked but returns edvcode's result instead of echoing it. The suffix is
        /// always concatenated with no EndsWith check, so Pump.State with .State becomes
        /// Pump.State.State. A null psubvar adds nothing through string.Concat.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Returns a variable by name. When edvSender is given it is indexed directly; otherwise
        /// the name goes through edvServer with the frame's client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            if (!Equality.JScriptEquals(edvSender, null))
            {
                variable = (EDV.EDVInterfaces.IVariable) edvSender[varName];
            }
            else
            {
                variable = (EDV.EDVInterfaces.IVariable) EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            StoreParentLocals(engine, edvClient, edvJSData);
            return variable;
        }

        /// <summary>
        /// Two lookups: the Value of varLinkName, as a string, is the name of the variable that is
        /// returned. Example: a link whose value is Motor1 returns the Motor1 variable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine engine, string varLinkName)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable variable = (EDV.EDVInterfaces.IVariable) EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return variable;
        }

        /// <summary>
        /// Returns the Value of the named variable, resolved with the frame's client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine engine, string varName)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            StoreParentLocals(engine, edvClient, edvJSData);
            return value;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized. When that value's runtime type is an
        /// array, DBNull is returned instead.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine engine, string varName)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Convert.ToObject(value, engine);
            isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            // IsArray is a property, so it is read through GetNonMissingValue instead of being
            // called.
            object result = !Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? value : System.DBNull.Value;
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Returns the Name of the variable that EdvVar would resolve for the same arguments, using
        /// the sender when one is given.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] locals = ParentLocals(engine);
            string name;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            if (!Equality.JScriptEquals(edvSender, null))
            {
                name = edvSender[varName].Name;
            }
            else
            {
                name = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            StoreParentLocals(engine, edvClient, edvJSData);
            return name;
        }

        /// <summary>
        /// Builds a variable from source through Variable.FromModel. When newName is given, the
        /// client from slot 0 clones that variable under the name and the clone is returned. Only
        /// slot 0 is written back afterwards.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine engine, object source, string newName)
        {
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ParentLocals(engine)[0];
            if (newName == null)
            {
                variable = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                variable = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(engine)[0] = edvClient;
            return variable;
        }

        /// <summary>
        /// Runs edvcode for pvar and returns its result. A non-null args is wrapped in a new
        /// EDVJSData; otherwise the frame's data is passed on.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine engine, object pvar, object args)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ParentLocals(engine)[2];
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Slots are written before evaluation so the evaluated text can read and
                    // assign line, localValues, thisObject and edvJSData by name in this frame.
                    ParentLocals(engine)[2] = edvJSData;
                    object[] locals = OwnLocals(engine);
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = message;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // JScriptEvaluate runs the text against the current frames, which may change
                    // the slots written just above.
                    object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    // Everything is read back after evaluation, because the evaluated code may
                    // have assigned any of these variables.
                    edvJSData = (EDV.EDVServer.EDVJSData) ParentLocals(engine)[2];
                    locals = OwnLocals(engine);
                    line = (int) Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Convert.ToString(locals[3], true);
                    message = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) locals[6];
                    // The evaluation result replaces the localValues just read back, so it is what
                    // the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // A failed evaluation does not end the loop; its message is turned into text
                    // and sent back as localValues on the next Pause.
                    message = Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Convert.ToString(message, true);
                }
            }
            // After Pause returns null, the final values are stored in both frames so script code
            // after the pause sees them.
            ParentLocals(engine)[2] = edvJSData;
            object[] frameLocals = OwnLocals(engine);
            frameLocals[0] = line;
            frameLocals[1] = localValues;
            frameLocals[2] = thisObject;
            frameLocals[3] = toEval;
            frameLocals[4] = message;
            frameLocals[5] = returnValue;
            frameLocals[6] = edvJSData;
        }
    }
}
