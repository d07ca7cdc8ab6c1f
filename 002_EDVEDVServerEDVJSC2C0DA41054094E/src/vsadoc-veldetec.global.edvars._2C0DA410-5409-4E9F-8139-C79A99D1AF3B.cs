/*
 * These are helper functions that run nested inside a script function and reach into that
 * function's stack frame by slot number. In that frame, slot 0 holds the client, slot 2 the data,
 * slot 3 an output StringBuilder and slot 4 a callback. Each helper reads the slots it needs from
 * the parent frame and resolves names or code through edvServer.edvar and edvServer.edvcode, or
 * through a sender variable. It then writes the same values back to those slots before returning.
 * The echo helpers deliver their result by calling the frame's callback or by appending to its
 * builder, while the others return it. EdvDebugPause instead loops on EDVDebug.Pause and evaluates
 * each returned expression inside the engine until Pause returns null.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    public partial class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE
    {
        /// <summary>
        /// Appends one value to the StringBuilder kept in slot 3 of the enclosing frame, turning it
        /// into text by its JScript type first, then stores the builder back into that slot. For
        /// example, Echo(true, true) appends "true" followed by Environment.NewLine, and an
        /// undefined value with newLine set appends only the line break.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parentScope;
            System.Text.StringBuilder result;
            string typeOf_result__;

            // The parent of the top scope object is the enclosing function's frame, whose locals
            // are indexed by position, so the slot numbers used here have to match that function's
            // variable order.
            parentScope = v.ScriptObjectStackTop().GetParent();

            // Slot 3 has to hold a StringBuilder for this cast to succeed.
            result = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)parentScope).localVars[3 /* result */]));

            parentScope.GetParent();

            #pragma warning disable 219
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            #pragma warning restore 219

            // JScriptTypeof gives the JScript type name, which picks the conversion below; a
            // string value is left as it is.
            typeOf_result__ = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (string.Equals(typeOf_result__, "string")) {
                // NOP

            } else if (string.Equals(typeOf_result__, "boolean")) {
                // Booleans become the lowercase words true and false rather than the .NET forms
                // True and False.
                expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");

            } else if (string.Equals(typeOf_result__, "datetime")) {
                // Date values are turned into text by a late-bound ToString call on the object
                // form of the value.
                dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = dateToString.Call(new object[]{}, false, false, v);

            } else if (string.Equals(typeOf_result__, "undefined")) {
                // An undefined value becomes an empty string, so nothing visible is written unless
                // newLine adds a line break.
                expr = "";

            } else {
                // For any other type, a value equal to DBNull.Value under JScript equality prints
                // as empty, and everything else goes through a late-bound ToString, so numbers and
                // objects use their own text form.
                if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    expr = "";
                } else {
                    valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = valueToString.Call(new object[]{}, false, false, v);
                }
            }

            // A builder that compares equal to DBNull.Value under JScript equality is replaced by
            // a new empty one, so the append below has a target.
            if (Microsoft.JScript.Equality.JScriptEquals(result, System.DBNull.Value)) {
                result = new System.Text.StringBuilder();
            }

            // With newLine set, the value is converted with Convert.ToString and followed by
            // Environment.NewLine; without it, Append(object) writes the value's own string form.
            if (newLine) {
                result.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                result.Append(expr);
            }

            // The builder is written back to slot 3, so a builder created above stays in the frame
            // for the next Echo call.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();

            ((Microsoft.JScript.StackFrame)storeScope).localVars[3 /* result */] = result;

            storeScope.GetParent();
        }

        /// <summary>
        /// Resolves pvar through edvServer.edvcode, using the frame's client and either the frame's
        /// data or a new EDVJSData built from args. The outcome goes to the frame's callback
        /// function as its only argument.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            string result = default(string);

            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;
            Microsoft.JScript.ScriptFunction callBack;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            // The callback slot is passed through Convert.ToObject2 and then cast, so whatever it
            // holds must end up as a ScriptFunction.
            callBack = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4 /* callBack */], v)));
            parentScope.GetParent();

            // The three values are written back into the frame before the callback runs, so code
            // running during the call finds them in their slots.
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;
            saveLocals[4 /* callBack */] = callBack;

            saveScope.GetParent();

            // The result goes to callBack instead of being returned, so EdvEchoCode always returns null.
            // When args is given, a new EDVJSData is built from it in place of the frame's data.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), callBack, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : data)) }, false, false, v);

            // The slots are read again after the call, so any client, data or callback that the
            // callback stored there replaces the copies held here. Those values are then stored
            // once more.
            Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();

            object[] reloadLocals = ((Microsoft.JScript.StackFrame)reloadScope).localVars;

            client = ((EDV.EDVServer.Client)(reloadLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(reloadLocals[2 /* data */]));
            callBack = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadLocals[4 /* callBack */], v)));

            reloadScope.GetParent();

            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();

            object[] storeLocals = ((Microsoft.JScript.StackFrame)storeScope).localVars;

            storeLocals[0 /* client */] = client;
            storeLocals[2 /* data */] = data;
            storeLocals[4 /* callBack */] = callBack;

            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Reads the variable named pvarlink and uses the text of its value as a code name,
        /// optionally adding the suffix psubvar. It then sends edvcode's outcome for that name to
        /// the frame's callback.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;
            Microsoft.JScript.ScriptFunction callBack;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            callBack = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4 /* callBack */], v)));

            parentScope.GetParent();

            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            
            object result;

            // edvar resolves pvarlink with the frame's client and data, and its Value becomes text
            // through a late-bound ToString. The variable's content, not its name, therefore
            // drives the code lookup.
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);

            result = valueToString.Call(new object[]{}, false, false, v);

            // psubvar is coerced with JScript truthiness, so null and the empty string skip the
            // suffix step. For example, value "orders" with psubvar ".total" becomes
            // "orders.total", while "orders.total" stays as it is because EndsWith already returns
            // true.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(result, v);

                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{psubvar}, false, false, v), true)) {
                    // Plus.DoOp joins the text form of the value and psubvar with JScript
                    // addition.
                    result = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(result, true), psubvar);
                }
            }

            // As in EdvEchoCode, client, data and callBack go back into the frame before the
            // callback is invoked.
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;
            saveLocals[4 /* callBack */] = callBack;

            saveScope.GetParent();

            // As in EdvEchoCode, the resolved value goes to the callback, and the frame is reloaded
            // afterwards.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), callBack, new object[] { EDV.EDVServer.edvServer.edvcode(result, client, data) }, false, false, v);

            // These slots are reloaded after the callback and stored again, so changes the
            // callback made to the frame are kept.
            Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();

            object[] reloadLocals = ((Microsoft.JScript.StackFrame)reloadScope).localVars;

            client = ((EDV.EDVServer.Client)(reloadLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(reloadLocals[2 /* data */]));
            callBack = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadLocals[4 /* callBack */], v)));

            reloadScope.GetParent();

            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();

            object[] storeLocals = ((Microsoft.JScript.StackFrame)storeScope).localVars;

            storeLocals[0 /* client */] = client;
            storeLocals[2 /* data */] = data;
            storeLocals[4 /* callBack */] = callBack;

            storeScope.GetParent();
        }

        /// <summary>
        /// Builds a code name from the text of the variable named pvarlink plus psubvar, and
        /// returns edvcode's result for it using the frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object result;

            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            parentScope.GetParent();

            #pragma warning disable 219
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            #pragma warning restore 219

            // C# string concatenation below treats a null psubvar as empty. For value "orders",
            // psubvar null gives the name "orders", and psubvar ".total" gives "orders.total".
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);

            // Unlike EdvEchoCodeLinked, this always appends psubvar, even when the text already ends with it.
            // The result is returned rather than passed to a callback.
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(valueToString.Call(new object[]{}, false, false, v), true) + psubvar), client, data);

            // Only client and data are written back, because this helper never reads the callback
            // slot.
            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;

            saveScope.GetParent();
            return result;
        }

        /// <summary>
        /// Returns an IVariable by name. When a sender variable is passed, its indexer does the
        /// lookup; otherwise edvServer.edvar does it with the frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            EDV.EDVInterfaces.IVariable result;

            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            parentScope.GetParent();

            // A null sender selects the lookup through edvServer.edvar; otherwise the name is
            // resolved on the sender itself.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];

            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }

            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;

            saveScope.GetParent();
            return result;
        }

        /// <summary>
        /// Follows one level of indirection: the variable named varLinkName holds, as its value,
        /// the name of the variable to return. For example, if variable "link" has the value
        /// "target", the result is the variable edvar finds for "target".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            EDV.EDVInterfaces.IVariable result;

            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            parentScope.GetParent();

            #pragma warning disable 219
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            #pragma warning restore 219

            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);

            // Both lookups use the same client and data, and the string form produced by the
            // late-bound ToString becomes the second name.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[]{}, false, false, v), true), client, data);

            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;

            saveScope.GetParent();
            return result;
        }

        /// <summary>
        /// Returns only the Value of the variable that edvar finds for varName, using the frame's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object result;

            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            parentScope.GetParent();

            result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;

            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;

            saveScope.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized, except that an array value is replaced by
        /// DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object result;
            object r;

            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            parentScope.GetParent();

            #pragma warning disable 219
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            #pragma warning restore 219

            result = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;

            // GetType is called late-bound on the value, and IsArray is then read as a property of
            // the returned Type through GetNonMissingValue.
            getType.obj = Microsoft.JScript.Convert.ToObject(result, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[]{}, false, false, v), v);

            // For example, a serialized value of type object[] yields DBNull.Value, while a string
            // is returned as it is.
            r = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (object)System.DBNull.Value : result);

            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;

            saveScope.GetParent();
            return r;
        }

        /// <summary>
        /// Returns the Name of a variable found the same way as in EdvVar: through the sender's
        /// indexer when edvSender is not null, otherwise through edvar. The name returned is the
        /// one the variable reports, which can differ from varName.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            string result = default(string);

            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            parentScope.GetParent();

            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;

            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }

            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;

            saveScope.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the
        /// client's Clone result for that variable and name is returned instead. Only the client
        /// slot is read and written back, since data is not used.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVInterfaces.IVariable result;

            Microsoft.JScript.ScriptObject parentScope;
            EDV.EDVServer.Client client;

            parentScope = v.ScriptObjectStackTop().GetParent();
            client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parentScope).localVars[0 /* client */]));
            parentScope.GetParent();

            result = ((newName == null) ? EDV.EDVServer.Variable.FromModel(source) : client.Clone(EDV.EDVServer.Variable.FromModel(source), newName));

            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            ((Microsoft.JScript.StackFrame)saveScope).localVars[0 /* client */] = client;

            saveScope.GetParent();
            return result;
        }

        /// <summary>
        /// Reads client and data from the enclosing frame and writes both back after edvcode has
        /// run. The frame's data slot keeps its value even when args supplies the data for this
        /// call.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object result;

            Microsoft.JScript.ScriptObject parentScope;
            object[] parentLocals;
            EDV.EDVServer.Client client;
            EDV.EDVServer.EDVJSData data;

            parentScope = v.ScriptObjectStackTop().GetParent();

            parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            client = ((EDV.EDVServer.Client)(parentLocals[0 /* client */]));
            data = ((EDV.EDVServer.EDVJSData)(parentLocals[2 /* data */]));
            parentScope.GetParent();

            // This works like EdvEchoCode but returns the resolved value instead of passing it to a
            // callback. A non-null args replaces data only for this call.
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : data));

            Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

            object[] saveLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;

            saveLocals[0 /* client */] = client;
            saveLocals[2 /* data */] = data;

            saveScope.GetParent();
            return result;
        }

        /// <summary>
        /// Holds the script at a debug point. EDVDebug.Pause is asked for an expression, each
        /// expression is evaluated in the engine, and its result goes back to Pause as localValues
        /// until Pause returns null. Because the attribute includes HasStackFrame, the top scope
        /// object is this function's own frame, which holds slots 0 to 6 below, while the parent
        /// frame holds data in slot 2.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object errorValue = null;
            object otherValue = null;
            string expression;

            Microsoft.JScript.ScriptObject parentScope;
            EDV.EDVServer.EDVJSData data;

            parentScope = v.ScriptObjectStackTop().GetParent();
            data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parentScope).localVars[2 /* data */]));
            parentScope.GetParent();

            // The debug id is 0 when data equals DBNull.Value under JScript equality, and a null
            // or DBNull thisObject is replaced by @this. Both are recomputed on every pass, so an
            // expression that assigns thisObject changes what the next Pause receives.
            while ((expression = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) ? 0L : data.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null)
            {
                try {
                    // Before evaluating, data goes into the parent frame and all seven locals go
                    // into this function's frame, so the expression can read them by name.
                    Microsoft.JScript.ScriptObject saveScope = v.ScriptObjectStackTop().GetParent();

                    ((Microsoft.JScript.StackFrame)saveScope).localVars[2 /* data */] = data;

                    saveScope.GetParent();

                    object[] saveLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;

                    saveLocals[0 /* line */] = line;
                    saveLocals[1 /* localValues */] = localValues;
                    saveLocals[2 /* thisObject */] = thisObject;
                    saveLocals[3 /* expression */] = expression;
                    saveLocals[4 /* errorValue */] = errorValue;
                    saveLocals[5 /* otherValue */] = otherValue;
                    saveLocals[6 /* data */] = data;

                    // JScriptEvaluate runs the text in the current engine scope. An exception from
                    // it, or from the reload below, lands in the catch block.
                    object require_result__ = Microsoft.JScript.Eval.JScriptEvaluate(expression, v);

                    // The locals are read back after evaluation, so assignments made by the
                    // expression take effect. data is read from both frames, and the value from
                    // this frame's slot 6 is read last, so it wins when the two differ.
                    Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();

                    data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)reloadScope).localVars[2 /* data */]));

                    reloadScope.GetParent();

                    object[] reloadLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;

                    line = ((int)(Microsoft.JScript.Convert.Coerce2(reloadLocals[0 /* line */], System.TypeCode.Int32, false)));
                    localValues = reloadLocals[1 /* localValues */];
                    thisObject = reloadLocals[2 /* thisObject */];
                    expression = Microsoft.JScript.Convert.ToString(reloadLocals[3 /* expression */], true);
                    errorValue = reloadLocals[4 /* errorValue */];
                    otherValue = reloadLocals[5 /* otherValue */];
                    data = ((EDV.EDVServer.EDVJSData)(reloadLocals[6 /* data */]));
                    // The evaluation result replaces localValues, so the next Pause call shows it;
                    // an expression that evaluates to 5 makes the next call receive 5.
                    localValues = require_result__;

                } catch (System.Exception exception) {
                    // On failure, the thrown value is kept in errorValue, and localValues becomes
                    // "Error : " followed by its string form. Pause then receives that text, and
                    // the loop goes on.
                    errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(errorValue, true));

                }
            }

            // Once Pause returns null, data and the locals are written back to both frames, so
            // values changed by evaluated expressions stay in the frames after the pause.
            Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();

            ((Microsoft.JScript.StackFrame)storeScope).localVars[2 /* data */] = data;

            storeScope.GetParent();

            object[] storeLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;

            storeLocals[0 /* line */] = line;
            storeLocals[1 /* localValues */] = localValues;
            storeLocals[2 /* thisObject */] = thisObject;
            storeLocals[3 /* expression */] = expression;
            storeLocals[4 /* errorValue */] = errorValue;
            storeLocals[5 /* otherValue */] = otherValue;
            storeLocals[6 /* data */] = data;
        }
    }
}
