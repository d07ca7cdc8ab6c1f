/*
 * Splits a changing start value into a date and a time-of-day text for two named variables.
 * ValueFromScript is the entry point. It pushes a script stack frame with 16 slots and builds the
 * nested script helpers, such as edvar. It then reads the Changing flag of the DATE_DEBUT
 * variable. When the sender's value has a non-zero hour, it writes that value's HH:mm:ss text into
 * DATE_DEBUT_HEURE and its date part back into DATE_DEBUT. The static helpers share state with
 * ValueFromScript only through that frame: they read edvClient from slot 0 and edvJSData from slot
 * 2 and write them back, so ValueFromScript saves its locals to the frame before each helper call
 * and reloads them after.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    
    
    /// <summary>
    /// Handler object that the constructor links to one server variable; ValueFromScript runs the
    /// date/time split against the client and script data passed in on each call.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text for the steps ValueFromScript carries out: inside a Changing test on
        /// DATE_DEBUT, read the sender's value as a DateTime and, for a non-zero hour, write the
        /// time text to DATE_DEBUT_HEURE and the bare date to DATE_DEBUT. Changing this text alone
        /// does not change what ValueFromScript does, which performs the same steps with late
        /// binding.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT\").Changing){\r\n\tvar dateTime : DateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
        
        public const System.Double _edvjsc_time = 1.8331867016677173E+21;
        
        /// <summary>
        /// Public static value assigned once by the static constructor below, when the type is
        /// first used; no member in this class reads or changes it afterwards.
        /// </summary>
        public static int _edvjsc_line;
        
        static __VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING() {
            _edvjsc_line = 17165;
        }
        
        /// <summary>
        /// Empty step the constructor calls first, so anything placed here runs before the
        /// inherited me field is assigned.
        /// </summary>
        private void Initialize() {
        }
        
        /// <summary>
        /// Binds this handler to variable v. The edvClient argument is not used here;
        /// ValueFromScript receives its client on each call instead.
        /// </summary>
        public __VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            Initialize();
            // Assigns v to the inherited me field inside the test itself; when v is script-equal
            // to DBNull.Value (JScript's null), construction ends here and v gets no back-link.
            if (Microsoft.JScript.Equality.JScriptEquals(((this.me = v)), System.DBNull.Value)) {
                return;
            }
            // Points the variable's jscObject back at this instance, so the variable and its
            // handler refer to each other.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Runs the split once. The frame pushed first must be in place before any nested helper
        /// runs, because each helper finds edvClient and edvJSData by reading that frame. Returns
        /// returnValue, which starts null; in this method it is only reassigned by reloading frame
        /// slot 15, which is saved with that same value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Slot order here is a contract. The store and reload blocks below index these 16
            // slots by number, and every static helper reads slot 0 as the Client and slot 2 as
            // the EDVJSData. Reordering or inserting a field without updating all of those indices
            // would make the helpers cast the wrong slot.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("dateTime", typeof(System.DateTime).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());

            // Method-level copies of the frame slots; the script-visible values live in the frame,
            // and these are kept in step by the save and reload blocks.
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            // Starts at default(DateTime), midnight of the minimum date, and is overwritten only
            // inside the Changing branch.
            System.DateTime dateTime = default(System.DateTime);
            object session;
            object arguments;
            object returnValue = null;
            // The try/finally makes the frame pushed above always come off the engine stack, even
            // when a helper or a conversion throws. Without that, a later GetParent lookup from a
            // helper could land on this stale frame.
            try {
                // Builds the edvcodelinked script function, backed by the static EdvCodeLinked
                // below. Its field list places edvClient and edvJSData after its own parameters
                // and return value; the static method reads them from the outer frame instead.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvar, backed by EdvVar: the only helper this method calls, used to look
                // up DATE_DEBUT twice and DATE_DEBUT_HEURE once.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarlinked, backed by EdvVarLinked, which resolves a variable whose name
                // is stored as another variable's value.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarvalue, backed by EdvVarValue, which returns a named variable's Value
                // directly.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarvalueserialized, backed by EdvVarValueSerialized, which yields null
                // in place of array-typed serialized values.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarname, backed by EdvVarName, which returns a variable's Name either
                // through a sender or through the server lookup.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvnew, backed by EdvNew. Its field list has no edvJSData entry, matching
                // the static method, which reads only slot 0.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvcode, backed by EdvCode, which runs code with either the caller's
                // EDVJSData or a new one built from args.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvDebugPause, backed by EdvDebugPause. It is the only helper declared
                // with true in the first flag, giving it its own stack frame; this is why
                // EdvDebugPause reads its own locals from the stack top and the caller's from the
                // parent.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:232", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // One late binding per property access in the script. The two named Value bindings
                // are reused below as setters for DATE_DEBUT_HEURE and DATE_DEBUT, whatever their
                // names say.
                Microsoft.JScript.LateBinding edvSender_ChangingATGet = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding edvSender_ValueATGet = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateTime_ValueATGet = new Microsoft.JScript.LateBinding("Value");
                // Exposes the client's jsObject to the script as session, or null when edvClient
                // is script-equal to DBNull.Value, so edvClient.jsObject is not read from a
                // missing client.
                session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject);
                // Exposes the script data's Arguments the same way, guarded against an edvJSData
                // that is script-equal to DBNull.Value.
                arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments);
                // changingGetter and changingTarget are the same LateBinding object: setting obj
                // through one fixes the receiver that GetNonMissingValue on the other reads from.
                Microsoft.JScript.LateBinding changingGetter = edvSender_ChangingATGet;
                Microsoft.JScript.LateBinding changingTarget = edvSender_ChangingATGet;
                // Saves every local into the current frame before calling edvar, because the
                // helper reads slots 0 and 2 from this frame and writes them back when it returns.
                Microsoft.JScript.StackFrame storeFrame1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                object[] storeLocals1 = storeFrame1.localVars;
                storeLocals1[0] = edvClient;
                storeLocals1[1] = edvSender;
                storeLocals1[2] = edvJSData;
                storeLocals1[3] = edvcodelinked;
                storeLocals1[4] = edvar;
                storeLocals1[5] = edvarlinked;
                storeLocals1[6] = edvarvalue;
                storeLocals1[7] = edvarvalueserialized;
                storeLocals1[8] = edvarname;
                storeLocals1[9] = edvnew;
                storeLocals1[10] = edvcode;
                storeLocals1[11] = edvDebugPause;
                storeLocals1[12] = session;
                storeLocals1[13] = arguments;
                storeLocals1[14] = ((object)(dateTime));
                storeLocals1[15] = returnValue;
                // Looks up the DATE_DEBUT variable through the edvar script function with a single
                // name argument, so EdvVar takes its server-lookup path rather than indexing a
                // sender.
                object debutVariable = (Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                // Reloads the locals the helper may have touched. Skipping this would leave
                // edvClient and edvJSData out of step with the frame if a helper had stored
                // different values.
                Microsoft.JScript.StackFrame loadFrame1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                object[] loadLocals1 = loadFrame1.localVars;
                edvClient = ((EDV.EDVServer.Client)(loadLocals1[0]));
                edvSender = ((EDV.EDVServer.Variable)(loadLocals1[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(loadLocals1[2]));
                session = (loadLocals1[12]);
                arguments = (loadLocals1[13]);
                // dateTime goes through the frame as a boxed object, so it is coerced back to
                // DateTime on every reload.
                dateTime = ((System.DateTime)(Microsoft.JScript.Convert.Coerce2(loadLocals1[14], System.TypeCode.DateTime, false)));
                returnValue = (loadLocals1[15]);
                // Binds the Changing read to the DATE_DEBUT variable just fetched, converted to a
                // script object.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(debutVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads Changing and converts it with JScript truthiness: false, null, 0 or an
                // empty string skip the whole split, and the method then just saves its locals and
                // returns.
                if (Microsoft.JScript.Convert.ToBoolean(((changingGetter.GetNonMissingValue())), true)) {
                    // Takes the value from edvSender, not from the DATE_DEBUT variable tested
                    // above, and coerces it to DateTime; the rest of the split uses this local
                    // copy.
                    dateTime = (System.DateTime)(Microsoft.JScript.Convert.Coerce2(edvSender.Value, System.TypeCode.DateTime, false));
                    // Only the hour is tested. A value at 14:30:05 is split into "14:30:05" and
                    // the same day at midnight. A value at 00:45:00 has Hour 0, so it is left as
                    // is with its minutes still in DATE_DEBUT. If the later write to DATE_DEBUT
                    // reaches this handler again, its midnight value has Hour 0, so this branch is
                    // not taken a second time.
                    if ((dateTime.Hour != 0)) {
                        // Setter for the time text; its receiver is set below to the
                        // DATE_DEBUT_HEURE variable, not to edvSender.
                        Microsoft.JScript.LateBinding heureSetter = edvSender_ValueATGet;
                        Microsoft.JScript.LateBinding heureTarget = edvSender_ValueATGet;
                        Microsoft.JScript.StackFrame storeFrame2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                        object[] storeLocals2 = storeFrame2.localVars;
                        storeLocals2[0] = edvClient;
                        storeLocals2[1] = edvSender;
                        storeLocals2[2] = edvJSData;
                        storeLocals2[3] = edvcodelinked;
                        storeLocals2[4] = edvar;
                        storeLocals2[5] = edvarlinked;
                        storeLocals2[6] = edvarvalue;
                        storeLocals2[7] = edvarvalueserialized;
                        storeLocals2[8] = edvarname;
                        storeLocals2[9] = edvnew;
                        storeLocals2[10] = edvcode;
                        storeLocals2[11] = edvDebugPause;
                        storeLocals2[12] = session;
                        storeLocals2[13] = arguments;
                        storeLocals2[14] = ((object)(dateTime));
                        storeLocals2[15] = returnValue;
                        // Looks up DATE_DEBUT_HEURE through edvar, with the same save and reload
                        // of locals around the call.
                        object heureVariable = (Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT_HEURE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                        Microsoft.JScript.StackFrame loadFrame2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                        object[] loadLocals2 = loadFrame2.localVars;
                        edvClient = ((EDV.EDVServer.Client)(loadLocals2[0]));
                        edvSender = ((EDV.EDVServer.Variable)(loadLocals2[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(loadLocals2[2]));
                        session = (loadLocals2[12]);
                        arguments = (loadLocals2[13]);
                        dateTime = ((System.DateTime)(Microsoft.JScript.Convert.Coerce2(loadLocals2[14], System.TypeCode.DateTime, false)));
                        returnValue = (loadLocals2[15]);
                        // Aims the time setter at the DATE_DEBUT_HEURE variable.
                        heureTarget.obj = Microsoft.JScript.Convert.ToObject(heureVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // The same save and reload pair surrounds the ToString call on dateTime,
                        // keeping the frame in step with the locals around every step of the
                        // script body.
                        Microsoft.JScript.StackFrame storeFrame3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                        object[] storeLocals3 = storeFrame3.localVars;
                        storeLocals3[0] = edvClient;
                        storeLocals3[1] = edvSender;
                        storeLocals3[2] = edvJSData;
                        storeLocals3[3] = edvcodelinked;
                        storeLocals3[4] = edvar;
                        storeLocals3[5] = edvarlinked;
                        storeLocals3[6] = edvarvalue;
                        storeLocals3[7] = edvarvalueserialized;
                        storeLocals3[8] = edvarname;
                        storeLocals3[9] = edvnew;
                        storeLocals3[10] = edvcode;
                        storeLocals3[11] = edvDebugPause;
                        storeLocals3[12] = session;
                        storeLocals3[13] = arguments;
                        storeLocals3[14] = ((object)(dateTime));
                        storeLocals3[15] = returnValue;
                        // HH gives a 24-hour clock with two digits, so 14:30:05 becomes
                        // "14:30:05". In a .NET custom format the ':' is the current culture's
                        // time separator, so the character written can differ by culture.
                        string heureText = (dateTime.ToString("HH:mm:ss"));
                        Microsoft.JScript.StackFrame loadFrame3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                        object[] loadLocals3 = loadFrame3.localVars;
                        edvClient = ((EDV.EDVServer.Client)(loadLocals3[0]));
                        edvSender = ((EDV.EDVServer.Variable)(loadLocals3[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(loadLocals3[2]));
                        session = (loadLocals3[12]);
                        arguments = (loadLocals3[13]);
                        dateTime = ((System.DateTime)(Microsoft.JScript.Convert.Coerce2(loadLocals3[14], System.TypeCode.DateTime, false)));
                        returnValue = (loadLocals3[15]);
                        // Writes the time text to DATE_DEBUT_HEURE before DATE_DEBUT is changed,
                        // so the time is already stored when the date-only value is set.
                        heureSetter.SetValue(heureText);
                        // Setter for the bare date, taken from the third LateBinding; its receiver
                        // is set after the lookup below.
                        Microsoft.JScript.LateBinding debutSetter = dateTime_ValueATGet;
                        Microsoft.JScript.LateBinding debutTarget = dateTime_ValueATGet;
                        Microsoft.JScript.StackFrame storeFrame4 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                        object[] storeLocals4 = storeFrame4.localVars;
                        storeLocals4[0] = edvClient;
                        storeLocals4[1] = edvSender;
                        storeLocals4[2] = edvJSData;
                        storeLocals4[3] = edvcodelinked;
                        storeLocals4[4] = edvar;
                        storeLocals4[5] = edvarlinked;
                        storeLocals4[6] = edvarvalue;
                        storeLocals4[7] = edvarvalueserialized;
                        storeLocals4[8] = edvarname;
                        storeLocals4[9] = edvnew;
                        storeLocals4[10] = edvcode;
                        storeLocals4[11] = edvDebugPause;
                        storeLocals4[12] = session;
                        storeLocals4[13] = arguments;
                        storeLocals4[14] = ((object)(dateTime));
                        storeLocals4[15] = returnValue;
                        // Fetches the DATE_DEBUT variable again rather than reusing the first
                        // lookup, mirroring the script's separate edvar call.
                        object dateVariable = (Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                        Microsoft.JScript.StackFrame loadFrame4 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                        object[] loadLocals4 = loadFrame4.localVars;
                        edvClient = ((EDV.EDVServer.Client)(loadLocals4[0]));
                        edvSender = ((EDV.EDVServer.Variable)(loadLocals4[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(loadLocals4[2]));
                        session = (loadLocals4[12]);
                        arguments = (loadLocals4[13]);
                        dateTime = ((System.DateTime)(Microsoft.JScript.Convert.Coerce2(loadLocals4[14], System.TypeCode.DateTime, false)));
                        returnValue = (loadLocals4[15]);
                        // Aims the date setter at the freshly fetched DATE_DEBUT variable.
                        debutTarget.obj = Microsoft.JScript.Convert.ToObject(dateVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // DateTime.Date keeps the day and zeroes the time, so 14:30:05 on any day
                        // becomes 00:00:00 on that same day.
                        debutSetter.SetValue(dateTime.Date);
                    }
                }
                // Leaves the frame holding the final locals, including dateTime, before the
                // finally block pops it.
                Microsoft.JScript.StackFrame storeFrame5 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
                object[] storeLocals5 = storeFrame5.localVars;
                storeLocals5[0] = edvClient;
                storeLocals5[1] = edvSender;
                storeLocals5[2] = edvJSData;
                storeLocals5[3] = edvcodelinked;
                storeLocals5[4] = edvar;
                storeLocals5[5] = edvarlinked;
                storeLocals5[6] = edvarvalue;
                storeLocals5[7] = edvarvalueserialized;
                storeLocals5[8] = edvarname;
                storeLocals5[9] = edvnew;
                storeLocals5[10] = edvcode;
                storeLocals5[11] = edvDebugPause;
                storeLocals5[12] = session;
                storeLocals5[13] = arguments;
                storeLocals5[14] = ((object)(dateTime));
                storeLocals5[15] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returned after the frame is popped; with the code as it stands this is the null
            // returnValue started with, as saved to and reloaded from slot 15.
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvcodelinked. It reads a variable named by pvarlink, converts its Value to text
        /// with a late-bound ToString, appends psubvar and runs edvcode on the joined name. For
        /// example, a linked value "A.B" with psubvar ".C" runs the code named "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The frame one level below the stack top is the calling script's frame; slots 0 and 2
            // there are expected to hold the Client and EDVJSData, matching the slot order
            // ValueFromScript pushes.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            // ToString is called late-bound on the Value, so any object type works. The result is
            // passed through Convert.ToString, which turns a null result into text rather than
            // failing on concatenation.
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
            // Runs with the caller's own client and script data, so the linked code sees the same
            // context as the script that called it.
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, 
                                v), true) + psubvar), edvClient, edvJSData);
            // Writes client and script data back to the caller's frame slots, where the caller's
            // reload step picks them up.
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame writeBackFrame = ((Microsoft.JScript.StackFrame)(writeBackScope));
            object[] writeBackVars = writeBackFrame.localVars;
            writeBackVars[0] = edvClient;
            writeBackVars[2] = edvJSData;
            writeBackScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvar. When a sender variable is given, the name is resolved by indexing that
        /// sender; otherwise it goes to the server lookup with the caller's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, 
                    EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            outerScope.GetParent();
            // Uses script equality with null, so a missing sender argument as well as an explicit
            // null falls through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Write-back of slots 0 and 2, as in every helper; ValueFromScript reloads both after
            // each edvar call.
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame writeBackFrame = ((Microsoft.JScript.StackFrame)(writeBackScope));
            object[] writeBackVars = writeBackFrame.localVars;
            writeBackVars[0] = edvClient;
            writeBackVars[2] = edvJSData;
            writeBackScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarlinked: a two-step lookup in which the first variable's Value, as text, is
        /// the name of the variable to return. If variable "X" holds "A.B", edvarlinked("X")
        /// returns variable "A.B".
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Reads the linking variable's Value with the caller's client and script data, then
            // calls ToString on it late-bound.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
            // The second lookup uses the same client and script data as the first, so both names
            // resolve in one context.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, 
                                v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame writeBackFrame = ((Microsoft.JScript.StackFrame)(writeBackScope));
            object[] writeBackVars = writeBackFrame.localVars;
            writeBackVars[0] = edvClient;
            writeBackVars[2] = edvJSData;
            writeBackScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarvalue: a single server lookup that returns the variable's Value unchanged,
        /// with no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            outerScope.GetParent();
            // No sender path here, unlike EdvVar; the name always goes through the server lookup.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame writeBackFrame = ((Microsoft.JScript.StackFrame)(writeBackScope));
            object[] writeBackVars = writeBackFrame.localVars;
            writeBackVars[0] = edvClient;
            writeBackVars[2] = edvJSData;
            writeBackScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. It returns the variable's ValueSerialized unless that
        /// value's runtime type is an array, in which case it returns DBNull.Value, the script
        /// null.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            object result;
            object value;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding;
            Microsoft.JScript.LateBinding isArrayBinding;
            getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // Reads ValueSerialized once and keeps it in value, so the array test and the returned
            // result refer to the same object.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Chains two late bindings: GetType is called on the value, then IsArray is read from
            // the resulting Type.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // A byte[] or object[] value yields DBNull.Value; a string or number is returned as
            // is.
            result = ((Microsoft.JScript.Convert.ToBoolean(((isArrayBinding.GetNonMissingValue())), 
                        true) ? System.DBNull.Value : value));
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame writeBackFrame = ((Microsoft.JScript.StackFrame)(writeBackScope));
            object[] writeBackVars = writeBackFrame.localVars;
            writeBackVars[0] = edvClient;
            writeBackVars[2] = edvJSData;
            writeBackScope.GetParent();
            return ((object)(result));
        }
        
        /// <summary>
        /// Backs edvarname. It returns the Name of the variable found either by indexing the given
        /// sender or through the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            string result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            outerScope.GetParent();
            // Same sender test as EdvVar, so a sender that is null or not passed falls through to
            // the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame writeBackFrame = ((Microsoft.JScript.StackFrame)(writeBackScope));
            object[] writeBackVars = writeBackFrame.localVars;
            writeBackVars[0] = edvClient;
            writeBackVars[2] = edvJSData;
            writeBackScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvnew. It builds a variable from source with Variable.FromModel and, when a new
        /// name is given, returns the client's Clone of it under that name instead.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            // Only the client is read from the caller's frame; this helper neither reads nor
            // writes slot 2.
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            outerScope.GetParent();
            // A null newName returns the model-built variable itself without going through the
            // client.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The cast to IVariable selects the Clone overload that takes an interface; the
                // client does the naming.
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame writeBackFrame = ((Microsoft.JScript.StackFrame)(writeBackScope));
            object[] writeBackVars = writeBackFrame.localVars;
            writeBackVars[0] = edvClient;
            writeBackScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvcode. It runs the code for pvar with the caller's client, using a new EDVJSData
        /// built from args when args is not null and the caller's own EDVJSData otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            outerScope.GetParent();
            // This test is a CLR null check on args.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? 
                        new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame writeBackFrame = ((Microsoft.JScript.StackFrame)(writeBackScope));
            object[] writeBackVars = writeBackFrame.localVars;
            writeBackVars[0] = edvClient;
            writeBackVars[2] = edvJSData;
            writeBackScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvDebugPause. It hands control to EDVDebug.Pause repeatedly; each non-null string
        /// Pause returns is evaluated in this engine and its result, or an error text, is passed
        /// back on the next Pause. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval;
            object msg = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData;
            // The parent frame is the calling script's frame; only its edvJSData in slot 2 is
            // read, for the debug id.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame outerScopeFrame = ((Microsoft.JScript.StackFrame)(outerScope));
            object[] localVars = outerScopeFrame.localVars;
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            outerScope.GetParent();
            // The debug id is 0 when edvJSData is script-equal to DBNull.Value. The object passed
            // is thisObject, or this helper's own this when thisObject is null or DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, 
                                System.DBNull.Value) ? 0L : edvJSData.edvDebugId), line, 
                                    localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || 
                                        Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before evaluating, the current edvJSData is written into the caller's frame,
                    // so text evaluated here sees the latest value.
                    Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
                    Microsoft.JScript.StackFrame parentFrameBefore = ((Microsoft.JScript.StackFrame)(parentBefore));
                    object[] parentVarsBefore = parentFrameBefore.localVars;
                    parentVarsBefore[2] = edvJSData;
                    parentBefore.GetParent();
                    // Also writes this helper's own locals into its own frame, which exists
                    // because this helper alone is declared with a stack frame, so the evaluated
                    // text can read them by name.
                    Microsoft.JScript.StackFrame ownFrameBefore = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
                    object[] ownVarsBefore = ownFrameBefore.localVars;
                    ownVarsBefore[0] = line;
                    ownVarsBefore[1] = localValues;
                    ownVarsBefore[2] = thisObject;
                    ownVarsBefore[3] = toEval;
                    ownVarsBefore[4] = msg;
                    ownVarsBefore[5] = returnValue;
                    ownVarsBefore[6] = edvJSData;
                    // Evaluates the debugger's text in this engine's current scope, so it can read
                    // and assign the locals just stored.
                    object evaluated = (Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), v));
                    // Reloads edvJSData and this helper's locals after the evaluation, so any
                    // assignment made by the evaluated text takes effect in the loop.
                    Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
                    Microsoft.JScript.StackFrame parentFrameAfter = ((Microsoft.JScript.StackFrame)(parentAfter));
                    object[] parentVarsAfter = parentFrameAfter.localVars;
                    edvJSData = ((EDV.EDVServer.EDVJSData)(parentVarsAfter[2]));
                    parentAfter.GetParent();
                    Microsoft.JScript.StackFrame ownFrameAfter = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
                    object[] ownVarsAfter = ownFrameAfter.localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownVarsAfter[0], System.TypeCode.Int32, false)));
                    localValues = (ownVarsAfter[1]);
                    thisObject = (ownVarsAfter[2]);
                    toEval = (Microsoft.JScript.Convert.ToString(ownVarsAfter[3], true));
                    msg = (ownVarsAfter[4]);
                    returnValue = (ownVarsAfter[5]);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownVarsAfter[6]));
                    // The evaluation result replaces localValues and is what the next Pause call
                    // receives; it overrides any localValues the text assigned itself.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // Any exception from the evaluation becomes its script value, and localValues
                    // becomes "Error : " plus that value's text, for example "Error : " followed
                    // by the error's message. The loop keeps going.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(((object)(e)), v);
                    localValues = ("Error : " + (Microsoft.JScript.Convert.ToString(msg, true)));
                }
            }
            // After the loop ends, the final edvJSData is written to the caller's frame and this
            // helper's locals to its own, matching the write-back each other helper does.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame parentFrame = ((Microsoft.JScript.StackFrame)(parentScope));
            object[] parentVars = parentFrame.localVars;
            parentVars[2] = edvJSData;
            parentScope.GetParent();
            Microsoft.JScript.StackFrame ownFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
            object[] ownVars = ownFrame.localVars;
            ownVars[0] = line;
            ownVars[1] = localValues;
            ownVars[2] = thisObject;
            ownVars[3] = toEval;
            ownVars[4] = msg;
            ownVars[5] = returnValue;
            ownVars[6] = edvJSData;
        }
    }
}
