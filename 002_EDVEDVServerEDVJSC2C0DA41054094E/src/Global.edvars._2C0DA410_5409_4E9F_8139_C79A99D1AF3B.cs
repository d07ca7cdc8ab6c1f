/*
 * Runs a JScript change handler for one server variable. When ValueFromScript is called, it pushes
 * a JScript stack frame holding the client, the sender, the script data and a set of helper
 * functions. It then checks whether ".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.CLEAR" reports Changing; if
 * so, and the LOGQUEUE variable's Value is not null, it replaces that Value with a new empty
 * Queue. The static helpers back the script-visible functions such as edvar and edvcode, and each
 * reads the client from slot 0 and the script data from slot 2 of the enclosing frame. So
 * ValueFromScript copies its locals into that frame before every helper call and reads them back
 * afterwards.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script object for one variable. Once constructed with that Variable, it registers itself as
    /// the variable's jscObject, and the server runs its script through the ValueFromScript
    /// override.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Holds the JScript text this class carries out. It is assigned once in the static
        /// constructor and not read by any code in this class.
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// Constant kept alongside the source text; nothing in this class reads it.
        /// </summary>
        public const double _edvjsc_time = 1.833186701668234E+21;
        /// <summary>
        /// Set in the static constructor; nothing in this class reads it.
        /// </summary>
        public static int _edvjsc_line;

        /// <summary>
        /// Backs the script function edvcodelinked. It looks up the variable named pvarlink, turns
        /// its Value into a string through a late-bound ToString call, appends psubvar and runs
        /// edvServer.edvcode on the joined name. For example, if the linked variable holds ".A.B"
        /// and psubvar is ".C", edvcode receives ".A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The enclosing frame is the one ValueFromScript pushed, where slot 0 holds the Client
            // and slot 2 the EDVJSData. Moving either slot there would break every helper that
            // reads them by index.
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars;
            Client client = (Client)localVars1[0];
            EDVJSData edvjsData = (EDVJSData)localVars1[2];
            scriptObject1.GetParent();
            object obj = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding("ToString")
            {
                obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvjsData).Value, v)
            }.Call(new object[0], false, false, v), true) + psubvar), client, edvjsData);
            // Writes the client and data read at entry back into slots 0 and 2 of the enclosing
            // frame, so those slots hold the same objects after the call as before it, whatever
            // ran inside edvcode.
            Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = (object)client;
            localVars2[2] = (object)edvjsData;
            scriptObject2.GetParent();
            return obj;
        }

        /// <summary>
        /// Backs edvar, the lookup the script itself uses. When a sender variable is given, the
        /// name is resolved through the sender's indexer; otherwise edvServer.edvar resolves it
        /// with the current client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars;
            EDV.EDVInterfaces.IVariable variable;
            Client client = (Client)localVars1[0];
            EDVJSData edvjsData = (EDVJSData)localVars1[2];
            scriptObject1.GetParent();
            // A null sender falls back to the server lookup.
            if (edvSender != (Variable)null)
            {
                variable = edvSender[varName];
            }
            else
            {
                variable = EDV.EDVServer.edvServer.edvar(varName, client, edvjsData);
            }
            // Same write-back of slots 0 and 2 as in EdvCodeLinked, done after the lookup.
            Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = (object)client;
            localVars2[2] = (object)edvjsData;
            scriptObject2.GetParent();
            return variable;
        }

        /// <summary>
        /// Backs edvarlinked, a two-step lookup. It resolves varLinkName, uses the string form of
        /// that variable's Value as a second name and returns the variable found under it. For
        /// example, if ".LINK" holds ".TARGET", the result is the variable ".TARGET".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars;
            EDV.EDVInterfaces.IVariable variable;
            Client client = (Client)localVars1[0];
            EDVJSData edvjsData = (EDVJSData)localVars1[2];
            scriptObject1.GetParent();
            variable = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding("ToString")
            {
                obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, edvjsData).Value, v)
            }.Call(new object[0], false, false, v), true), client, edvjsData);
            Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = (object)client;
            localVars2[2] = (object)edvjsData;
            scriptObject2.GetParent();
            return variable;
        }

        /// <summary>
        /// Backs edvarvalue, which returns the Value of the named variable. The name is resolved
        /// only through edvServer.edvar, with no sender variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars;
            object obj;
            Client client = (Client)localVars1[0];
            EDVJSData edvjsData = (EDVJSData)localVars1[2];
            scriptObject1.GetParent();
            // A null lookup result makes the Value read throw a NullReferenceException, which
            // passes on to the calling script.
            obj = EDV.EDVServer.edvServer.edvar(varName, client, edvjsData).Value;
            Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = (object)client;
            localVars2[2] = (object)edvjsData;
            scriptObject2.GetParent();
            return obj;
        }

        /// <summary>
        /// Backs edvarvalueserialized, which reads ValueSerialized of the named variable. It
        /// returns that value unless its runtime type is an array; in that case it returns
        /// DBNull.Value, the engine's null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars;
            object value;
            object result;
            Client client = (Client)localVars1[0];
            EDVJSData edvjsData = (EDVJSData)localVars1[2];
            scriptObject1.GetParent();
            value = EDV.EDVServer.edvServer.edvar(varName, client, edvjsData).ValueSerialized;
            // IsArray is read late-bound on the Type object, which comes from a late-bound GetType
            // call on the value.
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            var valueType = Microsoft.JScript.Convert.ToObject(new Microsoft.JScript.LateBinding("GetType")
            {
                obj = Microsoft.JScript.Convert.ToObject(value, v)
            }.Call(new object[0], false, false, v), v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(valueType, v);
            // ToBoolean applies JScript truthiness to IsArray. For example, a byte[] gives true
            // and the caller gets DBNull.Value, while a string comes back unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;
            Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = (object)client;
            localVars2[2] = (object)edvjsData;
            scriptObject2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarname. It resolves the variable the same way as EdvVar, through the sender's
        /// indexer when a sender is given and through edvServer.edvar otherwise, but returns only
        /// the Name of the variable found.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars;
            string str;
            Client client = (Client)localVars1[0];
            EDVJSData edvjsData = (EDVJSData)localVars1[2];
            scriptObject1.GetParent();
            if (edvSender != (Variable)null)
            {
                str = edvSender[varName].Name;
            }
            else
            {
                str = EDV.EDVServer.edvServer.edvar(varName, client, edvjsData).Name;
            }
            Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = (object)client;
            localVars2[2] = (object)edvjsData;
            scriptObject2.GetParent();
            return str;
        }

        /// <summary>
        /// Backs edvnew, which builds a Variable from source with Variable.FromModel. When newName
        /// is given, the client clones that Variable under the new name and the clone is returned.
        /// Only the client slot of the enclosing frame is read and written back, because this
        /// helper never uses the script data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable variable;
            Client client = (Client)((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars[0];
            scriptObject1.GetParent();
            // A null name returns the model-built Variable as is, without going through the
            // client.
            if (newName == null)
            {
                variable = Variable.FromModel(source);
            }
            else
            {
                variable = client.Clone((EDV.EDVInterfaces.IVariable)Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars[0] = (object)client;
            scriptObject2.GetParent();
            return variable;
        }

        /// <summary>
        /// Backs edvcode, which runs edvServer.edvcode for pvar with the current client. A non-null
        /// args is wrapped in a new EDVJSData so the called code gets its own arguments. A null
        /// args passes on the current script data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars;
            object obj;
            Client client = (Client)localVars1[0];
            EDVJSData edvjsData = (EDVJSData)localVars1[2];
            scriptObject1.GetParent();
            obj = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : edvjsData);
            Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = (object)client;
            localVars2[2] = (object)edvjsData;
            scriptObject2.GetParent();
            return obj;
        }

        /// <summary>
        /// Backs edvDebugPause, an interactive pause loop. EDVDebug.Pause receives the debug id,
        /// line, current local values and a this object, and returns either script text to evaluate
        /// or null to resume. Each returned text is evaluated in the engine, and its result becomes
        /// localValues for the next Pause call; if the evaluation throws, an "Error : " message
        /// takes its place. Unlike the other helpers, this one owns a stack frame whose seven slots
        /// mirror its parameters and locals.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDVJSData edvjsData = (EDVJSData)((Microsoft.JScript.StackFrame)(object)scriptObject1).localVars[2];
            scriptObject1.GetParent();
            // The debug id is 0 when edvjsData compares equal to DBNull.Value under JScript
            // equality. The this object falls back to @this when thisObject is null or
            // DBNull.Value. The loop ends only when Pause returns null.
            while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvjsData, (object)System.DBNull.Value) ? edvjsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before evaluating, the script data goes into slot 2 of the enclosing frame
                    // and every local of this method into its own frame. This lets the evaluated
                    // text see line, localValues, thisObject and the rest by name and change them.
                    Microsoft.JScript.ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars[2] = (object)edvjsData;
                    scriptObject2.GetParent();
                    object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    localVars1[0] = (object)line;
                    localVars1[1] = localValues;
                    localVars1[2] = thisObject;
                    localVars1[3] = (object)toEval;
                    localVars1[4] = msg;
                    localVars1[5] = returnValue;
                    localVars1[6] = (object)edvjsData;
                    // Evaluates the debugger's text in the current engine scope, so it can read or
                    // assign any variable visible from this frame or its enclosing frames.
                    var evalResult = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
                    // Reads everything back from both frames after the evaluation, so assignments
                    // made by the evaluated text take effect in this method's locals.
                    Microsoft.JScript.ScriptObject scriptObject3 = v.ScriptObjectStackTop().GetParent();
                    edvjsData = (EDVJSData)((Microsoft.JScript.StackFrame)(object)scriptObject3).localVars[2];
                    scriptObject3.GetParent();
                    object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    // line is coerced back to Int32 because the evaluated text may have stored a
                    // value of another type in that slot.
                    line = (int)Microsoft.JScript.Convert.Coerce2(localVars2[0], TypeCode.Int32, false);
                    localValues = localVars2[1];
                    thisObject = localVars2[2];
                    // toEval is read back too, though the loop condition overwrites it from Pause
                    // before it is used again.
                    toEval = Microsoft.JScript.Convert.ToString(localVars2[3], true);
                    msg = localVars2[4];
                    returnValue = localVars2[5];
                    edvjsData = (EDVJSData)localVars2[6];
                    // The evaluation result replaces the localValues just read back, so the next
                    // Pause call shows the result of the last command.
                    localValues = evalResult;
                }
                catch (Exception ex)
                {
                    // The exception is turned into the engine's script value, and its string form
                    // is shown on the next Pause call. The loop then continues rather than ending.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue((object)ex, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // When the loop ends, leaves the final state in both frames, matching what the
            // evaluated text last saw.
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[2] = (object)edvjsData;
            scriptObject.GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            localVars[0] = (object)line;
            localVars[1] = localValues;
            localVars[2] = thisObject;
            localVars[3] = (object)toEval;
            localVars[4] = msg;
            localVars[5] = returnValue;
            localVars[6] = (object)edvjsData;
        }

        /// <summary>
        /// Empty; the constructor calls it before anything else.
        /// </summary>
        private void InitializeMembers()
        {
        }

        /// <summary>
        /// Links this script object to its variable by storing the Variable in the inherited me
        /// field. Unless that Variable compares equal to DBNull.Value under JScript equality, the
        /// variable's jscObject is pointed back at this instance. edvClient is not used.
        /// </summary>
        public __VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeMembers();
            // The assignment sits inside the test, so me is set even when the check returns early.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), (object)System.DBNull.Value))
                return;
            this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }

        /// <summary>
        /// Stores the script text that ValueFromScript carries out, so it can be read from
        /// _edvjsc_source at run time.
        /// </summary>
        static __VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING()
        {
            __VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING._edvjsc_source = (object)"if(edvar(\".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.CLEAR\").Changing)\r\n{\r\n\tif(edvar(\".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE\").Value != null)\r\n\t\tedvar(\".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE\").Value = new Queue();\r\n}\r\n";
            __VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING._edvjsc_line = 52184;
        }

        /// <summary>
        /// Runs the script for one change. It pushes a frame of 15 named slots, declares the helper
        /// functions, then performs the LOGQUEUE check and reset. The frame is popped in finally,
        /// so the engine's scope stack stays balanced even when a helper throws.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Slot order: 0 client, 1 sender, 2 script data, 3 to 11 the helper functions, 12
            // session, 13 arguments, 14 return value. The helpers read slots 0 and 2 by index, so
            // those two positions must not move.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[15]
            {
                new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 0),
                new Microsoft.JScript.JSLocalField("edvSender", typeof (Variable).TypeHandle, 1),
                new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 2),
                new Microsoft.JScript.JSLocalField("edvcodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                new Microsoft.JScript.JSLocalField("edvar", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new Microsoft.JScript.JSLocalField("edvarlinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new Microsoft.JScript.JSLocalField("edvarvalue", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new Microsoft.JScript.JSLocalField("edvarname", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new Microsoft.JScript.JSLocalField("edvnew", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new Microsoft.JScript.JSLocalField("edvcode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new Microsoft.JScript.JSLocalField("edvDebugPause", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new Microsoft.JScript.JSLocalField("session", typeof (object).TypeHandle, 12),
                new Microsoft.JScript.JSLocalField("arguments", typeof (object).TypeHandle, 13),
                new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 14)
            }, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            try
            {
                // Each declaration ties a script-visible name to one static method above, together
                // with its parameter names, its own slot layout and its JScript source. The extra
                // edvClient and edvJSData slots after the return slot name the values the method
                // takes from the enclosing frame.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[2]
                {
                    "pvarlink",
                    "psubvar"
                }, new Microsoft.JScript.JSLocalField[5]
                {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof (string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof (string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[2]
                {
                    "varName",
                    "edvSender"
                }, new Microsoft.JScript.JSLocalField[5]
                {
                    new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof (Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[1]
                {
                    "varLinkName"
                }, new Microsoft.JScript.JSLocalField[4]
                {
                    new Microsoft.JScript.JSLocalField("varLinkName", typeof (string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[1]
                {
                    "varName"
                }, new Microsoft.JScript.JSLocalField[4]
                {
                    new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[1]
                {
                    "varName"
                }, new Microsoft.JScript.JSLocalField[5]
                {
                    new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("value", typeof (object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[2]
                {
                    "varName",
                    "edvSender"
                }, new Microsoft.JScript.JSLocalField[5]
                {
                    new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof (Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof (string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[2]
                {
                    "source",
                    "newName"
                }, new Microsoft.JScript.JSLocalField[4]
                {
                    new Microsoft.JScript.JSLocalField("source", typeof (object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newName", typeof (string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 3)
                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[2]
                {
                    "pvar",
                    "args"
                }, new Microsoft.JScript.JSLocalField[5]
                {
                    new Microsoft.JScript.JSLocalField("pvar", typeof (object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof (object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The true flag gives edvDebugPause a stack frame of its own. This matches the
                // HasStackFrame attribute on EdvDebugPause and the seven slots it writes.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[3]
                {
                    "line",
                    "localValues",
                    "thisObject"
                }, new Microsoft.JScript.JSLocalField[7]
                {
                    new Microsoft.JScript.JSLocalField("line", typeof (int).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("localValues", typeof (object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("thisObject", typeof (object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("toEval", typeof (string).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("msg:689", typeof (object).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 5),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 6)
                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Three late-bound accessors: one reads Changing on the CLEAR variable, one reads
                // LOGQUEUE's Value for the null check, and one assigns LOGQUEUE's Value.
                Microsoft.JScript.LateBinding clearChanging = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding logQueueValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding logQueueCheckValue = new Microsoft.JScript.LateBinding("Value");
                // session and arguments become null when their source compares equal to
                // DBNull.Value under JScript equality. Otherwise they hold the client's jsObject
                // and the script data's Arguments.
                object session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : (object)null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : (object)null;
                // Starts as null and is only refreshed from slot 14, so the method returns
                // whatever that slot holds at the end.
                object returnValue = null;
                // All 15 locals are copied into the frame before each helper call, so the helper
                // finds the current client and data in slots 0 and 2.
                object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localVars1[0] = (object)edvClient;
                localVars1[1] = (object)edvSender;
                localVars1[2] = (object)edvJSData;
                localVars1[3] = (object)edvcodelinked;
                localVars1[4] = (object)edvar;
                localVars1[5] = (object)edvarlinked;
                localVars1[6] = (object)edvarvalue;
                localVars1[7] = (object)edvarvalueserialized;
                localVars1[8] = (object)edvarname;
                localVars1[9] = (object)edvnew;
                localVars1[10] = (object)edvcode;
                localVars1[11] = (object)edvDebugPause;
                localVars1[12] = session;
                localVars1[13] = arguments;
                localVars1[14] = returnValue;
                // Calls the script's edvar function rather than the server directly, so the lookup
                // goes through EdvVar with this frame as its enclosing scope.
                object clearVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvar, new object[1]
                {
                    (object) ".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.CLEAR"
                }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads back the value slots 0 to 2 and 12 to 14 after the call. The function
                // slots are not read back, because the locals holding the helpers never change.
                object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client)localVars2[0];
                edvSender = (Variable)localVars2[1];
                edvJSData = (EDVJSData)localVars2[2];
                session = localVars2[12];
                arguments = localVars2[13];
                returnValue = localVars2[14];
                // Binds the Changing accessor to the variable edvar returned; the property itself
                // is read when GetNonMissingValue runs on the next line.
                clearChanging.obj = Microsoft.JScript.Convert.ToObject(clearVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Changing is tested with JScript truthiness, so null, false, 0 or an empty string
                // all skip the reset.
                if (Microsoft.JScript.Convert.ToBoolean(clearChanging.GetNonMissingValue(), true))
                {
                    object[] localVars3 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localVars3[0] = (object)edvClient;
                    localVars3[1] = (object)edvSender;
                    localVars3[2] = (object)edvJSData;
                    localVars3[3] = (object)edvcodelinked;
                    localVars3[4] = (object)edvar;
                    localVars3[5] = (object)edvarlinked;
                    localVars3[6] = (object)edvarvalue;
                    localVars3[7] = (object)edvarvalueserialized;
                    localVars3[8] = (object)edvarname;
                    localVars3[9] = (object)edvnew;
                    localVars3[10] = (object)edvcode;
                    localVars3[11] = (object)edvDebugPause;
                    localVars3[12] = session;
                    localVars3[13] = arguments;
                    localVars3[14] = returnValue;
                    // The LOGQUEUE variable is fetched here only to test its Value.
                    object logQueueCheckVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvar, new object[1]
                    {
                        (object) ".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE"
                    }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    object[] localVars4 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (Client)localVars4[0];
                    edvSender = (Variable)localVars4[1];
                    edvJSData = (EDVJSData)localVars4[2];
                    session = localVars4[12];
                    arguments = localVars4[13];
                    returnValue = localVars4[14];
                    logQueueCheckValue.obj = Microsoft.JScript.Convert.ToObject(logQueueCheckVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // The reset happens only when LOGQUEUE's current Value does not compare equal
                    // to DBNull.Value under JScript equality, so a variable whose Value is null is
                    // left as it is.
                    if (!Microsoft.JScript.Equality.JScriptEquals(logQueueCheckValue.GetNonMissingValue(), (object)System.DBNull.Value))
                    {
                        object[] localVars5 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars5[0] = (object)edvClient;
                        localVars5[1] = (object)edvSender;
                        localVars5[2] = (object)edvJSData;
                        localVars5[3] = (object)edvcodelinked;
                        localVars5[4] = (object)edvar;
                        localVars5[5] = (object)edvarlinked;
                        localVars5[6] = (object)edvarvalue;
                        localVars5[7] = (object)edvarvalueserialized;
                        localVars5[8] = (object)edvarname;
                        localVars5[9] = (object)edvnew;
                        localVars5[10] = (object)edvcode;
                        localVars5[11] = (object)edvDebugPause;
                        localVars5[12] = session;
                        localVars5[13] = arguments;
                        localVars5[14] = returnValue;
                        // LOGQUEUE is looked up again, so the assignment goes to the variable
                        // edvar returns after the check.
                        object logQueueVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvar, new object[1]
                        {
                            (object) ".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE"
                        }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] localVars6 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars6[0];
                        edvSender = (Variable)localVars6[1];
                        edvJSData = (EDVJSData)localVars6[2];
                        session = localVars6[12];
                        arguments = localVars6[13];
                        returnValue = localVars6[14];
                        // Binds the Value setter to that second lookup result before the new queue
                        // is built.
                        logQueueValue.obj = Microsoft.JScript.Convert.ToObject(logQueueVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] localVars7 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars7[0] = (object)edvClient;
                        localVars7[1] = (object)edvSender;
                        localVars7[2] = (object)edvJSData;
                        localVars7[3] = (object)edvcodelinked;
                        localVars7[4] = (object)edvar;
                        localVars7[5] = (object)edvarlinked;
                        localVars7[6] = (object)edvarvalue;
                        localVars7[7] = (object)edvarvalueserialized;
                        localVars7[8] = (object)edvarname;
                        localVars7[9] = (object)edvnew;
                        localVars7[10] = (object)edvcode;
                        localVars7[11] = (object)edvDebugPause;
                        localVars7[12] = session;
                        localVars7[13] = arguments;
                        localVars7[14] = returnValue;
                        // A new, empty System.Collections.Queue becomes the replacement value.
                        System.Collections.Queue queue = new System.Collections.Queue();
                        object[] localVars8 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars8[0];
                        edvSender = (Variable)localVars8[1];
                        edvJSData = (EDVJSData)localVars8[2];
                        session = localVars8[12];
                        arguments = localVars8[13];
                        returnValue = localVars8[14];
                        // Assigns the queue through the late-bound Value property of the LOGQUEUE
                        // variable, which is how the script's assignment to .Value is carried out.
                        logQueueValue.SetValue((object)queue);
                    }
                }
                // Final copy of all locals into the frame before returning, matching the state
                // after the last step.
                object[] localVars9 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localVars9[0] = (object)edvClient;
                localVars9[1] = (object)edvSender;
                localVars9[2] = (object)edvJSData;
                localVars9[3] = (object)edvcodelinked;
                localVars9[4] = (object)edvar;
                localVars9[5] = (object)edvarlinked;
                localVars9[6] = (object)edvarvalue;
                localVars9[7] = (object)edvarvalueserialized;
                localVars9[8] = (object)edvarname;
                localVars9[9] = (object)edvnew;
                localVars9[10] = (object)edvcode;
                localVars9[11] = (object)edvDebugPause;
                localVars9[12] = session;
                localVars9[13] = arguments;
                localVars9[14] = returnValue;
                return returnValue;
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
        }
    }
}
