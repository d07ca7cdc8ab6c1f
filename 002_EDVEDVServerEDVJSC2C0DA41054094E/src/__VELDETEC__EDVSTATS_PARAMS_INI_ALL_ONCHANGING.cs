/*
 * Rebuilds a nested script object from the rows of the server variable
 * ".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL" whenever that variable reports Changing. Each row's Value
 * is grouped under its Section and Key, and the result goes to edv.Veldetec.param.INI, or null
 * when the loop saw no row. ValueFromScript pushes a JScript stack frame with 18 named slots and
 * builds helper script functions backed by the static Script* methods. It keeps a parallel
 * object[] state that is copied into the frame before each late-bound call and partly copied back
 * afterwards. The static helpers read the client and script data from slots 0 and 2 of the parent
 * frame and write them back before returning, and the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    #pragma warning disable 1591
    
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Script text that this class carries out; the static constructor assigns it once per
        /// type.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701667821E+21;
        
        public static int _edvjsc_line;

        /// <summary>
        /// Indices into both the state array and the frame's localVars. They must match the
        /// JSLocalField indices 14 to 17 declared in ValueFromScript, because StoreLocals and
        /// LoadLocals copy by position.
        /// </summary>
        private const int JsoSlot = 14;
        private const int ExistsSlot = 15;
        private const int RowSlot = 16;
        private const int ReturnValueSlot = 17;

        static __VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING() {
            // In the script, jso collects rows as jso[Section][Key] = Value, and exists is set
            // only inside the loop, so an empty Rows leaves it unset.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL\").Changing) {\r\n\tvar jso = {};\r\n\tvar exists;\r\n\tfor(var r in edvar(\".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL\").Rows){\r\n\t\texists=true;\r\n\t\tif(jso[r[\"Section\"]] === undefined)\r\n\t\t\tjso[r[\"Section\"]] = {};\r\n\t\tjso[r[\"Section\"]][r[\"Key\"]] = r[\"Value\"];\r\n\t}\r\n\tedv.Veldetec.param.INI = exists ? jso : undefined;\r\n\t\r\n}\r\n";
            _edvjsc_line = 15838;
        }

        private void Initialize() {
        }

        /// <summary>
        /// Links this handler to its variable by setting the variable's jscObject to this instance.
        /// </summary>
        public __VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            Initialize();
            // The assignment to me happens before the comparison, so me holds v even when v is
            // script-null under JScript equality with DBNull.Value; in that case jscObject is left
            // untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) {
                return;}
            this.me.jscObject = this;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // One engine reference is reused for every conversion and object construction below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            object returnValue = null;
            // The local list fixes each name's index: 0 to 2 are the parameters, 3 to 11 the
            // helper functions, 12 session, 13 arguments, 14 to 17 the script's locals. The state
            // array built later must follow this exact order and length, because StoreLocals
            // writes it into this frame slot by slot.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                new Microsoft.JScript.JSLocalField("jso", typeof(object).TypeHandle, 14),
                new Microsoft.JScript.JSLocalField("exists", typeof(object).TypeHandle, 15),
                new Microsoft.JScript.JSLocalField("r", typeof(object).TypeHandle, 16),
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 17)
                }, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The finally block pops the frame pushed above even when a lookup or property write
            // throws, so the engine's script object stack stays balanced.
            try {
                // Binds the script name edvcodelinked to ScriptEdvCodeLinked. The string is the
                // script source it stands for, and the local list places edvClient and edvJSData
                // after the parameters and return value.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvcodelinked", "ScriptEdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvar to ScriptEdvar. It is the only helper this handler calls, and it is
                // called twice for the same variable name below.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvar", "ScriptEdvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarlinked to ScriptEdvarLinked, a two-step lookup in which one
                // variable's value names another.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvarlinked", "ScriptEdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarvalue to ScriptEdvarValue, which returns only the Value of the named
                // variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvarvalue", "ScriptEdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarvalueserialized to ScriptEdvarValueSerialized; the extra value local
                // matches the script's var value.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvarvalueserialized", "ScriptEdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarname to ScriptEdvarName, which returns the Name of the variable found
                // by sender index or by server lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvarname", "ScriptEdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvnew to ScriptEdvNew. Its local list has no edvJSData entry, matching a
                // backing method that reads only the client slot.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvnew", "ScriptEdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvcode to ScriptEdvCode, which runs code either with the current script
                // data or with data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvcode", "ScriptEdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvDebugPause to ScriptEdvDebugPause. Unlike the other declarations it
                // passes true as the first flag, matching its backing method, the only helper
                // marked HasStackFrame, which reads and writes its own frame's seven locals by
                // index.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_ONCHANGING).TypeHandle, "edvDebugPause", "ScriptEdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:216", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Each LateBinding names one property; after its obj is set, GetNonMissingValue
                // reads that property and SetValue writes it.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding Veldetec = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding param = new Microsoft.JScript.LateBinding("param");
                Microsoft.JScript.LateBinding INI = new Microsoft.JScript.LateBinding("INI");
                // Exposed as the session slot; it is null when edvClient is script-null.
                object edvSession = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // Exposed as the arguments slot; it is null when edvJSData is script-null.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // The positions mirror the frame's local list. Slots 14 to 17 (jso, exists, r,
                // return value) start null, so exists is falsy unless the row loop runs.
                object[] state = new object[] {
                    edvClient, edvSender, edvJSData,
                    edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
                    edvSession, arguments, null, null, null, null };
                // Looks up the variable through the edvar helper and binds the result so the next
                // line reads its Changing property.
                changing.obj = Microsoft.JScript.Convert.ToObject(CallFunction(state, edvar, ".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL"), engine);
                // Uses JScript truthiness. When Changing is false, nothing is written and
                // edv.Veldetec.param.INI keeps its previous value.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    // Creates a fresh plain object with the engine's original Object constructor.
                    // Each change therefore builds the map from scratch instead of merging into an
                    // older one.
                    state[JsoSlot] = engine.GetOriginalObjectConstructor().ConstructObject();
                    // Mirrors the script's implicit reset of r before the loop.
                    state[RowSlot] = null;
                    // The variable is looked up a second time rather than reusing the object bound
                    // to changing, following the script, which calls edvar again.
                    rows.obj = Microsoft.JScript.Convert.ToObject(CallFunction(state, edvar, ".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL"), engine);
                    // Enumerates with JScript for-in semantics, so what each r receives depends on
                    // the kind of object Rows returns.
                    System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
                    while (rowEnumerator.MoveNext()) {
                        // The current row is kept in slot 16 so it reaches the frame each time
                        // CallValue syncs state.
                        state[RowSlot] = rowEnumerator.Current;
                        // Set on every pass, so one row is enough to make the final assignment
                        // publish jso instead of null.
                        state[ExistsSlot] = true;
                        // Creates the section object the first time a section appears. For rows
                        // (S1,K1,V1), (S1,K2,V2) and (S2,K1,V3) the result is {S1:{K1:V1,K2:V2},
                        // S2:{K1:V3}}.
                        if (CallIndexed(state, state[JsoSlot], CallIndexed(state, state[RowSlot], "Section")) == null) {
                            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(state[JsoSlot], new object[] {
                                CallIndexed(state, state[RowSlot], "Section")}, engine.GetOriginalObjectConstructor().ConstructObject());
                        }
                        // Writes jso[Section][Key] = Value, looking up the section object again by
                        // index. A repeated Section and Key pair keeps the value of the last row
                        // enumerated.
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(
                            CallIndexed(state, state[JsoSlot], CallIndexed(state, state[RowSlot], "Section")),
                            new object[] { CallIndexed(state, state[RowSlot], "Key") },
                            CallIndexed(state, state[RowSlot], "Value"));
                    }
                    // Walks edv.Veldetec.param step by step. Each LateBinding reads one property
                    // of the previous object, and INI is then set on the param object.
                    Veldetec.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                    param.obj = Microsoft.JScript.Convert.ToObject(Veldetec.GetNonMissingValue(), engine);
                    INI.obj = Microsoft.JScript.Convert.ToObject(param.GetNonMissingValue(), engine);
                    // Publishes jso when exists is truthy, and null otherwise.
                    INI.SetValue(Microsoft.JScript.Convert.ToBoolean(state[ExistsSlot], true) ? state[JsoSlot] : null);
                }
                // Copies the final locals into the frame, then reads the return slot from state.
                StoreLocals(state);
                returnValue = state[ReturnValueSlot];
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Treats the engine's current top script object as a StackFrame. This works only while the
        /// frame pushed by ValueFromScript is on top, which holds between its push and the pop in
        /// finally.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Writes every state slot into the frame by index, so the frame must have at least as many
        /// locals as state has entries (18 here).
        /// </summary>
        private void StoreLocals(object[] state) {
            object[] frame = FrameLocals();
            for (int i = 0; i < state.Length; i++) {
                frame[i] = state[i];
            }
        }

        /// <summary>
        /// Copies back only the parameter slots 0 to 2 and the locals 12 to 17. Slots 3 to 11 keep
        /// the helper functions built in ValueFromScript even if the frame's entries change.
        /// </summary>
        private void LoadLocals(object[] state) {
            object[] frame = FrameLocals();
            for (int i = 0; i < state.Length; i++) {
                if (i < 3 || i >= 12) {
                    state[i] = frame[i];
                }
            }
        }

        /// <summary>
        /// Plain call form: function(argument).
        /// </summary>
        private object CallFunction(object[] state, object function, object argument) {
            return CallValue(state, function, argument, false);
        }

        /// <summary>
        /// Indexed read form: target[index], made through the same late-bound path with brackets
        /// set.
        /// </summary>
        private object CallIndexed(object[] state, object target, object index) {
            return CallValue(state, target, index, true);
        }

        /// <summary>
        /// Syncs state into the frame before the call so the callee sees current values through the
        /// frame. It reloads afterwards so changes the callee made to slots such as 0 and 2 reach
        /// state.
        /// </summary>
        private object CallValue(object[] state, object target, object argument, bool brackets) {
            StoreLocals(state);
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // The this value for the call is the default this object of the activation object on
            // top of the engine's stack.
            object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            // Wraps the single argument in a one-element array; the false flag keeps this a call
            // or index rather than a construction.
            object result = Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] { argument }, false, brackets, engine);
            LoadLocals(state);
            return result;
        }

        /// <summary>
        /// Reads the locals of the frame that is parent to the engine's current top script object;
        /// each static helper uses this to reach edvClient in slot 0 and edvJSData in slot 2.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v) {
            return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Writes back client and script data to the same slots 0 and 2 that the helpers read on
        /// entry.
        /// </summary>
        private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
            object[] locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object ScriptEdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Convert.ToString with true turns the ToString result into a string; the
            // concatenation with psubvar follows.
            object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ScriptEdvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // JScript equality treats null and undefined alike, so either value sends the lookup
            // to the server path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ScriptEdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value must be non-null for the late-bound ToString call to
            // succeed.
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object ScriptEdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object ScriptEdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentLocals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Calls GetType on the value, then reads IsArray from the returned type through the
            // second binding.
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true)) {
                // DBNull.Value stands for the script's null in this return path.
                result = System.DBNull.Value;} else {
                result = value;}
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string ScriptEdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ParentLocals(v);
            string result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ScriptEdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
            if ((object)newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            } else {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only slot 0 is written back, since this helper never reads the script data slot.
            ParentLocals(v)[0] = edvClient;
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object ScriptEdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData));
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void ScriptEdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null, returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
            // Debug id 0 is used when no script data is present. The this value falls back to
            // @this when thisObject is null or script-null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before evaluation, the script data and every local are pushed to the frames
                    // so the evaluated text sees the current values.
                    ParentLocals(v)[2] = edvJSData;
                    StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
                    // Evaluates in engine v, so the text can read and assign the locals just
                    // stored in the top frame.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Evaluated text may have replaced the script data or any local, so all of
                    // them are read back from the frames before the loop continues.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
                    object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    msg = frame[4];
                    returnValue = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    // Overwrites the reloaded localValues with the evaluation result; Pause
                    // receives this value on the next pass.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // Any exception becomes a script value, and its text, prefixed with "Error :
                    // ", is passed to Pause in place of a result.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // Final write-back of the script data and locals after Pause has returned null.
            ParentLocals(v)[2] = edvJSData;
            StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
        }

        private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
            object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            frame[0] = line;
            frame[1] = localValues;
            frame[2] = thisObject;
            frame[3] = toEval;
            frame[4] = msg;
            frame[5] = returnValue;
            frame[6] = edvJSData;
        }
    }
}
