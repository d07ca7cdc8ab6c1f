/*
 * Provides helper functions that script code running on a JScript engine calls to look up server
 * variables, run code, build text output and pause in an interactive debugger. Each method finds
 * the enclosing script frame as the parent of the engine's script stack top and reads shared
 * values from that frame's local variable array: slot 0 holds a Client, slot 2 an EDVJSData with
 * the form data, slot 3 a StringBuilder output buffer and slot 4 a callback function. After its
 * work, each method writes the values it read back into the same slots. Variable lookups go
 * through edvServer.edvar with the client and form data, and code runs through edvServer.edvcode.
 * The echo-style methods either append text to the buffer or hand a code result to the slot 4
 * callback.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    
    
    public partial class __VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE
    {

        /// <summary>
        /// Turns expr into text based on its JScript typeof name and appends it to the shared
        /// buffer in slot 3 of the enclosing frame. Strings pass through unchanged, booleans become
        /// "true" or "false", undefined and DBNull become an empty string, and other values use a
        /// late-bound ToString call. For example, Echo(true, false) appends "true", and a later
        /// Echo("x", true) appends "x" plus a line break, so both end up in the same buffer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            // The buffer sits in the caller's frame rather than here, so consecutive Echo calls
            // add to one shared text.
            System.Text.StringBuilder sb = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(scope)).localVars[3]));
            scope.GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding fallbackToString = new Microsoft.JScript.LateBinding("ToString");
            // The typeof name picks the branch below, so a string value skips all conversion.
            string exprType = (Microsoft.JScript.Typeof.JScriptTypeof(expr));
            if (!(string.Equals(exprType, "string")))
            {
                if (string.Equals(exprType, "boolean"))
                {
                    expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"));
                }
                else if (string.Equals(exprType, "datetime"))
                {
                    // "datetime" values are formatted by their own ToString through late binding,
                    // using the engine's default format.
                    ToString.obj = (Microsoft.JScript.Convert.ToObject(expr, v));
                    expr = (ToString.Call(new object[0], false, false, v));
                }
                else if (string.Equals(exprType, "undefined"))
                {
                    expr = "";
                }
                else
                {
                    object text;
                    // A database null would otherwise reach the late-bound ToString; it is mapped
                    // straight to an empty string so nulls print as nothing.
                    if ((Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)))
                    {
                        text = "";
                    }
                    else
                    {
                        fallbackToString.obj = (Microsoft.JScript.Convert.ToObject(expr, v));
                        text = (fallbackToString.Call(new object[0], false, false, v));
                    }
                    expr = text;
                }
            }
            // If the slot holds DBNull, no buffer exists yet, so a new one is created here; any
            // existing buffer is reused and keeps its text.
            if ((Microsoft.JScript.Equality.JScriptEquals(sb, System.DBNull.Value)))
            {
                sb = (new System.Text.StringBuilder());
            }
            if (newLine)
            {
                // The newline path converts expr to a JScript string first, while the plain path
                // passes the object to Append, which uses its ToString.
                sb.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                sb.Append(expr);
            }
            // The buffer is written back so that a newly created one is still present on the next
            // call.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerScope)).localVars[3] = sb;
            outerScope.GetParent();
        }

        /// <summary>
        /// Runs pvar through edvcode and passes the result to the callback stored in slot 4 instead
        /// of returning it. If args is not null it is wrapped in a new EDVJSData and used as the
        /// data for this run only; otherwise the current form data is used. The return value is
        /// never assigned, so the output reaches the caller only through the callback.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            string result = default(string);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            // The cast throws if slot 4 holds anything other than a script function, so a caller
            // must set the callback before using this method.
            Microsoft.JScript.ScriptFunction runAfterAct = (((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(vars[4], v))));
            scope.GetParent();
            // The slots are stored before the call so that script run by edvcode or by the
            // callback sees the current client, form data and callback.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeVars[4] = runAfterAct;
            storeScope.GetParent();
            // The callback runs with the default this object of the current activation object and
            // gets the code result as its only argument.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), runAfterAct, new object[] {
                EDV.EDVServer.edvServer.edvcode(pvar, client, ((args)!=null) ? new EDV.EDVServer.EDVJSData(args) : (formDb))}, false, false, v);
            // The slots are read again after the call because the callback may have replaced them,
            // and the values read are then written back.
            Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
            object[] loadVars = ((Microsoft.JScript.StackFrame)(loadScope)).localVars;
            client = ((EDV.EDVServer.Client)(loadVars[0]));
            formDb = ((EDV.EDVServer.EDVJSData)(loadVars[2]));
            runAfterAct = (((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadVars[4], v))));
            loadScope.GetParent();
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
            finalVars[0] = client;
            finalVars[2] = formDb;
            finalVars[4] = runAfterAct;
            finalScope.GetParent();
            return result;
        }

        /// <summary>
        /// Resolves a linked code name and runs it, sending the result to the slot 4 callback. The
        /// value of the variable named pvarlink is turned into a string, and psubvar is appended
        /// only when it is non-empty and the name does not already end with it. For example, value
        /// "Report" with psubvar ".Body" runs "Report.Body", and value "Report.Body" with the same
        /// suffix stays as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            Microsoft.JScript.ScriptFunction runAfterAct = (((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(vars[4], v))));
            scope.GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding EndsWith = new Microsoft.JScript.LateBinding("EndsWith");
            ToString.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, 
                        client, formDb).Value, v));
            object code;
            code = (ToString.Call(new object[0], false, false, v));
            // Coercing the string to a boolean makes null and an empty psubvar false, so no suffix
            // check is done for them.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                EndsWith.obj = (Microsoft.JScript.Convert.ToObject(code, v));
                // The EndsWith check keeps the suffix from being added twice when the linked value
                // already carries it.
                if ((Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object[] {
                                psubvar}, false, false, v), true) == false))
                {
                    code = ((Microsoft.JScript.Convert.ToString(code, true) + psubvar));
                }
            }
            // The store, call, reload and store order matches EdvEchoCode so that code run by the
            // callback sees and can change the shared slots.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeVars[4] = runAfterAct;
            storeScope.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), runAfterAct, new object[] {
                    EDV.EDVServer.edvServer.edvcode(code, client, formDb)}, false, false, v);
            Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
            object[] loadVars = ((Microsoft.JScript.StackFrame)(loadScope)).localVars;
            client = ((EDV.EDVServer.Client)(loadVars[0]));
            formDb = ((EDV.EDVServer.EDVJSData)(loadVars[2]));
            runAfterAct = (((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadVars[4], v))));
            loadScope.GetParent();
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
            finalVars[0] = client;
            finalVars[2] = formDb;
            finalVars[4] = runAfterAct;
            finalScope.GetParent();
        }

        /// <summary>
        /// Resolves a linked code name like EdvEchoCodeLinked but appends psubvar without any
        /// EndsWith check and returns the edvcode result directly instead of using the callback.
        /// For example, a linked value "Report" with psubvar ".Body" runs "Report.Body". With a
        /// null psubvar, C# string concatenation adds nothing and "Report" runs as is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object result = default(object);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, 
                        client, formDb).Value, v));
            // The suffix is always added, so a linked value that already ends with psubvar gets it
            // a second time.
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar), client, formDb);
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the variable named varName. When a sender variable is given it is indexed by the
        /// name; otherwise the name is resolved through edvar with the client and form data from
        /// the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            scope.GetParent();
            // The sender branch does not use the client or form data, so the lookup is relative to
            // the sender rather than the current form.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = (EDV.EDVServer.edvServer.edvar(varName, client, formDb));
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Follows one level of indirection: the value of the variable named varLinkName is read as
        /// a string and used as the name of the variable to return. For example, if "Target" holds
        /// "Customer", EdvVarLinked("Target") returns the variable Customer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, 
                        client, formDb).Value, v));
            // The second lookup uses the same client and form data as the first, so both names
            // resolve in the same context.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), client, formDb);
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Returns only the Value of the variable resolved through edvar, not the variable object,
        /// so a caller cannot assign to it through the result.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object result = default(object);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            scope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, client, formDb).Value;
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the ValueSerialized of the variable named varName, but returns DBNull when that
        /// value's runtime type is an array. For example, a serialized string comes back unchanged,
        /// while an object array comes back as DBNull.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object result = default(object);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            object tvalue = EDV.EDVServer.edvServer.edvar(varName, client, formDb).ValueSerialized;
            GetType.obj = (Microsoft.JScript.Convert.ToObject(tvalue, v));
            // GetType and IsArray are both late-bound: the first gets the runtime Type, and the
            // second reads that Type's IsArray property.
            IsArray.obj = (Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v));
            object value;
            if ((Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true) == true))
            {
                value = (System.DBNull.Value);
            }
            else
            {
                value = (tvalue);
            }
            result = (value);
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Name of the variable found for varName, using the same sender-or-lookup rule
        /// as EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            string result = default(string);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            scope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = (EDV.EDVServer.edvServer.edvar(varName, client, formDb).Name);
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is null the built
        /// variable is returned as it is; otherwise the client clones it under newName and the
        /// clone is returned. Only the client in slot 0 is read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scope)).localVars[0]));
            scope.GetParent();
            // Only null takes the plain path; an empty string still goes through Clone.
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(storeScope)).localVars[0] = client;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Runs pvar through edvcode and returns its result to the caller. When args is not null it
        /// is wrapped in a new EDVJSData for this call only; slot 2 keeps the original form data
        /// and is written back unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object result = default(object);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(vars[0]));
            EDV.EDVServer.EDVJSData formDb = ((EDV.EDVServer.EDVJSData)(vars[2]));
            scope.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args)!=null) ? new EDV.EDVServer.EDVJSData(args) : (formDb));
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeVars[0] = client;
            storeVars[2] = formDb;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Hands control to EDVDebug.Pause in a loop and evaluates each code string it returns in
        /// the context of this call, until Pause returns null. Each evaluation result becomes
        /// localValues for the next Pause call, so the debugger receives the value of what it asked
        /// for. For example, if Pause returns "1+1", the next Pause gets 2. Errors do not end the
        /// loop; their message is passed on instead.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object ex = null;
            object logBites = null;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            string s1;
            EDV.EDVServer.EDVJSData currentDb = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scope)).localVars[2]));
            scope.GetParent();
            string code;
            // The debug id comes from the current form data, or is 0 when slot 2 holds DBNull; a
            // null or DBNull thisObject is replaced by @this before it is passed to Pause.
            while ((code = (s1 = (EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(currentDb, System.DBNull.Value)) ? currentDb.edvDebugId : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))))) != null)
            {
                try
                {
                    // The form data is written back to the enclosing frame before evaluation so
                    // that evaluated code sees the current value.
                    Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(storeScope)).localVars[2] = currentDb;
                    storeScope.GetParent();
                    // Slots 0 to 6 of this function's own frame mirror its seven locals, so that
                    // evaluated code can read and assign line, localValues, thisObject, s1, ex,
                    // logBites and currentDb.
                    object[] frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = s1;
                    frameVars[4] = ex;
                    frameVars[5] = logBites;
                    frameVars[6] = currentDb;
                    // The string is evaluated on the same engine, so it runs inside the current
                    // stack frame and sees the slots set above.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(s1, v);
                    Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
                    // currentDb is read from the enclosing frame first, then overwritten by this
                    // frame's slot 6, so the value from this frame takes effect.
                    currentDb = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(loadScope)).localVars[2]));
                    loadScope.GetParent();
                    object[] updatedVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // line is coerced back to a 32-bit integer because evaluated code may have
                    // assigned any JScript value to it.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(updatedVars[0], TypeCode.Int32, false)));
                    localValues = updatedVars[1];
                    thisObject = updatedVars[2];
                    s1 = Microsoft.JScript.Convert.ToString(updatedVars[3], true);
                    ex = updatedVars[4];
                    logBites = updatedVars[5];
                    currentDb = ((EDV.EDVServer.EDVJSData)(updatedVars[6]));
                    // The evaluation result replaces whatever slot 1 held, so the value sent to
                    // the next Pause is the result, not the local variable.
                    localValues = evaluated;
                }
                catch (System.Exception e)
                {
                    // On an exception the frame slots are not read again, so the locals keep their
                    // values from before the failed evaluation, and the next Pause receives "Error
                    // : " followed by the exception text.
                    ex = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(ex, true));
                }
            }
            // After the loop ends, the form data and the seven locals are written back to both
            // frames so that code that resumes sees any changes made during the pause.
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalScope)).localVars[2] = currentDb;
            finalScope.GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = s1;
            finalVars[4] = ex;
            finalVars[5] = logBites;
            finalVars[6] = currentDb;
        }
    }
}
