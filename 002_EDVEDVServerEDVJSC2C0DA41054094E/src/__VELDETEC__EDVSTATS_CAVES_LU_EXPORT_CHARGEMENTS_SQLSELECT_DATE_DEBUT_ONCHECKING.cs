/*
 * Splits a start-date variable into a date part and a time part whenever that variable changes.
 * The logic is also kept as JScript text in _edvjsc_source. ValueFromScript runs it on the JScript
 * engine's stack frame machinery. It pushes a frame of sixteen slots, fills slots 3 to 11 with
 * nine helper functions, puts its own arguments in slots 0 to 2, and calls the helpers through
 * late binding. Each static helper is the body of one of those functions. A helper reads the
 * client and script data from slots 0 and 2 of its enclosing frame and writes them back before
 * returning. The frame must be pushed before any helper runs and is popped in a finally block.
 */
using System;
using System.Diagnostics;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Handler object attached to one Variable, whose ValueFromScript reacts when DATE_DEBUT is
    /// changing: a value with a nonzero hour is split into an "HH:mm:ss" string in DATE_DEBUT_HEURE
    /// and the bare date in DATE_DEBUT.
    /// </summary>
    [Serializable]
    public class __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING : JSCVariable
    {
        /// <summary>
        /// JScript text of the handler; ValueFromScript performs the same steps through explicit
        /// frame slots and late-bound member access.
        /// </summary>
        static public object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016677294e+21;
        static public int _edvjsc_line = 55236;

        /// <summary>
        /// Binds the handler to the variable v: stores v in the inherited me field and, unless v is
        /// null-like, makes this object the variable's jscObject.
        /// </summary>
        public __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING(Variable v, Client edvClient)
        {
            // The assignment to me happens inside the test, so me is set even when v compares
            // equal to DBNull.Value under JScript equality; in that case the back-link on the next
            // line is skipped.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
            me.jscObject = this;
        }

        /// <summary>
        /// Entry point for the variable's script: returns the script's result, which stays null
        /// here because the handler has no return statement and slot 15 is only ever set to null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // The engine owns the scope stack that the helpers and the finally block below rely
            // on.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot layout of the frame: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the nine
            // helper functions in declaration order, 12 session, 13 arguments, 14 dateTime, 15
            // return value; the helpers read slots 0 and 2 by index, so this order must not
            // change.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("dateTime", typeof(System.Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15)
                }, engine);
            // Stays null unless the try block reaches its end; on an exception nothing is returned
            // and the exception propagates after the frame is popped.
            System.Object returnValue = null;

            // Everything after the push runs inside try so the finally block always pops the
            // frame, even when a variable lookup or setter throws.
            try {
                // Local array of the frame just pushed; writes here are what the helper methods
                // see as their enclosing frame's slots.
                System.Object[] localArgs = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
    
                // Creates the script function edvcodelinked in slot 3, tied to the static method
                // of that name in this class, with two string parameters and its JScript text.
                localArgs[3] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (System.Object)null, engine);
                // Slot 4 holds edvar, the only helper this handler calls; it is functions[1] after
                // the copy below.
                localArgs[4] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvar", "edvar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (System.Object)null, engine);
                // Slot 5: edvarlinked, which looks up a variable whose value names another
                // variable.
                localArgs[5] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (System.Object)null, engine);
                // Slot 6: edvarvalue, a shortcut that returns only a variable's Value.
                localArgs[6] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (System.Object)null, engine);
                // Slot 7: edvarvalueserialized, which returns ValueSerialized unless that value is
                // an array.
                localArgs[7] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (System.Object)null, engine);
                // Slot 8: edvarname, which returns a variable's Name, resolved under edvSender
                // when one is given.
                localArgs[8] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarname", "edvarname", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (System.Object)null, engine);
                // Slot 9: edvnew, which builds a variable from a model and clones it under a new
                // name when one is given.
                localArgs[9] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvnew", "edvnew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (System.Object)null, engine);
                // Slot 10: edvcode, which runs server code with either the current script data or
                // fresh data built from args.
                localArgs[10] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcode", "edvcode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (System.Object)null, engine);
                // Slot 11: edvDebugPause, the interactive pause loop; unlike the other eight it is
                // declared with the first flag set to true.
                localArgs[11] = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:727", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (System.Object)null, engine);
                // Keeps a private copy of the nine function objects so slots 3 to 11 can be
                // written back from it before each later call.
                System.Object[] functions = new System.Object[9];
                // Copies slots 3 to 11 in order, so functions[0] is edvcodelinked, functions[1] is
                // edvar, and so on up to functions[8], edvDebugPause.
                System.Array.Copy(localArgs, 3, functions, 0, functions.Length);

                // Parameters go in slots 0 to 2 after the functions are created; the helper
                // methods later read slots 0 and 2 from this frame.
                localArgs[0] = edvClient;
                localArgs[1] = edvSender;
                localArgs[2] = edvJSData;
                // Slot 12 (session) gets the client's jsObject, or null when edvClient compares
                // equal to DBNull.Value, which under JScript equality also covers a null client.
                localArgs[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
                // Slot 13 (arguments) gets the call arguments from edvJSData, with the same
                // null-like guard.
                localArgs[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
                // dateTime and the return value start as null; dateTime is filled only when the
                // variable is changing.
                localArgs[14] = null;
                localArgs[15] = null;

                // Calls edvar with only the variable name, so its edvSender parameter arrives as
                // null and the lookup goes through edvServer.edvar with this frame's client and
                // script data.
                System.Object dateDebut = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), /* edvar */ functions[1], new System.Object[] {".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, engine);
                // Changing is read by name at run time, so it must exist on whatever object edvar
                // returns or the read fails.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                changing.obj = Microsoft.JScript.Convert.ToObject(dateDebut, engine);
                // Only a DATE_DEBUT that is changing is processed; the new value is then taken
                // from edvSender, the variable that raised the script, and stored in slot 14.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    /* dateTime */ localArgs[14] = ((EDV.EDVServer.Variable)localArgs[1]).Value;
                    // Hour is read late-bound from the sender's value, so that value must expose
                    // an Hour member, as a DateTime does.
                    Microsoft.JScript.LateBinding hour = new Microsoft.JScript.LateBinding("Hour");
                    hour.obj = Microsoft.JScript.Convert.ToObject(localArgs[14], engine);
                    // Only the hour is tested: a time of 14:05:30 goes on to be split, while
                    // 00:45:00 has Hour 0 and leaves both variables as they are.
                    if (!Microsoft.JScript.Equality.JScriptEquals(hour.GetNonMissingValue(), 0)) {
                        // Writes the saved helper functions back into slots 3 to 11 before the
                        // next call, so those slots hold the original function objects.
                        System.Array.Copy(functions, 0, localArgs, 3, functions.Length);
                        // Looks up DATE_DEBUT_HEURE by full name, again through the server path
                        // because no sender is passed.
                        System.Object dateDebutHeure = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), /* edvar */ functions[1], new System.Object[] {".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE"}, false, false, engine);
                        // Binding to Value of DATE_DEBUT_HEURE; it is written, not read, once the
                        // time string is ready.
                        Microsoft.JScript.LateBinding dateDebutHeureValue = new Microsoft.JScript.LateBinding("Value");
                        dateDebutHeureValue.obj = Microsoft.JScript.Convert.ToObject(dateDebutHeure, engine);

                        // Same restore of slots 3 to 11 before the ToString call.
                        System.Array.Copy(functions, 0, localArgs, 3, functions.Length);
                        // ToString is called on the dateTime from slot 14, not on the variable, so
                        // the time comes from the value that was just set.
                        Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
                        toString.obj = Microsoft.JScript.Convert.ToObject(localArgs[14], engine);
                        // The "HH:mm:ss" format is 24-hour with seconds: a value at 14:05:30 gives
                        // "14:05:30", and one at 09:00:00 gives "09:00:00".
                        System.Object heure = toString.Call(new System.Object[] {"HH:mm:ss"}, false, false, engine);
                        // Stores the time string in DATE_DEBUT_HEURE before DATE_DEBUT is
                        // rewritten, so the time is saved before the date loses it.
                        dateDebutHeureValue.SetValue(heure);

                        // Restore of slots 3 to 11 before looking DATE_DEBUT up again.
                        System.Array.Copy(functions, 0, localArgs, 3, functions.Length);
                        // Looks DATE_DEBUT up a second time instead of reusing the object from the
                        // Changing test.
                        System.Object dateDebutAgain = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), /* edvar */ functions[1], new System.Object[] {".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, engine);
                        Microsoft.JScript.LateBinding dateDebutValue = new Microsoft.JScript.LateBinding("Value");
                        dateDebutValue.obj = Microsoft.JScript.Convert.ToObject(dateDebutAgain, engine);
                        // Date on a DateTime keeps the day and sets the time to midnight, so a
                        // value at 14:05:30 becomes that same day at 00:00:00.
                        Microsoft.JScript.LateBinding date = new Microsoft.JScript.LateBinding("Date");
                        date.obj = Microsoft.JScript.Convert.ToObject(localArgs[14], engine);
                        // If this write makes the handler run again, the new value has hour 0 and
                        // the hour test stops a second split.
                        dateDebutValue.SetValue(date.GetNonMissingValue());
                    }
                }
                // Final restore of slots 3 to 11, done on every path through the handler.
                System.Array.Copy(functions, 0, localArgs, 3, functions.Length);
                // Result comes from the frame's return slot, which nothing in this handler fills,
                // so null is returned.
                returnValue = localArgs[15];
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Reached only after the finally block has popped the frame pushed at the start.
            return returnValue;
        }
        /// <summary>
        /// Body of the script function edvcodelinked: reads the variable named pvarlink, turns its
        /// value into a string, appends psubvar and runs server code under that combined name; a
        /// value "A.B" with psubvar ".C" runs "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            // Enclosing frame reached through the parent of the engine's top scope; its slots 0
            // and 2 hold edvClient and edvJSData in ValueFromScript's layout.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object args = par;
    
            System.Object rval;
            // Client and script data are read by slot index, so they depend on the enclosing frame
            // keeping that slot order.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)args).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)args).localVars[2];
            par.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Convert.ToString with true turns the ToString result into a string for the
            // concatenation; psubvar is appended as is.
            rval = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
    
            // Writes the client and script data back into slots 0 and 2 of the enclosing frame,
            // leaving them as they were read.
            Microsoft.JScript.ScriptObject current = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
            current.GetParent();
            return rval;
        }
    
        /// <summary>
        /// Body of the script function edvar: resolves varName under edvSender when one is given,
        /// and otherwise through the server lookup with the enclosing frame's client and script
        /// data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            // Same enclosing-frame access as the other helpers; ValueFromScript calls edvar with
            // its own frame as that enclosing frame.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object args = par;
    
            EDV.EDVInterfaces.IVariable rval;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)args).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)args).localVars[2];
            par.GetParent();
            // JScript equality to null also matches an argument that was left out, so calls with
            // only a name take the server branch.
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                // Resolution through the sender's indexer, which looks the name up relative to
                // that variable.
                rval = edvSender[varName];
            }else {
                // Server-wide lookup that also receives the client and script data of the running
                // script.
                rval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
    
            // Puts the enclosing frame's slots 0 and 2 back to the values read above before
            // returning.
            Microsoft.JScript.ScriptObject current = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
            current.GetParent();
            return rval;
        }
    
        /// <summary>
        /// Body of edvarlinked: the variable named varLinkName holds in its value the name of
        /// another variable, which is looked up and returned; a link whose value is "X.Y" returns
        /// the variable "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            // Reads client and script data from slots 0 and 2 of the enclosing frame.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object args = par;
    
            EDV.EDVInterfaces.IVariable rval;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)args).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)args).localVars[2];
            par.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound on the link variable's value, so any value type is
            // accepted as long as its string form names a variable.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Both lookups use the same client and script data, so the target is resolved in the
            // same context as the link.
            rval = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
    
            // Writes the two context slots back to the enclosing frame.
            Microsoft.JScript.ScriptObject current = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
            current.GetParent();
            return rval;
        }
    
        /// <summary>
        /// Body of edvarvalue: one server lookup followed by a read of Value, without passing
        /// edvSender.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            // Enclosing frame supplies the client and script data for the lookup.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object args = par;
    
            System.Object rval;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)args).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)args).localVars[2];
            par.GetParent();
            // The Value is returned as is, with no conversion.
            rval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    
            // Writes slots 0 and 2 of the enclosing frame back before returning.
            Microsoft.JScript.ScriptObject current = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
            current.GetParent();
            return rval;
        }
    
        /// <summary>
        /// Body of edvarvalueserialized: returns the variable's ValueSerialized, except that an
        /// array value yields DBNull.Value, the JScript null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            // Client and script data come from the enclosing frame's slots 0 and 2.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object args = par;
    
            System.Object rval;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)args).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)args).localVars[2];
            par.GetParent();
            // GetType and IsArray are bound by name, so the array test runs on the runtime type of
            // the serialized value.
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            // Reads ValueSerialized once and uses that same object for both the test and the
            // result.
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, v), v);
            // A byte array, for example, gives IsArray true and so returns DBNull.Value, while a
            // string or number is returned unchanged.
            if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) rval = System.DBNull.Value;else rval = value;
    
            // Writes the two context slots back to the enclosing frame.
            Microsoft.JScript.ScriptObject current = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
            current.GetParent();
            return rval;
        }
    
        /// <summary>
        /// Body of edvarname: returns the Name of the resolved variable, choosing between the
        /// sender's indexer and the server lookup in the same way as edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            // Enclosing frame supplies the client and script data used by the server branch.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object args = par;
    
            System.String rval;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)args).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)args).localVars[2];
            par.GetParent();
            // An edvSender that is missing or null under JScript equality selects the server
            // lookup.
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                rval = edvSender[varName].Name;
            }else {
                rval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
    
            // Writes slots 0 and 2 of the enclosing frame back before returning the name.
            Microsoft.JScript.ScriptObject current = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
            current.GetParent();
            return rval;
        }
    
        /// <summary>
        /// Body of edvnew: builds a variable from the model source, and when newName is given
        /// returns the client's clone of it under that name instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            // Only the client, in slot 0 of the enclosing frame, is needed here; slot 2 is neither
            // read nor written.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object args = par;
    
            EDV.EDVInterfaces.IVariable rval;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)args).localVars[0];
            par.GetParent();
            // With newName null the built variable is returned without cloning, so no name is
            // assigned here.
            if(newName == null) {
                rval = EDV.EDVServer.Variable.FromModel(source);
            }else {
                rval = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
    
            // Writes back only slot 0, the one slot this helper read.
            Microsoft.JScript.ScriptObject current = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
            current.GetParent();
            return rval;
        }
    
        /// <summary>
        /// Body of edvcode: runs server code for pvar with this frame's client; args null reuses
        /// the current script data, otherwise args are wrapped in a new EDVJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            // Client and script data come from the enclosing frame, as in the other helpers.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object T = par;
    
            System.Object rval;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)T).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)T).localVars[2];
            par.GetParent();
            // A left-out args argument arrives as null and so keeps the caller's debug id and
            // arguments.
            rval = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
    
            // Writes the two context slots back to the enclosing frame.
            Microsoft.JScript.ScriptObject current = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
            current.GetParent();
            return rval;
        }
    
        /// <summary>
        /// Body of edvDebugPause: repeatedly hands the current line, local values and this object
        /// to EDVDebug.Pause; each returned string is evaluated in this function's own frame, and
        /// the result or an error text becomes the localValues passed to the next Pause, until
        /// Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        static public void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
        {
            // T and target fill frame slots 4 and 5; T also receives the caught exception value.
            System.Object T = null, target = null;
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            System.Object args = par;
    
            System.String toEval;
            // Only the script data is taken from the enclosing frame; its debug id tells Pause
            // which debug session is paused.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)args).localVars[2];
            par.GetParent();
            // The debug id falls back to 0 when there is no script data, and the this object falls
            // back to the function's own @this when thisObject is null or DBNull.Value; the loop
            // body is the try statement below.
            while(( toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0: edvJSData.edvDebugId, line, localValues, thisObject == null || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this: thisObject) ) != null)
            try {
                // Writes the current script data into slot 2 of the enclosing frame, so evaluated
                // code sees the same edvJSData.
                Microsoft.JScript.ScriptObject current1 = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)current1).localVars[2] = edvJSData;
                current1.GetParent();
    
                // Top of the scope stack is this function's own frame, which has stack frame
                // support and seven local slots.
                Microsoft.JScript.StackFrame current = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
    
                // Copies every local into its frame slot so the evaluated text can read and change
                // line, localValues, thisObject, toEval and the script data by name.
                current.localVars[0] = line;
                current.localVars[1] = localValues;
                current.localVars[2] = thisObject;
                current.localVars[3] = toEval;
                current.localVars[4] = T;
                current.localVars[5] = target;
                current.localVars[6] = edvJSData;
                // Evaluates the debugger's text in the current engine scope; its result is what
                // the next Pause call receives.
                System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
    
                // Reads slot 2 of the enclosing frame back, picking up any change the evaluated
                // code made to edvJSData.
                Microsoft.JScript.ScriptObject current2 = v.ScriptObjectStackTop().GetParent();
                edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)current2).localVars[2];
                current2.GetParent();
    
                // Reads the local slots back from the own frame so changes made by the evaluated
                // text carry into the next loop turn.
                Microsoft.JScript.StackFrame current0 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
                // Coerce2 converts the line slot back to Int32, since evaluated code may have left
                // another type there.
                line = (System.Int32)Microsoft.JScript.Convert.Coerce2(current0.localVars[0], System.TypeCode.Int32, false);
                localValues = current0.localVars[1];
                thisObject = current0.localVars[2];
                toEval = Microsoft.JScript.Convert.ToString(current0.localVars[3], true);
                T = current0.localVars[4];
                target = current0.localVars[5];
                edvJSData = (EDV.EDVServer.EDVJSData)current0.localVars[6];
                // The evaluation result replaces the localValues read back just above; an
                // evaluation returning 42 passes 42 to the next Pause.
                localValues = evalResult;
            } catch(System.Exception msg) {
                // Turns the exception into its JScript value so the debugger gets a readable
                // message.
                T = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
                // On failure the next Pause receives text such as "Error : " followed by the
                // message, and the loop goes on instead of ending.
                localValues = "Error : " + Microsoft.JScript.Convert.ToString(T, true);
            }

            // After the loop, writes the final script data into slot 2 of the enclosing frame.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parent).localVars[2] = edvJSData;
            parent.GetParent();

            // Stores the final locals back into this function's own frame slots, matching the
            // copies made before each evaluation.
            Microsoft.JScript.StackFrame frame = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
            frame.localVars[0] = line;
            frame.localVars[1] = localValues;
            frame.localVars[2] = thisObject;
            frame.localVars[3] = toEval;
            frame.localVars[4] = T;
            frame.localVars[5] = target;
            frame.localVars[6] = edvJSData;
        }
    }
}
