/*
 * Reacts when the DATE_FIN statistics variable is changing: if the sender's value has a nonzero
 * hour, the clock time goes to DATE_FIN_HEURE as HH:mm:ss text and DATE_FIN keeps only the date
 * part. The constructor links a server Variable to an instance. ValueFromScript runs the logic
 * inside a JScript engine stack frame with sixteen named slots and registers nine nested script
 * functions, each backed by one of the static Edv* methods. Those helpers read edvClient from slot
 * 0 and edvJSData from slot 2 of the calling frame, so the frame must be pushed and filled before
 * any helper runs. Around every late-bound call, ValueFromScript writes its C# locals into the
 * slots and reads them back, so the frame and the locals stay in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Static text of the script whose steps ValueFromScript carries out one by one. This text
        /// and the method body describe the same logic, so changing one without the other leaves
        /// them describing different behavior.
        /// </summary>
        public static object _edvjsc_source;
        
        public static int _edvjsc_line;

        public const double _edvjsc_time = 1.833186701667817E+21;

        /// <summary>
        /// A static constructor runs once, before the first instance is created or any static
        /// member is read, so both static fields are set before any ValueFromScript call.
        /// </summary>
        static __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING() {
            // Each script line ends in CR LF and its quotes are escaped for C#. The constructor
            // only stores this text and does not run it.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN\").Changing){\r\n" +
                "	var dateTime = edvSender.Value;\r\n" +
                "	if(dateTime.Hour != 0){\r\n" +
                "		edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value" +
                " = dateTime.ToString(\"HH:mm:ss\");\r\n" +
                "		edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value = da" +
                "teTime.Date;\r\n" +
                "	}\r\n" +
                "}\r\n";
            _edvjsc_line = 23370;
        }

        private void ekl() {
        }

        /// <summary>
        /// Binds the given server Variable to this instance both ways: me keeps the variable, and
        /// the variable's jscObject points back here. This is the pairing the server needs before
        /// it can call ValueFromScript through the variable.
        /// </summary>
        public __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.ekl();
            // me is assigned inside the test, so it is set even on the early return. JScriptEquals
            // treats a C# null as equal to DBNull.Value, so a null variable ends construction here
            // and jscObject is never touched.
            if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value) == true)) 
                return;
            // An upcast of this to the base type, so the cast cannot fail; it only fixes the
            // static type stored in jscObject.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }

        /// <summary>
        /// Runs the script once, with edvSender as the variable whose value is checked. It pushes a
        /// frame whose slots match the script's locals, declares the helper functions, performs the
        /// Changing test and the hour split, and pops the frame in finally so the engine's scope
        /// stack stays balanced even when a step throws. The value returned is slot 15, which the
        /// script never assigns, so it comes back null unless something else writes that slot.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The slot order fixed here is what every slots[n] index below and in the static
            // helpers relies on: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper
            // functions, 12 session, 13 arguments, 14 dateTime, 15 the return value. If this list
            // is reordered but those indexes are not, the casts read the wrong objects.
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
                        new Microsoft.JScript.JSLocalField("dateTime", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, this.GetEngine());
            // C# copies of frame slots 12 to 15. session and arguments are given values before the
            // first write into the frame, and dateTime and returnValue start as null.
            object session;
            object arguments;
            object dateTime = null;
            object returnValue = null;
            // The try opens only after the push succeeded, so the finally pops a frame that really
            // exists.
            try {
                // Each JScriptFunctionDeclaration creates a script function whose body is the
                // static method named by its third argument. The field list gives that method's
                // locals, with the outer edvClient and edvJSData listed after its own. The script
                // text passed alongside is the function's readable source. Here, edvcodelinked
                // joins the linked variable's value, as text, with psubvar and runs the code that
                // result names.
                Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                    "pvarlink",
                                    "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Va" +
                            "lue.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // edvar is the lookup that the logic below calls three times. If a second argument
                // is given, it indexes that variable by name; otherwise it asks the server using
                // the caller's client and data.
                Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                                    "varName",
                                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVar" +
                            "iable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // edvarlinked follows one level of indirection: the value of the variable named
                // varLinkName is itself used as a variable name.
                Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                                    "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                            "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData)." +
                            "Value.ToString(), edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // edvarvalue returns only the Value of a server variable, saving the script a
                // separate .Value access.
                Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // edvarvalueserialized returns ValueSerialized unless that value is an array, in
                // which case the script gets null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
                            "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialize" +
                            "d;\r\n" +
                            "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                            "\t\t\t\t\treturn null;\r\n" +
                            "\t\t\t\treturn value;\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // edvarname works like edvar but returns only the Name of the variable it finds.
                Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                                    "varName",
                                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
                            "tring {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // edvnew builds a variable from a model and, when a name is given, clones it under
                // that name. Only edvClient is listed as an outer local because this helper never
                // reads edvJSData.
                Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                                    "source",
                                    "newName"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
                            "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                            "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // edvcode runs server code and reuses this call's edvJSData unless the script
                // passes fresh arguments.
                Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                                    "pvar",
                                    "args"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData" +
                            " : new EDVJSData(args));\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // The first flag is true only in this declaration, which matches the HasStackFrame
                // attribute on EdvDebugPause. That function keeps its locals in a frame of its
                // own, so text evaluated while paused can read and assign line, localValues,
                // thisObject and the other listed names.
                Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                    "line",
                                    "localValues",
                                    "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                        new Microsoft.JScript.JSLocalField("msg:316", typeof(object).TypeHandle, 4),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
                            ") : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData." +
                            "edvDebugId, line, localValues, thisObject == undefined || thisObject == null " +
                            "? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                // Each late binding names a member and is created once, before use. Its obj is set
                // just before each read or write, so the member is resolved at run time on
                // whatever object edvar or the sender supplied.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding hour = new Microsoft.JScript.LateBinding("Hour");
                // A JScript != comparison, which is loose. Example: an Hour of 17 gives true and
                // the split runs, while 0 leaves both variables as they were.
                Microsoft.JScript.Equality hourEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
                // heureValue and finValue are separate Value bindings. One ends up bound to
                // DATE_FIN_HEURE and the other to DATE_FIN, so neither write can land on the wrong
                // variable.
                Microsoft.JScript.LateBinding heureValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding finValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding date = new Microsoft.JScript.LateBinding("Date");
                // session mirrors the client's jsObject. A null client gives null rather than a
                // member access on null.
                if ((Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) == false)) 
                    session = edvClient.jsObject;
                else 
                    session = null;
                // arguments comes from the call data in the same way, and becomes null when there
                // is no edvJSData.
                if ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) == false)) 
                    arguments = edvJSData.Arguments;
                else 
                    arguments = null;
                // Before every late-bound call, all sixteen locals are copied into the frame. The
                // called script functions read the caller's state from these slots, not from C#
                // variables.
                object[] slotsBeforeDateFin = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                slotsBeforeDateFin[0] = edvClient;
                slotsBeforeDateFin[1] = edvSender;
                slotsBeforeDateFin[2] = edvJSData;
                slotsBeforeDateFin[3] = edvcodelinked;
                slotsBeforeDateFin[4] = edvar;
                slotsBeforeDateFin[5] = edvarlinked;
                slotsBeforeDateFin[6] = edvarvalue;
                slotsBeforeDateFin[7] = edvarvalueserialized;
                slotsBeforeDateFin[8] = edvarname;
                slotsBeforeDateFin[9] = edvnew;
                slotsBeforeDateFin[10] = edvcode;
                slotsBeforeDateFin[11] = edvDebugPause;
                slotsBeforeDateFin[12] = session;
                slotsBeforeDateFin[13] = arguments;
                slotsBeforeDateFin[14] = dateTime;
                slotsBeforeDateFin[15] = returnValue;
                // Fetches DATE_FIN through the edvar script function. With one argument, its
                // edvSender arrives null, so the lookup goes to the server using the edvClient and
                // edvJSData it reads from slots 0 and 2.
                object dateFinVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, this.GetEngine());
                // After the call, the slots that may have changed are read back: 0 to 2 and 12 to
                // 15. Slots 3 to 11 hold the helper functions and are not reloaded.
                object[] slotsAfterDateFin = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(slotsAfterDateFin[0]));
                edvSender = ((EDV.EDVServer.Variable)(slotsAfterDateFin[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterDateFin[2]));
                session = slotsAfterDateFin[12];
                arguments = slotsAfterDateFin[13];
                dateTime = slotsAfterDateFin[14];
                returnValue = slotsAfterDateFin[15];
                // Changing is read through late binding, so it only has to exist at run time on
                // the object edvar returned. ToBoolean lets any truthy value enter the branch.
                changing.obj = Microsoft.JScript.Convert.ToObject(dateFinVar, this.GetEngine());
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    // The value tested comes from the sender passed to this method, not from the
                    // DATE_FIN variable fetched just above.
                    dateTime = edvSender.Value;
                    // Hour is also read through late binding; for a .NET DateTime it is the 0 to
                    // 23 hour of the value.
                    hour.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.GetEngine());
                    if ((hourEquality.EvaluateEquality(hour.GetNonMissingValue(), 0) == false)) {
                        // The same write-back as before the first call, now ahead of the
                        // DATE_FIN_HEURE lookup.
                        object[] slotsBeforeHeure = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        slotsBeforeHeure[0] = edvClient;
                        slotsBeforeHeure[1] = edvSender;
                        slotsBeforeHeure[2] = edvJSData;
                        slotsBeforeHeure[3] = edvcodelinked;
                        slotsBeforeHeure[4] = edvar;
                        slotsBeforeHeure[5] = edvarlinked;
                        slotsBeforeHeure[6] = edvarvalue;
                        slotsBeforeHeure[7] = edvarvalueserialized;
                        slotsBeforeHeure[8] = edvarname;
                        slotsBeforeHeure[9] = edvnew;
                        slotsBeforeHeure[10] = edvcode;
                        slotsBeforeHeure[11] = edvDebugPause;
                        slotsBeforeHeure[12] = session;
                        slotsBeforeHeure[13] = arguments;
                        slotsBeforeHeure[14] = dateTime;
                        slotsBeforeHeure[15] = returnValue;
                        // Fetches DATE_FIN_HEURE, the variable that receives the time text,
                        // through the same one-argument server lookup.
                        object dateFinHeureVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"}, false, false, this.GetEngine());
                        object[] slotsAfterHeure = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(slotsAfterHeure[0]));
                        edvSender = ((EDV.EDVServer.Variable)(slotsAfterHeure[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterHeure[2]));
                        session = slotsAfterHeure[12];
                        arguments = slotsAfterHeure[13];
                        dateTime = slotsAfterHeure[14];
                        returnValue = slotsAfterHeure[15];
                        // Binds heureValue to the variable just fetched so that the later SetValue
                        // writes into it.
                        heureValue.obj = Microsoft.JScript.Convert.ToObject(dateFinHeureVar, this.GetEngine());
                        object[] slotsBeforeFormat = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        slotsBeforeFormat[0] = edvClient;
                        slotsBeforeFormat[1] = edvSender;
                        slotsBeforeFormat[2] = edvJSData;
                        slotsBeforeFormat[3] = edvcodelinked;
                        slotsBeforeFormat[4] = edvar;
                        slotsBeforeFormat[5] = edvarlinked;
                        slotsBeforeFormat[6] = edvarvalue;
                        slotsBeforeFormat[7] = edvarvalueserialized;
                        slotsBeforeFormat[8] = edvarname;
                        slotsBeforeFormat[9] = edvnew;
                        slotsBeforeFormat[10] = edvcode;
                        slotsBeforeFormat[11] = edvDebugPause;
                        slotsBeforeFormat[12] = session;
                        slotsBeforeFormat[13] = arguments;
                        slotsBeforeFormat[14] = dateTime;
                        slotsBeforeFormat[15] = returnValue;
                        // A string value is passed through unchanged. Any other value is formatted
                        // with the HH:mm:ss pattern, which for a DateTime gives 24-hour text:
                        // 17:45:30 stays 17:45:30, and 5:07 PM becomes 17:07:00.
                        object dateTimeValue = dateTime;
                        object timeText;
                        if ((dateTimeValue is string)) 
                            timeText = dateTimeValue.ToString();
                        else {
                            // ToString is called through late binding with one argument. On a
                            // DateTime this is ToString(format), which gives two digits each for
                            // hours, minutes and seconds.
                            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(dateTimeValue, this.GetEngine());
                            timeText = toStringBinding.Call(new object[] {
                                        "HH:mm:ss"}, false, false, this.GetEngine());
                        }
                        // Read back after the formatting call, because that call also went through
                        // the engine.
                        object[] slotsAfterFormat = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(slotsAfterFormat[0]));
                        edvSender = ((EDV.EDVServer.Variable)(slotsAfterFormat[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterFormat[2]));
                        session = slotsAfterFormat[12];
                        arguments = slotsAfterFormat[13];
                        dateTime = slotsAfterFormat[14];
                        returnValue = slotsAfterFormat[15];
                        // heureValue is bound to the DATE_FIN_HEURE variable fetched just above, so
                        // this assigns that variable's Value.
                        heureValue.SetValue(timeText);
                        // DATE_FIN is looked up again rather than reusing dateFinVar, as the
                        // script does with its second edvar call. Because this lookup comes after
                        // DATE_FIN_HEURE has been written, the time text is saved before the date
                        // is truncated.
                        object[] slotsBeforeDateFinTarget = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        slotsBeforeDateFinTarget[0] = edvClient;
                        slotsBeforeDateFinTarget[1] = edvSender;
                        slotsBeforeDateFinTarget[2] = edvJSData;
                        slotsBeforeDateFinTarget[3] = edvcodelinked;
                        slotsBeforeDateFinTarget[4] = edvar;
                        slotsBeforeDateFinTarget[5] = edvarlinked;
                        slotsBeforeDateFinTarget[6] = edvarvalue;
                        slotsBeforeDateFinTarget[7] = edvarvalueserialized;
                        slotsBeforeDateFinTarget[8] = edvarname;
                        slotsBeforeDateFinTarget[9] = edvnew;
                        slotsBeforeDateFinTarget[10] = edvcode;
                        slotsBeforeDateFinTarget[11] = edvDebugPause;
                        slotsBeforeDateFinTarget[12] = session;
                        slotsBeforeDateFinTarget[13] = arguments;
                        slotsBeforeDateFinTarget[14] = dateTime;
                        slotsBeforeDateFinTarget[15] = returnValue;
                        object dateFinTargetVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, this.GetEngine());
                        object[] slotsAfterDateFinTarget = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(slotsAfterDateFinTarget[0]));
                        edvSender = ((EDV.EDVServer.Variable)(slotsAfterDateFinTarget[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterDateFinTarget[2]));
                        session = slotsAfterDateFinTarget[12];
                        arguments = slotsAfterDateFinTarget[13];
                        dateTime = slotsAfterDateFinTarget[14];
                        returnValue = slotsAfterDateFinTarget[15];
                        // finValue is bound to the DATE_FIN variable returned by the second
                        // lookup.
                        finValue.obj = Microsoft.JScript.Convert.ToObject(dateFinTargetVar, this.GetEngine());
                        // Date on a DateTime gives the same day at midnight: a value at 17:45:30
                        // becomes 00:00:00 of the same day. That result has Hour 0, so running
                        // this logic on it again changes nothing.
                        date.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.GetEngine());
                        finValue.SetValue(date.GetNonMissingValue());
                    }
                }
                // The final write-back leaves the frame holding the latest locals, whether the
                // branch ran or was skipped.
                object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                slotsAtEnd[0] = edvClient;
                slotsAtEnd[1] = edvSender;
                slotsAtEnd[2] = edvJSData;
                slotsAtEnd[3] = edvcodelinked;
                slotsAtEnd[4] = edvar;
                slotsAtEnd[5] = edvarlinked;
                slotsAtEnd[6] = edvarvalue;
                slotsAtEnd[7] = edvarvalueserialized;
                slotsAtEnd[8] = edvarname;
                slotsAtEnd[9] = edvnew;
                slotsAtEnd[10] = edvcode;
                slotsAtEnd[11] = edvDebugPause;
                slotsAtEnd[12] = session;
                slotsAtEnd[13] = arguments;
                slotsAtEnd[14] = dateTime;
                slotsAtEnd[15] = returnValue;
            }
            finally {
                // Pops the frame pushed at the start of the method, on both normal exit and
                // exceptions, so later scripts do not find this frame on top of the engine's
                // stack.
                this.GetEngine().PopScriptObject();
            }
            // returnValue holds whatever was last read from slot 15.
            return returnValue;
        }

        /// <summary>
        /// Backs the edvcodelinked script function. The parent of the engine's current scope is the
        /// ValueFromScript frame, and edvClient and edvJSData are read from its slots 0 and 2.
        /// Example: if the variable named by pvarlink holds ".A.B" and psubvar is ".C",
        /// edvServer.edvcode runs with ".A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value is converted through a late-bound ToString call, so a
            // non-string value becomes its text form before the join.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // After the call, slots 0 and 2 are written back so the caller's frame matches these
            // locals, the same round trip that ValueFromScript performs.
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            slotsAfter[0] = edvClient;
            slotsAfter[2] = edvJSData;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvar. It returns either the member of edvSender named varName or the server
        /// variable with that name, resolved for the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            // JScriptEquals with null also matches undefined and DBNull, so a call without a
            // second argument takes the server path.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == true)) 
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            else 
                result = edvSender[varName];
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            slotsAfter[0] = edvClient;
            slotsAfter[2] = edvJSData;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarlinked by doing two server lookups in a row. Example: if the variable named
        /// by varLinkName holds ".X.Y", the result is the variable named ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's Value is turned into text with a late-bound ToString, and that
            // text is used as the name for the second lookup.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            slotsAfter[0] = edvClient;
            slotsAfter[2] = edvJSData;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarvalue, a single server lookup that returns only the variable's Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            slotsAfter[0] = edvClient;
            slotsAfter[2] = edvJSData;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarvalueserialized, a single server lookup that returns ValueSerialized,
        /// filtered so that no array is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            object value;
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType and IsArray are read through late binding. When IsArray is true, the method
            // returns DBNull.Value, the engine's form of the script's null, so this helper never
            // returns an array.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            if ((Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) == true)) 
                result = System.DBNull.Value;
            else 
                result = value;
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            slotsAfter[0] = edvClient;
            slotsAfter[2] = edvJSData;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarname. It takes the same two paths as EdvVar but returns only the Name of the
        /// variable it finds.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            // As in EdvVar, a null, undefined or DBNull sender sends the lookup to the server.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == true)) 
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            else 
                result = edvSender[varName].Name;
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            slotsAfter[0] = edvClient;
            slotsAfter[2] = edvJSData;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvnew. It builds a variable from source with Variable.FromModel and, when a name
        /// is given, has the caller's client clone it under that name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            // Only a null name takes the plain FromModel path. Any other string, including an
            // empty one, asks edvClient for a clone under that name.
            if ((object)newName == null) 
                result = EDV.EDVServer.Variable.FromModel(source);
            else 
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            // Only slot 0 is written back, since this helper never reads edvJSData.
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            slotsAfter[0] = edvClient;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvcode. It runs the server code named by pvar for the caller's client and decides
        /// which call data that code receives.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            // A non-null args is wrapped in a new EDVJSData for the called code. A null args
            // reuses the data from slot 2, so the called code sees this call's data.
            if ((args != null)) 
                result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, new EDV.EDVServer.EDVJSData(args));
            else 
                result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            slotsAfter[0] = edvClient;
            slotsAfter[2] = edvJSData;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvDebugPause. It hands control to EDVDebug.Pause and evaluates each string that
        /// Pause returns, looping until Pause returns null. The result of each evaluation, or an
        /// "Error : " text, becomes localValues for the next Pause call, so the debugger sees the
        /// outcome of what it sent.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is taken from the caller's frame, from slot 2; this helper does not
            // need the client.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            Microsoft.JScript.ScriptObject grandparent = parent.GetParent();
            // Pause receives the debug id from edvJSData, or 0 when there is none, along with the
            // line, the current localValues and a this object. thisObject falls back to @this when
            // it is null, undefined or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!(Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) == true) ? edvJSData.edvDebugId : 0L, line, localValues, !((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) == true) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value) == true)) ? thisObject : @this)) != null) {
                try {
                    // Before the evaluation, edvJSData goes back into the caller's slot 2 and
                    // every local goes into this function's own frame, so the evaluated text sees
                    // current values and can change them.
                    Microsoft.JScript.ScriptObject parentBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentBeforeEval)).localVars[2] = edvJSData;
                    Microsoft.JScript.ScriptObject grandparentBeforeEval = parentBeforeEval.GetParent();
                    // The own-frame indexes follow the declared field list: 0 line, 1 localValues,
                    // 2 thisObject, 3 toEval, 4 msg, 5 return value, 6 edvJSData.
                    object[] ownSlots = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    ownSlots[0] = ((int)(line));
                    ownSlots[1] = localValues;
                    ownSlots[2] = thisObject;
                    ownSlots[3] = toEval;
                    ownSlots[4] = msg;
                    ownSlots[5] = returnValue;
                    ownSlots[6] = edvJSData;
                    // The text is evaluated by engine v while this function's frame is on top, so
                    // names such as line or localValues in the text resolve to the slots just
                    // written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), v);
                    // Changes made by the evaluated text are read back from both frames. line is
                    // coerced to Int32 because the text may have stored a value of any type there.
                    Microsoft.JScript.ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentAfterEval)).localVars[2]));
                    Microsoft.JScript.ScriptObject grandparentAfterEval = parentAfterEval.GetParent();
                    object[] ownSlotsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownSlotsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = ownSlotsAfterEval[1];
                    thisObject = ownSlotsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownSlotsAfterEval[3], true);
                    msg = ownSlotsAfterEval[4];
                    returnValue = ownSlotsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownSlotsAfterEval[6]));
                    // Overwrites any localValues the text assigned itself: the evaluation result
                    // is what Pause receives next.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception, from the script or from .NET, is turned into a message string
                    // instead of ending the loop, so one failing expression does not end the
                    // pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // On exit, the latest edvJSData and locals are stored back, so the caller's frame and
            // this function's frame end in step with the C# variables.
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentAfter)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject grandparentAfter = parentAfter.GetParent();
            object[] ownSlotsAfter = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            ownSlotsAfter[0] = ((int)(line));
            ownSlotsAfter[1] = localValues;
            ownSlotsAfter[2] = thisObject;
            ownSlotsAfter[3] = toEval;
            ownSlotsAfter[4] = msg;
            ownSlotsAfter[5] = returnValue;
            ownSlotsAfter[6] = edvJSData;
        }
    }
}
