namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        public static object _edvjsc_source;
        
        public static int _edvjsc_line;

        public const double _edvjsc_time = 1.833186701667817E+21;

        /// <summary>
        /// Keeps the script text, so the executed steps can be matched against the readable source.
        /// </summary>
        static __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING() {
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
        /// Binds this script object to the variable it serves. When v is null or DBNull under
        /// JScript equality, the object stays unattached and jscObject is not set.
        /// </summary>
        public __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.ekl();
            if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value) == true)) 
                return;
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Frame slots 0 to 15 are the script's locals in this fixed order. Every localVars
            // index below relies on this order, so adding or reordering a field means renumbering
            // each copy-in and copy-back block.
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
            object session;
            object arguments;
            object dateTime = null;
            object returnValue = null;
            try {
                Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "ekm", new string[] {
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
                Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "ekn", new string[] {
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
                Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "eko", new string[] {
                                    "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                            "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData)." +
                            "Value.ToString(), edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "ekp", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "ekq", new string[] {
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
                Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "ekr", new string[] {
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
                Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "eks", new string[] {
                                    "source",
                                    "newName"}, new Microsoft.JScript.JSLocalField[] {
                                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
                            "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                            "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                            "\t\t\t}", null, this.GetEngine())));
                Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "ekt", new string[] {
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
                Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "eku", new string[] {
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
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding hour = new Microsoft.JScript.LateBinding("Hour");
                Microsoft.JScript.Equality hourEquality = new Microsoft.JScript.Equality(54);
                Microsoft.JScript.LateBinding heureValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding finValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding date = new Microsoft.JScript.LateBinding("Date");
                if ((Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) == false)) 
                    session = edvClient.jsObject;
                else 
                    session = null;
                if ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) == false)) 
                    arguments = edvJSData.Arguments;
                else 
                    arguments = null;
                // Both names point at the same binding. The object is set through one name and the
                // value is read through the other, so both must stay on the same "Changing"
                // binding.
                Microsoft.JScript.LateBinding func = changing;
                Microsoft.JScript.LateBinding func0 = changing;
                // Before each call into a script function, the current locals are written into the
                // frame. The nested helpers read edvClient and edvJSData from slots 0 and 2 of
                // this frame.
                object[] vars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                vars[0] = edvClient;
                vars[1] = edvSender;
                vars[2] = edvJSData;
                vars[3] = edvcodelinked;
                vars[4] = edvar;
                vars[5] = edvarlinked;
                vars[6] = edvarvalue;
                vars[7] = edvarvalueserialized;
                vars[8] = edvarname;
                vars[9] = edvnew;
                vars[10] = edvcode;
                vars[11] = edvDebugPause;
                vars[12] = session;
                vars[13] = arguments;
                vars[14] = dateTime;
                vars[15] = returnValue;
                // This looks up the end-date variable itself to test Changing. The new value is
                // read from edvSender, not from this lookup.
                object obj = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, this.GetEngine());
                // After the call, locals are reloaded from the frame because the nested helpers
                // write slots 0 and 2 back. Skipping the reload would keep stale copies.
                object[] vars0 = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(vars0[0]));
                edvSender = ((EDV.EDVServer.Variable)(vars0[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(vars0[2]));
                session = vars0[12];
                arguments = vars0[13];
                dateTime = vars0[14];
                returnValue = vars0[15];
                func0.obj = Microsoft.JScript.Convert.ToObject(obj, this.GetEngine());
                // If Changing is false, the whole body is skipped and both variables are left
                // untouched.
                if (Microsoft.JScript.Convert.ToBoolean(func.GetNonMissingValue(), true)) {
                    // dateTime holds the incoming value before anything is written. Both the time
                    // text and the truncated date are taken from this same snapshot.
                    dateTime = edvSender.Value;
                    Microsoft.JScript.Equality tmp0 = hourEquality;
                    hour.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.GetEngine());
                    // Only the hour is tested, so a value whose hour is 0 is left unchanged even
                    // if it has minutes or seconds. If writing DATE_FIN below runs this hook
                    // again, the truncated value has hour 0 and the branch is skipped, which ends
                    // the chain.
                    if ((tmp0.EvaluateEquality(hour.GetNonMissingValue(), 0) == false)) {
                        Microsoft.JScript.LateBinding func1 = heureValue;
                        Microsoft.JScript.LateBinding func2 = heureValue;
                        object[] vars1 = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        vars1[0] = edvClient;
                        vars1[1] = edvSender;
                        vars1[2] = edvJSData;
                        vars1[3] = edvcodelinked;
                        vars1[4] = edvar;
                        vars1[5] = edvarlinked;
                        vars1[6] = edvarvalue;
                        vars1[7] = edvarvalueserialized;
                        vars1[8] = edvarname;
                        vars1[9] = edvnew;
                        vars1[10] = edvcode;
                        vars1[11] = edvDebugPause;
                        vars1[12] = session;
                        vars1[13] = arguments;
                        vars1[14] = dateTime;
                        vars1[15] = returnValue;
                        // The time is written first, while dateTime still carries it. DATE_FIN is
                        // truncated afterwards, so its write cannot affect the text stored here.
                        object obj0 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"}, false, false, this.GetEngine());
                        object[] vars2 = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(vars2[0]));
                        edvSender = ((EDV.EDVServer.Variable)(vars2[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(vars2[2]));
                        session = vars2[12];
                        arguments = vars2[13];
                        dateTime = vars2[14];
                        returnValue = vars2[15];
                        func2.obj = Microsoft.JScript.Convert.ToObject(obj0, this.GetEngine());
                        object[] vars3 = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        vars3[0] = edvClient;
                        vars3[1] = edvSender;
                        vars3[2] = edvJSData;
                        vars3[3] = edvcodelinked;
                        vars3[4] = edvar;
                        vars3[5] = edvarlinked;
                        vars3[6] = edvarvalue;
                        vars3[7] = edvarvalueserialized;
                        vars3[8] = edvarname;
                        vars3[9] = edvnew;
                        vars3[10] = edvcode;
                        vars3[11] = edvDebugPause;
                        vars3[12] = session;
                        vars3[13] = arguments;
                        vars3[14] = dateTime;
                        vars3[15] = returnValue;
                        object ExpressionObject = dateTime;
                        object ExpressionObject0;
                        // A string value is stored as it is. Only a non-string value is formatted
                        // as 24-hour "HH:mm:ss", for example 09:07:03 becomes "09:07:03".
                        if ((ExpressionObject is string)) 
                            ExpressionObject0 = ExpressionObject.ToString();
                        else {
                            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(ExpressionObject, this.GetEngine());
                            ExpressionObject0 = toStringBinding.Call(new object[] {
                                        "HH:mm:ss"}, false, false, this.GetEngine());
                        }
                        object[] vars4 = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(vars4[0]));
                        edvSender = ((EDV.EDVServer.Variable)(vars4[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(vars4[2]));
                        session = vars4[12];
                        arguments = vars4[13];
                        dateTime = vars4[14];
                        returnValue = vars4[15];
                        // func1 and func2 share the heureValue binding, so this assigns Value on
                        // the DATE_FIN_HEURE variable fetched just above.
                        func1.SetValue(ExpressionObject0);
                        Microsoft.JScript.LateBinding func3 = finValue;
                        Microsoft.JScript.LateBinding func4 = finValue;
                        object[] vars5 = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        vars5[0] = edvClient;
                        vars5[1] = edvSender;
                        vars5[2] = edvJSData;
                        vars5[3] = edvcodelinked;
                        vars5[4] = edvar;
                        vars5[5] = edvarlinked;
                        vars5[6] = edvarvalue;
                        vars5[7] = edvarvalueserialized;
                        vars5[8] = edvarname;
                        vars5[9] = edvnew;
                        vars5[10] = edvcode;
                        vars5[11] = edvDebugPause;
                        vars5[12] = session;
                        vars5[13] = arguments;
                        vars5[14] = dateTime;
                        vars5[15] = returnValue;
                        // The end-date variable is looked up again instead of reusing the earlier
                        // lookup. The binding's object was replaced by the DATE_FIN_HEURE variable
                        // in between.
                        object obj1 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, this.GetEngine());
                        object[] vars6 = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(vars6[0]));
                        edvSender = ((EDV.EDVServer.Variable)(vars6[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(vars6[2]));
                        session = vars6[12];
                        arguments = vars6[13];
                        dateTime = vars6[14];
                        returnValue = vars6[15];
                        func4.obj = Microsoft.JScript.Convert.ToObject(obj1, this.GetEngine());
                        // Date drops the time of day, so 14:05:30 on a given day becomes 00:00:00
                        // on the same day.
                        date.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.GetEngine());
                        func3.SetValue(date.GetNonMissingValue());
                    }
                }
                // Locals are written back to the frame on every path, including when Changing is
                // false.
                object[] vars7 = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                vars7[0] = edvClient;
                vars7[1] = edvSender;
                vars7[2] = edvJSData;
                vars7[3] = edvcodelinked;
                vars7[4] = edvar;
                vars7[5] = edvarlinked;
                vars7[6] = edvarvalue;
                vars7[7] = edvarvalueserialized;
                vars7[8] = edvarname;
                vars7[9] = edvnew;
                vars7[10] = edvcode;
                vars7[11] = edvDebugPause;
                vars7[12] = session;
                vars7[13] = arguments;
                vars7[14] = dateTime;
                vars7[15] = returnValue;
            }
            finally {
                // Popping the frame in finally keeps the engine's scope stack balanced even when a
                // script call throws.
                this.GetEngine().PopScriptObject();
            }
            return returnValue;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object ekm(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] session = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(session[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(session[2]));
            Microsoft.JScript.ScriptObject prototype = parent.GetParent();
            Microsoft.JScript.LateBinding node = new Microsoft.JScript.LateBinding("ToString");
            node.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return0 = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(node.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            vars[0] = edvClient;
            vars[2] = edvJSData;
            Microsoft.JScript.ScriptObject prototype0 = parent0.GetParent();
            return return0;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ekn(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] var = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(var[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(var[2]));
            Microsoft.JScript.ScriptObject prototype1 = parent.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == true)) 
                return0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            else 
                return0 = edvSender[varName];
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            vars[0] = edvClient;
            vars[2] = edvJSData;
            Microsoft.JScript.ScriptObject prototype0 = parent0.GetParent();
            return return0;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable eko(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] session = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(session[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(session[2]));
            Microsoft.JScript.ScriptObject prototype = parent.GetParent();
            Microsoft.JScript.LateBinding node = new Microsoft.JScript.LateBinding("ToString");
            node.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return0 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(node.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            vars[0] = edvClient;
            vars[2] = edvJSData;
            Microsoft.JScript.ScriptObject prototype0 = parent0.GetParent();
            return return0;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object ekp(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] session = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(session[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(session[2]));
            Microsoft.JScript.ScriptObject prototype = parent.GetParent();
            return0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            vars[0] = edvClient;
            vars[2] = edvJSData;
            Microsoft.JScript.ScriptObject prototype0 = parent0.GetParent();
            return return0;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object ekq(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] session = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(session[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(session[2]));
            Microsoft.JScript.ScriptObject prototype = parent.GetParent();
            Microsoft.JScript.LateBinding node = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding node0 = new Microsoft.JScript.LateBinding("IsArray");
            object value;
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding func = node0;
            Microsoft.JScript.LateBinding func0 = node0;
            node.obj = Microsoft.JScript.Convert.ToObject(value, v);
            func0.obj = Microsoft.JScript.Convert.ToObject(node.Call(new object[0], false, false, v), v);
            if ((Microsoft.JScript.Convert.ToBoolean(func.GetNonMissingValue(), true) == true)) 
                return0 = System.DBNull.Value;
            else 
                return0 = value;
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            vars[0] = edvClient;
            vars[2] = edvJSData;
            Microsoft.JScript.ScriptObject prototype0 = parent0.GetParent();
            return return0;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string ekr(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] var = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            string return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(var[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(var[2]));
            Microsoft.JScript.ScriptObject prototype0 = parent.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == true)) 
                return0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            else 
                return0 = edvSender[varName].Name;
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            vars[0] = edvClient;
            vars[2] = edvJSData;
            Microsoft.JScript.ScriptObject prototype = parent0.GetParent();
            return return0;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable eks(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] environment = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(environment[0]));
            Microsoft.JScript.ScriptObject prototype = parent.GetParent();
            if ((object)newName == null) 
                return0 = EDV.EDVServer.Variable.FromModel(source);
            else 
                return0 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            vars[0] = edvClient;
            Microsoft.JScript.ScriptObject prototype0 = parent0.GetParent();
            return return0;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object ekt(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] function = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(function[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(function[2]));
            Microsoft.JScript.ScriptObject prototype0 = parent.GetParent();
            if ((args != null)) 
                return0 = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, new EDV.EDVServer.EDVJSData(args));
            else 
                return0 = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] vars = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            vars[0] = edvClient;
            vars[2] = edvJSData;
            Microsoft.JScript.ScriptObject prototype = parent0.GetParent();
            return return0;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void eku(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            Microsoft.JScript.ScriptObject prototype0 = parent.GetParent();
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!(Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) == true) ? edvJSData.edvDebugId : 0L, line, localValues, !((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) == true) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value) == true)) ? thisObject : @this)) != null) {
                try {
                    Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parent0)).localVars[2] = edvJSData;
                    Microsoft.JScript.ScriptObject prototype1 = parent0.GetParent();
                    // The debug locals are pushed into the frame before eval and reloaded after
                    // it. This way the evaluated expression can read and change line, localValues
                    // and the other locals.
                    object[] vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    vars[0] = ((int)(line));
                    vars[1] = localValues;
                    vars[2] = thisObject;
                    vars[3] = toEval;
                    vars[4] = msg;
                    vars[5] = returnValue;
                    vars[6] = edvJSData;
                    object run = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), v);
                    Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent1)).localVars[2]));
                    Microsoft.JScript.ScriptObject prototype = parent1.GetParent();
                    object[] vars0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(vars0[0], System.TypeCode.Int32, false)));
                    localValues = vars0[1];
                    thisObject = vars0[2];
                    toEval = Microsoft.JScript.Convert.ToString(vars0[3], true);
                    msg = vars0[4];
                    returnValue = vars0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(vars0[6]));
                    localValues = run;
                }
                catch (System.Exception exception) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent3)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject prototype2 = parent3.GetParent();
            object[] var = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            var[0] = ((int)(line));
            var[1] = localValues;
            var[2] = thisObject;
            var[3] = toEval;
            var[4] = msg;
            var[5] = returnValue;
            var[6] = edvJSData;
        }
    }
}
