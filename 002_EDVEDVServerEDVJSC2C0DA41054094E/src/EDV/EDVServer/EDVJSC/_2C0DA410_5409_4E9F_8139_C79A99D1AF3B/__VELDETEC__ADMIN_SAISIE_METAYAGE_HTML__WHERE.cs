/*
 * Provides script-callable helpers that let nested script code write text, evaluate codes, look up
 * or create variables and pause for debugging. Each helper reaches the enclosing script function's
 * stack frame through the engine's scope stack and uses its local slots as shared state: slot 0
 * holds the Client, slot 2 the EDVJSData, slot 3 an output StringBuilder and slot 4 a writer
 * function. A helper copies the slots it needs into locals, does its work through edvServer,
 * Variable, the client or EDVDebug, and then stores the locals back into the same slots. Helpers
 * that call back into script through the writer store the slots before the call and reload them
 * after it, so changes made by that script are kept. The slot numbers are a contract with the
 * enclosing function, and moving one breaks every helper that uses it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    
    
    public partial class __VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE {

        /// <summary>
        /// Appends expr to the output builder kept in slot 3 of the enclosing frame. The value is
        /// first turned into text according to its script typeof. Strings pass as they are and
        /// booleans become "true" or "false". Values typed "datetime", like other values, go
        /// through their own late-bound ToString. Undefined and DBNull become an empty string. For
        /// example, a boolean true with newLine set appends "true" followed by a line break.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder output = ((System.Text.StringBuilder)(((StackFrame)(scope)).localVars[3]));
            scope.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if ((!string.Equals(exprType, "string"))) {
                if (string.Equals(exprType, "boolean")) {
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false";
                }
                else if (string.Equals(exprType, "datetime")) {
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[] {
                            }, false, false, v);
                }
                else if (string.Equals(exprType, "undefined")) {
                    expr = "";
                }
                else {
                    object text;
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) text = ""; else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[] {
                                }, false, false, v);
                    }
                    expr = text;
                }
            }
            if (Microsoft.JScript.Equality.JScriptEquals(output, System.DBNull.Value)) {
                output = new System.Text.StringBuilder();
            }
            // With newLine the value is converted to a string and followed by the environment's
            // line terminator; otherwise the object goes through StringBuilder's object overload.
            if (newLine) {
                output.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                output.Append(expr);
            }
            // Writing the builder back into slot 3 keeps one shared buffer, so successive Echo
            // calls accumulate their text in order.
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(saveScope)).localVars[3] = output;
            saveScope.GetParent();
        }
        
        /// <summary>
        /// Evaluates a code through edvServer.edvcode and hands the result to the writer function
        /// held in slot 4, called with the activation object's default this. When args is not null
        /// it is wrapped in a new EDVJSData for this call only; otherwise the frame's current data
        /// is used. In both cases the frame's data slot keeps the original object.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            string result = default(string);
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            ScriptFunction writer = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frame[4], v)));
            scope.GetParent();
            // Client, data and writer are stored before the writer runs, so script code executing
            // inside that call sees a consistent frame.
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveFrame[4] = writer;
            saveScope.GetParent();
            // The argument expression is evaluated first, so edvcode has finished before the
            // writer is invoked with its result.
            LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), writer, new object[] {
                        edvServer.edvcode(pvar, client, ((args != null) ? new EDVJSData(args) : data))}, false, false, v);
            // The writer may have reassigned the frame's slots, so they are read back here and
            // stored again, keeping the values the script left.
            Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();
            object[] reloadFrame = ((StackFrame)(reloadScope)).localVars;
            client = ((Client)(reloadFrame[0]));
            data = ((EDVJSData)(reloadFrame[2]));
            writer = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadFrame[4], v)));
            reloadScope.GetParent();
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalFrame = ((StackFrame)(finalScope)).localVars;
            finalFrame[0] = client;
            finalFrame[2] = data;
            finalFrame[4] = writer;
            finalScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Writes the code whose name is held in another variable. The value of variable pvarlink
        /// is converted to a string and used as the code name, optionally followed by psubvar. The
        /// suffix is added only when psubvar is truthy, which excludes null and an empty string,
        /// and the name does not already end with it. For example, a link value "Price" with
        /// psubvar "_ht" gives "Price_ht", while a link value "Price_ht" stays unchanged.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            object linkedName;
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            ScriptFunction writer = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frame[4], v)));
            scope.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, data).Value, v);
            linkedName = valueToString.Call(new object[] {
                    }, false, false, v);
            // Coerce2 to Boolean applies script truthiness, so an empty or null suffix skips both
            // the EndsWith test and the concatenation.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(linkedName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                            psubvar}, false, false, v), true)) linkedName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar);
            }
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveFrame[4] = writer;
            saveScope.GetParent();
            // No args are accepted here, so the frame's own data is always passed to edvcode, and
            // the same store, call, reload and store order as EdvEchoCode keeps the slots in step
            // with the writer.
            LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), writer, new object[] {
                        edvServer.edvcode(linkedName, client, data)}, false, false, v);
            Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();
            object[] reloadFrame = ((StackFrame)(reloadScope)).localVars;
            client = ((Client)(reloadFrame[0]));
            data = ((EDVJSData)(reloadFrame[2]));
            writer = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadFrame[4], v)));
            reloadScope.GetParent();
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalFrame = ((StackFrame)(finalScope)).localVars;
            finalFrame[0] = client;
            finalFrame[2] = data;
            finalFrame[4] = writer;
            finalScope.GetParent();
        }
        
        /// <summary>
        /// Returns the code result for the name held in variable pvarlink with psubvar appended,
        /// writing nothing. The suffix is joined with C# string concatenation and no EndsWith
        /// check. A null psubvar therefore adds nothing, and a link value "Price_ht" with "_ht"
        /// gives "Price_ht_ht". Only client and data are read and stored back; the writer slot is
        /// not touched.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            object result;
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, data).Value, v);
            result = edvServer.edvcode((Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {
                        }, false, false, v), true) 
                            + psubvar), client, data);
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns a variable by name. When edvSender is given, the sender's indexer is used;
        /// otherwise the lookup goes through edvServer.edvar with the frame's client and data.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            scope.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName];
            }
            else {
                result = edvServer.edvar(varName, client, data);
            }
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Resolves a variable through one level of indirection. The value of variable varLinkName
        /// is converted to a string, and that string names the variable that is returned. For
        /// example, if varLinkName holds "Total", the variable named Total is looked up and
        /// returned.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client, data).Value, v);
            result = edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {
                        }, false, false, v), true), client, data);
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable as found by edvServer.edvar with the frame's
        /// client and data, then stores client and data back unchanged.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            object result;
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            scope.GetParent();
            result = edvServer.edvar(varName, client, data).Value;
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized unless it is an array. The runtime type is
        /// read through a late-bound GetType, and its IsArray property decides the result. An array
        /// yields DBNull, while any other value, such as a string, is returned as it is.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            object serialized;
            object result;
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            serialized = edvServer.edvar(varName, client, data).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] {
                        }, false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = serialized;
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Name of the variable found by the same rule as EdvVar: the sender's indexer
        /// when edvSender is set, otherwise edvServer.edvar with the frame's client and data.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            string result;
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            scope.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName].Name;
            }
            else {
                result = edvServer.edvar(varName, client, data).Name;
            }
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. Without newName that model is
        /// returned directly. With a name, the model and the name are passed to the client's Clone,
        /// and the clone is returned. Only slot 0 is read and stored back, because no data is
        /// involved.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            Client client = ((Client)(((StackFrame)(scope)).localVars[0]));
            scope.GetParent();
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(saveScope)).localVars[0] = client;
            saveScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns edvServer.edvcode's result for pvar without writing it anywhere. A non-null args
        /// is wrapped in a new EDVJSData used only for this call, and the frame's data slot still
        /// receives the original data afterwards.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] frame = ((StackFrame)(scope)).localVars;
            object result;
            Client client = ((Client)(frame[0]));
            EDVJSData data = ((EDVJSData)(frame[2]));
            scope.GetParent();
            result = edvServer.edvcode(pvar, client, ((args != null) 
                            ? new EDVJSData(args) : data));
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveFrame = ((StackFrame)(saveScope)).localVars;
            saveFrame[0] = client;
            saveFrame[2] = data;
            saveScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs an interactive pause loop. EDVDebug.Pause receives a debug id, the line, the
        /// current values and a this object. Each non-null command it returns is evaluated as
        /// script in this function's own stack frame. The evaluation result, or an error text,
        /// becomes localValues for the next Pause call, so each command's outcome is what Pause
        /// receives next. The loop ends when Pause returns null, and the locals are then written to
        /// both frames.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object errorValue = null;
            object evalLocal = null;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            string command;
            EDVJSData data = ((EDVJSData)(((StackFrame)(scope)).localVars[2]));
            scope.GetParent();
            // The debug id is 0 when data compares equal to DBNull, and @this is passed instead of
            // thisObject when that is null or DBNull.
            while ((command = EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) 
                                    ? 0L : data.edvDebugId)), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                    || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) 
                                ? @this : thisObject)))) != null) {
                try {
                    // Data is stored in the parent frame before evaluation, so code evaluated
                    // there works with the current value.
                    Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(parentScope)).localVars[2] = data;
                    parentScope.GetParent();
                    // This function has its own stack frame, and its locals are copied into slots
                    // 0 to 6 in a fixed order: line, localValues, thisObject, command, errorValue,
                    // evalLocal and data. Code evaluated in this frame can then read and assign
                    // them, and the order must match on every store and reload.
                    object[] evalFrame = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    evalFrame[0] = line;
                    evalFrame[1] = localValues;
                    evalFrame[2] = thisObject;
                    evalFrame[3] = command;
                    evalFrame[4] = errorValue;
                    evalFrame[5] = evalLocal;
                    evalFrame[6] = data;
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(command, v);
                    // After evaluation both frames are read back, since the command may have
                    // assigned any of these locals, including data in either frame.
                    Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();
                    data = ((EDVJSData)(((StackFrame)(reloadScope)).localVars[2]));
                    reloadScope.GetParent();
                    object[] resultFrame = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(resultFrame[0], System.TypeCode.Int32, false)));
                    localValues = resultFrame[1];
                    thisObject = resultFrame[2];
                    command = Microsoft.JScript.Convert.ToString(resultFrame[3], true);
                    errorValue = resultFrame[4];
                    evalLocal = resultFrame[5];
                    data = ((EDVJSData)(resultFrame[6]));
                    // The evaluation result replaces whatever localValues the command left in the
                    // frame, so it is what the next Pause call receives.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // An exception ends only the current command. Its script value is kept in
                    // errorValue, localValues becomes "Error : " followed by that value as text,
                    // and the loop asks Pause again.
                    errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
                }
            }
            // On exit, data goes back to the parent frame and the locals return to this frame in
            // the same slot order, leaving both frames with the last values.
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(saveScope)).localVars[2] = data;
            saveScope.GetParent();
            object[] finalFrame = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalFrame[0] = line;
            finalFrame[1] = localValues;
            finalFrame[2] = thisObject;
            finalFrame[3] = command;
            finalFrame[4] = errorValue;
            finalFrame[5] = evalLocal;
            finalFrame[6] = data;
        }
    }
}
