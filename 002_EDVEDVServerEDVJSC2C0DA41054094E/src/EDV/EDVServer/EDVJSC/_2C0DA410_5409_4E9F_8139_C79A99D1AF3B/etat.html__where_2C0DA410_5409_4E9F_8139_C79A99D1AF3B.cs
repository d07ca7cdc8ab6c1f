/*
 * Implements the helper functions a compiled server-side JScript page calls to write output,
 * resolve and create variables, run stored code and pause in a debugger. Each static method runs
 * as a nested JScript function: it reaches the enclosing script function's stack frame through the
 * engine's scope stack and reads shared state from fixed slots of its localVars. Slot 0 holds the
 * Client, slot 2 the EDVJSData context, slot 3 the output StringBuilder and slot 4 a script
 * function used as a callback. Each method writes the slots it read back into that frame, so later
 * calls and the enclosing script see the same values. Lookups go through edvServer.edvar and code
 * runs through edvServer.edvcode with the current client and data context, while the echo variants
 * hand the edvcode result to the slot-4 callback instead of returning it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Data.SqlClient;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using EDV.EDVServer.EDVJSC;
    
    public partial class __VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE {
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Converts expr to text according to its JScript type and appends it to the
            // StringBuilder in slot 3 of the enclosing frame, so repeated calls add to one output
            // buffer. GetParent of the scope-stack top reaches the enclosing function's frame; the
            // bare GetParent calls that follow discard their result.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder output = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[3]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding toString2 = new Microsoft.JScript.LateBinding("ToString");
            // A string passes through unchanged; only the type names tested below get special
            // handling.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if ((string.Equals(exprType, "string") == false)) {
                if (string.Equals(exprType, "boolean")) {
                    // Booleans become the literal words, so a true value appends "true".
                    expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true) == false) ? "false" : "true");
                }
                else if (string.Equals(exprType, "datetime")) {
                    // For this type name the value is wrapped as a script object and its ToString
                    // is called by late binding, and that result replaces expr.
                    toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = toString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(exprType, "undefined")) {
                    // Undefined prints as nothing, so Echo(undefined, true) writes only a line
                    // break.
                    expr = "";
                }
                else {
                    object text;
                    // Any other value prints through its own ToString, except one that compares
                    // equal to DBNull under JScript loose equality, which prints as an empty
                    // string so database nulls leave no text.
                    if ((Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) == false)) {
                        toString2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = toString2.Call(new object[0], false, false, v);
                    }
                    else {
                        text = "";
                    }
                    expr = text;
                }
            }
            // The enclosing frame may not hold a builder yet; when the slot compares equal to
            // DBNull a new one is started, and it is stored back below.
            if (Microsoft.JScript.Equality.JScriptEquals(output, System.DBNull.Value)) {
                output = new System.Text.StringBuilder();
            }
            // With newLine the value goes through JScript string conversion and AppendLine adds a
            // line terminator; without it, Append(object) writes the value's string form with no
            // separator.
            if (newLine) {
                output.AppendLine((Microsoft.JScript.Convert.ToString(expr, true)));
            }
            else {
                output.Append(expr);
            }
            // Writing the builder back into slot 3 lets the next Echo call and the enclosing
            // script see the text appended here, including a newly created builder.
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScope)).localVars[3] = output;
            callerScope.GetParent();
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Runs stored code through edvServer.edvcode and passes the result to the script
            // function in slot 4 instead of returning it. The client, the data context and the
            // callback are read from slots 0, 2 and 4 of the enclosing frame.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string result = null;
            Microsoft.JScript.ScriptFunction callback;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            callback = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            parentScope.GetParent();
            // The current values are stored into the enclosing frame before the callback runs,
            // because the callback is script code that reads those slots, so it sees the same
            // client, data and callback that this call uses.
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveScope)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = data;
            saveLocals[4] = callback;
            saveScope.GetParent();
            // A non-null args makes the code run against a new EDVJSData built from args;
            // otherwise the enclosing data context is used. The edvcode result is the callback's
            // only argument, the default this object of the top activation object is its this, and
            // the callback's return value is dropped.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), callback, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) 
                                        ? new EDV.EDVServer.EDVJSData(args) : data))}, false, false, v);
            // The callback may have reassigned the shared slots, so they are read again and stored
            // back, and any change it made to client, data or callback outlasts this call.
            Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();
            object[] reloadLocals = ((Microsoft.JScript.StackFrame)(reloadScope)).localVars;
            client = ((EDV.EDVServer.Client)(reloadLocals[0]));
            data = ((EDV.EDVServer.EDVJSData)(reloadLocals[2]));
            callback = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadLocals[4], v)));
            reloadScope.GetParent();
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeLocals[4] = callback;
            storeScope.GetParent();
            // result is not assigned after its null initialisation, so callers get null and the
            // code output reaches them only through the callback.
            return result;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Looks up the variable named pvarlink, uses the text of its value as the code to run,
            // may add the psubvar suffix, and passes the edvcode result to the slot-4 callback.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object code;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.ScriptFunction callback = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toString3 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is turned into a string by late-bound ToString, and that
            // string, not pvarlink itself, names the code.
            toString3.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            code = toString3.Call(new object[0], false, false, v);
            // psubvar is coerced to a JScript boolean, so null and the empty string skip the
            // suffix step. Otherwise the suffix is added only when missing: a link value "report"
            // with psubvar ".where" becomes "report.where", while "report.where" is left as it is.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(code, v);
                if ((Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                    psubvar}, false, false, v), true) == false)) {
                    code = Microsoft.JScript.Plus.DoOp((Microsoft.JScript.Convert.ToString(code, true)), psubvar);
                }
            }
            // Frame slots are refreshed before the callback, for the same reason as in EdvEchoCode.
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
            object[] saveLocals = ((Microsoft.JScript.StackFrame)(saveScope)).localVars;
            saveLocals[0] = client;
            saveLocals[2] = data;
            saveLocals[4] = callback;
            saveScope.GetParent();
            // The linked code is run with the current data context; unlike EdvEchoCode, no separate args
            // context can be given.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), callback, new object[] {
                        EDV.EDVServer.edvServer.edvcode(code, client, data)}, false, false, v);
            // Slots are reloaded after the callback and written back, so a change the callback
            // made to client, data or callback is kept.
            Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();
            object[] reloadLocals = ((Microsoft.JScript.StackFrame)(reloadScope)).localVars;
            client = ((EDV.EDVServer.Client)(reloadLocals[0]));
            data = ((EDV.EDVServer.EDVJSData)(reloadLocals[2]));
            callback = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadLocals[4], v)));
            reloadScope.GetParent();
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeLocals[4] = callback;
            storeScope.GetParent();
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Resolves pvarlink as EdvEchoCodeLinked does but returns the edvcode result directly.
            // It reads and restores only the client and data slots and leaves the callback slot
            // alone.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toString4 = new Microsoft.JScript.LateBinding("ToString");
            // Unlike EdvEchoCodeLinked, the suffix is always concatenated, even when the linked text already
            // ends with it; a null psubvar adds nothing under string concatenation.
            toString4.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            // With the link value "report" and psubvar ".where", edvcode receives "report.where";
            // a link value of "report.where" would give "report.where.where".
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toString4.Call(new object[0], false, false, v), true) 
                            + psubvar), client, data);
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Returns a variable object rather than its value, using the client and data context
            // from slots 0 and 2 of the enclosing frame.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            // When a sender is supplied, its indexer resolves varName and edvar is not consulted;
            // when the sender compares equal to null, edvar resolves the name in the client and
            // data context.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                variable = edvSender[varName];
            }
            else {
                variable = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeScope.GetParent();
            return variable;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            // Resolves a variable through one level of indirection: the value of varLinkName, as
            // text, is the name of the variable returned. If the variable named "link" holds
            // "total", the result is the variable named "total".
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toString5 = new Microsoft.JScript.LateBinding("ToString");
            toString5.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
            // Both lookups use the same client and data context. The first variable's value goes
            // through late-bound ToString and then JScript string conversion before the second
            // lookup.
            variable = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString5.Call(new object[0], false, false, v), true), client, data);
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeScope.GetParent();
            return variable;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            // Returns only the Value of the variable that edvar resolves in the current context;
            // unlike EdvVar, it takes no sender.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object value;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            value = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeScope.GetParent();
            return value;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            // Returns the variable's ValueSerialized form, except that an array is replaced by
            // DBNull, so scripts never receive an array from this call.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object serialized;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            serialized = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
            // The array test uses late binding: GetType is called on the serialized value and the
            // IsArray property of the resulting Type is read. A byte array, for example, yields
            // DBNull, while a string is returned as it is.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = serialized;
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Returns the Name of the resolved variable rather than the variable itself.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string name;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            // Same sender rule as EdvVar: a non-null sender resolves varName through its indexer,
            // otherwise edvar is used.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                name = edvSender[varName].Name;
            }
            else {
                name = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeScope.GetParent();
            return name;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            // Builds a variable from source with Variable.FromModel. Only the client slot of the
            // enclosing frame is read and written back.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[0]));
            parentScope.GetParent();
            // A null newName returns the FromModel result directly. Any other name, including an
            // empty string, makes the client clone that result under the name and return the
            // clone.
            if ((newName == null)) {
                variable = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                variable = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(storeScope)).localVars[0] = client;
            storeScope.GetParent();
            return variable;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads client and data from slots 0 and 2; unlike EdvEchoCode, it uses no callback
            // slot.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            // This is the direct form of EdvEchoCode: it returns the edvcode result instead of passing it
            // to a callback.
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) 
                            ? new EDV.EDVServer.EDVJSData(args) : data));
            // The enclosing frame gets its own client and data back. An EDVJSData built from args
            // serves only this one edvcode call and is not stored.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = data;
            storeScope.GetParent();
            return result;
        }
        
        // <Function>
        [Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // Holds script execution in a debugger loop: each EDVDebug.Pause call returns a
            // command, which is evaluated in this function's own stack frame, until Pause returns
            // null. HasStackFrame gives the method that frame, and its slots 0 to 6 mirror the
            // parameters and locals so evaluated commands can read and change them.
            object error = null;
            object errorValue = null;
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            string command;
            // Only the data context in slot 2 of the enclosing frame is needed; it supplies the
            // debug id.
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[2]));
            parentScope.GetParent();
            while (true) {
                // The debug id is data.edvDebugId, or 0 when data compares equal to DBNull. The
                // object shown is thisObject unless it is null or DBNull, in which case the
                // function's own this is passed. On the first pass localValues is the caller's
                // value, and later passes carry the previous command's result.
                command = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) == false) 
                                ? data.edvDebugId : 0L), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) == false) 
                                    && (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) == false)) 
                                ? thisObject : @this));
                // A null command is the loop's only exit; any other string is run as script.
                if ((command == null)) {
                    break;
                }
                try {
                    // Before eval, data goes back to the enclosing frame and all seven values are
                    // copied into this method's frame, so the command works on the current state.
                    Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(saveScope)).localVars[2] = data;
                    saveScope.GetParent();
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = command;
                    frameLocals[4] = error;
                    frameLocals[5] = errorValue;
                    frameLocals[6] = data;
                    // JScriptEvaluate runs the command text in the engine's current scope, where
                    // it may assign to any of the mirrored values, including line and data.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(command, v);
                    // After eval each value is read back so the command's assignments take effect.
                    // line is coerced to Int32 and command to a string, and data is taken first
                    // from the enclosing frame and then from slot 6 of this frame, so slot 6 wins.
                    Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();
                    data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(reloadScope)).localVars[2]));
                    reloadScope.GetParent();
                    object[] reloadLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(reloadLocals[0], System.TypeCode.Int32, false)));
                    localValues = reloadLocals[1];
                    thisObject = reloadLocals[2];
                    command = Microsoft.JScript.Convert.ToString(reloadLocals[3], true);
                    error = reloadLocals[4];
                    errorValue = reloadLocals[5];
                    data = ((EDV.EDVServer.EDVJSData)(reloadLocals[6]));
                    // The evaluation result replaces localValues, so the next Pause call reports
                    // what the command returned; evaluating "1+1" shows 2.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // An exception from the command does not end the loop. error gets the JScript
                    // exception value, and localValues becomes "Error : " followed by its text,
                    // which the next Pause call reports.
                    error = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(error, true));
                }
            }
            // On exit, the data context and the mirrored values are written back to the enclosing
            // frame and to this frame, so changes made during the pause persist after it.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(storeScope)).localVars[2] = data;
            storeScope.GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            storeLocals[0] = line;
            storeLocals[1] = localValues;
            storeLocals[2] = thisObject;
            storeLocals[3] = command;
            storeLocals[4] = error;
            storeLocals[5] = errorValue;
            storeLocals[6] = data;
        }
    }
}
