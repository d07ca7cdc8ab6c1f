/*
 * Runs a field-change check for two server variables, DATE_FIN and DATE_FIN_HEURE: when DATE_FIN
 * reports Changing and the sender's value has a nonzero hour, the time of day is written as text
 * into DATE_FIN_HEURE and DATE_FIN is set to the date alone. ValueFromScript pushes a JScript
 * stack frame with 16 slots, builds script function objects for nine nested helpers, and then runs
 * the check step by step through late binding. The helpers are static methods that read the client
 * (slot 0) and data (slot 2) from that outer frame and write both back when done. Because the
 * frame slots are the only state the helpers and ValueFromScript share, every helper call is
 * wrapped in saveFrame and restoreFrame. The finally block pops the frame, so the engine stack
 * stays balanced even when a lookup throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer.EDVJSC;

    /// <summary>
    /// Bound to one server variable by the constructor, each ValueFromScript call then runs the
    /// check with the client, sender and data passed to that call.
    /// </summary>
    [Serializable]
    public class __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING : JSCVariable
    {
        /// <summary>
        /// JScript text of the check. ValueFromScript carries out the same statements in the same
        /// order, so the two must be kept in step when either is changed.
        /// </summary>
        public static object _edvjsc_source =
            "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
        
        public const double _edvjsc_time = 1.83318670166773e+021D;
        
        public static int _edvjsc_line = 53817;
        
        static __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING()
        {
        }
        
        /// <summary>
        /// Stores v in me and, unless v equals DBNull under JScript equality, points its jscObject
        /// at this instance. A DBNull-like v leaves the link unset and returns early.
        /// </summary>
        public __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // JScriptEquals treats null and DBNull alike, so a null v also takes this early
            // return.
            if (Equality.JScriptEquals(me = v, System.DBNull.Value))
            {
                return;
            }
            else
            {
                me.jscObject = this;
            }
        }
        
        /// <summary>
        /// Returns the slot array of the frame on top of the engine's script stack. The cast to
        /// StackFrame throws if the top is any other script object, so this is only valid while
        /// ValueFromScript's pushed frame is on top.
        /// </summary>
        private object[] CurrentLocalVars()
        {
            return ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Copies values into the current frame starting at slot 0, so the argument order must
        /// match the slot indices declared in ValueFromScript; passing more values than there are
        /// slots makes CopyTo throw.
        /// </summary>
        private void SaveLocals(params object[] values)
        {
            values.CopyTo(CurrentLocalVars(), 0);
        }
        
        /// <summary>
        /// Late-bound call of a script function with one argument, using the top activation
        /// object's default this. It is neither a constructor call nor a bracket call (both flags
        /// false).
        /// </summary>
        private object CallScriptFunction(ScriptFunction function, object argument)
        {
            VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            return LateBinding.CallValue(((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] { argument }, false, false, engine);
        }
        
        /// <summary>
        /// Runs the DATE_FIN check for one change event and returns the value held in slot 15,
        /// which the check itself never sets. Example: a sender value of 14:05:09 on some day sets
        /// DATE_FIN_HEURE to "14:05:09" and DATE_FIN to that day at 00:00:00.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Slot indices here are the contract with SaveLocals, restoreFrame and every nested
            // helper: slot 0 is the client, slot 2 is the data, slot 14 is dateTime, and slot 15
            // is the return value.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                        new JSLocalField("session", typeof(object).TypeHandle, 12),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new JSLocalField("dateTime", typeof(object).TypeHandle, 14),
                        new JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((INeedEngine)(this)).GetEngine());
            // These C# locals shadow slots 3 to 15; they are the values saveFrame copies in, and
            // restoreFrame copies some of them back.
            ScriptFunction edvcodelinked;
            ScriptFunction edvar;
            ScriptFunction edvarlinked;
            ScriptFunction edvarvalue;
            ScriptFunction edvarvalueserialized;
            ScriptFunction edvarname;
            ScriptFunction edvnew;
            ScriptFunction edvcode;
            ScriptFunction edvDebugPause;
            object session;
            object arguments;
            object dateTime = null;
            object return_value = null;
            try
            {
                // Each declaration wraps the static method of the same name in this class as a
                // script function, with its own slot list and its source text. They must exist
                // before saveFrame runs, because saveFrame writes them into slots 3 to 11.
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvcodelinked", "edvcodelinked",
                  new String[] { "pvarlink", "psubvar" },
                  new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                  false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Bound to the static edvar below. It is the helper the check calls to look up
                // DATE_FIN and DATE_FIN_HEURE by name.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvar", "edvar",
                  new String[] { "varName", "edvSender" },
                  new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                  false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvarlinked", "edvarlinked",
                  new String[] { "varLinkName" },
                  new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
                  false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvarvalue", "edvarvalue",
                  new String[] { "varName" },
                  new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
                  false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvarvalueserialized", "edvarvalueserialized",
                  new String[] { "varName" },
                  new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("value", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                  false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvarname", "edvarname",
                  new String[] { "varName", "edvSender" },
                  new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                  false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvnew", "edvnew",
                  new String[] { "source", "newName" },
                  new JSLocalField[] {
                        new JSLocalField("source", typeof(object).TypeHandle, 0),
                        new JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
                  false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvcode", "edvcode",
                  new String[] { "pvar", "args" },
                  new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                  false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The first true flag differs from the other declarations. The slot list must
                // match the order SaveDebugLocals writes: line, localValues, thisObject, toEval,
                // msg, return value, edvJSData.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle,
                  "edvDebugPause", "edvDebugPause",
                  new String[] { "line", "localValues", "thisObject" },
                  new JSLocalField[] {
                        new JSLocalField("line", typeof(int).TypeHandle, 0),
                        new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new JSLocalField("msg:707", typeof(object).TypeHandle, 4),
                        new JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
                  true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // One late binding per member access in the script. value and valueHour are kept
                // separate so that DATE_FIN and DATE_FIN_HEURE each keep their own target object.
                LateBinding onCheckingValue = new LateBinding("Changing");
                LateBinding Hour = new LateBinding("Hour");
                Equality hourEquality = new Equality((int)JSToken.NotEqual);
                LateBinding valueHour = new LateBinding("Value");
                LateBinding toString = new LateBinding("ToString");
                LateBinding value = new LateBinding("Value");
                LateBinding date = new LateBinding("Date");
                // session and arguments become null when the client or data compares equal to
                // DBNull, so the lookups that follow never touch a missing object.
                session = ((!Equality.JScriptEquals(edvClient, System.DBNull.Value))) ? ((object)(edvClient.jsObject)) : null;
                arguments = ((!Equality.JScriptEquals(edvJSData, System.DBNull.Value))) ? ((object)(edvJSData.Arguments)) : null;
                VsaEngine engine = ((INeedEngine)(this)).GetEngine();
                // The lambdas capture the variables themselves, not copies, so saveFrame always
                // writes the current values. Assignments inside restoreFrame update this method's
                // locals.
                Action saveFrame = () => SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue,
                    edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dateTime, return_value);
                // Reloads only the slots that script code can change for this method (0 to 2 and
                // 12 to 15). The function objects in slots 3 to 11 are not read back.
                Action restoreFrame = () =>
                {
                    object[] localVars = CurrentLocalVars();
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    dateTime = localVars[14];
                    return_value = localVars[15];
                };
                // Saving before the call lets edvar read the current client and data from slots 0
                // and 2. Restoring afterwards picks up what the helper wrote back there.
                saveFrame();
                // Only the name is passed, so the helper's edvSender parameter gets no argument
                // and the lookup normally goes through edvServer.edvar rather than the sender.
                object dateFin = CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN");
                restoreFrame();
                onCheckingValue.obj = Microsoft.JScript.Convert.ToObject(dateFin, engine);
                // The Changing value is converted with JScript truthiness, so null, 0 or false all
                // skip the whole update.
                if ((Microsoft.JScript.Convert.ToBoolean(onCheckingValue.GetNonMissingValue(), true))) {
                    // The time is taken from the sender's value, not from the DATE_FIN variable
                    // looked up above.
                    dateTime = ((object)(edvSender.Value));
                    Hour.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                    // The branch runs when Hour is not equal to 0, as in the script. A value such
                    // as 00:45:00 has Hour 0, so it is left unsplit and DATE_FIN_HEURE is not
                    // written.
                    if ((!hourEquality.EvaluateEquality(Hour.GetNonMissingValue(), 0))) {
                        saveFrame();
                        // DATE_FIN_HEURE is fetched and bound before the time text is built. The
                        // order follows the left-to-right evaluation of the script's assignment.
                        object dateFinHeure = CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE");
                        restoreFrame();
                        valueHour.obj = Microsoft.JScript.Convert.ToObject(dateFinHeure, engine);
                        saveFrame();
                        // The ToString call with a format runs on the boxed DateTime through late
                        // binding. For 09:07:03 it gives "09:07:03"; HH is the 24-hour clock, so 9
                        // PM gives "21:07:03".
                        toString.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                        object formattedTime = toString.Call(new object[] {
                                    "HH:mm:ss"}, false, false, engine);
                        restoreFrame();
                        // Writes the formatted text as the Value of DATE_FIN_HEURE.
                        valueHour.SetValue(formattedTime);
                        saveFrame();
                        // DATE_FIN is looked up again instead of reusing dateFin, just as the
                        // script calls edvar a second time.
                        object dateFinAgain = CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN");
                        restoreFrame();
                        value.obj = Microsoft.JScript.Convert.ToObject(dateFinAgain, engine);
                        date.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                        // Date drops the time of day, so 2024-style values like 14:05:09 on a day
                        // become 00:00:00 on that day. The value written here has Hour 0, so this
                        // branch would not run again on it.
                        value.SetValue(date.GetNonMissingValue());
                    }
                }
                // A final save leaves the frame holding the method's last values before the
                // finally block pops it.
                saveFrame();
            }
            finally
            {
                ((INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // return_value only changes through restoreFrame reading slot 15, so this is null
            // unless script code stored something there.
            return return_value;
        }
        
        /// <summary>
        /// Looks up the variable named pvarlink, takes its value as text, appends psubvar, and runs
        /// the code named by the result. Example: if the value is "A.B" and psubvar is ".C",
        /// edvcode receives "A.B.C".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The parent of the top script object is ValueFromScript's frame; the client and data
            // are read from its slots 0 and 2. The same pattern is used in every helper below.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(parent)).localVars;
            Client edvClient = ((Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object return_value = ((object)(EDV.EDVServer.edvServer.edvcode(((object)(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true) + psubvar)), edvClient, edvJSData)));
            // Writes the client and data back into the outer frame so that the caller's
            // restoreFrame sees them. This is repeated in each helper.
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)(parentAtEnd)).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// A non-null edvSender is indexed by name directly; otherwise the name is resolved through
        /// edvServer.edvar with the frame's client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            // JScript equality also treats DBNull as null here, so a DBNull sender takes the
            // server lookup path.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                return_value = ((EDV.EDVInterfaces.IVariable)(edvSender[varName]));
            }
            else
            {
                return_value = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)));
            }
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)(parentAtEnd)).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Two-step lookup: the value of the variable named varLinkName, converted to text, is used
        /// as the name of the variable to return.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(parent)).localVars;
            Client edvClient = ((Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The text conversion goes through a late-bound ToString call on the first variable's
            // value, followed by Convert.ToString.
            EDV.EDVInterfaces.IVariable return_value = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData)));
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)(parentAtEnd)).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, looked up through edvServer.edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(parent)).localVars;
            Client edvClient = ((Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            object return_value = ((object)(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value));
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)(parentAtEnd)).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns ValueSerialized of the named variable, except that array values are replaced by
        /// DBNull, which JScript sees as null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(parent)).localVars;
            object value;
            object return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            LateBinding getValueType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // GetType is called through late binding on the serialized value. IsArray is then read
            // from the returned type.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getValueType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getValueType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean((isArray.GetNonMissingValue()), true))
            {
                return_value = System.DBNull.Value;
            }
            else
            {
                return_value = value;
            }
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)(parentAtEnd)).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the Name of the variable found the same way as in edvar: through the sender when
        /// one is given, otherwise through the server lookup.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(parent)).localVars;
            string return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null))
            {
                return_value = ((string)(((EDV.EDVInterfaces.IVariable)(edvSender[varName])).Name));
            }
            else
            {
                return_value = ((string)(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name));
            }
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)(parentAtEnd)).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Builds a variable with Variable.FromModel. When newName is given, the result is cloned
        /// through the client under that name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // Only the client is needed here, so only slot 0 is read and, at the end, written
            // back.
            Client edvClient = ((Client)(((StackFrame)(parent)).localVars[0]));
            parent.GetParent();
            if (((object)newName == null))
            {
                return_value = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)));
            }
            else
            {
                return_value = ((EDV.EDVInterfaces.IVariable)(edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName)));
            }
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(parentAtEnd)).localVars[0] = edvClient;
            parentAtEnd.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Runs code through edvServer.edvcode. A non-null args is wrapped in a new EDVJSData;
        /// otherwise the caller's data from slot 2 is passed on.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(parent)).localVars;
            Client edvClient = ((Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            object return_value = ((object)(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)));
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)(parentAtEnd)).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Writes edvJSData to the outer frame's slot 2. It then writes the seven debug locals into
        /// the top frame in the slot order declared for edvDebugPause, so that evaluated text can
        /// read them by name.
        /// </summary>
        private static void SaveDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object return_value, EDV.EDVServer.EDVJSData edvJSData)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(parent)).localVars[2] = edvJSData;
            parent.GetParent();
            object[] localVars = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            localVars[0] = line;
            localVars[1] = localValues;
            localVars[2] = thisObject;
            localVars[3] = toEval;
            localVars[4] = msg;
            localVars[5] = return_value;
            localVars[6] = edvJSData;
        }
        
        /// <summary>
        /// Debug loop: EDVDebug.Pause returns text to evaluate or null to stop. Each result or
        /// error message becomes localValues, which is sent to the next Pause call.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object return_value = null;
            string toEval;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            // Slot 2 of the outer frame gives the data whose edvDebugId is passed to Pause; 0 is
            // used when it compares equal to DBNull.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(parent)).localVars[2]));
            parent.GetParent();
            // A thisObject that is null or DBNull is replaced by this function's own @this before
            // being handed to Pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null)
            {
                try
                {
                    // The locals are saved into the frame before evaluating, so code run by Eval
                    // sees their current values.
                    SaveDebugLocals(v, line, localValues, thisObject, toEval, msg, return_value, edvJSData);
                    object evaluated = Eval.JScriptEvaluate(toEval, v);
                    // After Eval, every local and the outer slot 2 are reloaded, because the
                    // evaluated text may have assigned to any of them.
                    ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(parentAfter)).localVars[2]));
                    parentAfter.GetParent();
                    object[] localVarsAfter = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVarsAfter[0], System.TypeCode.Int32, false)));
                    localValues = localVarsAfter[1];
                    thisObject = localVarsAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVarsAfter[3], true);
                    msg = localVarsAfter[4];
                    return_value = localVarsAfter[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVarsAfter[6]));
                    // The evaluation result replaces the reloaded localValues, so Pause receives
                    // the result rather than the slot content.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // On failure the frame is not reloaded. localValues becomes "Error : "
                    // followed by the JScript form of the exception.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // Once Pause returns null, the final locals are written back to the frame and to outer
            // slot 2.
            SaveDebugLocals(v, line, localValues, thisObject, toEval, msg, return_value, edvJSData);
        }
    }
}
