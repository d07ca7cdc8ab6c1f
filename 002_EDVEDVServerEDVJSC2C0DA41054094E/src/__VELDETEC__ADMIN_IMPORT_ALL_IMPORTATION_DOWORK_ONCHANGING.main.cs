/*
 * Imports data files into database tables when a server variable turns true, as a script method
 * compiled into a server-side class. The constructor ties the instance to its variable.
 * ValueFromScript pushes a JScript stack frame, builds the script's helper functions and then
 * walks the selected imports. For each one it has SRCEFILE read the file into a table, purges the
 * target table if asked and inserts each row, reporting through CURRENTTABLE, CURRENTROW and LOG.
 * The private static helpers make the script's late-bound calls; the indexed and function-call
 * ones read the engine's stack top, so they need that frame on top.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// No text of this script was kept. IMPORTATION.HTML sets DOWORK to true while it shows its waiting page, and
        /// IMPORTATION.RESULT polls DOWORK, CURRENTTABLE, CURRENTROW and LOG until DOWORK is false; the file is read by
        /// SRCEFILE.READCONTENT, whose ONCHANGED makes SRCEFILE.DATATABLE from FORMAT and LONGCHPS.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK\").Changing && edvSender.Value) {\r\n" +
            "\tvar varCurrentTable = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTTABLE\");\r\n" +
            "\tvar varCurrentRow = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTROW\");\r\n" +
            "\tvar varLog = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.LOG\");\r\n" +
            "\tvar varSrceFile = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE\");\r\n" +
            "\tvar log : StringBuilder = new StringBuilder();\r\n" +
            "\tvarLog.Value = \"\";\r\n" +
            "\tedvServer.Error = \"\";\r\n" +
            "\tvar cx = edv.Veldetec.cx(true);\r\n" +
            "\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE\").Select(\"Selected <> 0\", \"IdEtat\")){\r\n" +
            "\t\tvar tableName = lRow[\"SQL\"];\r\n" +
            "\t\tvarCurrentTable.Value = lRow[\"Titre\"];\r\n" +
            "\t\tvarCurrentRow.Value = -1;\r\n" +
            "\t\ttry {\r\n" +
            "\t\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.DATATABLE\").Value = null;\r\n" +
            "\t\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.FORMAT\").Value = lRow[\"Format\"];\r\n" +
            "\t\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.LONGCHPS\").Value = lRow[\"LongChps\"];\r\n" +
            "\t\t\tvarSrceFile.Value = lRow[\"FileName\"];\r\n" +
            "\t\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.READCONTENT\").Value = true;\r\n" +
            "\t\t\tvar dataTable = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.DATATABLE\").Value;\r\n" +
            "\t\t\tif(!(dataTable instanceof DataTable))\r\n" +
            "\t\t\t\tthrow new Exception(\"aucune ligne lue dans \" + lRow[\"FileName\"]);\r\n" +
            "\t\t\tif(lRow[\"Purge\"]){\r\n" +
            "\t\t\t\tvar purged = cx.execute(\"DELETE FROM `\" + tableName + \"`\");\r\n" +
            "\t\t\t\tif(isNaN(purged))\r\n" +
            "\t\t\t\t\tthrow new Exception(purged);\r\n" +
            "\t\t\t\tlog.AppendLine(lRow[\"Titre\"] + \" : \" + purged + \" ligne(s) supprimée(s)\");\r\n" +
            "\t\t\t}\r\n" +
            "\t\t\tvar sql : StringBuilder = new StringBuilder(\"INSERT INTO `\" + tableName + \"` (\");\r\n" +
            "\t\t\tvar placeholders : StringBuilder = new StringBuilder();\r\n" +
            "\t\t\tfor(var nCol : int = 0; nCol < dataTable.Columns.Count; nCol++){\r\n" +
            "\t\t\t\tsql.Append((nCol ? \", `\" : \"`\") + dataTable.Columns[nCol].ColumnName + \"`\");\r\n" +
            "\t\t\t\tplaceholders.Append(nCol ? \", ?\" : \"?\");\r\n" +
            "\t\t\t}\r\n" +
            "\t\t\tsql.Append(\") VALUES (\" + placeholders.ToString() + \")\");\r\n" +
            "\t\t\tvar counter : int = 0;\r\n" +
            "\t\t\tfor(var nRow : int = 0; nRow < dataTable.Rows.Count; nRow++){\r\n" +
            "\t\t\t\tvarCurrentRow.Value = nRow;\r\n" +
            "\t\t\t\tvar result = cx.execute(sql.ToString(), dataTable.Rows[nRow].ItemArray);\r\n" +
            "\t\t\t\tif(isNaN(result))\r\n" +
            "\t\t\t\t\tlog.AppendLine(lRow[\"Titre\"] + \" ligne \" + (nRow + 1) + \" : \" + result);\r\n" +
            "\t\t\t\telse\r\n" +
            "\t\t\t\t\tcounter++;\r\n" +
            "\t\t\t}\r\n" +
            "\t\t\tlog.AppendLine(lRow[\"Titre\"] + \" : \" + counter + \" ligne(s) importée(s) sur \" + dataTable.Rows.Count);\r\n" +
            "\t\t\tif(lRow[\"Synchroniser\"]\r\n" +
            "\t\t\t&& (edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED\").Value + \"\").IndexOf(\", \" + tableName) == -1)\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED\").Value += \", \" + tableName;\r\n" +
            "\t\t}\r\n" +
            "\t\tcatch(err){\r\n" +
            "\t\t\tedvServer.Error = lRow[\"Titre\"] + \" : \" + err;\r\n" +
            "\t\t\tlog.AppendLine(edvServer.Error);\r\n" +
            "\t\t}\r\n" +
            "\t\tvarLog.Value = log.ToString();\r\n" +
            "\t}\r\n" +
            "\tcx.close();\r\n" +
            "\tvarCurrentRow.Value = -1;\r\n" +
            "\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES\").Value = false;\r\n" +
            "\tedvSender.Value = false;\r\n" +
            "}\r\n";
        
        /// <summary>
        /// The script was written with the class, not compiled from a stored text: no compile time is known.
        /// </summary>
        public const double _edvjsc_time = 0;
        
        public static int _edvjsc_line = 0;
        
        private void jox() {
        }
        
        /// <summary>
        /// Binds the script to its variable (a WHERE script to the variable it computes); a DBNull variable leaves it unbound.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.jox();
            // The assignment inside the comparison stores v in base.me before it is tested, so me
            // is set even when the constructor returns early and jscObject stays unset.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
                return;
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the selected table imports: for each, its file read into SRCEFILE.DATATABLE, the table purged if asked, the
        /// rows inserted one by one (CURRENTTABLE and CURRENTROW tell where it is), a note of the table to synchronise, and a
        /// line of LOG; DOWORK is false again at the end.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the instance itself; every late-bound helper below takes it to
            // convert targets and to reach the current stack frame.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Pushed before the try so the finally always pops it; GetLateIndexed and
            // CallScriptFunction take their this object from the engine's stack top, so they
            // depend on this frame being the top one while the script runs.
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
                    new Microsoft.JScript.JSLocalField("varCurrentTable", typeof(object).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("varCurrentRow", typeof(object).TypeHandle, 15),
                    new Microsoft.JScript.JSLocalField("varLog", typeof(object).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("varSrceFile", typeof(object).TypeHandle, 17),
                    new Microsoft.JScript.JSLocalField("log", typeof(System.Text.StringBuilder).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("cx", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("tableName", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("dataTable", typeof(object).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("purged", typeof(object).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("sql", typeof(System.Text.StringBuilder).TypeHandle, 24),
                    new Microsoft.JScript.JSLocalField("placeholders", typeof(System.Text.StringBuilder).TypeHandle, 25),
                    new Microsoft.JScript.JSLocalField("nCol", typeof(int).TypeHandle, 26),
                    new Microsoft.JScript.JSLocalField("counter", typeof(int).TypeHandle, 27),
                    new Microsoft.JScript.JSLocalField("nRow", typeof(int).TypeHandle, 28),
                    new Microsoft.JScript.JSLocalField("result", typeof(object).TypeHandle, 29),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 30)}, engine);
            try {
                // The local slots of the frame just pushed; the first fourteen are filled below
                // with the arguments, the helper functions, session and arguments, in the order
                // the frame declares them.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // The helper reads the variable named by pvarlink, takes its value as text and
                // appends psubvar, then runs edvcode on that name; if the variable holds ".A.B"
                // and psubvar is ".C", it runs ".A.B.C".
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // With a sender, the name is looked up on that sender; otherwise edvServer
                // resolves it for this client and data. The script always calls it with a name
                // only, so edvSender is undefined there and every lookup goes through edvServer.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Two lookups: the variable named varLinkName is read first, and its value, as
                // text, is the name of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns the named variable's Value directly rather than the variable object that
                // edvar returns.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns ValueSerialized unless it is an array, in which case the helper returns
                // null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Same sender rule as edvar, but returns only the variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Without a newName the model's variable from Variable.FromModel is returned as it
                // is; with one, the client clones it under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Without args the current edvJSData is passed on; with args a new EDVJSData is
                // built from them, so the called code sees those arguments instead.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Loops while EDVDebug.Pause returns text: each text is run with eval and its
                // result, or "Error : " plus the message, becomes the localValues passed to the
                // next Pause; a null return ends the pause. A missing edvJSData uses debug id 0,
                // and a missing thisObject uses the function's own this.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:0", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Both are null when the matching argument is DBNull, so script code can test them
                // without touching a missing client or data object.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Slot order must match the JSLocalField indexes declared in the pushed frame:
                // slot 0 is edvClient, up to slot 13 for arguments.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                locals[12] = session;
                locals[13] = arguments;
                // The script's own variables live as C# locals, all starting as null.
                object varCurrentTable = null, varCurrentRow = null, varLog = null, varSrceFile = null, cx = null, lRow = null, tableName = null;
                object dataTable = null, purged = null, result = null;
                System.Text.StringBuilder log = null, sql = null, placeholders = null;
                // Both values go through JScript truthiness. The import runs only while DOWORK is
                // changing and the sender's new value is true, so setting the sender back to false
                // at the end does not start it again.
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK"), "Changing"), true)
                    && Microsoft.JScript.Convert.ToBoolean(edvSender.Value, true)) {
                    // These four variable handles are fetched once and reused for every import in
                    // the loop.
                    varCurrentTable = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTTABLE");
                    varCurrentRow = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTROW");
                    varLog = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.LOG");
                    varSrceFile = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE");
                    log = new System.Text.StringBuilder();
                    // LOG and the server error are cleared before the first import, so a poller
                    // never sees text from an earlier run.
                    SetLateMember(engine, varLog, "Value", "");
                    EDV.EDVServer.edvServer.Error = "";
                    // Called once with true on edv.Veldetec; its result receives every DELETE and
                    // INSERT of this run through execute, and close after the last import.
                    cx = CallLateMember(engine, GetLateMember(engine, edv, "Veldetec"), "cx", true);
                    // The selected imports, in their order; RESULT shows the table and the row being imported.
                    System.Collections.IEnumerator imports = ForInEnumerator(engine, CallLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE"), "Select", "Selected <> 0", "IdEtat"));
                    // Each selected import row is handled in turn; a failure inside one import is
                    // caught below and the loop goes on with the next.
                    while (imports.MoveNext()) {
                        lRow = imports.Current;
                        // The SQL column names the target table; it is put between backquotes in
                        // both the DELETE and the INSERT.
                        tableName = GetLateIndexed(engine, lRow, "SQL");
                        SetLateMember(engine, varCurrentTable, "Value", GetLateIndexed(engine, lRow, "Titre"));
                        // -1 marks that no row of this table is being inserted yet while the file
                        // is read and the table purged.
                        SetLateMember(engine, varCurrentRow, "Value", -1);
                        try {
                            // The file is read into SRCEFILE.DATATABLE by its READCONTENT, in the import's format (a
                            // separator, or none for fixed widths) and fields (LONGCHPS).
                            SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.DATATABLE"), "Value", null);
                            // FORMAT and LONGCHPS are set before FileName and before READCONTENT,
                            // so the read triggered by READCONTENT uses this import's format and
                            // fields rather than the previous one's.
                            SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.FORMAT"), "Value", GetLateIndexed(engine, lRow, "Format"));
                            SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.LONGCHPS"), "Value", GetLateIndexed(engine, lRow, "LongChps"));
                            SetLateMember(engine, varSrceFile, "Value", GetLateIndexed(engine, lRow, "FileName"));
                            // Setting READCONTENT to true is what makes SRCEFILE read the file;
                            // the resulting table is read back right after.
                            SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.READCONTENT"), "Value", true);
                            // DATATABLE was cleared to null above, so a table left from the
                            // previous import cannot pass the check below when this file yields
                            // nothing.
                            dataTable = GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.SRCEFILE.DATATABLE"), "Value");
                            // The check comes before the purge, so an import whose file gives no
                            // DataTable throws here and never empties its table; the message names
                            // the file.
                            if (!(dataTable is System.Data.DataTable))
                                throw new System.Exception("aucune ligne lue dans " + Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "FileName"), true));
                            // From here on the table is used through a typed reference, so its
                            // columns and rows are read directly rather than by late binding.
                            System.Data.DataTable source = (System.Data.DataTable)dataTable;
                            // Purge is a truthy column of the import row; when it is false the new
                            // rows are added to what the table already holds.
                            if (Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Purge"), true)) {
                                // execute returns a number on success; any non-numeric result is
                                // taken as an error text and thrown, which skips every insert for
                                // this import.
                                purged = CallLateMember(engine, cx, "execute", "DELETE FROM `" + Microsoft.JScript.Convert.ToString(tableName, true) + "`");
                                if (Microsoft.JScript.GlobalObject.isNaN(purged))
                                    throw new System.Exception(Microsoft.JScript.Convert.ToString(purged, true));
                                // For 12 deleted rows and a title of Clients the log line reads
                                // "Clients : 12 ligne(s) supprimée(s)".
                                log.AppendLine(Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "Titre"), true) + " : " + Microsoft.JScript.Convert.ToString(purged, true) + " ligne(s) supprimée(s)");
                            }
                            // One INSERT of the file's columns, run for each row.
                            sql = new System.Text.StringBuilder("INSERT INTO `" + Microsoft.JScript.Convert.ToString(tableName, true) + "` (");
                            placeholders = new System.Text.StringBuilder();
                            // Column names come from the file's DataTable in their order, one ?
                            // per column. For columns A, B and C the text becomes INSERT INTO `T`
                            // (`A`, `B`, `C`) VALUES (?, ?, ?).
                            for (int nCol = 0; nCol < source.Columns.Count; nCol++) {
                                sql.Append((nCol != 0 ? ", `" : "`") + source.Columns[nCol].ColumnName + "`");
                                placeholders.Append(nCol != 0 ? ", ?" : "?");
                            }
                            sql.Append(") VALUES (" + placeholders.ToString() + ")");
                            int counter = 0;
                            // The same statement runs for each row, with the row's ItemArray as
                            // values in column order, matching the placeholders.
                            for (int nRow = 0; nRow < source.Rows.Count; nRow++) {
                                // CURRENTROW takes the zero-based index before each insert, so a
                                // poller sees the row being written.
                                SetLateMember(engine, varCurrentRow, "Value", nRow);
                                result = CallLateMember(engine, cx, "execute", sql.ToString(), source.Rows[nRow].ItemArray);
                                // A non-numeric result is logged with a one-based row number
                                // (index 4 is logged as "ligne 5"); the loop goes on, and only
                                // numeric results are counted.
                                if (Microsoft.JScript.GlobalObject.isNaN(result))
                                    log.AppendLine(Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "Titre"), true) + " ligne " + (nRow + 1) + " : " + Microsoft.JScript.Convert.ToString(result, true));
                                else
                                    counter++;
                            }
                            // With 98 of 100 rows inserted the line reads "Clients : 98 ligne(s)
                            // importée(s) sur 100"; the failed rows already have their own lines
                            // above.
                            log.AppendLine(Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "Titre"), true) + " : " + counter + " ligne(s) importée(s) sur " + source.Rows.Count);
                            // A table to synchronise is noted, as the import assistant notes its tables.
                            object varNeed = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED");
                            // NEED is read as text (Value + ""), and the table is appended only if
                            // ", " plus its name is not found there. Starting from "", importing
                            // CLIENTS gives ", CLIENTS", and a second import of CLIENTS leaves it
                            // unchanged.
                            if (Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Synchroniser"), true)
                                && Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(GetLateMember(engine, varNeed, "Value"), ""), true).IndexOf(", " + Microsoft.JScript.Convert.ToString(tableName, true)) == -1)
                                SetLateMember(engine, varNeed, "Value", Microsoft.JScript.Plus.DoOp(GetLateMember(engine, varNeed, "Value"), ", " + Microsoft.JScript.Convert.ToString(tableName, true)));
                        }
                        catch (System.Exception e) {
                            // The .NET exception is turned into the JScript error value, so the
                            // logged text is what the script's catch (err) would show.
                            object err = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                            // Error holds only the latest failure, prefixed with the import's
                            // title; after the loop it names the last import that failed, or stays
                            // empty if none did.
                            EDV.EDVServer.edvServer.Error = Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "Titre"), true) + " : " + Microsoft.JScript.Convert.ToString(err, true);
                            log.AppendLine(EDV.EDVServer.edvServer.Error);
                        }
                        // LOG is republished after every import, failed or not, so a poller sees
                        // the lines grow table by table.
                        SetLateMember(engine, varLog, "Value", log.ToString());
                    }
                    // Called once, after the last import, on the same object that ran every
                    // statement.
                    CallLateMember(engine, cx, "close");
                    // Back to -1 so a poller no longer shows a row in progress once the run is
                    // over.
                    SetLateMember(engine, varCurrentRow, "Value", -1);
                    // The next import asks again to confirm its purges.
                    SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES"), "Value", false);
                    // The run ends by setting the sender's value to false, the signal a poller
                    // waits for; because the guard needs a true value, this change does not
                    // re-enter the import.
                    edvSender.Value = false;
                }
                // The method always returns null; its results are the variables it sets.
                return null;
            }
            finally {
                // Pops the frame pushed at the start, including when an exception leaves the try,
                // so the engine's stack stays as the caller left it.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads a named member of any object as script code would, after Convert.ToObject wraps
        /// the target for the engine; GetNonMissingValue is used for the read.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Reads each name in turn on the previous result; with names "A" and "B" it returns
        /// target.A.B.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Writes a member through the same late binding; used for every Value set on the server
        /// variables.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls a named method with the given arguments through late binding, as the script's
        /// obj.method(...) would.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Reads target[index] as script indexing does, with the default this object of the frame
        /// on top of the engine's stack, so it needs the frame pushed in ValueFromScript.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Writes target[index] = value through the static late-binding setter, without needing an
        /// engine.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a script function value, such as edvar, with the default this object of the frame
        /// on top of the engine's stack.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Gives the enumerator JScript uses for a for...in loop over the collection, after
        /// converting it to a for-in object for the engine.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }
    }
}
