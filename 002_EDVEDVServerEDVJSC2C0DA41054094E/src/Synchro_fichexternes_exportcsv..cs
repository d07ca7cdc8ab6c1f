/*
 * Gives compiled JScript page functions a set of nested helpers: echoing text into an output
 * buffer, looking up and creating EDV variables, running EDV code through edvServer.edvcode, and
 * pausing in the EDV debugger. No helper keeps state of its own. Each one reads shared values from
 * numbered slots of the enclosing function's stack frame: slot 0 the Client, slot 2 the EDVJSData,
 * slot 3 the output StringBuilder, slot 4 the script function that receives echoed code results.
 * Each works with local copies and then writes them back to the same slots, so the slot numbers
 * must match the enclosing function's layout.
 */
using System;
using System.Text;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;



namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    public partial class __VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE
    
    {
    
        /// <summary>
        /// Turns expr into text by its JScript typeof and appends it to the StringBuilder in the
        /// enclosing frame's slot 3, adding a line break when newLine is true.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {

            // The scope just above the top of the engine's scope stack is the enclosing script
            // function's frame, which holds the shared buffer.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            // Slot 3 must hold a StringBuilder or DBNull; any other type makes this cast throw.
            System.Text.StringBuilder buffer = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)frame).localVars[3]));
            frame.GetParent();
            Microsoft.JScript.LateBinding toStringE = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding toStringE1 = new Microsoft.JScript.LateBinding("ToString");
            // Strings pass through unchanged; each other kind is mapped to text below, so Append
            // never receives a raw boolean, date or undefined.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if ((string.Equals(exprType, "string") == false)) {
                if ((string.Equals(exprType, "boolean") == true)) {
                    // Booleans become the lowercase words "false" and "true" rather than .NET's
                    // "False"/"True".
                    expr = (((Microsoft.JScript.Convert.ToBoolean(expr, true) == false)) ? "false" : "true");
                }
                else if ((string.Equals(exprType, "datetime") == true)) {
                    // Dates are formatted through a late-bound ToString call on their JScript
                    // object form.
                    toStringE.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = toStringE.Call(new object[] {
                            }, false, false, v);
                }
                else if ((string.Equals(exprType, "undefined") == true)) {
                    // Undefined prints as nothing, so echoing an unset script variable adds an
                    // empty string.
                    expr = "";
                }
                else {
                    object text;
                    // A database null also prints as nothing; every other value goes through its
                    // own ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    }
                    else {
                        toStringE1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = toStringE1.Call(new object[] {
                                }, false, false, v);
                    }
                    expr = text;
                }
            }
            // When the slot holds DBNull, a new builder is created, and the write-back below
            // stores it in the frame for later calls.
            if (Microsoft.JScript.Equality.JScriptEquals(buffer, System.DBNull.Value)) {
                buffer = new System.Text.StringBuilder();
            }
            if ((newLine == true)) {
                // With newLine the value is converted with JScript rules and followed by the
                // platform line terminator; for example "abc" adds "abc" plus a newline.
                buffer.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // Without newLine, the object overload of Append is used, so the text is written
                // with no terminator.
                buffer.Append(expr);
            }
            // Stores the builder back into slot 3 so that the next Echo call, or the enclosing
            // function itself, sees the same buffer.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[3] = buffer;
            outerFrame.GetParent();
        }
        
        /// <summary>
        /// Runs the EDV code pvar through edvServer.edvcode and passes the outcome to the function
        /// stored in frame slot 4 instead of returning it. The return value is always null. If args
        /// is null, the frame's EDVJSData is used; otherwise a new EDVJSData built from args is
        /// used for this call only.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {

            // Takes copies of the client, the EDVJSData and the slot-4 function from the enclosing
            // frame.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            string r = null;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptFunction fExceptions;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            fExceptions = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            frame.GetParent();
            // Writes the copies back before the call, so any script that runs inside edvcode or
            // the slot-4 function sees the current values in the frame.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveLocals[4] = fExceptions;
            saveFrame.GetParent();
            // The call runs on the scope's default this object, and the only argument is edvcode's
            // result.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), fExceptions, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, client, (((args == null)) ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, v);
            // Reloads the three slots after the call, because the code that ran may have replaced
            // them in the frame.
            Microsoft.JScript.ScriptObject reloadFrame = v.ScriptObjectStackTop().GetParent();
            object[] reloadLocals = ((Microsoft.JScript.StackFrame)(reloadFrame)).localVars;
            client = ((EDV.EDVServer.Client)(reloadLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(reloadLocals[2]));
            fExceptions = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadLocals[4], v)));
            reloadFrame.GetParent();
            // Stores the reloaded values again so that the frame and this method's copies agree
            // when control returns to the script.
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = client;
            finalLocals[2] = edvJSData;
            finalLocals[4] = fExceptions;
            finalFrame.GetParent();
            // r is never assigned, so script callers get null; the useful output goes through the
            // slot-4 function.
            return r;
        }

        /// <summary>
        /// Reads the variable named pvarlink, treats its value as the text of EDV code, and may add
        /// psubvar as a suffix. It then runs that code and passes the outcome to the function in
        /// slot 4, as EdvEchoCode does.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {

            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptFunction fExceptions;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            fExceptions = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            frame.GetParent();
            object code;
            Microsoft.JScript.LateBinding toStringE = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endWithE = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is turned into text with a late-bound ToString; that
            // text becomes the code to run.
            toStringE.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value, v);
            code = toStringE.Call(new object[] {
                    }, false, false, v);
            // The suffix step is skipped when psubvar is null or empty, because both coerce to
            // false.
            if ((((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) == true)) {
                // The suffix is added only when the code does not already end with it. For
                // example, "a" with ".x" gives "a.x", while "a.x" with ".x" stays "a.x".
                endWithE.obj = Microsoft.JScript.Convert.ToObject(code, v);
                if ((Microsoft.JScript.Convert.ToBoolean(endWithE.Call(new object[] {
                                psubvar}, false, false, v), true) == false)) {
                    code = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(code, true), psubvar);
                }
            }
            // Frame slots are written back before the call and reloaded after it, for the same
            // reason as in EdvEchoCode.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveLocals[4] = fExceptions;
            saveFrame.GetParent();
            // The EDVJSData from the frame is always passed here; this method has no args
            // override.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), fExceptions, new object[] {
                        EDV.EDVServer.edvServer.edvcode(code, client, edvJSData)}, false, false, v);
            // Picks up any slot values that the executed code changed, then writes them back for
            // the caller.
            Microsoft.JScript.ScriptObject reloadFrame = v.ScriptObjectStackTop().GetParent();
            object[] reloadLocals = ((Microsoft.JScript.StackFrame)(reloadFrame)).localVars;
            client = ((EDV.EDVServer.Client)(reloadLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(reloadLocals[2]));
            fExceptions = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadLocals[4], v)));
            reloadFrame.GetParent();
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = client;
            finalLocals[2] = edvJSData;
            finalLocals[4] = fExceptions;
            finalFrame.GetParent();
        }

        /// <summary>
        /// Like EdvEchoCodeLinked, but psubvar is always appended, even when the code already ends with it, so
        /// "a.x" with ".x" runs "a.x.x". A null psubvar appends nothing. The outcome of edvcode is
        /// returned here instead of being handed to the exception handler.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {

            // Reads only the client and the EDVJSData; the slot-4 function is not used, because
            // the result is returned to the caller.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object r;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            object result;
            Microsoft.JScript.LateBinding toStringE = new Microsoft.JScript.LateBinding("ToString");
            // The value of the linked variable, as text, is the base of the code.
            toStringE.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value, v);
            r = toStringE.Call(new object[] {
                    }, false, false, v);
            // C# string concatenation drops a null psubvar, and no EndsWith check is made here.
            result = EDV.EDVServer.edvServer.edvcode(((object)(Microsoft.JScript.Convert.ToString(r, true) + psubvar)), client, edvJSData);
            // Writes the two slots back after edvcode, so that changes made through the local
            // copies reach the frame.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the variable named varName. When edvSender is given, the name is looked up
        /// through that variable's indexer; otherwise it is looked up through edvServer.edvar with
        /// the frame's client and EDVJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            EDV.EDVInterfaces.IVariable r;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            // Under JScript equality, only a real sender object selects the indexer path; a null
            // sender falls back to the server lookup.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == true)) {
                r = edvSender[varName];
            }
            else {
                r = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData);
            }
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return r;
        }

        /// <summary>
        /// Resolves a variable in two steps: the value of the variable named varLinkName, as text,
        /// is the name of the variable to return.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {

            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            EDV.EDVInterfaces.IVariable r;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            Microsoft.JScript.LateBinding toStringE = new Microsoft.JScript.LateBinding("ToString");
            // For example, if variable "link" holds "target", the first lookup gives "target" and
            // the second returns the variable "target".
            toStringE.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, edvJSData).Value, v);
            r = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringE.Call(new object[] {
                            }, false, false, v), true), client, edvJSData);
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return r;
        }

        /// <summary>
        /// Returns only the Value of the variable that edvServer.edvar finds for varName, using the
        /// frame's client and EDVJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object r;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            r = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Value;
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return r;
        }

        /// <summary>
        /// Returns the ValueSerialized of the variable named varName. If that value's runtime type
        /// is an array, DBNull is returned in its place.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {

            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object r;
            object value;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            Microsoft.JScript.LateBinding getTypeE = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayE = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized form is read once and then inspected through late binding.
            r = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayE1 = isArrayE;
            Microsoft.JScript.LateBinding isArrayE2 = isArrayE;
            // isArrayE1 and isArrayE2 are the same binder object, so setting its target here makes
            // the IsArray read below apply to the Type that GetType returns.
            getTypeE.obj = Microsoft.JScript.Convert.ToObject(r, v);
            isArrayE2.obj = Microsoft.JScript.Convert.ToObject(getTypeE.Call(new object[] {
                            }, false, false, v), v);
            // For example, a serialized byte array gives IsArray true, so the result is DBNull; a
            // string is returned as it is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayE1.GetNonMissingValue(), true)) {
                value = System.DBNull.Value;
            }
            else {
                value = r;
            }
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return value;
        }

        /// <summary>
        /// Returns only the Name of the variable found, using the same sender-or-server rule as
        /// EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Reads the client and EDVJSData from the frame; the server lookup below needs both.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            string r;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == true)) {
                // The sender's indexer is used whenever a sender is given, so a name resolved
                // through it may differ from the server lookup.
                r = edvSender[varName].Name;
            }
            else {
                r = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return r;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the result
        /// is cloned under that name by the frame's client. Only frame slot 0 is read and written
        /// back.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable r;
            EDV.EDVServer.Client client;
            client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(frame)).localVars[0]));
            frame.GetParent();
            // A null newName returns the built variable directly, with no cloning.
            if ((newName == null)) {
                r = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The clone takes the built variable as its model and newName as its name.
                r = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // Slot 0 is written back so that the client reference in the frame stays in step with
            // this method's copy.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(saveFrame)).localVars[0] = client;
            saveFrame.GetParent();
            return r;
        }

        /// <summary>
        /// Same evaluation as EdvEchoCode, but the result of edvcode is returned directly instead of being
        /// sent to the exception handler.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads the client and the EDVJSData from the frame for the edvcode call.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object r;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData edvJSData;
            client = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            // An args value only changes the data given to this call; the frame's EDVJSData is not
            // replaced.
            r = EDV.EDVServer.edvServer.edvcode(pvar, client, (((args == null)) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            // Writes the unchanged copies back to slots 0 and 2 after the call.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return r;
        }

        /// <summary>
        /// Hands control to EDVDebug.Pause and then runs each command string it returns as JScript
        /// inside this function's own frame. The result or error text of each command is shown at
        /// the next pause. The loop ends when Pause returns null. The HasStackFrame flag gives this
        /// function its own locals, which eval'd commands can read and assign by name.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object errorJ = null;
            object newValue = null;
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            string jsc;
            EDV.EDVServer.EDVJSData edvJSData;
            // The EDVJSData comes from slot 2 of the enclosing frame and supplies the debug
            // session id.
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(frame)).localVars[2]));
            frame.GetParent();
            while (true) {
                string command;
                // A DBNull EDVJSData gives id 0. thisObject is shown when it is set; when it is
                // null or DBNull, the function's own this is shown instead.
                jsc = command = EDV.EDVServer.EDVDebug.Pause(((((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == true)) ? 0 : ((long)((edvJSData.edvDebugId))))), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) == false) ? thisObject : @this));
                // A null command means the debugger has resumed, so the loop exits and the final
                // state is stored below.
                if ((Microsoft.JScript.Equality.JScriptEquals(command, null) == true)) {
                    break;
                }
                try {
                    // Pushes the current EDVJSData into the enclosing frame before evaluation, so
                    // that commands calling other helpers see it.
                    Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2] = edvJSData;
                    outerFrame.GetParent();
                    // Copies every local and parameter into this frame's slots 0 to 6, so the
                    // command can use them by name. The slot order has to match the local order
                    // above.
                    object[] evalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    evalLocals[0] = line;
                    evalLocals[1] = localValues;
                    evalLocals[2] = thisObject;
                    evalLocals[3] = jsc;
                    evalLocals[4] = errorJ;
                    evalLocals[5] = newValue;
                    evalLocals[6] = edvJSData;
                    // Runs the command in the engine's current scope; any exception goes to the
                    // catch block below.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(jsc, v);
                    // Reads EDVJSData back from the enclosing frame, because the command may have
                    // replaced it there.
                    Microsoft.JScript.ScriptObject restoredFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(restoredFrame)).localVars[2]));
                    restoredFrame.GetParent();
                    // Reloads the locals, because the command may have assigned to line,
                    // thisObject or the others; line is coerced back to int.
                    object[] updatedLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(updatedLocals[0], System.TypeCode.Int32, false)));
                    localValues = updatedLocals[1];
                    thisObject = updatedLocals[2];
                    jsc = Microsoft.JScript.Convert.ToString(updatedLocals[3], true);
                    errorJ = updatedLocals[4];
                    newValue = updatedLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(updatedLocals[6]));
                    // The command's result replaces localValues, including any value the command
                    // assigned to it, so the next Pause shows that result.
                    localValues = result;
                }
                catch (System.Exception ex) {
                    // On failure, the error becomes the text shown at the next pause, for example
                    // "Error : " followed by the message; locals changed before the failure are
                    // not reloaded.
                    errorJ = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorJ, true);
                }
            }
            // After the loop, stores the final EDVJSData in the enclosing frame's slot 2.
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalFrame)).localVars[2] = edvJSData;
            finalFrame.GetParent();
            // Stores the final locals in this frame's slots, in the same order used before each
            // evaluation.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = jsc;
            finalLocals[4] = errorJ;
            finalLocals[5] = newValue;
            finalLocals[6] = edvJSData;
        }
    }
}
