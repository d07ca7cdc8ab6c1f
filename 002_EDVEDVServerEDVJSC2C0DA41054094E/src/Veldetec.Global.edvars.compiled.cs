/*
 * Gives server-side JScript page code helper functions for writing output, looking up EDV
 * variables and evaluating EDV code. Each method is a nested script function: it finds its
 * enclosing script's stack frame as the parent of the top of the engine's scope stack and copies
 * that frame's local slots into C# variables. The slots are 0 for the client, 2 for the data
 * object, 3 for the output StringBuilder and 4 for the writer function. Most methods then work
 * through edvServer.edvar or edvServer.edvcode and write the slots back before returning. Methods
 * that call back into script, through the writer or through eval, store the slots before that call
 * and reload them after it, so the script run in between sees current values and the changes it
 * makes are kept. The slot numbers are a fixed contract with the enclosing function's local
 * layout, and changing that layout breaks every cast here.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using EDV.EDVServer;
    using System;


    public partial class __VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE {

        /// <summary>
        /// Appends expr to the shared output buffer in slot 3 of the enclosing frame, after turning
        /// it into text according to its JScript type.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Only slot 3 is used here, so Echo needs neither the client nor the writer to be set.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object text;
            System.Text.StringBuilder output = ((System.Text.StringBuilder)(((StackFrame)(parentFrame)).localVars[3]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // The JScript typeof result picks the conversion. Strings pass through unchanged,
            // "undefined" becomes empty text, and every other type goes through one of the
            // branches below.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(exprType, "string")) {
                if (string.Equals(exprType, "boolean")) {
                    // Truthiness is mapped to lowercase literals, so a true value prints as
                    // "true", the JScript spelling, rather than a formatted .NET Boolean.
                    expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false": "true";
                }
                else if (string.Equals(exprType, "datetime")) {
                    // Dates are printed with their own ToString, called by late binding on the
                    // script object form of the value.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(exprType, "undefined")) {
                    expr = "";
                }
                else {
                    // A database null prints as empty text. Any other value, such as a number or
                    // an object, is printed with its own ToString, called by late binding.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, ((object)(System.DBNull.Value))))  {
                        text = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[0], false, false, v);
                    }
                    expr = text;
                }
            }
            // A database null in slot 3 means no buffer has been started yet, so a new builder is
            // created. The store at the end keeps it, and later calls append to the same builder.
            if (Microsoft.JScript.Equality.JScriptEquals(output, ((object)(System.DBNull.Value)))) {
                output = new System.Text.StringBuilder();
            }
            // With newLine, the text is followed by the platform line terminator. Otherwise the
            // value is appended as it is.
            if (newLine) {
                output.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else { output.Append(expr); }
            // Writing slot 3 back is what makes a newly created buffer visible to the enclosing
            // script and to the next Echo call.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(outerFrame)).localVars[3] = output;
            outerFrame.GetParent();
        }

        /// <summary>
        /// Evaluates pvar through edvcode and hands the result to the writer function in slot 4, so
        /// the output goes to the writer. The returned result is never assigned and stays null.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads the client from slot 0, data from slot 2 and the writer from slot 4. ToObject2
            // turns the slot value into a script object before it is cast to ScriptFunction.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            string result = null;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction writer = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            parentFrame.GetParent();
            // The locals are stored back before the writer runs, because the writer is script code
            // that may read the same frame.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = data;
            saveLocals[4] = writer;
            saveFrame.GetParent();
            // The writer is called with the engine's default this object. When args is non-null, a
            // new EDVJSData built from it is used for this one evaluation, and slot 2 keeps the
            // original data object.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), writer, new object[] {
                        ((object)(EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : data))))}, false, false, v);
            // Reloads the slots after the call so that changes made by edvcode or the writer are
            // picked up, then stores them again before returning.
            Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
            object[] loadLocals = ((StackFrame)(loadFrame)).localVars;
            client = ((EDV.EDVServer.Client)(loadLocals[0]));
            data = ((EDV.EDVServer.EDVJSData)(loadLocals[2]));
            writer = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadLocals[4], v)));
            loadFrame.GetParent();
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeLocals[4] = writer;
            storeFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Evaluates code whose name is held as the value of the variable pvarlink, optionally with
        /// the suffix psubvar, and writes the result through the writer in slot 4.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            object linkedName;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction writer = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable is resolved with the frame's client and data, and its value is
            // turned into text by a late-bound ToString.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value)), v);
            linkedName = toStringCall.Call(new object[0], false, false, v);
            // The suffix applies only when JScript treats psubvar as true, so null and empty text
            // skip it. It is added only if missing: value "A" with "_X" gives "A_X", while value
            // "A_X" stays "A_X".
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(linkedName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
                                    ((object)(psubvar))}, false, false, v), true)) {
                    linkedName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar);
                }
            }
            // The same save, call, reload and store sequence as in EdvEchoCode keeps the shared frame in
            // step with any changes made during edvcode or the writer.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((StackFrame)(saveFrame)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = data;
            saveLocals[4] = writer;
            saveFrame.GetParent();
            // Unlike EdvEchoCode, there is no args parameter, so the evaluation always uses the
            // frame's own data object.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), writer, new object[] {
                        ((object)(EDV.EDVServer.edvServer.edvcode(linkedName, client, data)))}, false, false, v);
            Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
            object[] loadLocals = ((StackFrame)(loadFrame)).localVars;
            client = ((EDV.EDVServer.Client)(loadLocals[0]));
            data = ((EDV.EDVServer.EDVJSData)(loadLocals[2]));
            writer = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadLocals[4], v)));
            loadFrame.GetParent();
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeLocals[4] = writer;
            storeFrame.GetParent();
        }

        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // Unlike EdvEchoCodeLinked, psubvar is always appended here, even if the name already ends with it.
            // Link value "A_X" with "_X" gives "A_X_X".
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value)), v);
            // string.Concat treats a null psubvar as empty text, so a null suffix leaves the
            // linked name unchanged.
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), client, data);
            // Only the client and data slots are written back, since this method never reads the
            // writer.
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the variable object itself, not its value. It is resolved through the sender
        /// when one is given, otherwise through the server lookup.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // When edvSender is given, its indexer resolves varName, and the server lookup and the
            // frame's data are not consulted. Otherwise edvar resolves the name with the frame's
            // client and data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else { result = EDV.EDVServer.edvServer.edvar(varName, client, data); }
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Performs two lookups: the value of the variable varLinkName is used as the name of a
        /// second variable, which is returned. For example, if "L" holds "TARGET", the variable
        /// TARGET is returned.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value)), v);
            // The second lookup uses the same client and data as the first, so both names resolve
            // in the same context.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), client, data);
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Value of the named variable. There is no sender parameter, so the lookup
        /// always goes through edvServer.edvar.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized, except that an array result is replaced by a
        /// database null.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            object serialized;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            serialized = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            // isArrayRead and isArrayTarget refer to the same LateBinding instance. Setting obj
            // through isArrayTarget is therefore what isArrayRead.GetNonMissingValue later reads
            // IsArray from.
            Microsoft.JScript.LateBinding isArrayRead = isArrayProperty;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayProperty;
            // GetType is called by late binding on the serialized value, and the IsArray property
            // is read on the resulting Type.
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            // An array, such as an object[], yields DBNull.Value, while a scalar serialized value
            // is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true)) {
                result = ((object)(System.DBNull.Value));
            }
            else { result = serialized; }
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeFrame.GetParent();
            return result;
        }

        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            string result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Same precedence as EdvVar: the sender's entry first, then the server lookup. Only the
            // name is returned.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else { result = EDV.EDVServer.edvServer.edvar(varName, client, data).Name; }
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the
        /// frame's client clones it under that name. Only slot 0 is read and stored back, and data
        /// is not involved.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            // A null newName returns the model-built variable directly, with no Clone call and no
            // name assigned here.
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(storeFrame)).localVars[0] = client;
            storeFrame.GetParent();
            return result;
        }

        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Like EdvEchoCode, but returns the evaluated value instead of writing it.
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : data));
            // When args was used, that temporary data object is not stored. Slot 2 keeps the data
            // read at entry.
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Runs a debugger pause loop. HasStackFrame gives this function its own frame at the top
        /// of the scope stack, and slots 0 to 6 of that frame mirror line, localValues, thisObject,
        /// command, error, localSlot5 and data. Commands evaluated there can therefore read and
        /// assign those names.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | (JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object error = null;
            object localSlot5 = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string command;
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(((StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // Pause returns the next command, and null ends the loop. The debug id is
            // data.edvDebugId, or 0 when slot 2 holds a database null. The this value reported is
            // thisObject, or @this when thisObject is null or a database null. The first call
            // passes the caller's localValues, and later calls pass the previous command's result.
            while ((command = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(data, ((object)(System.DBNull.Value)))) ? data.edvDebugId : 0L), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, ((object)(System.DBNull.Value))))) ? thisObject : @this))) != null) {
                try {
                    // Before the eval, slot 2 of the enclosing frame and this function's own slots
                    // are refreshed from the C# variables, because the evaluated code reads them
                    // there.
                    Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(saveFrame)).localVars[2] = data;
                    saveFrame.GetParent();
                    object[] saveLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    saveLocals[0] = line;
                    saveLocals[1] = localValues;
                    saveLocals[2] = thisObject;
                    saveLocals[3] = command;
                    saveLocals[4] = error;
                    saveLocals[5] = localSlot5;
                    saveLocals[6] = data;
                    // JScriptEvaluate runs the command in the engine's current scope, which is
                    // this function's frame.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(command, v);
                    // Reloading after the eval lets assignments made by the command, for example
                    // to thisObject or data, take effect in the next Pause call. data is read
                    // twice, and the own-frame slot 6 value is the one that remains.
                    Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
                    data = ((EDV.EDVServer.EDVJSData)(((StackFrame)(loadFrame)).localVars[2]));
                    loadFrame.GetParent();
                    object[] loadLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // The line slot is coerced to Int32, so a command that assigns the string "12"
                    // leaves line as 12.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(loadLocals[0], System.TypeCode.Int32, false)));
                    localValues = loadLocals[1];
                    thisObject = loadLocals[2];
                    command = Microsoft.JScript.Convert.ToString(loadLocals[3], true);
                    error = loadLocals[4];
                    localSlot5 = loadLocals[5];
                    data = ((EDV.EDVServer.EDVJSData)(loadLocals[6]));
                    // The evaluation result replaces localValues, so the next Pause call receives
                    // it as the reply to the command.
                    localValues = evaluated;
                }
                catch (System.Exception ex) {
                    // On failure the slots are not reloaded. error holds the script exception
                    // value, and the next Pause call receives "Error : " followed by its text.
                    // Assignments the failing command made to the frame are overwritten by the
                    // store after the loop.
                    error = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(error, true));
                }
            }
            // After the loop ends, the final C# values are written back to the enclosing frame's
            // data slot and to this function's own frame.
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(storeFrame)).localVars[2] = data;
            storeFrame.GetParent();
            object[] storeLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            storeLocals[0] = line;
            storeLocals[1] = localValues;
            storeLocals[2] = thisObject;
            storeLocals[3] = command;
            storeLocals[4] = error;
            storeLocals[5] = localSlot5;
            storeLocals[6] = data;
        }
    }
}
