namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.833186701667736e+21;

        public static int _edvjsc_line;
        
        static __VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE() {
            // Keeps the script text this class runs: three echo calls that build a SELECT over
            // loads joined to contract, harvester, owner, site and selection.
            EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE._edvjsc_source = "echo(\"SELECT C.CodeSite, S.Nom AS Chai, C.NoChargement, C.DateCh, A.Désignation AS " +
                "Appellation, R.Nom, P.Nom, C.Métayage\\r\\n FROM ((((Chargement C\\r\\nINNER JOIN Métaya" +
                "ge M\\r\\nON C.Métayage = M.IdMétayage)\\r\\nINNER JOIN Coopérateur R\\r\\nON R.IdCoopéra" +
                "teur = M.Récoltant)\\r\\nINNER JOIN Coopérateur P\\r\\nON P.IdCoopérateur = M.Propriéta" +
                "ire)\\r\\nINNER JOIN Site S\\r\\nON C.CodeSite = S.CodeSite)\\r\\nINNER JOIN Sélection A\\r" +
                "\\nON C.Sélection = A.IdSélection \\r\\nWHERE C.Métayage IN (\");\r\necho(edvar(\".{JAR" +
                "LOT}.EDVSTATS.CONTROLES.COOP.CHARGEMENTS.SQLSELECT.MÉTAYAGESIN\").Value);\r\necho(\")\\r\\nA" +
                "ND NOT C.CodeSite LIKE \'P%\'\\r\\nORDER BY C.Métayage, C.CodeSite, C.DateCh\");";
            // Line number of this script within the larger script source, kept next to the text
            // above.
            EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE._edvjsc_line = 55513;
        }
        
        private void lbk() {
        }
        
        /// <summary>
        /// Attaches this script object to the parent of the given variable, so the script runs on
        /// behalf of that parent.
        /// </summary>
        public __VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.lbk();
            EDV.EDVInterfaces.IVariable parent;
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // With no parent, the constructor stops here and never sets jscObject, so no script
            // object gets attached.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object result = default(object);
            // The 19 frame slots are fixed by index. Nested functions read the client at slot 0,
            // the data at 2, the builder at 3 and echo at 4, so the slots and the indexes used
            // below must change together.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[19] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18),
                    }, this.GetEngine());
            // Each nested helper is declared with its script text so that late-bound calls and the
            // debugger can resolve it by name.
            try {
                System.Text.StringBuilder _echocode = default(System.Text.StringBuilder);
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[4] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcas" +
                            "e \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; " +
                            "break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase " +
                            "\"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? " +
                            "\"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_e" +
                            "chocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.Appe" +
                            "ndLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[6] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5),
                        }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[6] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varNam" +
                            "e = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif" +
                            "(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServ" +
                            "er.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
                            " edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStri" +
                            "ng() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSer" +
                            "ver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[4] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
                        }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[4] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
                        }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[4] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, this.GetEngine());
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[7] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:731", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),
                        }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, this.GetEngine());
                // Both session and arguments end up null when the client or data is missing.
                // Nothing in this script reads them after they are stored.
                object session = null;
                object arguments;
                Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("Value", null);
                _echocode = null;
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                // Locals go into the frame before each call, because the static nested functions
                // see only the frame and not these C# variables.
                object[] temp = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                temp[0] = edvClient;
                temp[1] = edvSender;
                temp[2] = edvJSData;
                temp[3] = _echocode;
                temp[4] = echo;
                temp[5] = edvechocode;
                temp[6] = edvechocodelinked;
                temp[7] = edvcodelinked;
                temp[8] = edvar;
                temp[9] = edvarlinked;
                temp[10] = edvarvalue;
                temp[11] = edvarvalueserialized;
                temp[12] = edvarname;
                temp[13] = edvnew;
                temp[14] = edvcode;
                temp[15] = edvDebugPause;
                temp[16] = session;
                temp[17] = arguments;
                temp[18] = result;
                // First piece: the SELECT, the four nested joins and "WHERE C.Métayage IN (". The
                // list that follows must go straight after the open parenthesis.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "SELECT C.CodeSite, S.Nom AS Chai, C.NoChargement, C.DateCh, A.Désignation AS Appel" +
                                "lation, R.Nom, P.Nom, C.Métayage\r\n FROM ((((Chargement C\r\nINNER JOIN Métayage" +
                                " M\r\nON C.Métayage = M.IdMétayage)\r\nINNER JOIN Coopérateur R\r\nON R.IdCoopérat" +
                                "eur = M.Récoltant)\r\nINNER JOIN Coopérateur P\r\nON P.IdCoopérateur = M.Propri" +
                                "étaire)\r\nINNER JOIN Site S\r\nON C.CodeSite = S.CodeSite)\r\nINNER JOIN Sélectio" +
                                "n A\r\nON C.Sélection = A.IdSélection \r\nWHERE C.Métayage IN ("}, false, false, this.GetEngine());
                // These values are read back after each call because echo may have created the
                // builder and stored it only in slot 3. Skip this and _echocode stays null.
                object[] temp_0 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(temp_0[0]));
                edvSender = ((EDV.EDVServer.Variable)(temp_0[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(temp_0[2]));
                _echocode = ((System.Text.StringBuilder)(temp_0[3]));
                session = temp_0[16];
                arguments = temp_0[17];
                result = temp_0[18];
                object[] temp_1 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                temp_1[0] = edvClient;
                temp_1[1] = edvSender;
                temp_1[2] = edvJSData;
                temp_1[3] = _echocode;
                temp_1[4] = echo;
                temp_1[5] = edvechocode;
                temp_1[6] = edvechocodelinked;
                temp_1[7] = edvcodelinked;
                temp_1[8] = edvar;
                temp_1[9] = edvarlinked;
                temp_1[10] = edvarvalue;
                temp_1[11] = edvarvalueserialized;
                temp_1[12] = edvarname;
                temp_1[13] = edvnew;
                temp_1[14] = edvcode;
                temp_1[15] = edvDebugPause;
                temp_1[16] = session;
                temp_1[17] = arguments;
                temp_1[18] = result;
                // The this-object and the target function are captured before the variable lookup,
                // so the echo call below uses the scope in force at this point.
                object temp_2 = ((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction func = echo;
                object[] args = new object[1];
                object[] args_0 = args;
                int index = 0;
                Microsoft.JScript.LateBinding binding_0 = binding;
                Microsoft.JScript.LateBinding binding_1 = binding;
                object[] temp_3 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                temp_3[0] = edvClient;
                temp_3[1] = edvSender;
                temp_3[2] = edvJSData;
                temp_3[3] = _echocode;
                temp_3[4] = echo;
                temp_3[5] = edvechocode;
                temp_3[6] = edvechocodelinked;
                temp_3[7] = edvcodelinked;
                temp_3[8] = edvar;
                temp_3[9] = edvarlinked;
                temp_3[10] = edvarvalue;
                temp_3[11] = edvarvalueserialized;
                temp_3[12] = edvarname;
                temp_3[13] = edvnew;
                temp_3[14] = edvcode;
                temp_3[15] = edvDebugPause;
                temp_3[16] = session;
                temp_3[17] = arguments;
                temp_3[18] = result;
                // Looks up the contract list by absolute name, with no sender. Its value is pasted
                // as is between the parentheses of IN. An empty value gives "IN ()", and a value
                // of "12, 15" gives "IN (12, 15)".
                object temp_4 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.CONTROLES.COOP.CHARGEMENTS.SQLSELECT.MÉTAYAGESIN"}, false, false, this.GetEngine());
                object[] temp_5 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(temp_5[0]));
                edvSender = ((EDV.EDVServer.Variable)(temp_5[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(temp_5[2]));
                _echocode = ((System.Text.StringBuilder)(temp_5[3]));
                session = temp_5[16];
                arguments = temp_5[17];
                result = temp_5[18];
                // Value is read late-bound from the variable that was found, then passed to echo.
                // A null Value reaches echo's default branch and is written as "".
                binding_1.obj = Microsoft.JScript.Convert.ToObject(temp_4, this.GetEngine());
                args_0[index] = binding_0.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(temp_2, func, args, false, false, this.GetEngine());
                object[] temp_6 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(temp_6[0]));
                edvSender = ((EDV.EDVServer.Variable)(temp_6[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(temp_6[2]));
                _echocode = ((System.Text.StringBuilder)(temp_6[3]));
                session = temp_6[16];
                arguments = temp_6[17];
                result = temp_6[18];
                object[] temp_7 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                temp_7[0] = edvClient;
                temp_7[1] = edvSender;
                temp_7[2] = edvJSData;
                temp_7[3] = _echocode;
                temp_7[4] = echo;
                temp_7[5] = edvechocode;
                temp_7[6] = edvechocodelinked;
                temp_7[7] = edvcodelinked;
                temp_7[8] = edvar;
                temp_7[9] = edvarlinked;
                temp_7[10] = edvarvalue;
                temp_7[11] = edvarvalueserialized;
                temp_7[12] = edvarname;
                temp_7[13] = edvnew;
                temp_7[14] = edvcode;
                temp_7[15] = edvDebugPause;
                temp_7[16] = session;
                temp_7[17] = arguments;
                temp_7[18] = result;
                // Tail: it closes IN, skips sites whose code starts with P, and sorts by contract,
                // site, then date. That sort order is what groups the rows for the statistics.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            ")\r\nAND NOT C.CodeSite LIKE \'P%\'\r\nORDER BY C.Métayage, C.CodeSite, C.DateCh"}, false, false, this.GetEngine());
                object[] temp_8 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(temp_8[0]));
                edvSender = ((EDV.EDVServer.Variable)(temp_8[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(temp_8[2]));
                _echocode = ((System.Text.StringBuilder)(temp_8[3]));
                session = temp_8[16];
                arguments = temp_8[17];
                result = temp_8[18];
                // The builder is null only if echo never ran. In that case the result is DBNull
                // rather than an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    object[] temp_9 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                    temp_9[0] = edvClient;
                    temp_9[1] = edvSender;
                    temp_9[2] = edvJSData;
                    temp_9[3] = _echocode;
                    temp_9[4] = echo;
                    temp_9[5] = edvechocode;
                    temp_9[6] = edvechocodelinked;
                    temp_9[7] = edvcodelinked;
                    temp_9[8] = edvar;
                    temp_9[9] = edvarlinked;
                    temp_9[10] = edvarvalue;
                    temp_9[11] = edvarvalueserialized;
                    temp_9[12] = edvarname;
                    temp_9[13] = edvnew;
                    temp_9[14] = edvcode;
                    temp_9[15] = edvDebugPause;
                    temp_9[16] = session;
                    temp_9[17] = arguments;
                    temp_9[18] = result;
                    string temp_10 = _echocode.ToString();
                    object[] temp_11 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(temp_11[0]));
                    edvSender = ((EDV.EDVServer.Variable)(temp_11[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(temp_11[2]));
                    _echocode = ((System.Text.StringBuilder)(temp_11[3]));
                    session = temp_11[16];
                    arguments = temp_11[17];
                    result = temp_11[18];
                    result = temp_10;
                }
                else {
                    // A caller must handle DBNull as well as a string.
                    result = System.DBNull.Value;
                }
                object[] temp_12 = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                temp_12[0] = edvClient;
                temp_12[1] = edvSender;
                temp_12[2] = edvJSData;
                temp_12[3] = _echocode;
                temp_12[4] = echo;
                temp_12[5] = edvechocode;
                temp_12[6] = edvechocodelinked;
                temp_12[7] = edvcodelinked;
                temp_12[8] = edvar;
                temp_12[9] = edvarlinked;
                temp_12[10] = edvarvalue;
                temp_12[11] = edvarvalueserialized;
                temp_12[12] = edvarname;
                temp_12[13] = edvnew;
                temp_12[14] = edvcode;
                temp_12[15] = edvDebugPause;
                temp_12[16] = session;
                temp_12[17] = arguments;
                temp_12[18] = result;
            }
            finally {
                this.GetEngine().PopScriptObject();
            }
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(object)frame).localVars[3]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString", null);
            Microsoft.JScript.LateBinding binding_0 = new Microsoft.JScript.LateBinding("ToString", null);
            // JScript typeof decides the conversion. A string passes unchanged, a boolean becomes
            // "true" or "false", undefined and null become "", and anything else uses ToString.
            string s = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (s) {
                case "string":
                    break;
                case "boolean":
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                    break;
                case "datetime":
                    binding.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = binding.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    object temp_0;
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        temp_0 = "";
                    }
                    else {
                        binding_0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        temp_0 = binding_0.Call(new object[0], false, false, v);
                    }
                    expr = temp_0;
                    break;
            }
            // The builder is created lazily, so Where can tell "nothing was echoed" (null) apart
            // from "empty text".
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // Without newLine nothing is added between pieces. This is why each query piece
                // carries its own leading ")" or trailing "(".
                _echocode.Append(expr);
            }
            Microsoft.JScript.ScriptObject temp_1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)temp_1).localVars[3] = _echocode;
            enclScope = temp_1.GetParent();
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args_le = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            string result = default(string);
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args_le[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args_le[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(args_le[4], v)));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            enclScope =  temp.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            Microsoft.JScript.ScriptObject frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] temp_0 = ((Microsoft.JScript.StackFrame)(object)frame_0).localVars;
            edvClient = ((EDV.EDVServer.Client)(temp_0[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(temp_0[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(temp_0[4], v)));
            enclScope = frame_0.GetParent();
            Microsoft.JScript.ScriptObject temp_1 = v.ScriptObjectStackTop().GetParent();
            object[] locals_0 = ((Microsoft.JScript.StackFrame)(object)temp_1).localVars;
            locals_0[0] = edvClient;
            locals_0[2] = edvJSData;
            locals_0[4] = echo;
            enclScope =  temp_1.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(args[4], v)));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString", null);
            Microsoft.JScript.LateBinding binding_0 = new Microsoft.JScript.LateBinding("EndsWith", null);
            binding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = binding.Call(new object[0], false, false, v);
            // The suffix is added only when psubvar is non-empty and the name does not already end
            // with it. So "X.Y.Z" with ".Z" stays "X.Y.Z" and does not become "X.Y.Z.Z".
            if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)) {
                binding_0.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(binding_0.Call(new object[1] {
                                psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // The frame is refreshed before echo because echo reads its own state from the frame,
            // not from these locals.
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] temp_0 = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            temp_0[0] = edvClient;
            temp_0[2] = edvJSData;
            temp_0[4] = echo;
            enclScope = temp.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] args0 = ((Microsoft.JScript.StackFrame)(object)frame_0).localVars;
            edvClient = ((EDV.EDVServer.Client)(args0[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(args0[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(args0[4], v)));
            enclScope = frame_0.GetParent();
            Microsoft.JScript.ScriptObject temp_1 = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp_1).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            enclScope =  temp_1.GetParent();
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString", null);
            binding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            enclScope =  temp.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            enclScope =  temp.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString", null);
            binding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            enclScope =  temp.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            enclScope =  temp.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object value;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("GetType", null);
            Microsoft.JScript.LateBinding binding_0 = new Microsoft.JScript.LateBinding("IsArray", null);
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            {
                Microsoft.JScript.LateBinding ibinding_0 = binding_0;
                Microsoft.JScript.LateBinding dummy_0 = binding_0;
                binding.obj = Microsoft.JScript.Convert.ToObject(value, v);
                dummy_0.obj = Microsoft.JScript.Convert.ToObject(binding.Call(new object[0], false, false, v), v);
                if (Microsoft.JScript.Convert.ToBoolean(ibinding_0.GetNonMissingValue(), true)) {
                    result = System.DBNull.Value;
                }
                else {
                    result = value;
                }
            }
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals_0 = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals_0[0] = edvClient;
            locals_0[2] = edvJSData;
            enclScope =  temp.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            string result = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            enclScope =  temp.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args[0]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            if (Microsoft.JScript.Equality.JScriptEquals(newName, null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals[0] = edvClient;
            enclScope =  temp.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] args_lg = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(args_lg[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(args_lg[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject temp = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(object)temp).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            enclScope =  temp.GetParent();
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject engineScope = v.ScriptObjectStackTop().GetParent();
            string toEval = default(string);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)engineScope).localVars[2]));
            engineScope.GetParent();
            // Debug id 0 is used when there is no data. A null or DBNull thisObject falls back to
            // the calling this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null) {
                try {
                    Microsoft.JScript.ScriptObject stackScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)stackScope).localVars[2] = edvJSData;
                    stackScope.GetParent();
                    // Locals are pushed to the frame before eval so the evaluated text can read
                    // and change them. They are read back after it.
                    object[] temp_0 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    temp_0[0] = line;
                    temp_0[1] = localValues;
                    temp_0[2] = thisObject;
                    temp_0[3] = toEval;
                    temp_0[4] = msg;
                    temp_0[5] = returnValue;
                    temp_0[6] = edvJSData;
                    object temp_1 = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject stackScope_0 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)stackScope_0).localVars[2]));
                    stackScope_0.GetParent();
                    object[] temp_2 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(temp_2[0], System.TypeCode.Int32, false)));
                    localValues = temp_2[1];
                    thisObject = temp_2[2];
                    toEval = Microsoft.JScript.Convert.ToString(temp_2[3], true);
                    msg = temp_2[4];
                    returnValue = temp_2[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(temp_2[6]));
                    // The eval result replaces localValues after the read-back, so the debugger
                    // sees the value of the expression.
                    localValues = temp_1;
                }
                catch (System.Exception ex) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            {
                // Final write so the frame holds the last state after the loop ends.
                Microsoft.JScript.ScriptObject map = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)(object)map).localVars[2] = edvJSData;
                map.GetParent();
                object[] temp_3 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                temp_3[0] = line;
                temp_3[1] = localValues;
                temp_3[2] = thisObject;
                temp_3[3] = toEval;
                temp_3[4] = msg;
                temp_3[5] = returnValue;
                temp_3[6] = edvJSData;
            }
        }
    }
}
