/*
 * Reacts to a change of the variable named by SourceVariable: while it reports Changing, its
 * value's Columns collection is checked and "Ligne3" is added if absent. The static helpers are
 * JScript-callable functions that share one convention: the calling script's parent stack frame
 * holds the client in local slot 0 and the data object in slot 2. ScriptLocals reads that slot
 * layout, and the helpers forward to edvServer.edvar or edvcode. EdvDebugPause loops over
 * expressions supplied by EDVDebug.Pause and evaluates them in the engine. It exchanges state with
 * those expressions through seven local slots of the top stack frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
        [System.SerializableAttribute()]
        public class __VELDETEC__ADMIN_CODEBARRES_SOURCE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
                
                /// <summary>
                /// Script text that ValueFromScript reproduces; it is assigned once by the static
                /// constructor.
                /// </summary>
                public static object _edvjsc_source;
                public const double _edvjsc_time = 1.8331867016653872e+21;
                public static int _edvjsc_line;

                /// <summary>
                /// Resolved afresh through edvar on each use, so ValueFromScript sees whatever
                /// variable the path maps to for the current client and data object.
                /// </summary>
                private const string SourceVariable = ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE";
                /// <summary>
                /// The same literal appears inside _edvjsc_source, so renaming the column means
                /// changing both places.
                /// </summary>
                private const string ThirdLineColumn = "Ligne3";

                /// <summary>
                /// Runs once before the type is first used, so both static fields are set before
                /// any instance or helper runs.
                /// </summary>
                static __VELDETEC__ADMIN_CODEBARRES_SOURCE_ONCHANGING() {
                    _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE\").Changing) {\r\n\tvar dt = edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE\").Value;\r\n\tif(!dt.Columns.Contains(\"Ligne3\"))\r\n\t\tdt.Columns.Add(\"Ligne3\");\r\n}\r\n";
                    _edvjsc_line = 46456;
                }

                private void InitializeScript() {
                }

                public __VELDETEC__ADMIN_CODEBARRES_SOURCE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
                    this.InitializeScript();
                    // Assigns and tests in one step. With a null variable, me stays null and no
                    // back-link is stored.
                    if ((this.me = v) == null) return;
                        // Stores this instance on the variable's jscObject so the variable can
                        // reach its script object.
                        this.me.jscObject = this;
                         }

                /// <summary>
                /// Both the Changing flag and the table come from separate edvar lookups of the
                /// same path. Members are reached by late binding, so any value exposing
                /// Columns.Contains and Columns.Add works. Example: a DataTable with columns Ligne1
                /// and Ligne2 gains a string column Ligne3, and a second run finds it and adds
                /// nothing. The result is null on every path.
                /// </summary>
                public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
                    // The engine is required by the late-binding helpers for JScript object
                    // conversion.
                    Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
                    object changing = GetMember(EDV.EDVServer.edvServer.edvar(SourceVariable, edvClient, edvJSData), "Changing", engine);
                    // JScript truthiness applies here, so null, undefined, 0 and an empty string
                    // all skip the column check.
                    if (Microsoft.JScript.Convert.ToBoolean(changing, true)) {
                        object dt = EDV.EDVServer.edvServer.edvar(SourceVariable, edvClient, edvJSData).Value;
                        object hasColumn = CallMember(GetMember(dt, "Columns", engine), "Contains", engine, ThirdLineColumn);
                        if (!Microsoft.JScript.Convert.ToBoolean(hasColumn, true))
                            CallMember(GetMember(dt, "Columns", engine), "Add", engine, ThirdLineColumn);
                    }
                    return null;
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
                    // Slot 0 is the client and slot 2 the data object; a frame laid out
                    // differently makes these casts throw.
                    object[] locals = ScriptLocals(engine);
                    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
                    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    // The linked variable's value is turned into text and suffixed. Example: a
                    // value rendering as ".A.B" with psubvar ".C" runs the code for ".A.B.C".
                    string linked = ValueToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
                    return EDV.EDVServer.edvServer.edvcode(linked + psubvar, edvClient, edvJSData);
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static EDV.EDVInterfaces.IVariable EdvVar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
                    object[] locals = ScriptLocals(engine);
                    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
                    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    // A sender takes precedence and resolves the name relative to itself; client
                    // and data are then not consulted.
                    if (edvSender != null) return edvSender[varName];
                    return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static EDV.EDVInterfaces.IVariable EdvVarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
                    object[] locals = ScriptLocals(engine);
                    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
                    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    // Two-step indirection: the first variable's value, as text, names the
                    // variable that is returned.
                    string linked = ValueToString(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
                    return EDV.EDVServer.edvServer.edvar(linked, edvClient, edvJSData);
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static object EdvVarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
                    object[] locals = ScriptLocals(engine);
                    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
                    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static object EdvVarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
                    object[] locals = ScriptLocals(engine);
                    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
                    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
                    // The type check runs on the serialized value, so a serialized array is
                    // reported as DBNull instead of being handed to the script.
                    object isArray = GetMember(CallMember(value, "GetType", engine), "IsArray", engine);
                    if (Microsoft.JScript.Convert.ToBoolean(isArray, true)) return System.DBNull.Value;
                    return value;
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static string EdvVarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
                    object[] locals = ScriptLocals(engine);
                    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
                    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    if (edvSender != null) return edvSender[varName].Name;
                    return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
                    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ScriptLocals(engine)[0];
                    // Without a new name, the model-built variable is returned as is. Otherwise
                    // the client clones it under newName.
                    if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
                    return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
                    object[] locals = ScriptLocals(engine);
                    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
                    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    // Passing args replaces the caller's data object with a new EDVJSData built
                    // from args; null keeps the caller's.
                    return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
                }

                [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
                    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ScriptLocals(engine)[2];
                    object message = null;
                    object returnValue = null;
                    string toEval;
                    // Pause returns the next expression to evaluate, or null to resume the script.
                    // Without a data object the debug id is 0. A null or DBNull this, where
                    // JScript equality also matches undefined, is shown as scriptThis.
                    while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                            edvJSData != null ? edvJSData.edvDebugId : 0L,
                            line,
                            localValues,
                            Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? scriptThis : thisObject)) != null) {
                        try {
                            // Publishing state to the frame before evaluating lets the expression
                            // read and reassign line, locals, this, message, return value and
                            // data.
                            StoreDebugLocals(engine, line, localValues, thisObject, toEval, message, returnValue, edvJSData);
                            // Evaluated in the same engine, so the expression runs against the
                            // script's current scope.
                            object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                            edvJSData = (EDV.EDVServer.EDVJSData)ScriptLocals(engine)[2];
                            // Reading the slots back makes any assignment the expression made to
                            // them take effect. The evaluation result then replaces localValues
                            // and is what the next Pause call displays.
                            object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                            line = Microsoft.JScript.Convert.ToInt32(frame[0]);
                            localValues = frame[1];
                            thisObject = frame[2];
                            toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                            message = frame[4];
                            returnValue = frame[5];
                            edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                            localValues = result;
                        } catch (System.Exception e) {
                            // A failing expression does not end the loop. The JScript exception
                            // value is kept in message, and the text "Error : " plus that message
                            // is shown as the locals.
                            message = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                            localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                        }
                    }
                    // Final state is written once more after resuming, so the script continues
                    // with any values changed while paused.
                    StoreDebugLocals(engine, line, localValues, thisObject, toEval, message, returnValue, edvJSData);
                }

                /// <summary>
                /// Slot order 0 to 6 must match the read-back in EdvDebugPause. The top frame needs
                /// at least seven locals or the writes throw IndexOutOfRangeException.
                /// </summary>
                private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object message, object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
                    // The data object is also put back into the parent frame's slot 2, where every
                    // other helper reads it.
                    ScriptLocals(engine)[2] = edvJSData;
                    object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = message;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;
                }

                private static object[] ScriptLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
                    // The parent of the top scope object is cast to StackFrame; a scope that is
                    // not a stack frame makes this cast throw.
                    return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
                }

                private static string ValueToString(object value, Microsoft.JScript.Vsa.VsaEngine engine) {
                    // ToString is called late-bound on the value itself, then the result is
                    // converted with JScript rules.
                    return Microsoft.JScript.Convert.ToString(CallMember(value, "ToString", engine), true);
                }

                private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
                    Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
                    // The target is converted to a JScript object first so late binding can look
                    // up its members.
                    member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                    return member.GetNonMissingValue();
                }

                private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] arguments) {
                    Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
                    member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                    // Invokes the named member with the given arguments as a plain call, not as a
                    // constructor or an indexer.
                    return member.Call(arguments, false, false, engine);
                }

                }
}
