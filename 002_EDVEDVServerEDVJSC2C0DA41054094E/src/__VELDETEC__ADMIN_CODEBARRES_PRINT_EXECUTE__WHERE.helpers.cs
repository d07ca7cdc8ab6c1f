/*
 * Helper functions for a compiled JScript page script. Each one runs nested inside an enclosing
 * script function and shares that function's stack-frame slots rather than taking them as
 * arguments. Slot 0 holds the Client, slot 2 the EDVJSData debug values, slot 3 the StringBuilder
 * output buffer and slot 4 a ScriptFunction callback. Each helper copies the slots it needs into
 * locals, works through edvServer.edvar and edvcode, and then writes the locals back so the
 * enclosing frame keeps the current values. Echo builds text output, the Edv* helpers look up
 * variables or evaluate code, and EdvDebugPause runs a loop driven by a debugger.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    public partial class __VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE
    {
        /// <summary>
        /// Turns expr into text and adds it to the enclosing frame's output buffer in slot 3,
        /// adding a line break when newLine is true. A string is used as it is; boolean becomes
        /// "true" or "false"; "undefined" and DBNull become ""; other values, including "datetime",
        /// go through a late-bound ToString. For example, Echo(true, false) appends "true", while
        /// Echo(undefined, true) appends only a line break.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The parent of the top script object is the enclosing function's StackFrame, whose
            // localVars hold the shared slots.
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            global::System.Text.StringBuilder print;
            print = ((global::System.Text.StringBuilder)(((global::Microsoft.JScript.StackFrame)(act)).localVars[3]));
            act.GetParent();
            global::Microsoft.JScript.LateBinding print4 = new global::Microsoft.JScript.LateBinding("ToString");
            global::Microsoft.JScript.LateBinding print6 = new global::Microsoft.JScript.LateBinding("ToString");
            string print8 = global::Microsoft.JScript.Typeof.JScriptTypeof(expr);
            // The typeof name picks the conversion; a string skips every branch and is appended
            // unchanged.
            if ((!string.Equals(print8, "string")))
            {
                if ((string.Equals(print8, "boolean")))
                {
                    expr = ((!global::Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true");
                }
                else
                {
                    if ((string.Equals(print8, "datetime")))
                    {
                        print4.obj = global::Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = print4.Call(new object[0], false, false, v);
                    }
                    else
                    {
                        if ((string.Equals(print8, "undefined")))
                        {
                            expr = "";
                        }
                        else
                        {
                            object print9;
                            // DBNull is checked before ToString so that database nulls print as
                            // empty text rather than as the DBNull's own string form.
                            if ((global::Microsoft.JScript.Equality.JScriptEquals(expr, global::System.DBNull.Value)))
                            {
                                print9 = "";
                            }
                            else
                            {
                                print6.obj = global::Microsoft.JScript.Convert.ToObject(expr, v);
                                print9 = print6.Call(new object[0], false, false, v);
                            }
                            expr = print9;
                        }
                    }
                }
            }
            // When the slot compares equal to DBNull, a fresh buffer is created here, and the
            // write-back below stores it so later Echo calls reuse it.
            if ((global::Microsoft.JScript.Equality.JScriptEquals(print, global::System.DBNull.Value)))
            {
                print = new global::System.Text.StringBuilder();
            }
            // With newLine, expr is first converted to a string for AppendLine; without it, the
            // object goes to the object overload of Append.
            if (newLine)
            {
                print.AppendLine(global::Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                print.Append(expr);
            }
            // Storing the buffer back is what makes a newly created StringBuilder visible to the
            // enclosing function and to later calls.
            global::Microsoft.JScript.ScriptObject print10 = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(print10)).localVars[3] = print;
            print10.GetParent();
        }
        
        /// <summary>
        /// Evaluates pvar through edvServer.edvcode and passes the result to the callback in slot
        /// 4; it always returns null. When args is null, the frame's debug values from slot 2 serve
        /// as the data context; otherwise args is wrapped in a new EDVJSData. The slots are written
        /// back before the callback and read again after it, so the callback sees current values
        /// and any changes it makes are kept.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            // The Client, debug values and callback are read from the enclosing frame; slot 3, the
            // output buffer, is left alone.
            object[] pprevLocals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            global::EDV.EDVServer.Client pprevcl_;
            global::EDV.EDVServer.EDVJSData pprevEdvDebugValues;
            global::Microsoft.JScript.ScriptFunction pprevfn;
            pprevcl_ = ((global::EDV.EDVServer.Client)(pprevLocals[0]));
            pprevEdvDebugValues = ((global::EDV.EDVServer.EDVJSData)(pprevLocals[2]));
            // ToObject2 converts the slot value to an object before the cast, because the slot may
            // hold a value that is not yet a ScriptFunction.
            pprevfn = ((global::Microsoft.JScript.ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(pprevLocals[4], v)));
            act.GetParent();
            // The slots are written back before the call, because the callback may read them from
            // the same frame.
            global::Microsoft.JScript.ScriptObject act0 = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act0)).localVars;
            locals[0] = pprevcl_;
            locals[2] = pprevEdvDebugValues;
            locals[4] = pprevfn;
            act0.GetParent();
            // The callback is called with the default this object of the current scope, and the
            // edvcode result is its only argument.
            global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), pprevfn, new object[] {
                        global::EDV.EDVServer.edvServer.edvcode(pvar, pprevcl_, ((object.ReferenceEquals(args, null)) ? pprevEdvDebugValues : new global::EDV.EDVServer.EDVJSData(args)))}, false, false, v);
            // The slots are read again after the callback, since it may have replaced the client,
            // the debug values or itself.
            global::Microsoft.JScript.ScriptObject pprevLocals4 = v.ScriptObjectStackTop().GetParent();
            object[] locals6 = ((global::Microsoft.JScript.StackFrame)(pprevLocals4)).localVars;
            pprevcl_ = ((global::EDV.EDVServer.Client)(locals6[0]));
            pprevEdvDebugValues = ((global::EDV.EDVServer.EDVJSData)(locals6[2]));
            pprevfn = ((global::Microsoft.JScript.ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(locals6[4], v)));
            pprevLocals4.GetParent();
            global::Microsoft.JScript.ScriptObject pprevLocals5 = v.ScriptObjectStackTop().GetParent();
            object[] locals7 = ((global::Microsoft.JScript.StackFrame)(pprevLocals5)).localVars;
            locals7[0] = pprevcl_;
            locals7[2] = pprevEdvDebugValues;
            locals7[4] = pprevfn;
            pprevLocals5.GetParent();
            return null;
        }
        
        /// <summary>
        /// Reads the variable named pvarlink, takes the text of its value as the code to run,
        /// evaluates it with edvcode and passes the result to the callback in slot 4. A non-empty
        /// psubvar is appended only when the text does not already end with it. For example,
        /// "Line1" with ".Status" gives "Line1.Status", and "Line1.Status" stays unchanged. The
        /// frame slots are synced around the callback in the same way as in EdvEchoCode.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            object pvar;
            global::EDV.EDVServer.Client cl_;
            global::EDV.EDVServer.EDVJSData edvDebugValues_;
            global::Microsoft.JScript.ScriptFunction fn;
            cl_ = ((global::EDV.EDVServer.Client)(locals[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals[2]));
            fn = ((global::Microsoft.JScript.ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            act.GetParent();
            global::Microsoft.JScript.LateBinding serializeValueGET = new global::Microsoft.JScript.LateBinding("ToString");
            global::Microsoft.JScript.LateBinding EndsWith = new global::Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is converted with a late-bound ToString, so any value
            // type gives the text that is then evaluated.
            serializeValueGET.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, cl_, edvDebugValues_).Value, v);
            pvar = serializeValueGET.Call(new object[0], false, false, v);
            // Coercing psubvar to Boolean is false for null and for the empty string, so the
            // suffix step runs only for non-empty text.
            if (((bool)(global::Microsoft.JScript.Convert.Coerce2(psubvar, global::System.TypeCode.Boolean, true))))
            {
                EndsWith.obj = global::Microsoft.JScript.Convert.ToObject(pvar, v);
                // EndsWith is late-bound on the text, which stops the suffix from being doubled
                // when the linked value already ends with it.
                if ((!global::Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object[] {
                                    psubvar}, false, false, v), true)))
                {
                    pvar = global::Microsoft.JScript.Plus.DoOp(global::Microsoft.JScript.Convert.ToString(pvar, true), psubvar);
                }
            }
            // The slots are written back before the callback runs and read again afterwards, as in
            // EdvEchoCode, so both sides see the same client, data and callback.
            global::Microsoft.JScript.ScriptObject serializeValueGET0 = v.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((global::Microsoft.JScript.StackFrame)(serializeValueGET0)).localVars;
            locals0[0] = cl_;
            locals0[2] = edvDebugValues_;
            locals0[4] = fn;
            serializeValueGET0.GetParent();
            global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), fn, new object[] {
                        global::EDV.EDVServer.edvServer.edvcode(pvar, cl_, edvDebugValues_)}, false, false, v);
            global::Microsoft.JScript.ScriptObject serializeValueGET1 = v.ScriptObjectStackTop().GetParent();
            object[] locals1 = ((global::Microsoft.JScript.StackFrame)(serializeValueGET1)).localVars;
            cl_ = ((global::EDV.EDVServer.Client)(locals1[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals1[2]));
            fn = ((global::Microsoft.JScript.ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(locals1[4], v)));
            serializeValueGET1.GetParent();
            global::Microsoft.JScript.ScriptObject serializeValueGET2 = v.ScriptObjectStackTop().GetParent();
            object[] locals2 = ((global::Microsoft.JScript.StackFrame)(serializeValueGET2)).localVars;
            locals2[0] = cl_;
            locals2[2] = edvDebugValues_;
            locals2[4] = fn;
            serializeValueGET2.GetParent();
        }
        
        /// <summary>
        /// Returns the result of edvcode on the linked variable's value text with psubvar appended,
        /// and does not call the callback. Unlike EdvEchoCodeLinked, the suffix is added without
        /// checking EndsWith, so "Line1.Status" with ".Status" gives "Line1.Status.Status". When
        /// psubvar is null, string.Concat treats it as empty, so only the value text is evaluated.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            object pwebpath;
            global::EDV.EDVServer.Client cl_;
            global::EDV.EDVServer.EDVJSData edvDebugValues_;
            cl_ = ((global::EDV.EDVServer.Client)(locals[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals[2]));
            act.GetParent();
            global::Microsoft.JScript.LateBinding serializeValuePOST = new global::Microsoft.JScript.LateBinding("ToString");
            serializeValuePOST.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, cl_, edvDebugValues_).Value, v);
            // The value text is joined with psubvar first, and the joined string is what edvcode
            // evaluates with the frame's client and debug values.
            pwebpath = global::EDV.EDVServer.edvServer.edvcode(string.Concat(global::Microsoft.JScript.Convert.ToString(serializeValuePOST.Call(new object[0], false, false, v), true), psubvar), cl_, edvDebugValues_);
            global::Microsoft.JScript.ScriptObject serializeValuePOST0 = v.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((global::Microsoft.JScript.StackFrame)(serializeValuePOST0)).localVars;
            locals0[0] = cl_;
            locals0[2] = edvDebugValues_;
            serializeValuePOST0.GetParent();
            return pwebpath;
        }
        
        /// <summary>
        /// Returns the variable object for varName. When edvSender is given, the name is resolved
        /// through its indexer, relative to that variable; otherwise edvServer.edvar looks it up
        /// using the frame's client and debug values. Only slots 0 and 2 are read and written back.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static global::EDV.EDVInterfaces.IVariable EdvVar(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            global::EDV.EDVInterfaces.IVariable cvar;
            global::EDV.EDVServer.Client cl_;
            global::EDV.EDVServer.EDVJSData edvDebugValues_;
            cl_ = ((global::EDV.EDVServer.Client)(locals[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals[2]));
            act.GetParent();
            if ((!object.ReferenceEquals(edvSender, null)))
            {
                cvar = edvSender[varName];
            }
            else
            {
                cvar = global::EDV.EDVServer.edvServer.edvar(varName, cl_, edvDebugValues_);
            }
            global::Microsoft.JScript.ScriptObject edvSender0 = v.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((global::Microsoft.JScript.StackFrame)(edvSender0)).localVars;
            locals0[0] = cl_;
            locals0[2] = edvDebugValues_;
            edvSender0.GetParent();
            return cvar;
        }
        
        /// <summary>
        /// Resolves a variable indirectly: the value of the variable named varLinkName is turned
        /// into text, and that text is used as the name of the variable returned. For example, if
        /// "Target" holds "Motor1", the call returns the variable Motor1. Both lookups use the same
        /// client and debug values from the frame.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static global::EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            global::EDV.EDVInterfaces.IVariable cvar;
            global::EDV.EDVServer.Client cl_;
            global::EDV.EDVServer.EDVJSData edvDebugValues_;
            cl_ = ((global::EDV.EDVServer.Client)(locals[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals[2]));
            act.GetParent();
            global::Microsoft.JScript.LateBinding varname = new global::Microsoft.JScript.LateBinding("ToString");
            varname.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, cl_, edvDebugValues_).Value, v);
            string vnm = global::Microsoft.JScript.Convert.ToString(varname.Call(new object[0], false, false, v), true);
            cvar = global::EDV.EDVServer.edvServer.edvar(vnm, cl_, edvDebugValues_);
            global::Microsoft.JScript.ScriptObject act0 = v.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((global::Microsoft.JScript.StackFrame)(act0)).localVars;
            locals0[0] = cl_;
            locals0[2] = edvDebugValues_;
            act0.GetParent();
            return cvar;
        }
        
        /// <summary>
        /// Returns the raw Value of the variable named varName, looked up with the frame's client
        /// and debug values, without turning it into text.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            object ret;
            global::EDV.EDVServer.Client cl_;
            global::EDV.EDVServer.EDVJSData edvDebugValues_;
            cl_ = ((global::EDV.EDVServer.Client)(locals[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals[2]));
            act.GetParent();
            ret = global::EDV.EDVServer.edvServer.edvar(varName, cl_, edvDebugValues_).Value;
            global::Microsoft.JScript.ScriptObject vnm0 = v.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((global::Microsoft.JScript.StackFrame)(vnm0)).localVars;
            locals0[0] = cl_;
            locals0[2] = edvDebugValues_;
            vnm0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Returns the ValueSerialized of the variable named varName, but returns DBNull when that
        /// value's runtime type is an array. For example, a serialized string is returned as it is,
        /// while an object[] gives DBNull.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            object ret;
            object retVal;
            global::EDV.EDVServer.Client cl_;
            global::EDV.EDVServer.EDVJSData edvDebugValues_;
            cl_ = ((global::EDV.EDVServer.Client)(locals[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals[2]));
            act.GetParent();
            global::Microsoft.JScript.LateBinding GetType = new global::Microsoft.JScript.LateBinding("GetType");
            global::Microsoft.JScript.LateBinding IsArray = new global::Microsoft.JScript.LateBinding("IsArray");
            ret = global::EDV.EDVServer.edvServer.edvar(varName, cl_, edvDebugValues_).ValueSerialized;
            // Both names refer to the same late-bound IsArray object, so the Type set through one
            // is the target read through the other.
            global::Microsoft.JScript.LateBinding IsArray2 = IsArray;
            global::Microsoft.JScript.LateBinding IsArray3 = IsArray;
            GetType.obj = global::Microsoft.JScript.Convert.ToObject(ret, v);
            // GetType is called on the serialized value, and the resulting Type becomes the target
            // of the IsArray property read.
            IsArray3.obj = global::Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            // GetNonMissingValue reads the IsArray property from the Type set just above, which
            // decides between DBNull and the value.
            retVal = ((global::Microsoft.JScript.Convert.ToBoolean(IsArray2.GetNonMissingValue(), true)) ? global::System.DBNull.Value : ret);
            global::Microsoft.JScript.ScriptObject ret0 = v.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((global::Microsoft.JScript.StackFrame)(ret0)).localVars;
            locals0[0] = cl_;
            locals0[2] = edvDebugValues_;
            ret0.GetParent();
            return retVal;
        }
        
        /// <summary>
        /// Returns the Name of the variable that varName resolves to. It goes through edvSender's
        /// indexer when a sender is given, and otherwise through edvServer.edvar with the frame's
        /// client and debug values.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            string ret;
            global::EDV.EDVServer.Client cl_;
            global::EDV.EDVServer.EDVJSData edvDebugValues_;
            cl_ = ((global::EDV.EDVServer.Client)(locals[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals[2]));
            act.GetParent();
            if ((!object.ReferenceEquals(edvSender, null)))
            {
                ret = edvSender[varName].Name;
            }
            else
            {
                ret = global::EDV.EDVServer.edvServer.edvar(varName, cl_, edvDebugValues_).Name;
            }
            global::Microsoft.JScript.ScriptObject edvSender0 = v.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((global::Microsoft.JScript.StackFrame)(edvSender0)).localVars;
            locals0[0] = cl_;
            locals0[2] = edvDebugValues_;
            edvSender0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Creates a variable from source with Variable.FromModel. When newName is given, the
        /// client in slot 0 clones that model under the new name; when newName is null, the model
        /// result is returned directly. Only slot 0 is read and written back, since the debug
        /// values are not used here.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static global::EDV.EDVInterfaces.IVariable EdvNew(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            global::EDV.EDVInterfaces.IVariable var;
            global::EDV.EDVServer.Client cl_;
            cl_ = ((global::EDV.EDVServer.Client)(((global::Microsoft.JScript.StackFrame)(act)).localVars[0]));
            act.GetParent();
            if ((object.ReferenceEquals(newName, null)))
            {
                var = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                var = cl_.Clone(global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            global::Microsoft.JScript.ScriptObject act0 = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(act0)).localVars[0] = cl_;
            act0.GetParent();
            return var;
        }
        
        /// <summary>
        /// Evaluates pvar with edvServer.edvcode and returns the result. When args is null, the
        /// frame's debug values are the data context; otherwise args is wrapped in a new EDVJSData
        /// for this one call, and slot 2 is left unchanged.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((global::Microsoft.JScript.StackFrame)(act)).localVars;
            object r;
            global::EDV.EDVServer.Client cl_;
            global::EDV.EDVServer.EDVJSData edvDebugValues_;
            cl_ = ((global::EDV.EDVServer.Client)(locals[0]));
            edvDebugValues_ = ((global::EDV.EDVServer.EDVJSData)(locals[2]));
            act.GetParent();
            r = global::EDV.EDVServer.edvServer.edvcode(pvar, cl_, ((object.ReferenceEquals(args, null)) ? edvDebugValues_ : new global::EDV.EDVServer.EDVJSData(args)));
            global::Microsoft.JScript.ScriptObject act0 = v.ScriptObjectStackTop().GetParent();
            object[] locals0 = ((global::Microsoft.JScript.StackFrame)(act0)).localVars;
            locals0[0] = cl_;
            locals0[2] = edvDebugValues_;
            act0.GetParent();
            return r;
        }
        
        /// <summary>
        /// Hands control to EDVDebug.Pause and keeps evaluating the script text it returns until it
        /// returns null. Each round's result, or an "Error : " message, becomes localValues and
        /// goes back to the debugger on the next Pause call. The function's own locals are stored
        /// in its stack frame around each eval, so the evaluated text can read and change them, and
        /// the results are read back after each eval.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object exceptionValue = null;
            object extraLocal = null;
            global::Microsoft.JScript.ScriptObject act = v.ScriptObjectStackTop().GetParent();
            string exists;
            global::EDV.EDVServer.EDVJSData cEdvDebugValues;
            cEdvDebugValues = ((global::EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(act)).localVars[2]));
            act.GetParent();
            // The debug id is 0 when slot 2 compares equal to DBNull, and otherwise it is the
            // debug values' edvDebugId. When thisObject is null or DBNull, the function's own this
            // is sent instead, and the loop runs until Pause returns null.
            while ((!object.ReferenceEquals((exists = global::EDV.EDVServer.EDVDebug.Pause(((global::Microsoft.JScript.Equality.JScriptEquals(cEdvDebugValues, global::System.DBNull.Value)) ? 0L : cEdvDebugValues.edvDebugId), line, localValues, ((global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? @this : thisObject))), null)))
            {
                try
                {
                    // The enclosing frame's debug values are stored first, so code evaluated in
                    // this round sees the current ones.
                    global::Microsoft.JScript.ScriptObject act0 = v.ScriptObjectStackTop().GetParent();
                    ((global::Microsoft.JScript.StackFrame)(act0)).localVars[2] = cEdvDebugValues;
                    act0.GetParent();
                    // Slots 0 to 6 of this function's own frame mirror its locals in declaration
                    // order, which lets the eval text use them through the current scope.
                    object[] locals = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = exists;
                    locals[4] = exceptionValue;
                    locals[5] = extraLocal;
                    locals[6] = cEdvDebugValues;
                    // JScriptEvaluate runs the text returned by the debugger in the current engine
                    // scope, and its result is sent back on the next Pause.
                    object bError = global::Microsoft.JScript.Eval.JScriptEvaluate(exists, v);
                    global::Microsoft.JScript.ScriptObject exists0 = v.ScriptObjectStackTop().GetParent();
                    // After the eval, the debug values are read again from both the enclosing
                    // frame and the own frame, with the own frame's slot 6 applied last, because
                    // the evaluated text may have changed either.
                    cEdvDebugValues = ((global::EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(exists0)).localVars[2]));
                    exists0.GetParent();
                    object[] locals0 = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(global::Microsoft.JScript.Convert.Coerce2(locals0[0], global::System.TypeCode.Int32, false)));
                    localValues = locals0[1];
                    thisObject = locals0[2];
                    exists = global::Microsoft.JScript.Convert.ToString(locals0[3], true);
                    exceptionValue = locals0[4];
                    extraLocal = locals0[5];
                    cEdvDebugValues = ((global::EDV.EDVServer.EDVJSData)(locals0[6]));
                    // The eval result replaces localValues, overriding whatever the frame slot
                    // held, so it is what the debugger receives next.
                    localValues = bError;
                }
                catch (global::System.Exception exc)
                {
                    // A failed eval does not end the loop; the exception text is sent back as
                    // "Error : …" on the next Pause.
                    exceptionValue = global::Microsoft.JScript.Try.JScriptExceptionValue(exc, v);
                    localValues = ("Error : " + global::Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            // Once the loop ends, the final debug values go back to the enclosing frame and all
            // locals to this frame, so they stay current for the caller.
            global::Microsoft.JScript.ScriptObject act1 = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(act1)).localVars[2] = cEdvDebugValues;
            act1.GetParent();
            object[] locals1 = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            locals1[0] = line;
            locals1[1] = localValues;
            locals1[2] = thisObject;
            locals1[3] = exists;
            locals1[4] = exceptionValue;
            locals1[5] = extraLocal;
            locals1[6] = cEdvDebugValues;
        }
    }
}
