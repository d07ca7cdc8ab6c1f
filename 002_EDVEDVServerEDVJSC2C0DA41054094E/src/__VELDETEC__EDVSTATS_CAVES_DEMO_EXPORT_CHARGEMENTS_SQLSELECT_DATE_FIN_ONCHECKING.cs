/*
 * Runs when the DATE_FIN variable is being checked: it looks up that variable and, if it is
 * changing, takes the sender's new value. When that value's Hour is not 0, it stores the time of
 * day as "HH:mm:ss" in DATE_FIN_HEURE and writes back only the date part to DATE_FIN.
 * ValueFromScript pushes a JScript stack frame whose slots hold the client, sender, data and a set
 * of helper functions. The static helpers (Edvar, EdvarValue and the rest) reach that frame
 * through the engine to fetch edvClient from slot 0 and edvJSData from slot 2. Around every helper
 * call the method copies its locals into the frame and reads them back, so both sides see the same
 * values.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING : JSCVariable {
        /// <summary>
        /// Holds, as one string, the handler's script text for the DATE_FIN/DATE_FIN_HEURE steps
        /// that ValueFromScript carries out. It is assigned in the static constructor and nothing
        /// in this class reads it back.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016677215E+21;
        /// <summary>
        /// Assigned a fixed value in the static constructor; no member of this class reads it.
        /// </summary>
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once per AppDomain, before the class is first used, so both static fields are
        /// filled before any instance or handler call.
        /// </summary>
        static __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING() {
            // The text is split across three concatenated literals. It tests Changing, skips the
            // writes when the hour is 0, and otherwise formats with "HH:mm:ss" and keeps .Date,
            // which is the same order of steps ValueFromScript follows.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value = dateTime.ToString(\"H" +
                "H:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\")" +
                ".Value = dateTime.Date;\r\n\t}\r\n}\r\n";
            _edvjsc_line = 40904;
        }
        private void Initialize() {
        }
        /// <summary>
        /// Links a server variable to this handler: v becomes the inherited me field, and
        /// v.jscObject is set to point back to this instance.
        /// </summary>
        public __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // Initialize has an empty body, so this call changes no state before the link is made.
            this.Initialize();
            // The assignment to me happens inside the test, so me holds v even on the early
            // return. When v compares equal to DBNull.Value under JScript equality, the variable
            // is left without a back-reference.
            if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value) == true)) {
                return;
            }
            // From here the variable holds this object, which is how the variable can reach
            // ValueFromScript later.
            this.me.jscObject = this;
        }
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method keeps its own StackFrame on the
        /// engine, which the nested helpers below depend on.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame with 16 named slots. Their order fixes the indices used below and in
            // every helper: the helpers read localVars[0] as the Client and localVars[2] as
            // EDVJSData. Reordering this array without changing the helpers would hand them the
            // wrong objects.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // These C# locals shadow frame slots 12 to 15. They are kept in step by hand-copying
            // before and after each call that may touch the frame.
            object session;
            object arguments;
            object dateTime = null;
            object returnValue = null;
            // The try/finally pairs the frame push above with PopScriptObject below. Without it,
            // an exception from any lookup would leave this frame on the engine stack, and later
            // scripts would see it as their parent.
            try {
                Microsoft.JScript.ScriptFunction edvcodelinked;
                // Builds a JScript function object for the helper name "edvcodelinked" whose body
                // is the static EdvCodeLinked method named in the third argument. The local-field
                // list gives that helper its own frame layout, and the string is its function
                // text.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServe" +
                        "r.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psub" +
                        "var, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the only helper the handler body calls. Its function object is bound to
                // the static Edvar method and placed in frame slot 4.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn e" +
                        "dvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvarLinked: look up varLinkName, take its value as a string, then look up
                // the variable with that name.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSer" +
                        "ver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvarValue, which returns the Value of the named variable through the
                // server lookup.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName," +
                        " edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvarValueSerialized. Its extra local "value" holds ValueSerialized while
                // the array test runs.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer." +
                        "edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn nu" +
                        "ll;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvarName, which returns the Name of a variable found either through
                // edvSender or through the server.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tretur" +
                        "n edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvNew. It declares only edvClient among the shared fields because EdvNew
                // reads only frame slot 0.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName ==" +
                        " undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone" +
                        "(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvCode, which runs edvServer.edvcode with either the current edvJSData or
                // fresh data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                        "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The true flag gives EdvDebugPause a frame of its own (slots 0 to 6), so
                // expressions it evaluates can read line, localValues and thisObject by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:542", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
                        "id {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(ed" +
                        "vJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == und" +
                        "efined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlo" +
                        "calValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Er" +
                        "ror : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Late bindings are created once and re-pointed at a new object through .obj
                // before each use. "Changing" is read from the DATE_FIN variable.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                // Reads Hour from whatever object dateTime holds, so the sender's Value must
                // expose an Hour member for the test to work.
                Microsoft.JScript.LateBinding hourBinding = new Microsoft.JScript.LateBinding("Hour");
                // An equality operator built for the != token; EvaluateEquality is used with it to
                // compare the hour against 0 under JScript rules.
                Microsoft.JScript.Equality hourComparison = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
                // Points at the DATE_FIN_HEURE variable; SetValue on it writes that variable's
                // Value.
                Microsoft.JScript.LateBinding timeValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
                // A second "Value" binding is needed because this one targets the DATE_FIN
                // variable, while timeValueBinding stays on DATE_FIN_HEURE.
                Microsoft.JScript.LateBinding dateValueBinding = new Microsoft.JScript.LateBinding("Value");
                // Reads .Date from dateTime, which for a DateTime gives the same day at midnight.
                Microsoft.JScript.LateBinding dateBinding = new Microsoft.JScript.LateBinding("Date");
                // session is null when edvClient compares equal to DBNull.Value under JScript
                // equality; otherwise it is the client's jsObject.
                session = ((Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) == true) ? null : edvClient.jsObject);
                // arguments follows the same rule, taking edvJSData.Arguments when data is
                // present.
                arguments = ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == true) ? null : edvJSData.Arguments);
                // Fills every frame slot before the first helper call. Edvar reads slots 0 and 2
                // from here, so they must hold the current client and data at call time.
                object[] localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = dateTime;
                localVars[15] = returnValue;
                // Calls the edvar function object with only the DATE_FIN name. The default this
                // object comes from the top activation object, which is this method's frame.
                object dateVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads the frame back after the call. Edvar rewrites slots 0 and 2, so the C#
                // locals are refreshed from them before use.
                localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                session = localVars[12];
                arguments = localVars[13];
                dateTime = localVars[14];
                returnValue = localVars[15];
                // Converts the looked-up variable to a JScript object so the late-bound "Changing"
                // read can find the member.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(dateVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // ToBoolean with JScript truthiness: a missing, null or false Changing skips every
                // write, and the method returns null.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    // The new value comes from edvSender.Value, not from the DATE_FIN variable
                    // just fetched; the two are separate objects here.
                    dateTime = edvSender.Value;
                    hourBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // The branch runs only when Hour is not 0. For example, 14:30:05 has Hour 14
                    // and goes on, while 00:45:00 has Hour 0 and is skipped even though its
                    // minutes are not zero. A midnight value written back below also has Hour 0,
                    // so passing it through again writes nothing.
                    if ((hourComparison.EvaluateEquality(hourBinding.GetNonMissingValue(), 0) != true)) {
                        // Syncs the frame before the second edvar call, for the same reason as the
                        // first.
                        localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = dateTime;
                        localVars[15] = returnValue;
                        // Fetches DATE_FIN_HEURE, the variable that receives the formatted time of
                        // day.
                        object timeVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                        session = localVars[12];
                        arguments = localVars[13];
                        dateTime = localVars[14];
                        returnValue = localVars[15];
                        // Binds "Value" to DATE_FIN_HEURE now, although the write happens only
                        // after the text is built.
                        timeValueBinding.obj = Microsoft.JScript.Convert.ToObject(timeVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = dateTime;
                        localVars[15] = returnValue;
                        // dateText and timeText hold the formatted result. A string value takes
                        // the first branch, any other value takes the late-bound
                        // ToString("HH:mm:ss").
                        string dateText;
                        object timeText;
                        if ((dateText = (dateTime as string)) != null) {
                            // A string value goes through its parameterless ToString, so its text
                            // passes through unchanged.
                            timeText = dateText.ToString();
                        }
                        else {
                            // For a DateTime at 14:30:05, ToString("HH:mm:ss") gives "14:30:05";
                            // HH is the 24-hour clock, so 2 p.m. gives "14", not "02".
                            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            timeText = toStringBinding.Call(new object[] {
                                        "HH:mm:ss"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        }
                        // Reads the frame back after the late-bound call before writing the text.
                        localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                        session = localVars[12];
                        arguments = localVars[13];
                        dateTime = localVars[14];
                        returnValue = localVars[15];
                        // Stores the formatted time in DATE_FIN_HEURE's Value. This happens before
                        // DATE_FIN is reset, so the time is captured from the unmodified dateTime.
                        timeValueBinding.SetValue(timeText);
                        localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = dateTime;
                        localVars[15] = returnValue;
                        // Looks DATE_FIN up again rather than reusing dateVariable, going through
                        // edvar once more with the current frame contents.
                        object dateTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                        session = localVars[12];
                        arguments = localVars[13];
                        dateTime = localVars[14];
                        returnValue = localVars[15];
                        // dateValueBinding targets DATE_FIN's Value and dateBinding reads .Date
                        // from the same dateTime used for the time text.
                        dateValueBinding.obj = Microsoft.JScript.Convert.ToObject(dateTarget, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        dateBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Writes the date part back. 14:30:05 on some day becomes 00:00:00 on that
                        // day, with the time already kept in DATE_FIN_HEURE.
                        dateValueBinding.SetValue(dateBinding.GetNonMissingValue());
                    }
                }
                // A final copy of the locals into the frame, so the frame matches the C# locals
                // when it is popped.
                localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = dateTime;
                localVars[15] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns the value last read from frame slot 15. None of the steps above assign it,
            // so it is null unless a helper wrote that slot.
            return returnValue;
        }
        /// <summary>
        /// Reads the value of the variable named pvarlink, turns it into text and appends psubvar,
        /// then runs edvcode on the combined name. If pvarlink's value is "A.B" and psubvar is
        /// ".C", edvcode receives "A.B.C". The attribute flags make the runtime pass the this
        /// object and the engine as the first two arguments.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the top frame is the frame of the function that declared this helper,
            // here ValueFromScript's. Slots 0 and 2 there hold the client and the data.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToObject wraps the looked-up Value so that ToString can be called on it late-bound,
            // whatever its runtime type.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // An empty psubvar leaves the looked-up text unchanged as the name passed to edvcode.
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Writes client and data back into the parent frame, since the caller reads slots 0
            // and 2 again after every helper call.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Resolves varName either through edvSender's indexer, when a sender is given, or through
        /// the server's edvar lookup with the client and data taken from the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            // JScript equality treats more than a plain C# null as "no sender", so only a real
            // Variable takes the indexer path.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // The same write-back of slots 0 and 2 that every helper performs before returning.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Follows one level of indirection. The variable named varLinkName holds the name of the
        /// variable to return, so if varLinkName's value is "X.Y", the result is the variable
        /// "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The link variable's Value is converted to text with a late-bound ToString, so
            // non-string values are turned into names too.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, 
                        edvJSData);
            // Restores the shared frame slots for the caller.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the Value of the named variable, found through the server lookup with the
        /// frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Returns ValueSerialized of the named variable unless its runtime type is an array, in
        /// which case DBNull.Value is returned instead.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized value is fetched once and used both for the array test and as the
            // result.
            object valueSerialized = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(valueSerialized, v);
            // GetType is called late-bound and IsArray is read from the returned Type.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // ToBoolean turns IsArray into a plain true or false to pick the result.
            object result = ((Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) == true) ? System.DBNull.Value : valueSerialized);
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Same lookup choice as Edvar, returning the found variable's Name instead of the
        /// variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            // With a sender, the name comes from the sender's indexer result; otherwise it comes
            // from the server lookup.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Builds a variable with Variable.FromModel(source). Without newName it is returned as is;
        /// with newName the client clones it under that name. Only frame slot 0 is read and
        /// written.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            // A null newName, which is how a missing script argument reaches this typed parameter,
            // selects the plain FromModel result.
            if (((object)newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The clone goes through edvClient, so the client taken from slot 0 must be the
                // current one.
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), 
                            newName);
            }
            // Only slot 0 is restored, matching the single slot this helper read.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            parentFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Runs edvcode on pvar. When args is null the caller's edvJSData is reused; otherwise a
        /// new EDVJSData is built from args, so the called code gets its own arguments.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            // Only the data object changes between the two cases; edvClient is always the one from
            // slot 0.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) 
                            == true) ? edvJSData : (new EDV.EDVServer.EDVJSData(args)));
            // The caller's original edvJSData is written back, not the new one built from args, so
            // the caller's data slot is unchanged.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Lets a debugger pause at a given line. EDVDebug.Pause receives the debug id, line,
        /// current values and a this object, and returns either text to evaluate or null to resume.
        /// Each result of evaluation becomes localValues for the next Pause, so the debugger sees
        /// the outcome of every expression it sends.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // msg and returnValue mirror frame slots 4 and 5 of this helper's own frame.
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the data object is taken from the parent frame; the debug id comes from it.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // The debug id is 0 when edvJSData compares equal to DBNull.Value. A null or DBNull
            // thisObject is replaced by @this. The loop ends only when Pause returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.edvDebugId : 0L), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                == true)
                                || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) == true)) ? @this : thisObject))) != null) {
                try {
                    // Restores the parent's data slot before evaluation, so code run by eval sees
                    // the same data.
                    parentFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
                    parentFrame.GetParent();
                    // Copies the parameters into this helper's own frame so the evaluated text can
                    // read and change line, localValues and the other locals by name.
                    object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // Evaluates the text in the scope of this helper's frame. The result replaces
                    // localValues after the locals are read back.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    parentFrame = v.ScriptObjectStackTop().GetParent();
                    // The evaluated text may have changed the parent's data slot, so edvJSData is
                    // re-read before the local copies.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
                    parentFrame.GetParent();
                    localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // line is coerced back to Int32, since the evaluated text may have stored any
                    // type in slot 0.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false)));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    msg = localVars[4];
                    returnValue = localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[6]));
                    // Set after the read-back, so the evaluated result wins over whatever slot 1
                    // held.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception, script or .NET, is turned into a JScript value and sent to
                    // the next Pause as "Error : " plus its text, keeping the loop going instead
                    // of ending the pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop the parent's data slot and this helper's slots get their final
            // values, so the frames match the C# locals on return.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
    }
}
