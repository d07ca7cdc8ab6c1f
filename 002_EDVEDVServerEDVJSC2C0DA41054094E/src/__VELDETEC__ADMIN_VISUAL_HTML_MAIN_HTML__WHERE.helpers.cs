/*
 * Script-callable helpers that let page script write output, look up variables, run variable code
 * and pause in a debugger, all by reading the calling script frame's locals at fixed indexes. The
 * helpers treat slot 0 of that frame as the Client, slot 2 as the EDVJSData, slot 3 as the output
 * StringBuilder and slot 4 as a callback function. Lookups go through edvServer.edvar and code
 * runs through edvServer.edvcode, with the page's client and data passed along. The echo helpers
 * hand their result to the slot-4 callback, while the others return it. The caller must have
 * filled those slots with those types first, since a wrongly typed slot fails the cast.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Text;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using EDV;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using System.Security.Cryptography;
    
    
    public partial class __VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE {
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The frame one level below the top of the script object stack holds the page locals;
            // Echo only uses its slot 3, the output buffer.
            global::Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            global::System.Text.StringBuilder display = ((global::System.Text.StringBuilder)(((global::Microsoft.JScript.StackFrame)(parentFrame)).localVars[3]));
            // Two separate late-bound ToString calls, one for dates and one for every other
            // non-string value, each bound to its target just before the call.
            global::Microsoft.JScript.LateBinding dateToString = new global::Microsoft.JScript.LateBinding("ToString");
            global::Microsoft.JScript.LateBinding valueToString = new global::Microsoft.JScript.LateBinding("ToString");
            // Strings skip the whole chain below and are appended as they are.
            string expr_type = global::Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(expr_type, "string")) {
                if (string.Equals(expr_type, "boolean")) {
                    // Booleans become lowercase "true" or "false", so script true prints as "true"
                    // rather than "True".
                    expr = (global::Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                }
                else {
                    if (string.Equals(expr_type, "datetime")) {
                        // Dates are formatted by their own runtime ToString through late binding.
                        dateToString.obj = global::Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = dateToString.Call(new object[0], false, false, v);
                    }
                    else {
                        // Undefined prints as nothing rather than as a word, so echoing an unset
                        // value adds an empty string.
                        if (string.Equals(expr_type, "undefined")) {
                            expr = "";
                        }
                        else {
                            // Script null, which compares equal to DBNull, also prints as an empty
                            // string.
                            if (global::Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                                expr = "";
                            }
                            else {
                                // Any other value, such as a number or object, is turned into text
                                // by its runtime ToString.
                                valueToString.obj = global::Microsoft.JScript.Convert.ToObject(expr, v);
                                expr = valueToString.Call(new object[0], false, false, v);
                            }
                        }
                    }
                }
            }
            // If slot 3 holds nothing that is a builder under script equality, a fresh one is
            // started; the write-back at the end stores it so later Echo calls append to the same
            // buffer.
            if (global::Microsoft.JScript.Equality.JScriptEquals(display, System.DBNull.Value)) {
                display = new global::System.Text.StringBuilder();
            }
            // With newLine the text is followed by a line break, for example Echo(true, true)
            // appends "true" and a newline; without it the value is appended as is.
            if ((newLine == true)) {
                display.AppendLine(global::Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                display.Append(expr);
            }
            // The frame is fetched again and the builder written back into slot 3; without this a
            // builder created above would be dropped after this call.
            global::Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(saveFrame)).localVars[3] = display;
        }
        
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Takes the page locals once; slot 0 is the client, slot 2 the page data and slot 4
            // the callback that receives the output.
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            string __retval = default(string);
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            // Slot 4 must hold a script function; the result is delivered through it, not through
            // the return value.
            global::Microsoft.JScript.ScriptFunction fn = ((global::Microsoft.JScript.ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            // The callback runs with the current activation's default this object, not with the
            // @this passed to this helper.
            object thisObject = ((global::Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject();
            // A non-null args is wrapped in a new EDVJSData that replaces the page data for this
            // evaluation only; the code's result is the callback's single argument.
            global::Microsoft.JScript.LateBinding.CallValue(thisObject, fn, new object[] {
                        global::EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new global::EDV.EDVServer.EDVJSData(args) : data))}, false, false, v);
            return __retval;
        }
        
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            object value = default(object);
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            global::Microsoft.JScript.ScriptFunction fn = ((global::Microsoft.JScript.ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            global::Microsoft.JScript.LateBinding toStringCall = new global::Microsoft.JScript.LateBinding("ToString");
            global::Microsoft.JScript.LateBinding endsWithCall = new global::Microsoft.JScript.LateBinding("EndsWith");
            // The variable named by pvarlink holds the name of the code to run, so its Value is
            // turned into text first.
            toStringCall.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            value = toStringCall.Call(new object[0], false, false, v);
            // psubvar is coerced to a boolean, so null or an empty string skips the suffix and the
            // linked name is used unchanged.
            if (((bool)(global::Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithCall.obj = global::Microsoft.JScript.Convert.ToObject(value, v);
                // The suffix is added only when the name does not already end with it: "Pump1"
                // with ".Start" becomes "Pump1.Start", while "Pump1.Start" stays as it is.
                if (!global::Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
                            psubvar}, false, false, v), true)) {
                    // Plus.DoOp on two strings concatenates them, as script + does.
                    value = global::Microsoft.JScript.Plus.DoOp(global::Microsoft.JScript.Convert.ToString(value, true), psubvar);
                }
            }
            object thisObject = ((global::Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject();
            // The linked code runs with the page data and no args override, and its result goes to
            // the slot-4 callback as in EdvEchoCode.
            global::Microsoft.JScript.LateBinding.CallValue(thisObject, fn, new object[] {
                        global::EDV.EDVServer.edvServer.edvcode(value, client, data)}, false, false, v);
        }
        
        /// <summary>
        /// Like EdvEchoCodeLinked, EdvCode psubvar is always concatenated, with no EndsWith check, and the result is
        /// returned instead of being sent to the callback.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            global::Microsoft.JScript.LateBinding toStringCall = new global::Microsoft.JScript.LateBinding("ToString");
            // Resolves the link variable and binds ToString to its value, which names the code to
            // run.
            toStringCall.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            // string.Concat treats a null psubvar as empty, so a null suffix runs the linked name
            // alone.
            return global::EDV.EDVServer.edvServer.edvcode(string.Concat(global::Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), client, data);
        }
        
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static global::EDV.EDVInterfaces.IVariable EdvVar(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender) {
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            // With a sender variable the name is looked up through that variable's indexer and the
            // page client and data go unused; otherwise the lookup goes through edvar for the
            // page.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            else {
                return global::EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
        }
        
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static global::EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            global::Microsoft.JScript.LateBinding toStringCall = new global::Microsoft.JScript.LateBinding("ToString");
            // Two lookups: the first variable's value is the name of the second, so a variable
            // "sel" holding "Tank2" resolves to the variable Tank2.
            toStringCall.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
            return global::EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), client, data);
        }
        
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            // Returns the raw Value with no text conversion, unlike the linked helpers.
            return global::EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
        }
        
        /// <summary>
        /// Returns the serialized value of the variable, EdvCode DBNull when that value's runtime type
        /// is an array.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            object __retval = default(object);
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            global::Microsoft.JScript.LateBinding getTypeCall = new global::Microsoft.JScript.LateBinding("GetType");
            global::Microsoft.JScript.LateBinding isArrayProperty = new global::Microsoft.JScript.LateBinding("IsArray");
            // Reads ValueSerialized rather than Value, then asks its runtime type through
            // late-bound GetType and IsArray.
            object value = global::EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            getTypeCall.obj = global::Microsoft.JScript.Convert.ToObject(value, v);
            isArrayProperty.obj = global::Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            // GetNonMissingValue reads the IsArray property; a true result makes the method return
            // DBNull instead of the array.
            if (global::Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true)) {
                __retval = System.DBNull.Value;
            }
            else {
                __retval = value;
            }
            return __retval;
        }
        
        /// <summary>
        /// Returns the Name of the resolved variable, using the same edvSender-or-page lookup as
        /// EdvVar.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender) {
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            // Same branch rule as EdvVar: a non-null sender is searched by name, otherwise the
            // page lookup is used.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            else {
                return global::EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
        }
        
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static global::EDV.EDVInterfaces.IVariable EdvNew(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            // Only the client in slot 0 is read; the page data plays no part in building a
            // variable.
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[0]));
            // Without a new name the variable built from source by FromModel is returned directly;
            // with one, the client clones that variable under newName.
            if ((newName == null)) {
                return global::EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return client.Clone(((global::EDV.EDVInterfaces.IVariable)(global::EDV.EDVServer.Variable.FromModel(source))), newName);
            }
        }
        
        /// <summary>
        /// Returns the result of running pvar as variable code. A non-null args replaces the page
        /// data, as in EdvEchoCode.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] parentVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            global::EDV.EDVServer.Client client = ((global::EDV.EDVServer.Client)(parentVars[0]));
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
            // The args wrapper applies only to this call; slot 2 of the caller keeps the page
            // data.
            return global::EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new global::EDV.EDVServer.EDVJSData(args) : data));
        }
        
        /// <summary>
        /// Unlike the other helpers this one also has its own stack frame (HasStackFrame), which
        /// EdvDebugPause uses to let evaluated debugger code see its locals.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // error, spareLocal and newLocalValues match slots 4, 5 and 3 of this function's own
            // frame, which are filled below.
            object error = default(object);
            object spareLocal = default(object);
            string newLocalValues;
            // Page data comes from the caller's slot 2 and supplies the debug session id.
            global::EDV.EDVServer.EDVJSData data = ((global::EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
            // Pause gets the debug id (0 when data compares equal to DBNull), the line, the
            // current values and thisObject, or @this when thisObject is null or DBNull; a
            // non-null return is script text to evaluate, and a null return ends the loop.
            while ((newLocalValues = global::EDV.EDVServer.EDVDebug.Pause((!global::Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) ? data.edvDebugId : 0L), line, localValues, (!(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = data;
                    object[] frameVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = newLocalValues;
                    frameVars[4] = error;
                    frameVars[5] = spareLocal;
                    frameVars[6] = data;
                    // Evaluation runs in the same engine, so its scope includes this frame and the
                    // caller's.
                    object evaluated = global::Microsoft.JScript.Eval.JScriptEvaluate(newLocalValues, v);
                    // The evaluated text may have changed the locals or the page data, so every
                    // slot is read back; frameVars is fetched again instead of reusing the earlier
                    // array.
                    data = ((global::EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
                    frameVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // Slot 0 is coerced back to a 32-bit integer line number, whatever the
                    // evaluated code stored there.
                    line = ((int)(global::Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false)));
                    localValues = frameVars[1];
                    thisObject = frameVars[2];
                    newLocalValues = global::Microsoft.JScript.Convert.ToString(frameVars[3], true);
                    error = frameVars[4];
                    spareLocal = frameVars[5];
                    data = ((global::EDV.EDVServer.EDVJSData)(frameVars[6]));
                    // The evaluation result replaces localValues, so the next Pause call reports
                    // it, for example evaluating "line" reports the current line number.
                    localValues = evaluated;
                }
                catch (Exception __exobj) {
                    // A failing evaluation does not leave the loop; the exception becomes a script
                    // value and the next Pause receives "Error : " followed by its text.
                    error = global::Microsoft.JScript.Try.JScriptExceptionValue(__exobj, v);
                    localValues = ("Error : " + global::Microsoft.JScript.Convert.ToString(error, true));
                }
            }
            ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = data;
            object[] lastVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            lastVars[0] = line;
            lastVars[1] = localValues;
            lastVars[2] = thisObject;
            lastVars[3] = newLocalValues;
            lastVars[4] = error;
            lastVars[5] = spareLocal;
            lastVars[6] = data;
        }
    }
}
