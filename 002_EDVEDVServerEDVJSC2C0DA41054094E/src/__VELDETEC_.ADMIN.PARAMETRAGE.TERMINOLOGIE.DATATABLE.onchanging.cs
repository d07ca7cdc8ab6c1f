/*
 * Holds the script text run when the terminology datatable changes, plus static helpers that the
 * script's nested functions call to reach the EDV server. The constructor links one instance to a
 * server Variable. Most helpers read the caller's Client from slot 0 and its EDVJSData from slot 2
 * of the enclosing JScript stack frame, then resolve variables or run code through edvServer. They
 * then write those same values back into the slots before returning, so the enclosing frame holds
 * them again afterwards. EdvDebugPause instead loops with the debugger, evaluating each expression
 * it is handed against its own frame's slots.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [System.Serializable()]
    public partial class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text run on change: only while the datatable is Changing and edv.Veldetec.param
        /// exists, each row's "input" is set from param("Quais", "Type" + Id, "LISTE"), then the
        /// GLOBAL terminology flag is set to true.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE\").Changing\r\n" +
"&& edv.Veldetec && edv.Veldetec.param) {\r\n" +
"\tfor(var row in VarDataTable(edvSender).Rows)\r\n" +
"\t\trow[\"input\"] = edv.Veldetec.param(\"Quais\", \"Type\" + row[\"Id\"], \"LISTE\");\r\n" +
"\tedvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO\").Value = true;\r\n" +
"}\r\n";
        
        public const double _edvjsc_time = 1.8331867016655898E+21;
        
        public static int _edvjsc_line = 35882;
        
        /// <summary>
        /// Has no body, so the constructor's call to it has no effect.
        /// </summary>
        private void hey() {
        }
        
        /// <summary>
        /// Stores v as the base variable. Unless v compares equal to DBNull under JScript equality,
        /// it also sets the variable's jscObject back to this instance, so variable and script
        /// object reference each other. A DBNull v returns early and gets no back link.
        /// </summary>
        public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.hey();
            base.me = v;
            if (Microsoft.JScript.Equality.JScriptEquals(base.me, System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs code whose name is built at run time: the Value of the variable named pvarlink is
        /// turned into a string through a late-bound ToString, and psubvar is appended. For
        /// example, a link variable holding ".A.B" with psubvar ".RUN" makes edvcode run ".A.B.RUN"
        /// with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The caller's frame is the parent of the current stack top; slot 0 holds its Client
            // and slot 2 its EDVJSData, the layout the other helpers also assume.
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            object localReturnValue;
            // No separator is inserted between the link value and psubvar, so psubvar must carry
            // its own leading dot or other delimiter.
            localReturnValue = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new object[] {
                    }, false, false, v), true) + psubvar), edvClient, edvJSData);
            // The frame is fetched again after the call, and slots 0 and 2 are rewritten with the
            // values read on entry. This way the caller's frame holds them when control returns,
            // whatever the nested call left there.
            Microsoft.JScript.ScriptObject local1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(local1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            object funcScope0 = local1.GetParent();
            return localReturnValue;
        }
        
        /// <summary>
        /// Resolves a variable by name, either relative to a sender variable or globally, and
        /// returns the variable itself rather than its value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            EDV.EDVInterfaces.IVariable localReturnValue;
            // With a sender, the name goes through the sender's indexer; without one, edvar
            // resolves it using the frame's client and data.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                localReturnValue = edvSender[varName];
            }
            else {
                localReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject local1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(local1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            object funcScope0 = local1.GetParent();
            return localReturnValue;
        }
        
        /// <summary>
        /// Follows one level of indirection: the Value of the variable named varLinkName is
        /// converted to a string, and that string is the name of the variable returned. For
        /// example, if ".X.LINK" holds ".Y.Z", the result is the variable ".Y.Z".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            EDV.EDVInterfaces.IVariable localReturnValue;
            localReturnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new object[] {
                    }, false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject local1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(local1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            object funcScope0 = local1.GetParent();
            return localReturnValue;
        }
        
        /// <summary>
        /// Returns the current Value of a globally resolved variable; unlike EdvVar, there is no
        /// sender-relative lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            object localReturnValue;
            localReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject local1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(local1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            object funcScope0 = local1.GetParent();
            return localReturnValue;
        }
        
        /// <summary>
        /// Returns the variable's ValueSerialized unless that value is an array, in which case
        /// DBNull is returned instead.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            object localV;
            localV = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            object localReturnValue;
            // The array test calls GetType and then reads IsArray through late binding on the
            // serialized value at run time.
            if (Microsoft.JScript.Convert.ToBoolean(new Microsoft.JScript.LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(new Microsoft.JScript.LateBinding("GetType", Microsoft.JScript.Convert.ToObject(localV, v)).Call(new object[] {
                    }, false, false, v), v)).GetNonMissingValue(), true)) {
                localReturnValue = System.DBNull.Value;
            }
            else {
                localReturnValue = localV;
            }
            Microsoft.JScript.ScriptObject local1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(local1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            object funcScope0 = local1.GetParent();
            return localReturnValue;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            string localReturnValue;
            // Same sender-or-global lookup as EdvVar, but only the variable's Name is returned.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                localReturnValue = edvSender[varName].Name;
            }
            else {
                localReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject local1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(local1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            object funcScope0 = local1.GetParent();
            return localReturnValue;
        }
        
        /// <summary>
        /// Builds a variable from a model source. With a null newName, the result of
        /// Variable.FromModel is returned as is; otherwise the client clones that result under
        /// newName.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            // Only the Client slot is read here, because the EDVJSData slot is not needed for
            // either branch.
            EDV.EDVInterfaces.IVariable localReturnValue;
            if ((newName == null)) {
                localReturnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                localReturnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject local1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(local1)).localVars;
            // Correspondingly, only slot 0 is rewritten; slot 2 is left untouched.
            localVars0[0] = edvClient;
            object funcScope0 = local1.GetParent();
            return localReturnValue;
        }
        
        /// <summary>
        /// Runs code for pvar through edvServer.edvcode with the caller's client, returning
        /// whatever that call yields.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            object localReturnValue;
            // A non-null args is wrapped in a new EDVJSData used only for this call. With null
            // args, the frame's existing data is passed through. Either way, slot 2 is restored
            // with the original data afterwards.
            localReturnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (((args != null)!= false) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject local1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(local1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            object funcScope0 = local1.GetParent();
            return localReturnValue;
        }
        
        /// <summary>
        /// Holds execution at a debug point. It repeatedly hands line, local values and the current
        /// object to EDVDebug.Pause and evaluates each expression Pause returns in the script
        /// engine. It stops once Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            Microsoft.JScript.ScriptObject local0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(local0)).localVars;
            object funcScope = local0.GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            string expression;
            // errorValue and spare start as null and only change through an evaluated expression
            // or a caught exception.
            object errorValue = null;
            object spare = null;
            // The debug id comes from the frame's EDVJSData, or is 0 when that data is DBNull.
            // thisObject is passed when it is neither null nor DBNull; otherwise the method's own
            // @this is used. For example, a null thisObject makes Pause see @this.
            while ((expression = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.edvDebugId : 0L), line, localValues, ((((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)))== false) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, the enclosing frame's data slot and this method's own
                    // frame slots are filled from the current locals, so the expression can read
                    // and assign them by name.
                    Microsoft.JScript.ScriptObject local5 = v.ScriptObjectStackTop().GetParent();
                    object[] localVars0 = ((Microsoft.JScript.StackFrame)(local5)).localVars;
                    localVars0[2] = edvJSData;
                    object funcScope0 = local5.GetParent();
                    // Own-frame slot layout is fixed: 0 line, 1 localValues, 2 thisObject, 3
                    // expression, 4 errorValue, 5 spare, 6 edvJSData. The read-back below uses the
                    // same indices.
                    object[] localVars1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localVars1[0] = line;
                    localVars1[1] = localValues;
                    localVars1[2] = thisObject;
                    localVars1[3] = expression;
                    localVars1[4] = errorValue;
                    localVars1[5] = spare;
                    localVars1[6] = edvJSData;
                    object local7;
                    // JScriptEvaluate runs the expression inside this engine's current scope, so
                    // assignments it makes land in the frame slots just written.
                    local7 = Microsoft.JScript.Eval.JScriptEvaluate(expression, v);
                    // Locals are reloaded from both frames after evaluation, so any change the
                    // expression made (for example to line) carries into the next Pause call. Slot
                    // 0 is coerced back to Int32.
                    Microsoft.JScript.ScriptObject local8 = v.ScriptObjectStackTop().GetParent();
                    object[] localVars2 = ((Microsoft.JScript.StackFrame)(local8)).localVars;
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars2[2]));
                    object funcScope1 = local8.GetParent();
                    object[] localVars3 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars3[0], System.TypeCode.Int32, false)));
                    localValues = localVars3[1];
                    thisObject = localVars3[2];
                    expression = Microsoft.JScript.Convert.ToString(localVars3[3], true);
                    errorValue = localVars3[4];
                    spare = localVars3[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars3[6]));
                    localValues = local7;
                }
                catch (System.Exception exception) {
                    errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(errorValue, true));
                }
            }
            // After Pause returns null, the final locals are written back to the enclosing frame's
            // data slot and to all seven own-frame slots, so state changed during the pause
            // remains visible to the script.
            Microsoft.JScript.ScriptObject local3 = v.ScriptObjectStackTop().GetParent();
            object[] localVars4 = ((Microsoft.JScript.StackFrame)(local3)).localVars;
            localVars4[2] = edvJSData;
            object funcScope2 = local3.GetParent();
            object[] localVars5 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            localVars5[0] = line;
            localVars5[1] = localValues;
            localVars5[2] = thisObject;
            localVars5[3] = expression;
            localVars5[4] = errorValue;
            localVars5[5] = spare;
            localVars5[6] = edvJSData;
        }
    }
}
