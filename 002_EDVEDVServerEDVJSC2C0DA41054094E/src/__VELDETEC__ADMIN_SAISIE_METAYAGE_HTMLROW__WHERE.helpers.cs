/*
 * Helper functions that scripts in the enclosing page function call to print text, look up
 * variables, run code snippets and pause for debugging. None keeps state of its own: each one
 * reads the shared values it needs from the enclosing function's stack frame through the engine's
 * scope stack. In that frame, slot 0 holds the Client, slot 2 the EDVJSData, slot 3 the output
 * StringBuilder and slot 4 the callback function. After its work a method writes the values it
 * read back into the same slots, so whatever the frame held, or whatever a called snippet or
 * callback put there, stays in place for the next helper. Variable lookups go through
 * edvServer.edvar and snippet runs through edvServer.edvcode, both given the client and data taken
 * from the frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Convert = Microsoft.JScript.Convert;

    public partial class __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE {

        /// <summary>
        /// Appends expr to the shared output builder in frame slot 3, first turning it into text
        /// according to its JScript type. Strings pass as they are, booleans become "true" or
        /// "false", and undefined and DBNull become empty. Dates and every other value go through a
        /// late-bound ToString call. For example, the number 5 is appended as "5", and with newLine
        /// set a line terminator follows it.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object @this, VsaEngine v, object expr, bool newLine) {
            ScriptObject activationObjectParent1 = v.ScriptObjectStackTop().GetParent();
            // Slot 3 of the enclosing frame holds the output collected by earlier Echo calls.
            System.Text.StringBuilder output = (System.Text.StringBuilder)((StackFrame)(activationObjectParent1)).localVars[3];
            activationObjectParent1.GetParent();
            LateBinding dateBinding = new LateBinding("ToString");
            LateBinding valueBinding = new LateBinding("ToString");
            // Typeof yields the JScript type name, which picks the conversion below; a "string"
            // skips conversion entirely.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(exprType, "string")) {
                if (string.Equals(exprType, "boolean")) {
                    // Booleans map to lowercase "true" or "false", matching JScript text rather
                    // than the "True" or "False" that .NET's Boolean.ToString gives.
                    expr = (!Convert.ToBoolean(expr, true)) ? ("false") : ("true");
                } else if (string.Equals(exprType, "datetime")) {
                    dateBinding.obj = Convert.ToObject(expr, v);
                    expr = dateBinding.Call(new object[0], false, false, v);
                } else if (string.Equals(exprType, "undefined")) {
                    expr = "";
                } else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    expr = "";
                } else {
                    valueBinding.obj = Convert.ToObject(expr, v);
                    expr = valueBinding.Call(new object[0], false, false, v);
                }
            }
            // When the slot holds DBNull, a new empty builder starts the output.
            if (Microsoft.JScript.Equality.JScriptEquals(output, System.DBNull.Value)) {
                output = new System.Text.StringBuilder();
            }
            if (newLine) {
                // AppendLine takes a string, so expr is converted with JScript rules before the
                // line terminator is added.
                output.AppendLine(Convert.ToString(expr, true));
            } else {
                output.Append(expr);
            }
            // Stores the builder back in slot 3 so that a newly created one becomes the shared
            // output for later Echo calls.
            ScriptObject activationObjectParent2 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(activationObjectParent2)).localVars[3] = output;
            activationObjectParent2.GetParent();
        }

        /// <summary>
        /// Runs the code snippet pvar through edvServer.edvcode and hands its result to the
        /// callback in frame slot 4 instead of returning it. When args is null, the snippet sees
        /// the frame's current data; otherwise it gets a new EDVJSData built from args.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args) {
            ScriptObject activationObjectParent3 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar1 = ((StackFrame)(activationObjectParent3)).localVars;
            string result = null;
            Client client = ((Client)(activationObjectVar1[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar1[2]));
            ScriptFunction callback = (ScriptFunction)Convert.ToObject2(activationObjectVar1[4], v);
            activationObjectParent3.GetParent();
            ScriptObject activationObjectParent4 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar2 = ((StackFrame)(activationObjectParent4)).localVars;
            // Client, data and callback are written back before the call so the snippet and
            // callback run against the frame values as read here.
            activationObjectVar2[0] = client;
            activationObjectVar2[2] = data;
            activationObjectVar2[4] = callback;
            activationObjectParent4.GetParent();
            // The callback is invoked with the scope's default this object and a single argument,
            // the snippet result.
            LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), callback, new object[] {
                        edvServer.edvcode(pvar, client, ((args == null) ? (data) : new EDVJSData(args)))}, false, false, v);
            ScriptObject activationObjectParent5 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar3 = ((StackFrame)(activationObjectParent5)).localVars;
            // Reloaded after the call because the snippet or callback may have replaced these
            // frame values; the reloaded values are then stored again.
            client = ((Client)(activationObjectVar3[0]));
            data = ((EDVJSData)(activationObjectVar3[2]));
            callback = (ScriptFunction)Convert.ToObject2(activationObjectVar3[4], v);
            activationObjectParent5.GetParent();
            ScriptObject activationObjectParent6 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar4 = ((StackFrame)(activationObjectParent6)).localVars;
            activationObjectVar4[0] = client;
            activationObjectVar4[2] = data;
            activationObjectVar4[4] = callback;
            activationObjectParent6.GetParent();
            return result;
        }
        
        /// <summary>
        /// Treats the value of the variable named pvarlink as the name of a snippet, optionally
        /// adds the suffix psubvar, runs that snippet and passes its result to the callback in slot
        /// 4. For example, a linked value "B" with psubvar "_y" runs "B_y", while a linked value
        /// "B_y" runs unchanged.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject activationObjectParent7 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar5 = ((StackFrame)(activationObjectParent7)).localVars;
            object linkedCode;
            Client client = ((Client)(activationObjectVar5[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar5[2]));
            ScriptFunction callback = (ScriptFunction)Convert.ToObject2(activationObjectVar5[4], v);
            activationObjectParent7.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding endsWithBinding = new LateBinding("EndsWith");
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, data).Value, v);
            linkedCode = toStringBinding.Call(new object[0], false, false, v);
            // psubvar counts as set only when it coerces to true, so a null or empty suffix skips
            // the suffix step entirely.
            if ((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithBinding.obj = Convert.ToObject(linkedCode, v);
                // EndsWith is called late bound on the linked value, and the suffix is added only
                // when the value does not already end with it.
                if (Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, v), true) == false) {
                    linkedCode = Plus.DoOp(Convert.ToString(linkedCode, true), psubvar);
                }
            }
            // Frame values are stored before the snippet runs and reloaded after it, in the same
            // way as in EdvEchoCode.
            ScriptObject activationObjectParent8 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar6 = ((StackFrame)(activationObjectParent8)).localVars;
            activationObjectVar6[0] = client;
            activationObjectVar6[2] = data;
            activationObjectVar6[4] = callback;
            activationObjectParent8.GetParent();
            LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), callback, new object[] {
                        edvServer.edvcode(linkedCode, client, data)}, false, false, v);
            ScriptObject activationObjectParent9 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar7 = ((StackFrame)(activationObjectParent9)).localVars;
            client = ((Client)(activationObjectVar7[0]));
            data = ((EDVJSData)(activationObjectVar7[2]));
            callback = (ScriptFunction)Convert.ToObject2(activationObjectVar7[4], v);
            activationObjectParent9.GetParent();
            ScriptObject activationObjectParent10 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar8 = ((StackFrame)(activationObjectParent10)).localVars;
            activationObjectVar8[0] = client;
            activationObjectVar8[2] = data;
            activationObjectVar8[4] = callback;
            activationObjectParent10.GetParent();
        }

        /// <summary>
        /// Resolves the variable named pvarlink, uses its text value plus psubvar as a snippet name
        /// and returns what edvcode gives for it, with no callback involved. A null psubvar adds
        /// nothing, since C# string concatenation treats null as empty.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject activationObjectParent11 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar9 = ((StackFrame)(activationObjectParent11)).localVars;
            object result;
            Client client = ((Client)(activationObjectVar9[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar9[2]));
            activationObjectParent11.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, data).Value, v);
            // Unlike EdvEchoCodeLinked, psubvar is always appended here, even when the name already ends with
            // it. For example, "A_x" with "_x" gives "A_x_x".
            result = edvServer.edvcode(
                        Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, client, data);
            ScriptObject activationObjectParent12 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar10 = ((StackFrame)(activationObjectParent12)).localVars;
            activationObjectVar10[0] = client;
            activationObjectVar10[2] = data;
            activationObjectParent12.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the variable named varName. It comes from edvSender's own indexer when a sender
        /// is given, and otherwise from edvServer.edvar with the frame's client and data.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static IVariable EdvVar(object @this, VsaEngine v, string varName, Variable edvSender) {
            ScriptObject activationObjectParent13 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar11 = ((StackFrame)(activationObjectParent13)).localVars;
            IVariable variable;
            Client client = ((Client)(activationObjectVar11[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar11[2]));
            activationObjectParent13.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                variable = edvSender[varName];
            } else {
                variable = edvServer.edvar(varName, client, data);
            }
            ScriptObject activationObjectParent14 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar12 = ((StackFrame)(activationObjectParent14)).localVars;
            activationObjectVar12[0] = client;
            activationObjectVar12[2] = data;
            activationObjectParent14.GetParent();
            return variable;
        }

        /// <summary>
        /// Two-step lookup: the value of the variable named varLinkName is turned into text and
        /// used as the name of the variable returned. For example, if variable "LINK" holds
        /// "TOTAL", the call returns the variable TOTAL.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName) {
            ScriptObject activationObjectParent15 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar13 = ((StackFrame)(activationObjectParent15)).localVars;
            IVariable variable;
            Client client = ((Client)(activationObjectVar13[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar13[2]));
            activationObjectParent15.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, client, data).Value, v);
            variable = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), client, data);
            ScriptObject activationObjectParent16 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar14 = ((StackFrame)(activationObjectParent16)).localVars;
            activationObjectVar14[0] = client;
            activationObjectVar14[2] = data;
            activationObjectParent16.GetParent();
            return variable;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, resolved with the frame's client and data;
        /// the variable object itself is not exposed.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, VsaEngine v, string varName) {
            ScriptObject activationObjectParent17 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar15 = ((StackFrame)(activationObjectParent17)).localVars;
            object value;
            Client client = ((Client)(activationObjectVar15[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar15[2]));
            activationObjectParent17.GetParent();
            value = edvServer.edvar(varName, client, data).Value;
            ScriptObject activationObjectParent18 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar16 = ((StackFrame)(activationObjectParent18)).localVars;
            activationObjectVar16[0] = client;
            activationObjectVar16[2] = data;
            activationObjectParent18.GetParent();
            return value;
        }
        
        /// <summary>
        /// Returns the variable's ValueSerialized, except that an array value is replaced by
        /// DBNull, so callers get either a non-array serialized value or DBNull.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName) {
            ScriptObject activationObjectParent19 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar17 = ((StackFrame)(activationObjectParent19)).localVars;
            object serialized;
            object result;
            Client client = ((Client)(activationObjectVar17[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar17[2]));
            activationObjectParent19.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            serialized = edvServer.edvar(varName, client, data).ValueSerialized;
            // Both names refer to the same binding; once obj is set to the Type that GetType
            // produced, reading the binding returns that Type's IsArray property.
            LateBinding isArrayGetter = isArrayBinding;
            LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Convert.ToObject(serialized, v);
            isArrayTarget.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // For example, a serialized object[] gives IsArray true and yields DBNull, while a
            // string gives false and is returned as it is.
            if (Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            } else {
                result = serialized;
            }
            ScriptObject activationObjectParent20 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar18 = ((StackFrame)(activationObjectParent20)).localVars;
            activationObjectVar18[0] = client;
            activationObjectVar18[2] = data;
            activationObjectParent20.GetParent();
            return result;
        }
        
        /// <summary>
        /// Resolves the variable in the same two ways as EdvVar, through edvSender's indexer or
        /// through edvServer.edvar, and returns its Name property instead of the variable itself.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, VsaEngine v, string varName, Variable edvSender) {
            ScriptObject activationObjectParent21 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar19 = ((StackFrame)(activationObjectParent21)).localVars;
            string name;
            Client client = ((Client)(activationObjectVar19[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar19[2]));
            activationObjectParent21.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                name = edvSender[varName].Name;
            } else {
                name = edvServer.edvar(varName, client, data).Name;
            }
            ScriptObject activationObjectParent22 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar20 = ((StackFrame)(activationObjectParent22)).localVars;
            activationObjectVar20[0] = client;
            activationObjectVar20[2] = data;
            activationObjectParent22.GetParent();
            return name;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the
        /// frame's client clones the result under that name; otherwise the model-built variable is
        /// returned as it is. Only the client in slot 0 is read and stored back.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName) {
            ScriptObject activationObjectParent23 = v.ScriptObjectStackTop().GetParent();
            IVariable variable;
            Client client = ((Client)(((StackFrame)(activationObjectParent23)).localVars[0]));
            activationObjectParent23.GetParent();
            if (newName == null) {
                variable = Variable.FromModel(source);
            } else {
                variable = client.Clone(Variable.FromModel(source), newName);
            }
            ScriptObject activationObjectParent24 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(activationObjectParent24)).localVars[0] = client;
            activationObjectParent24.GetParent();
            return variable;
        }

        /// <summary>
        /// Returns what edvServer.edvcode gives for pvar run with the frame's client, then stores
        /// client and data back in slots 0 and 2.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args) {
            ScriptObject activationObjectParent25 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar21 = ((StackFrame)(activationObjectParent25)).localVars;
            object result;
            Client client = ((Client)(activationObjectVar21[0]));
            EDVJSData data = ((EDVJSData)(activationObjectVar21[2]));
            activationObjectParent25.GetParent();
            // Same as EdvEchoCode but returns the snippet's result directly instead of passing it to a
            // callback. A null args reuses the current data.
            result = edvServer.edvcode(pvar, client,
                        ((args == null) ? (data) : new EDVJSData(args)));
            ScriptObject activationObjectParent26 = v.ScriptObjectStackTop().GetParent();
            object[] activationObjectVar22 = ((StackFrame)(activationObjectParent26)).localVars;
            activationObjectVar22[0] = client;
            activationObjectVar22[2] = data;
            activationObjectParent26.GetParent();
            return result;
        }
        
        /// <summary>
        /// Pauses the script at a debug point and serves an evaluation loop. EDVDebug.Pause
        /// receives the debug id from the frame's data, the line, the current localValues and the
        /// object to inspect. Each non-null string it returns is evaluated as script in the current
        /// scope, and the outcome becomes localValues for the next Pause call. A null return ends
        /// the loop and lets the script go on.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
            object errorValue = null;
            object currentValue = null;
            ScriptObject activationObjectParent27 = v.ScriptObjectStackTop().GetParent();
            string expression;
            EDVJSData data = ((EDVJSData)(((StackFrame)(activationObjectParent27)).localVars[2]));
            activationObjectParent27.GetParent();
            // Debug id 0 is used when the frame's data slot holds DBNull, and @this is passed
            // instead of thisObject when thisObject is null, undefined or DBNull.
            while ((expression = EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value)) ? data.edvDebugId : 0L,
                                line, localValues,
                                !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                                    || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    ScriptObject activationObjectParent28 = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(activationObjectParent28)).localVars[2] = data;
                    activationObjectParent28.GetParent();
                    // The method's own locals are copied into the top frame's slots 0 to 6 before
                    // evaluating, so the evaluated expression sees their current values.
                    object[] activationObjectVar23 = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    activationObjectVar23[0] = line;
                    activationObjectVar23[1] = localValues;
                    activationObjectVar23[2] = thisObject;
                    activationObjectVar23[3] = expression;
                    activationObjectVar23[4] = errorValue;
                    activationObjectVar23[5] = currentValue;
                    activationObjectVar23[6] = data;
                    // The expression is evaluated in the engine's current scope, so it can reach
                    // the frame values stored just above.
                    object evaluated = Eval.JScriptEvaluate(expression, v);
                    ScriptObject activationObjectParent29 = v.ScriptObjectStackTop().GetParent();
                    // After evaluation, the locals are reloaded from the frames, picking up any
                    // changes the expression made to them.
                    data = ((EDVJSData)(((StackFrame)(activationObjectParent29)).localVars[2]));
                    activationObjectParent29.GetParent();
                    activationObjectVar23 = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Convert.Coerce2(activationObjectVar23[0], TypeCode.Int32, false)));
                    localValues = activationObjectVar23[1];
                    thisObject = activationObjectVar23[2];
                    expression = Convert.ToString(activationObjectVar23[3], true);
                    errorValue = activationObjectVar23[4];
                    currentValue = activationObjectVar23[5];
                    data = ((EDVJSData)(activationObjectVar23[6]));
                    // The evaluation result replaces localValues, so the next Pause call reports
                    // it; for example, evaluating "1+1" sends 2 on the next pause.
                    localValues = evaluated;
                } catch (System.Exception ex) {
                    // A failed evaluation does not end the loop: its JScript error value is kept,
                    // and localValues becomes "Error : " followed by that error's text, which the
                    // next Pause call reports.
                    errorValue = Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Convert.ToString(errorValue, true);
                }
            }
            // On exit, the final locals are written back to the frames in the same way as inside
            // the loop, so later script code sees any changes made while paused.
            ScriptObject activationObjectParent30 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(activationObjectParent30)).localVars[2] = data;
            activationObjectParent30.GetParent();
            object[] activationObjectVar24 = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            activationObjectVar24[0] = line;
            activationObjectVar24[1] = localValues;
            activationObjectVar24[2] = thisObject;
            activationObjectVar24[3] = expression;
            activationObjectVar24[4] = errorValue;
            activationObjectVar24[5] = currentValue;
            activationObjectVar24[6] = data;
        }
    }
}
