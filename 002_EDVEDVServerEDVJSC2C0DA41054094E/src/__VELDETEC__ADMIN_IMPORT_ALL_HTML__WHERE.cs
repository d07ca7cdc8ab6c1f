/*
 * Exposes helper functions that a JScript page script calls to write output, evaluate expressions
 * and look up server variables, all through the shared `EDVServer.edvServer` instance. Each
 * function reads the caller's variables from the parent `StackFrame` of the scope-stack top, works
 * on local copies, and then writes them back to the same slots before returning. Slot 0 holds the
 * `Client`, slot 2 the `EDVJSData`, slot 3 the output `StringBuilder`, and slot 4 the callback
 * `ScriptFunction`. Functions that run script code (a callback or `eval`) save the locals before
 * that code runs and reload them afterwards, because the script may reassign those variables.
 */
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System;
using System.Text;
using System.Runtime.CompilerServices;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    public partial class __VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE : JSCVariable
    {
        /// <summary>
        /// Converts `expr` to text by its JScript `typeof` result and appends it to the caller's
        /// `StringBuilder` in slot 3, adding a line break when `newLine` is true.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
        {
            // The caller's frame is the parent of the current scope-stack top; slot 3 of its
            // locals is the output buffer shared by every `Echo` call.
            ScriptObject scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            // This is a direct cast, so slot 3 must hold a `StringBuilder` or `DBNull`; `DBNull`
            // is handled below.
            StringBuilder stringBuilder = ((StringBuilder)((StackFrame)scriptObjectParent).localVars[0x3]);
            scriptObjectParent.GetParent();
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            // Strings pass through unchanged; every other type that is not boolean, datetime or
            // undefined is converted with a late-bound `ToString`.
            if ((!string.Equals(exprType, "string") && !string.Equals(exprType, "boolean")) && (!string.Equals(exprType, "datetime") && !string.Equals(exprType, "undefined")))
            {
                // A database null prints as an empty string rather than as the text of `DBNull`.
                if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                {
                    expr = "";
                }
                else
                {
                    // `ToObject` wraps primitives so that `ToString` can be late-bound on them;
                    // for example, the number 5 becomes "5".
                    valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = valueToString.Call(new object[0x0], false, false, v);
                }
            }
            else if (string.Equals(exprType, "boolean")) { expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false")); }
            else if (string.Equals(exprType, "datetime"))
            {
                // Date values use their own `ToString`, so the output format is whatever that
                // method produces.
                dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = dateToString.Call(new object[0x0], false, false, v);
            }
            else if (string.Equals(exprType, "undefined")) { expr = ""; }
            // When the script has not created a buffer yet, the slot holds `DBNull`; a new builder
            // is created here and stored back below.
            if (Microsoft.JScript.Equality.JScriptEquals(RuntimeHelpers.GetObjectValue(stringBuilder), System.DBNull.Value))
            {
                stringBuilder = new StringBuilder();
            }
            // The line-break branch converts `expr` with JScript rules first. The other branch
            // passes the object to `Append` as it is.
            if (newLine) { stringBuilder.AppendLine(Microsoft.JScript.Convert.ToString(expr, true)); }
            else { stringBuilder.Append(expr); }
            // Writing the builder back is what lets a buffer created above persist for later
            // `Echo` calls.
            ScriptObject outputScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)outputScope).localVars[0x3] = stringBuilder;
            outputScope.GetParent();
        }

        /// <summary>
        /// Evaluates `pvar` through `edvcode` and passes the result to the script callback in slot
        /// 4, which is expected to emit it. When `args` is null, the caller's `EDVJSData` is used;
        /// otherwise a new `EDVJSData` is built from `args`.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
        {
            // Reads the client, the data context and the callback from the caller's frame before
            // any other code runs.
            ScriptObject sfthis = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)sfthis).localVars;
            string result = default(string);
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            // `ToObject2` converts the slot value to an object before the cast, so slot 4 must
            // hold a function.
            ScriptFunction scriptFunction = ((ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVariables[0x4], v));
            sfthis.GetParent();
            // Locals are saved before the callback runs, so the callback sees the current client,
            // data context and callback through its closure.
            ScriptObject scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            object[] _localVariables = ((StackFrame)scriptObjectParent).localVars;
            _localVariables[0x0] = client;
            _localVariables[0x2] = edvdata;
            _localVariables[0x4] = scriptFunction;
            scriptObjectParent.GetParent();
            // The callback is invoked with the default `this` object of the current activation,
            // and its single argument is the `edvcode` result.
            Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction, new object[0x1] { EDVServer.edvServer.edvcode(pvar, client, (args is null) ? edvdata : new EDVJSData(args)) }, false, false, v);
            // The callback may have reassigned these variables, so they are reloaded from the
            // frame rather than taken from the copies held here.
            ScriptObject _scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            object[] reloadedLocals = ((StackFrame)_scriptObjectParent).localVars;
            client = ((Client)reloadedLocals[0x0]);
            edvdata = ((EDVJSData)reloadedLocals[0x2]);
            scriptFunction = ((ScriptFunction)Microsoft.JScript.Convert.ToObject2(reloadedLocals[0x4], v));
            _scriptObjectParent.GetParent();
            // Writes the reloaded values back, so the caller's frame ends up in the same state the
            // callback left it.
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((StackFrame)finalScope).localVars;
            finalLocals[0x0] = client;
            finalLocals[0x2] = edvdata;
            finalLocals[0x4] = scriptFunction;
            finalScope.GetParent();
            return result;
        }

        /// <summary>
        /// Resolves the value of variable `pvarlink` to text, treats it as a variable name, and
        /// optionally appends the suffix `psubvar`. It then passes the `edvcode` result for that
        /// name to the slot-4 callback.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject sfthis = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)sfthis).localVars;
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            ScriptFunction scriptFunction = ((ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVariables[0x4], v));
            sfthis.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            // The first lookup is one step of indirection: the variable's value, not its name,
            // becomes the expression to evaluate.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, client, edvdata).Value, v);
            object linkValue = linkToString.Call(new object[0x0], false, false, v);
            // Under JScript coercion, a null or empty `psubvar` is false, so no suffix is added in
            // that case.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(linkValue, v);
                // The suffix is added only when it is missing. For example, a link value "Order."
                // with suffix "Total" becomes "Order.Total", while "Order.Total" stays unchanged.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[0x1] { psubvar }, false, false, v), true)) { linkValue = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(linkValue, true), psubvar); }
            }
            // Same save, call and reload sequence as in `EdvEchoCode`, so the callback sees
            // current locals and its changes are kept.
            ScriptObject scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            object[] _localVariables = ((StackFrame)scriptObjectParent).localVars;
            _localVariables[0x0] = client;
            _localVariables[0x2] = edvdata;
            _localVariables[0x4] = scriptFunction;
            scriptObjectParent.GetParent();
            // Evaluates the possibly suffixed name in the caller's unchanged data context and
            // hands the result to the callback.
            Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction, new object[0x1] { EDVServer.edvServer.edvcode(linkValue, client, edvdata) }, false, false, v);
            // Reloads the locals after the callback, because the callback may have changed them.
            ScriptObject _scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            object[] reloadedLocals = ((StackFrame)_scriptObjectParent).localVars;
            client = ((Client)reloadedLocals[0x0]);
            edvdata = ((EDVJSData)reloadedLocals[0x2]);
            scriptFunction = ((ScriptFunction)Microsoft.JScript.Convert.ToObject2(reloadedLocals[0x4], v));
            _scriptObjectParent.GetParent();
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((StackFrame)finalScope).localVars;
            finalLocals[0x0] = client;
            finalLocals[0x2] = edvdata;
            finalLocals[0x4] = scriptFunction;
            finalScope.GetParent();
        }

        /// <summary>
        /// Returns the `edvcode` result for a name taken from the value of variable `pvarlink` plus
        /// `psubvar`; no callback is involved.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject sfthis = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)sfthis).localVars;
            object result = default(object);
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            sfthis.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            // Only slots 0 and 2 are used here, since this function invokes no callback.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, client, edvdata).Value, v);
            // Unlike EdvEchoCodeLinked, psubvar is always concatenated, even when the name already ends with it,
            // and the evaluated value is returned instead of passed to a callback.
            result = EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0x0], false, false, v), true) + psubvar, client, edvdata);
            // If `psubvar` is null, the C# concatenation above adds nothing, so the link value
            // alone is evaluated.
            ScriptObject scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            object[] _localVariables = ((StackFrame)scriptObjectParent).localVars;
            _localVariables[0x0] = client;
            _localVariables[0x2] = edvdata;
            scriptObjectParent.GetParent();
            return result;
        }

        /// <summary>
        /// Returns a variable object, either from `edvSender`'s indexer or from the server lookup
        /// in the caller's data context.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static IVariable EdvVar(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject sfthis = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)sfthis).localVars;
            IVariable result = default(IVariable);
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            sfthis.GetParent();
            // The check uses JScript equality, so the sender lookup is taken only when `edvSender`
            // is not JScript-equal to null.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                // Without a sender, the name is resolved against the caller's client and data
                // context.
                result = EDVServer.edvServer.edvar(varName, client, edvdata);
            }
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((StackFrame)finalScope).localVars;
            finalLocals[0x0] = client;
            finalLocals[0x2] = edvdata;
            finalScope.GetParent();
            return result;
        }

        /// <summary>
        /// Double lookup: the value of `varLinkName` is read as text and used as the name of the
        /// variable to return. For example, if `varLinkName` holds "Price", the variable named
        /// "Price" is returned.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject sfthis = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)sfthis).localVars;
            IVariable result = default(IVariable);
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            sfthis.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            // This is the first lookup; the value of the link variable is converted to a string
            // below.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, client, edvdata).Value, v);
            // The second lookup uses the same client and data context as the first.
            result = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0x0], false, false, v), true), client, edvdata);
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((StackFrame)finalScope).localVars;
            finalLocals[0x0] = client;
            finalLocals[0x2] = edvdata;
            finalScope.GetParent();
            return result;
        }

        /// <summary>
        /// Looks up `varName` through the server in the caller's context; slots 0 and 2 are read
        /// and written back unchanged.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, VsaEngine v, string varName)
        {
            ScriptObject sfthis = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)sfthis).localVars;
            object result = default(object);
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            sfthis.GetParent();
            // Returns the raw value, not the variable object; EdvVar returns the variable itself.
            result = EDVServer.edvServer.edvar(varName, client, edvdata).Value;
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((StackFrame)finalScope).localVars;
            finalLocals[0x0] = client;
            finalLocals[0x2] = edvdata;
            finalScope.GetParent();
            return result;
        }

        /// <summary>
        /// Returns a variable's `ValueSerialized` form, but returns `DBNull` in its place when that
        /// form is an array.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
        {
            ScriptObject scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)scriptObjectParent).localVars;
            object serializedValue = default(object);
            object result = default(object);
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            scriptObjectParent.GetParent();
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // Only the serialized form is inspected here; the plain `Value` is not read.
            serializedValue = EDVServer.edvServer.edvar(varName, client, edvdata).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(RuntimeHelpers.GetObjectValue(serializedValue), v);
            // `IsArray` is late-bound on the value's runtime type, so any .NET array type takes
            // the `DBNull` branch.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0x0], false, false, v), v);
            // `GetNonMissingValue` reads the `IsArray` property as a value rather than calling it.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) { result = RuntimeHelpers.GetObjectValue(System.DBNull.Value); }
            else { result = RuntimeHelpers.GetObjectValue(serializedValue); }
            ScriptObject _scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            object[] _localVariables = ((StackFrame)_scriptObjectParent).localVars;
            _localVariables[0x0] = client;
            _localVariables[0x2] = edvdata;
            _scriptObjectParent.GetParent();
            return RuntimeHelpers.GetObjectValue(result);
        }

        /// <summary>
        /// Returns the `Name` of the variable found through the same sender-or-server choice used
        /// in `EdvVar`.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject sfthis = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)sfthis).localVars;
            string result = default(string);
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            sfthis.GetParent();
            // As in `EdvVar`, a sender that is JScript-equal to null falls through to the server
            // lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDVServer.edvServer.edvar(varName, client, edvdata).Name;
            }
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((StackFrame)finalScope).localVars;
            finalLocals[0x0] = client;
            finalLocals[0x2] = edvdata;
            finalScope.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from `source` with `Variable.FromModel`; when `newName` is given, it
        /// returns a copy cloned under that name through the client.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            IVariable result = default(IVariable);
            Client client = ((Client)((StackFrame)scriptObjectParent).localVars[0x0]);
            scriptObjectParent.GetParent();
            // With a null `newName`, the model-built variable is returned directly and the client
            // is not involved.
            if (newName is null)
            {
                result = Variable.FromModel(source);
            }
            else
            {
                // The clone is made by the caller's client, so the new name applies within that
                // client.
                result = client.Clone(Variable.FromModel(source), newName);
            }
            // Only the client slot is read and restored here; the data context is not used.
            ScriptObject _scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)_scriptObjectParent).localVars[0x0] = client;
            _scriptObjectParent.GetParent();
            return result;
        }

        /// <summary>
        /// Mirrors `EdvEchoCode`'s choice between the current data context and a new one built from
        /// `args`.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            object[] localVariables = ((StackFrame)scriptObjectParent).localVars;
            object result = default(object);
            Client client = ((Client)localVariables[0x0]);
            EDVJSData edvdata = ((EDVJSData)localVariables[0x2]);
            scriptObjectParent.GetParent();
            // Same argument handling as EdvEchoCode, but the evaluated result is returned directly and no
            // callback is invoked.
            result = EDVServer.edvServer.edvcode(pvar, client, (args is null) ? edvdata : new EDVJSData(args));
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((StackFrame)finalScope).localVars;
            finalLocals[0x0] = client;
            finalLocals[0x2] = edvdata;
            finalScope.GetParent();
            return result;
        }

        /// <summary>
        /// Debugger break loop. This function also has its own stack frame, whose seven locals hold
        /// `line`, `localValues`, `thisObject`, `expression`, `errorValue`, `otherLocal` and
        /// `edvdata`. `EDVDebug.Pause` is called repeatedly; each string it returns is evaluated in
        /// this scope, and a null return ends the pause.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            // `errorValue` keeps the last exception value and is shown to evaluated expressions
            // through slot 4 of the frame.
            object errorValue = null, otherLocal = null;
            ScriptObject scriptObjectParent = v.ScriptObjectStackTop().GetParent();
            string expression;
            // The data context comes from the caller's frame, slot 2, and supplies the debug id
            // passed to `Pause`.
            EDVJSData edvdata = ((EDVJSData)((StackFrame)scriptObjectParent).localVars[0x2]);
            scriptObjectParent.GetParent();
            // When `edvdata` is `DBNull`, the debug id sent is 0. When `thisObject` is null or
            // `DBNull`, the function's own `@this` is shown instead.
            while ((expression = EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvdata, System.DBNull.Value) ? 0L : edvdata.edvDebugId), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null)
            {
                try
                {
                    // The current data context is pushed to the caller's frame before the
                    // evaluation, so expressions that read it see the latest value.
                    ScriptObject _scriptObjectParent = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)_scriptObjectParent).localVars[0x2] = edvdata;
                    _scriptObjectParent.GetParent();
                    // The C# locals are copied into this function's own frame, so `eval` code can
                    // read and assign them by name.
                    object[] localVariables = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVariables[0x0] = line;
                    localVariables[0x1] = localValues;
                    localVariables[0x2] = thisObject;
                    localVariables[0x3] = expression;
                    localVariables[0x4] = errorValue;
                    localVariables[0x5] = otherLocal;
                    localVariables[0x6] = edvdata;
                    // `JScriptEvaluate` runs the expression in the engine's current scope, so it
                    // can change the frame slots written above.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(expression, v);
                    // Reads the caller's data context back after the evaluation, because the
                    // expression may have replaced it.
                    ScriptObject evalScope = v.ScriptObjectStackTop().GetParent();
                    edvdata = ((EDVJSData)((StackFrame)evalScope).localVars[0x2]);
                    evalScope.GetParent();
                    // Every local is reloaded from this function's frame. Slot 6 is read after the
                    // caller's slot 2, so the own-frame `edvdata` takes precedence.
                    object[] evalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    // The line value is coerced to `Int32`, since an expression may have stored a
                    // non-integer value in it.
                    line = (int)Microsoft.JScript.Convert.Coerce2(evalLocals[0x0], TypeCode.Int32, false);
                    localValues = evalLocals[0x1];
                    thisObject = evalLocals[0x2];
                    expression = Microsoft.JScript.Convert.ToString(evalLocals[0x3], true);
                    errorValue = evalLocals[0x4];
                    otherLocal = evalLocals[0x5];
                    edvdata = ((EDVJSData)evalLocals[0x6]);
                    // The evaluation result replaces `localValues`, so the next `Pause` call shows
                    // it to the debugger.
                    localValues = evaluated;
                }
                catch (System.Exception ex)
                {
                    // A failing expression does not end the loop; its error text is shown on the
                    // next `Pause` call instead.
                    errorValue = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
                }
            }
            // After the pause ends, the final data context is written to the caller's frame.
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)finalScope).localVars[0x2] = edvdata;
            finalScope.GetParent();
            // This function's frame locals are also restored to the values held after the last
            // evaluation.
            object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            finalLocals[0x0] = line;
            finalLocals[0x1] = localValues;
            finalLocals[0x2] = thisObject;
            finalLocals[0x3] = expression;
            finalLocals[0x4] = errorValue;
            finalLocals[0x5] = otherLocal;
            finalLocals[0x6] = edvdata;
        }
    }
}
