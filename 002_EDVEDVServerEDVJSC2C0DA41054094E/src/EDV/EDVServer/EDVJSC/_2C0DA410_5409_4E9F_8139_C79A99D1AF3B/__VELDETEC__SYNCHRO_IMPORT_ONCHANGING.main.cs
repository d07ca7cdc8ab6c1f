/*
 * Replays synchronization files as parameterized SQL statements when the IMPORT variable is
 * changing and the sender's value is truthy. It sets Import.Receive.edvar.Value to true, then
 * takes each "*.jso.ok" marker in the import directory in sorted order and evaluates the matching
 * ".jso" file as a script object literal. For each table in that file it applies the deleted,
 * requested, inserted and updated rows. ValueFromScript pushes a script stack frame whose slots
 * are shared by the C# loop and by the inner script functions arrConcat, pkColumn, insertRows,
 * updateRows and requestRows, so values such as step, sql, values, res and log written by one are
 * read by the others. Each file is bracketed by a transaction call and close(true); a failure
 * calls close(false), records the current step in edvError and stops the remaining files. The
 * static helpers at the end wrap the JScript late-binding runtime used for every member read,
 * write, call, index and for-in.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__SYNCHRO_IMPORT_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// No text of this script was kept. It is written from its inner functions (arrConcat, pkColumn, insertRows, updateRows,
        /// requestRows, which were kept with the frame slots they share) and from the export's file format, the other half.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.IMPORT\").Changing\r\n" +
            "&& edvSender.Value && edv.Veldetec && edv.Veldetec.Synchro\r\n" +
            ") {\r\n" +
            "\tvar log = edv.Veldetec.Synchro.Log;\r\n" +
            "\tvar rootPath, files, file, data;\r\n" +
            "\tvar step;\r\n" +
            "\tvar cx;\r\n" +
            "\tvar sql : StringBuilder;\r\n" +
            "\tvar nCol : int, nRow : int;\r\n" +
            "\tvar table;\r\n" +
            "\tvar args, values, res;\r\n" +
            "\tvar tableName, nFile : int, errors;\r\n" +
            "\r\n" +
            "\tfunction arrConcat(dest, src){\r\n" +
            "\t\tfor(var i : int = 0; i < src.length; i++)\r\n" +
            "\t\t\tdest.push(src[i]);\r\n" +
            "\t\treturn dest;\r\n" +
            "\t}\r\n" +
            "\tfunction pkColumn(table, nColumn){\r\n" +
            "\t\tvar column = table.pk[nColumn];\r\n" +
            "\t\tif(isNaN(column))\r\n" +
            "\t\t\treturn column;\r\n" +
            "\t\ttable.pk[nColumn] = column = table.columns[nColumn];\r\n" +
            "\t\treturn column;\r\n" +
            "\t}\r\n" +
            "\tfunction insertRows(table, noUpdateIfExists){\r\n" +
            "\t\tif(!table.inserted)\r\n" +
            "\t\t\treturn true;\r\n" +
            "\t\tstep = \"table.inserted\";\r\n" +
            "\t\tstep = \"table.inserted columns = \" + typeof(table.columns);\r\n" +
            "\t\tsql = new StringBuilder(\"INSERT INTO `\" + table.name.Replace(\"`\", \"``\") + \"`\");\r\n" +
            "\t\tvar columns = table.columnsArray ? table.columnsArray : table.columns;\r\n" +
            "\t\tvar fields : String = columns.join(\"\\u0001\").Replace(\"`\", \"``\").Replace(\"\\u0001\", \"`,`\");\r\n" +
            "\t\tsql.Append(\"(`\" + fields + \"`) VALUES\");\r\n" +
            "\t\tvar placeholders : StringBuilder = new StringBuilder();\r\n" +
            "\t\tstep = \"table.inserted columns.length = \" + columns.length;\r\n" +
            "\t\tfor(nCol = 0; nCol < columns.length; nCol++)\r\n" +
            "\t\t\tif(nCol) placeholders.Append(\",?\");\r\n" +
            "\t\t\telse placeholders.Append(\"(?\");\r\n" +
            "\t\tplaceholders.Append(\")\");\r\n" +
            "\t\tsql.Append(placeholders.ToString());\r\n" +
            "\t\tstep = \"table.inserted.length=\" + table.inserted.length;\r\n" +
            "\t\tfor(nRow = 0; nRow < table.inserted.length; nRow++){\r\n" +
            "\t\t\tvalues = [];\r\n" +
            "\t\t\tarrConcat(values, table.inserted[nRow]);\r\n" +
            "\t\t\tres = cx.execute(sql.ToString(), values);\r\n" +
            "\t\t\tif(isNaN(res)){\r\n" +
            "\t\t\t\tif(res.Contains(\"Duplicata du champ\") || res.Contains(\"Duplicate entry\")){\r\n" +
            "\t\t\t\t\tif(noUpdateIfExists){\r\n" +
            "\t\t\t\t\t\tvar message = \"INSERT INTO \" + table.name + \" :\\t\" + res + \"\\r\\n continue with UPDATE\";\r\n" +
            "\t\t\t\t\t\tlog.Value = message;\r\n" +
            "\t\t\t\t\t\tedvError = edvSender.Name + message;\r\n" +
            "\t\t\t\t\t}\r\n" +
            "\t\t\t\t\telse if(columns.length > table.pk.length){\r\n" +
            "\t\t\t\t\t\tif(!table.updated)\r\n" +
            "\t\t\t\t\t\t\ttable.updated = [];\r\n" +
            "\t\t\t\t\t\ttable.updated.push(table.inserted[nRow]);\r\n" +
            "\t\t\t\t\t}\r\n" +
            "\t\t\t\t}\r\n" +
            "\t\t\t\telse\r\n" +
            "\t\t\t\t\tthrow new Exception(res);\r\n" +
            "\t\t\t}\r\n" +
            "\t\t}\r\n" +
            "\t\tdelete table.inserted;\r\n" +
            "\t\treturn true;\r\n" +
            "\t}\r\n" +
            "\tfunction updateRows(table){\r\n" +
            "\t\tif(!table.updated)\r\n" +
            "\t\t\treturn true;\r\n" +
            "\t\tif(table.pk.length == table.columns.length)\r\n" +
            "\t\t\treturn false;\r\n" +
            "\t\tstep = \"table.updated\";\r\n" +
            "\t\targs = {};\r\n" +
            "\t\tfor(var i = 0; i < table.pk.length; i++)\r\n" +
            "\t\t\targs[pkColumn(table, i)] = true;\r\n" +
            "\t\ttable.pk = args;\r\n" +
            "\t\targs = {};\r\n" +
            "\t\ttable.columnsArray = table.columns;\r\n" +
            "\t\tfor(i = 0; i < table.columns.length; i++)\r\n" +
            "\t\t\targs[table.columns[i]] = { \"index\" : i, \"pk\" : table.pk[table.columns[i]] != null };\r\n" +
            "\t\ttable.columns = args;\r\n" +
            "\t\tsql = new StringBuilder(\"UPDATE `\" + table.name + \"`\");\r\n" +
            "\t\ti = 0;\r\n" +
            "\t\tvar clé;\r\n" +
            "\t\tfor(clé in table.columns)\r\n" +
            "\t\t\tif(!table.columns[clé].pk){\r\n" +
            "\t\t\t\tif(i++) sql.Append(\",\");\r\n" +
            "\t\t\t\telse sql.Append(\" SET \");\r\n" +
            "\t\t\t\tsql.Append(\"`\" + clé + \"` = ?\");\r\n" +
            "\t\t\t}\r\n" +
            "\t\ti = 0;\r\n" +
            "\t\tfor(clé in table.columns)\r\n" +
            "\t\t\tif(table.columns[clé].pk){\r\n" +
            "\t\t\t\tif(i++) sql.Append(\" AND \");\r\n" +
            "\t\t\t\telse sql.Append(\" WHERE \");\r\n" +
            "\t\t\t\tsql.Append(\"`\" + clé + \"` = ?\");\r\n" +
            "\t\t\t}\r\n" +
            "\t\tfor(var l = 0; l < table.updated.length; l++){\r\n" +
            "\t\t\tvar dbargs = table.updated[l];\r\n" +
            "\t\t\tvalues = [];\r\n" +
            "\t\t\tvar wher = [];\r\n" +
            "\t\t\tfor(clé in table.columns)\r\n" +
            "\t\t\t\tif(table.columns[clé].pk)\r\n" +
            "\t\t\t\t\twher.push(dbargs[table.columns[clé].index]);\r\n" +
            "\t\t\t\telse\r\n" +
            "\t\t\t\t\tvalues.push(dbargs[table.columns[clé].index]);\r\n" +
            "\t\t\tres = cx.execute(sql.ToString(), arrConcat(values, wher));\r\n" +
            "\t\t\tif(isNaN(res))\r\n" +
            "\t\t\t\tthrow new Exception(res + \"\\r\\n\" + l + \" = \" + edvjs.json(values));\r\n" +
            "\t\t\tif(res == \"0\"){\r\n" +
            "\t\t\t\tlog.Value = \"UPDATE\\tLigne introuvable. Table \" + table.name + \", \" + edvjs.json(wher)\r\n" +
            "\t\t\t\t\t+ \"\\r\\nSQL : \" + sql.ToString() + \"\\r\\nExécution d'un INSERT à la place\";\r\n" +
            "\t\t\t\tif(!table.inserted)\r\n" +
            "\t\t\t\t\ttable.inserted = [];\r\n" +
            "\t\t\t\ttable.inserted.push(table.updated[l]);\r\n" +
            "\t\t\t}\r\n" +
            "\t\t}\r\n" +
            "\t\treturn true;\r\n" +
            "\t}\r\n" +
            "\tfunction requestRows(table){\r\n" +
            "\t\tif(!table.requested)\r\n" +
            "\t\t\treturn true;\r\n" +
            "\t\tvar cx = edv.Veldetec.Synchro.cx(true);\r\n" +
            "\t\tstep = \"table.requested\";\r\n" +
            "\t\tfor(nRow = 0; nRow < table.requested.length; nRow++){\r\n" +
            "\t\t\tsql = new StringBuilder(\"INSERT INTO `edvsync` (`TableName`, `Action`, `PK`) VALUES (?, 'INSERT', ?)\");\r\n" +
            "\t\t\tvar pk = \"\";\r\n" +
            "\t\t\tfor(nCol = 0; nCol < table.pk.length; nCol++){\r\n" +
            "\t\t\t\tif(pk)\r\n" +
            "\t\t\t\t\tpk += \"\\t|\";\r\n" +
            "\t\t\t\tpk += table.requested[nRow][nCol];\r\n" +
            "\t\t\t}\r\n" +
            "\t\t\tvalues = [table.name, pk];\r\n" +
            "\t\t\tres = cx.execute(sql.ToString(), values);\r\n" +
            "\t\t\tif(isNaN(res))\r\n" +
            "\t\t\t\tthrow new Exception(res);\r\n" +
            "\t\t\tif(res == 0)\r\n" +
            "\t\t\t\tlog.Value = \"REQUEST\\tLigne introuvable. Table \" + table.name + \", \" + edvjs.json(values);\r\n" +
            "\t\t}\r\n" +
            "\t\tcx.close();\r\n" +
            "\t\treturn true;\r\n" +
            "\t}\r\n" +
            "\r\n" +
            "\tedvar(\".{VELDETEC}.SYNCHRO.IMPORT.LASTTIME\").Value = DateTime.Now;\r\n" +
            "\tedv.Veldetec.Synchro.Import.Receive.edvar.Value = true;\r\n" +
            "\r\n" +
            "\trootPath = edv.Veldetec.Synchro.Path.Import.Value;\r\n" +
            "\tif(Directory.Exists(rootPath)){\r\n" +
            "\t\tfiles = Directory.GetFiles(rootPath, \"*.jso.ok\");\r\n" +
            "\t\tArray.Sort(files);\r\n" +
            "\t\tvar donePath = rootPath + \"Done\\\\\" + DateTime.Now.AddHours(-5).ToString(\"yy.MM.dd\") + \"\\\\\";\r\n" +
            "\t\tcx = edv.Veldetec.Synchro.cx(true);\r\n" +
            "\t\tfor(nFile = 0; nFile < files.Length && !errors; nFile++){\r\n" +
            "\t\t\tfile = files[nFile].Substring(0, files[nFile].Length - 3);\r\n" +
            "\t\t\tif(!File.Exists(file)){\r\n" +
            "\t\t\t\tFile.Delete(files[nFile]);\r\n" +
            "\t\t\t\tcontinue;\r\n" +
            "\t\t\t}\r\n" +
            "\t\t\ttry {\r\n" +
            "\t\t\t\tstep = \"Lecture\";\r\n" +
            "\t\t\t\tdata = edvjs.Eval(\"(\" + File.ReadAllText(file, Encoding.UTF8) + \")\");\r\n" +
            "\t\t\t\tcx.transaction();\r\n" +
            "\t\t\t\tfor(tableName in data){\r\n" +
            "\t\t\t\t\ttable = data[tableName];\r\n" +
            "\t\t\t\t\ttable.name = tableName;\r\n" +
            "\t\t\t\t\tstep = \"Table \" + tableName;\r\n" +
            "\t\t\t\t\tif(table.to && table.to != edv.Veldetec.System.Poste.Key.Value)\r\n" +
            "\t\t\t\t\t\tcontinue;\r\n" +
            "\t\t\t\t\tif(table.deleted){\r\n" +
            "\t\t\t\t\t\tstep = \"table.deleted\";\r\n" +
            "\t\t\t\t\t\tsql = new StringBuilder(\"DELETE FROM `\" + table.name.Replace(\"`\", \"``\") + \"`\");\r\n" +
            "\t\t\t\t\t\tfor(nCol = 0; nCol < table.pk.length; nCol++)\r\n" +
            "\t\t\t\t\t\t\tsql.Append((nCol ? \" AND `\" : \" WHERE `\") + table.pk[nCol].Replace(\"`\", \"``\") + \"` = ?\");\r\n" +
            "\t\t\t\t\t\tfor(nRow = 0; nRow < table.deleted.length; nRow++){\r\n" +
            "\t\t\t\t\t\t\tres = cx.execute(sql.ToString(), table.deleted[nRow]);\r\n" +
            "\t\t\t\t\t\t\tif(isNaN(res))\r\n" +
            "\t\t\t\t\t\t\t\tthrow new Exception(res);\r\n" +
            "\t\t\t\t\t\t\tif(res == 0)\r\n" +
            "\t\t\t\t\t\t\t\tlog.Value = \"DELETE\\tLigne introuvable. Table \" + table.name + \", \" + edvjs.json(table.deleted[nRow]);\r\n" +
            "\t\t\t\t\t\t}\r\n" +
            "\t\t\t\t\t}\r\n" +
            "\t\t\t\t\trequestRows(table);\r\n" +
            "\t\t\t\t\tinsertRows(table, false);\r\n" +
            "\t\t\t\t\tupdateRows(table);\r\n" +
            "\t\t\t\t\tinsertRows(table, true);\r\n" +
            "\t\t\t\t}\r\n" +
            "\t\t\t\tcx.close(true);\r\n" +
            "\t\t\t\tif(!Directory.Exists(donePath))\r\n" +
            "\t\t\t\t\tDirectory.CreateDirectory(donePath);\r\n" +
            "\t\t\t\tif(File.Exists(donePath + Path.GetFileName(file)))\r\n" +
            "\t\t\t\t\tFile.Delete(donePath + Path.GetFileName(file));\r\n" +
            "\t\t\t\tFile.Move(file, donePath + Path.GetFileName(file));\r\n" +
            "\t\t\t\tFile.Delete(file + \".ok\");\r\n" +
            "\t\t\t\tlog.Value = edvSender.Name + \" - importation de \" + file + \"\\r\\n\";\r\n" +
            "\t\t\t}\r\n" +
            "\t\t\tcatch(ex){\r\n" +
            "\t\t\t\tcx.close(false);\r\n" +
            "\t\t\t\tedvError = errors = edvar(\".{VELDETEC}.SYNCHRO.IMPORT.ONCHANGING\").Name + \" - \" + file\r\n" +
            "\t\t\t\t\t+ \"\\r\\n- Etape : \" + step + \"\\r\\n- Error : \" + ex;\r\n" +
            "\t\t\t}\r\n" +
            "\t\t}\r\n" +
            "\t\tif(nFile > 0)\r\n" +
            "\t\t\tedv.Veldetec.Synchro.Automate.slower(true);\r\n" +
            "\t}\r\n" +
            "\tedv.Veldetec.Synchro.Import.edvar.Value = false;\r\n" +
            "}\r\n";
        
        /// <summary>
        /// The script was written with the class, not compiled from a stored text: no compile time is known.
        /// </summary>
        public const double _edvjsc_time = 0;
        
        public static int _edvjsc_line = 0;
        
        private void krr() {
        }
        
        /// <summary>
        /// Binds the script to its variable (a WHERE script to the variable it computes); a DBNull variable leaves it unbound.
        /// </summary>
        public __VELDETEC__SYNCHRO_IMPORT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.krr();
            // The assignment to base.me happens inside the test, so base.me holds v even when v is
            // DBNull and the constructor returns early; only a variable that is not DBNull gets
            // jscObject set.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
                return;
            // Links the variable back to this instance through jscObject; this step is skipped for
            // DBNull, where there is no variable to link.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Imports the changes: the .jso files that RECEIVE brought into the import directory are applied in order, each in a
        /// transaction (deleted rows, requested rows queued for the next export, inserted rows, updated rows, updated rows not
        /// found inserted), then moved to the day's Done directory.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is needed both for the frame push below and by every late-binding helper,
            // which all take it as their first argument.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Pushes a frame with 38 named slots, numbered 0 to 37 by the third JSLocalField
            // argument. The C# body reaches them through locals and the inner script functions
            // reach them through their names, so each index must match its name here and the slot
            // constants further down; shifting a field changes what insertRows or updateRows read
            // as step, sql or res. Slot 37, "return value", is not written by this method.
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
                    new Microsoft.JScript.JSLocalField("log", typeof(object).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("rootPath", typeof(object).TypeHandle, 15),
                    new Microsoft.JScript.JSLocalField("files", typeof(object).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("file", typeof(object).TypeHandle, 17),
                    new Microsoft.JScript.JSLocalField("data", typeof(object).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("step", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("cx", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("sql", typeof(System.Text.StringBuilder).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("nCol", typeof(int).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("nRow", typeof(int).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("table", typeof(object).TypeHandle, 24),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 25),
                    new Microsoft.JScript.JSLocalField("values", typeof(object).TypeHandle, 26),
                    new Microsoft.JScript.JSLocalField("res", typeof(object).TypeHandle, 27),
                    new Microsoft.JScript.JSLocalField("tableName", typeof(object).TypeHandle, 28),
                    new Microsoft.JScript.JSLocalField("nFile", typeof(int).TypeHandle, 29),
                    new Microsoft.JScript.JSLocalField("errors", typeof(object).TypeHandle, 30),
                    new Microsoft.JScript.JSLocalField("arrConcat", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 31),
                    new Microsoft.JScript.JSLocalField("pkColumn", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 32),
                    new Microsoft.JScript.JSLocalField("insertRows", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 33),
                    new Microsoft.JScript.JSLocalField("updateRows", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 34),
                    new Microsoft.JScript.JSLocalField("requestRows", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 35),
                    new Microsoft.JScript.JSLocalField("donePath", typeof(object).TypeHandle, 36),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 37)}, engine);
            // The try pairs with the finally that pops this frame, so the frame leaves the
            // engine's stack on every exit, including exceptions thrown outside the per-file
            // catch.
            try {
                // Read right after the push, while the new frame is the top of the engine's
                // script-object stack; writes into this array are the values that the script-level
                // names resolve to.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // edvcodelinked reads the variable named by pvarlink, turns its value into a
                // string, appends psubvar and passes the joined name to edvServer.edvcode: a link
                // whose value is "A.B" with psubvar ".C" passes "A.B.C". Each of these
                // declarations binds a script name to a method of this class, here EdvCodeLinked,
                // with the parameter and local layout listed; the text argument is the function's
                // source.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar returns edvSender[varName] when a sender is passed and otherwise looks the
                // name up through edvServer.edvar with this call's client and data. Every edvar
                // call in this method passes only the name, so each one goes through the server
                // lookup.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked resolves twice: the Value of the variable varLinkName is turned into
                // a string and used as the name of the variable returned, so a link whose value is
                // ".X.Y" yields the variable ".X.Y".
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns the Value of the variable found by name through
                // edvServer.edvar, with no sender branch as in edvar.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the variable's ValueSerialized, except that a value
                // whose runtime type is an array is replaced by null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname gives the Name of edvSender[varName] when a sender is passed, and
                // otherwise the Name of the variable found through the server.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable with Variable.FromModel(source); when newName is given,
                // that result is passed to the client's Clone under the new name. Its frame
                // carries edvClient but no edvJSData.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode forwards to edvServer.edvcode; when args is undefined the current
                // edvJSData goes with the call, otherwise a new EDVJSData is built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is declared with must_save_stack_locals set, unlike the functions
                // above. Its body loops as long as EDVDebug.Pause returns a string, passing the
                // debug id (0 without data), the line, the locals and the this object, and
                // evaluates each returned string; the result, or the error text, becomes the
                // localValues handed to the next Pause.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:0", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session is the client's jsObject; a client JScript-equal to DBNull gives null
                // instead.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // arguments likewise comes from edvJSData.Arguments, or is null for DBNull data.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Slots 0 to 13 receive the call's parameters, the helper functions, session and
                // arguments, in the order declared at the push; each index must stay equal to its
                // JSLocalField number.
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
                // Slots that the inner functions (ArrConcat..RequestRows) share with this frame: log 14, step 19, cx 20, sql 21, nCol 22,
                // nRow 23, args 25, values 26, res 27, arrConcat 31, pkColumn 32.
                const int logSlot = 14, rootPathSlot = 15, filesSlot = 16, fileSlot = 17, dataSlot = 18, stepSlot = 19, cxSlot = 20;
                // The named slot constants keep the C# writes in step with the frame layout. args
                // (25) is touched only by updateRows, and the function slots 31 to 35 are set by
                // index further down.
                const int sqlSlot = 21, nColSlot = 22, nRowSlot = 23, tableSlot = 24, valuesSlot = 26, resSlot = 27, tableNameSlot = 28;
                // donePath uses slot 36, after the function slots, matching its position in the
                // push.
                const int nFileSlot = 29, errorsSlot = 30, donePathSlot = 36;
                // arrConcat pushes each element of src onto dest and returns dest, so it both
                // fills and yields the same array. insertRows uses it to copy a row into a fresh
                // values array. updateRows uses it to append the key values after the SET values:
                // values ["x"] and wher [7] become ["x", 7], which is the order of the ?
                // placeholders in "SET ... WHERE ...".
                Microsoft.JScript.ScriptFunction arrConcat = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "arrConcat", "ArrConcat", new string[] {"dest", "src"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("dest", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("src", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 3)}, false, false,
                        "function arrConcat(dest, src){\r\n\t\tfor(var i : int = 0; i < src.length; i++)\r\n\t\t\tdest.push(src[i]);\r\n\t\treturn dest;\r\n\t}", null, engine);
                // pkColumn normalizes one entry of table.pk. An entry for which isNaN is true,
                // such as the column name "Id", is returned unchanged. A numeric entry is taken as
                // a column index: it is replaced in table.pk by the name at that index in
                // table.columns, and that name is returned. With pk [0] and columns ["Id",
                // "Name"], pkColumn(table, 0) returns "Id" and leaves pk as ["Id"]. A numeric
                // string such as "3" also counts as an index.
                Microsoft.JScript.ScriptFunction pkColumn = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "pkColumn", "PkColumn", new string[] {"table", "nColumn"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("table", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("nColumn", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("column", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 3)}, false, false,
                        "function pkColumn(table, nColumn){\r\n\t\tvar column = table.pk[nColumn];\r\n\t\tif(isNaN(column))\r\n\t\t\treturn column;\r\n\t\ttable.pk[nColumn] = column = table.columns[nColumn];\r\n\t\treturn column;\r\n\t}", null, engine);
                Microsoft.JScript.ScriptFunction insertRows = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "insertRows", "InsertRows", new string[] {"table", "noUpdateIfExists"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("table", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("noUpdateIfExists", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("columns", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("fields", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("placeholders", typeof(System.Text.StringBuilder).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("message", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 6)}, false, false,
                        "function insertRows(table, noUpdateIfExists){\r\n\t\tif(!table.inserted)\r\n\t\t\treturn true;\r\n\t\tstep = \"table.inserted\";\r\n\t\tstep = \"table.inserted columns = \" + typeof(table.columns);\r\n\t\tsql = new StringBuilder(\"INSERT INTO `\" + table.name.Replace(\"`\", \"``\") + \"`\");\r\n\t\tvar columns = table.columnsArray ? table.columnsArray : table.columns;\r\n\t\tvar fields : String = columns.join(\"\\u0001\").Replace(\"`\", \"``\").Replace(\"\\u0001\", \"`,`\");\r\n\t\tsql.Append(\"(`\" + fields + \"`) VALUES\");\r\n\t\tvar placeholders : StringBuilder = new StringBuilder();\r\n\t\tstep = \"table.inserted columns.length = \" + columns.length;\r\n\t\tfor(nCol = 0; nCol < columns.length; nCol++)\r\n\t\t\tif(nCol) placeholders.Append(\",?\");\r\n\t\t\telse placeholders.Append(\"(?\");\r\n\t\tplaceholders.Append(\")\");\r\n\t\tsql.Append(placeholders.ToString());\r\n\t\tstep = \"table.inserted.length=\" + table.inserted.length;\r\n\t\tfor(nRow = 0; nRow < table.inserted.length; nRow++){\r\n\t\t\tvalues = [];\r\n\t\t\tarrConcat(values, table.inserted[nRow]);\r\n\t\t\tres = cx.execute(sql.ToString(), values);\r\n\t\t\tif(isNaN(res)){\r\n\t\t\t\tif(res.Contains(\"Duplicata du champ\") || res.Contains(\"Duplicate entry\")){\r\n\t\t\t\t\tif(noUpdateIfExists){\r\n\t\t\t\t\t\tvar message = \"INSERT INTO \" + table.name + \" :\\t\" + res + \"\\r\\n continue with UPDATE\";\r\n\t\t\t\t\t\tlog.Value = message;\r\n\t\t\t\t\t\tedvError = edvSender.Name + message;\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse if(columns.length > table.pk.length){\r\n\t\t\t\t\t\tif(!table.updated)\r\n\t\t\t\t\t\t\ttable.updated = [];\r\n\t\t\t\t\t\ttable.updated.push(table.inserted[nRow]);\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t\telse\r\n\t\t\t\t\tthrow new Exception(res);\r\n\t\t\t}\r\n\t\t}\r\n\t\tdelete table.inserted;\r\n\t\treturn true;\r\n\t}", null, engine);
                // updateRows returns true when table.updated is empty or unset. It returns false
                // when pk has as many entries as columns, because no SET clause could be built.
                // Otherwise it rewrites table.pk into an object keyed by column name through
                // pkColumn, keeps the column array in columnsArray and turns table.columns into a
                // map from name to {index, pk}. Non-key columns go to SET and key columns go to
                // WHERE: with columns ["Id","Name"] and pk ["Id"] the statement is UPDATE `T` SET
                // `Name` = ? WHERE `Id` = ?, run with ["x", 7] for the row [7, "x"]. A result
                // equal to "0" logs the row and queues it in table.inserted.
                Microsoft.JScript.ScriptFunction updateRows = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "updateRows", "UpdateRows", new string[] {"table"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("table", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("i", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("clé", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("l", typeof(object).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("dbargs", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("wher", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 6)}, false, false,
                        "function updateRows(table){\r\n\t\tif(!table.updated)\r\n\t\t\treturn true;\r\n\t\tif(table.pk.length == table.columns.length)\r\n\t\t\treturn false;\r\n\t\tstep = \"table.updated\";\r\n\t\targs = {};\r\n\t\tfor(var i = 0; i < table.pk.length; i++)\r\n\t\t\targs[pkColumn(table, i)] = true;\r\n\t\ttable.pk = args;\r\n\t\targs = {};\r\n\t\ttable.columnsArray = table.columns;\r\n\t\tfor(i = 0; i < table.columns.length; i++)\r\n\t\t\targs[table.columns[i]] = { \"index\" : i, \"pk\" : table.pk[table.columns[i]] != null };\r\n\t\ttable.columns = args;\r\n\t\tsql = new StringBuilder(\"UPDATE `\" + table.name + \"`\");\r\n\t\ti = 0;\r\n\t\tvar clé;\r\n\t\tfor(clé in table.columns)\r\n\t\t\tif(!table.columns[clé].pk){\r\n\t\t\t\tif(i++) sql.Append(\",\");\r\n\t\t\t\telse sql.Append(\" SET \");\r\n\t\t\t\tsql.Append(\"`\" + clé + \"` = ?\");\r\n\t\t\t}\r\n\t\ti = 0;\r\n\t\tfor(clé in table.columns)\r\n\t\t\tif(table.columns[clé].pk){\r\n\t\t\t\tif(i++) sql.Append(\" AND \");\r\n\t\t\t\telse sql.Append(\" WHERE \");\r\n\t\t\t\tsql.Append(\"`\" + clé + \"` = ?\");\r\n\t\t\t}\r\n\t\tfor(var l = 0; l < table.updated.length; l++){\r\n\t\t\tvar dbargs = table.updated[l];\r\n\t\t\tvalues = [];\r\n\t\t\tvar wher = [];\r\n\t\t\tfor(clé in table.columns)\r\n\t\t\t\tif(table.columns[clé].pk)\r\n\t\t\t\t\twher.push(dbargs[table.columns[clé].index]);\r\n\t\t\t\telse\r\n\t\t\t\t\tvalues.push(dbargs[table.columns[clé].index]);\r\n\t\t\tres = cx.execute(sql.ToString(), arrConcat(values, wher));\r\n\t\t\tif(isNaN(res))\r\n\t\t\t\tthrow new Exception(res + \"\\r\\n\" + l + \" = \" + edvjs.json(values));\r\n\t\t\tif(res == \"0\"){\r\n\t\t\t\tlog.Value = \"UPDATE\\tLigne introuvable. Table \" + table.name + \", \" + edvjs.json(wher)\r\n\t\t\t\t\t+ \"\\r\\nSQL : \" + sql.ToString() + \"\\r\\nExécution d'un INSERT à la place\";\r\n\t\t\t\tif(!table.inserted)\r\n\t\t\t\t\ttable.inserted = [];\r\n\t\t\t\ttable.inserted.push(table.updated[l]);\r\n\t\t\t}\r\n\t\t}\r\n\t\treturn true;\r\n\t}", null, engine);
                // For each entry in table.requested, requestRows adds one 'INSERT' request to the
                // edvsync table. The request holds the table name and the key values, joined by
                // "\t|" over the first pk.length entries, so ["A", 5] with two key columns gives
                // "A\t|5". It declares its own cx from a new Synchro.cx(true) call and calls
                // close() on it at the end, so its statements go through that local value rather
                // than through slot 20. A non-numeric result throws; a result equal to 0 is
                // logged.
                Microsoft.JScript.ScriptFunction requestRows = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_ONCHANGING).TypeHandle, "requestRows", "RequestRows", new string[] {"table"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("table", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("cx", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("pk", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 3)}, false, false,
                        "function requestRows(table){\r\n\t\tif(!table.requested)\r\n\t\t\treturn true;\r\n\t\tvar cx = edv.Veldetec.Synchro.cx(true);\r\n\t\tstep = \"table.requested\";\r\n\t\tfor(nRow = 0; nRow < table.requested.length; nRow++){\r\n\t\t\tsql = new StringBuilder(\"INSERT INTO `edvsync` (`TableName`, `Action`, `PK`) VALUES (?, 'INSERT', ?)\");\r\n\t\t\tvar pk = \"\";\r\n\t\t\tfor(nCol = 0; nCol < table.pk.length; nCol++){\r\n\t\t\t\tif(pk)\r\n\t\t\t\t\tpk += \"\\t|\";\r\n\t\t\t\tpk += table.requested[nRow][nCol];\r\n\t\t\t}\r\n\t\t\tvalues = [table.name, pk];\r\n\t\t\tres = cx.execute(sql.ToString(), values);\r\n\t\t\tif(isNaN(res))\r\n\t\t\t\tthrow new Exception(res);\r\n\t\t\tif(res == 0)\r\n\t\t\t\tlog.Value = \"REQUEST\\tLigne introuvable. Table \" + table.name + \", \" + edvjs.json(values);\r\n\t\t}\r\n\t\tcx.close();\r\n\t\treturn true;\r\n\t}", null, engine);
                // The inner functions are stored in slots 31 to 35 once all are declared;
                // insertRows and updateRows reach arrConcat and pkColumn through these slots, so
                // the stores must come before the first requestRows call.
                locals[31] = arrConcat;
                locals[32] = pkColumn;
                locals[33] = insertRows;
                locals[34] = updateRows;
                locals[35] = requestRows;
                // synchro is assigned only inside the condition, after the three earlier tests
                // pass, and is then reused for Log, Path, Import, cx and Automate.
                object synchro = null;
                // Four truthy tests in JScript terms, short-circuited in order: the IMPORT
                // variable's Changing flag, the sender's Value, edv.Veldetec and
                // edv.Veldetec.Synchro. If any one fails, nothing is done, and Import.edvar is not
                // reset at the end either.
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT"), "Changing"), true)
                    && Microsoft.JScript.Convert.ToBoolean(edvSender.Value, true)
                    && Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, edv, "Veldetec"), true)
                    && Microsoft.JScript.Convert.ToBoolean(synchro = GetLatePath(engine, edv, "Veldetec", "Synchro"), true)) {
                    // log lives in slot 14 because insertRows, updateRows and requestRows write
                    // log.Value through that slot.
                    locals[logSlot] = GetLateMember(engine, synchro, "Log");
                    // The last run time is stamped before the directory check, so it changes even
                    // when the import directory does not exist.
                    SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.LASTTIME"), "Value", System.DateTime.Now);
                    // The files of the relations come into the import directory first (directories, FTP).
                    SetLateMember(engine, GetLatePath(engine, synchro, "Import", "Receive", "edvar"), "Value", true);
                    // The import path is kept both in its slot and as a string. The Done path
                    // below is built by plain concatenation, so the path must end with a
                    // backslash: "Imp\\" gives "Imp\\Done\\...", while "Imp" would give
                    // "ImpDone\\...".
                    locals[rootPathSlot] = GetLatePath(engine, synchro, "Path", "Import", "Value");
                    // Convert.ToString applies JScript string conversion to the value read from
                    // the variable.
                    string rootPath = Microsoft.JScript.Convert.ToString(locals[rootPathSlot], true);
                    if (System.IO.Directory.Exists(rootPath)) {
                        // The files in name order, that is in the order they were written.
                        string[] files = System.IO.Directory.GetFiles(rootPath, "*.jso.ok");
                        // GetFiles returns paths that all start with the same root, so sorting
                        // them orders them by file name; Array.Sort on strings compares with the
                        // current culture's rules.
                        System.Array.Sort(files);
                        locals[filesSlot] = files;
                        // The Done folder is named after the time five hours ago, formatted
                        // yy.MM.dd, so an import at 03:00 still goes to the previous day's folder
                        // and one at 05:00 or later goes to the current day's. The path is
                        // computed once before the loop, so every file of this run lands in the
                        // same folder.
                        locals[donePathSlot] = rootPath + "Done\\" + System.DateTime.Now.AddHours(-5).ToString("yy.MM.dd") + "\\";
                        string donePath = (string)locals[donePathSlot];
                        // cx(true) is called once for the whole run and its result is kept in slot
                        // 20; the delete step, insertRows and updateRows call execute on it, while
                        // requestRows uses its own local.
                        locals[cxSlot] = CallLateMember(engine, synchro, "cx", true);
                        int nFile;
                        // The loop stops after the first file whose processing sets errors, which
                        // only the catch below does. When the failure comes before the move, that
                        // file and its marker stay in the directory for a later run.
                        for (nFile = 0; nFile < files.Length && !Microsoft.JScript.Convert.ToBoolean(locals[errorsSlot], true); nFile++) {
                            locals[nFileSlot] = nFile;
                            // Drops the three characters of ".ok": the marker "0001.jso.ok" names
                            // the data file "0001.jso".
                            string file = files[nFile].Substring(0, files[nFile].Length - 3);
                            locals[fileSlot] = file;
                            // A marker without its data file is deleted and skipped; no step or
                            // error is recorded for it, but it still counts in nFile.
                            if (!System.IO.File.Exists(file)) {
                                System.IO.File.Delete(files[nFile]);
                                continue;
                            }
                            // The try covers reading, evaluating, applying and moving one file, so
                            // a failure in any of these is handled for that file alone.
                            try {
                                // step names the phase in progress and the catch copies it into
                                // the error text, so "Lecture" there means the failure came before
                                // the first table: while reading, evaluating, calling transaction
                                // or enumerating.
                                locals[stepSlot] = "Lecture";
                                // The file text is wrapped in parentheses so that a leading { is
                                // evaluated as an object literal rather than a block. The result
                                // maps table names to table objects with members such as pk,
                                // columns, deleted, requested, inserted, updated and to. The text
                                // is read as UTF-8.
                                locals[dataSlot] = EDV.EDVServer.edvjs.Eval("(" + System.IO.File.ReadAllText(file, System.Text.Encoding.UTF8) + ")");
                                // One transaction for the whole file.
                                CallLateMember(engine, locals[cxSlot], "transaction");
                                // Enumerates the property names of data as a script for-in would,
                                // so tables are handled in the order that for-in yields them.
                                System.Collections.IEnumerator tableNames = ForInEnumerator(engine, locals[dataSlot]);
                                while (tableNames.MoveNext()) {
                                    locals[tableNameSlot] = tableNames.Current;
                                    object table = locals[tableSlot] = GetLateIndexed(engine, locals[dataSlot], locals[tableNameSlot]);
                                    // The SQL builders and log messages read table.name, not the
                                    // enumeration key, so the key is copied onto the table object
                                    // first.
                                    SetLateMember(engine, table, "name", locals[tableNameSlot]);
                                    // Plus.DoOp applies JScript +, so for table T the step reads
                                    // "Table T".
                                    locals[stepSlot] = Microsoft.JScript.Plus.DoOp("Table ", locals[tableNameSlot]);
                                    // A table meant for another workstation is only passed on.
                                    if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "to"), true)
                                        && !Microsoft.JScript.Equality.JScriptEquals(GetLateMember(engine, table, "to"), GetLatePath(engine, edv, "Veldetec", "System", "Poste", "Key", "Value")))
                                        continue;
                                    // The deleted rows, by key.
                                    if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "deleted"), true)) {
                                        locals[stepSlot] = "table.deleted";
                                        // Backticks in the table name are doubled, so a name a`b
                                        // becomes `a``b` inside the quoted identifier.
                                        System.Text.StringBuilder sql = new System.Text.StringBuilder("DELETE FROM `" + Microsoft.JScript.Convert.ToString(CallLateMember(engine, GetLateMember(engine, table, "name"), "Replace", "`", "``"), true) + "`");
                                        locals[sqlSlot] = sql;
                                        int nCol;
                                        // table.pk is still the array from the file here, because
                                        // updateRows rewrites it only later for this table. The
                                        // first key column adds " WHERE `k` = ?" and each later
                                        // one adds " AND `k` = ?", so pk ["Id","Line"] gives
                                        // DELETE FROM `T` WHERE `Id` = ? AND `Line` = ?.
                                        for (nCol = 0; Microsoft.JScript.Relational.JScriptCompare(nCol, GetLatePath(engine, table, "pk", "length")) < 0; nCol++) {
                                            locals[nColSlot] = nCol;
                                            sql.Append(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(nCol != 0 ? " AND `" : " WHERE `",
                                                        CallLateMember(engine, GetLateIndexed(engine, GetLateMember(engine, table, "pk"), nCol), "Replace", "`", "``")), "` = ?"), true));
                                        }
                                        // The final counters are written back to their slots,
                                        // mirroring what the script's nCol and nRow would hold
                                        // after the loops.
                                        locals[nColSlot] = nCol;
                                        int nRow;
                                        for (nRow = 0; Microsoft.JScript.Relational.JScriptCompare(nRow, GetLatePath(engine, table, "deleted", "length")) < 0; nRow++) {
                                            locals[nRowSlot] = nRow;
                                            // Each entry of table.deleted is passed as the
                                            // argument list for the ? placeholders, so its values
                                            // must follow the pk order.
                                            object res = locals[resSlot] = CallLateMember(engine, locals[cxSlot], "execute", sql.ToString(), GetLateIndexed(engine, GetLateMember(engine, table, "deleted"), nRow));
                                            // A result that isNaN rejects is taken as error text
                                            // and thrown, which abandons the whole file through
                                            // the catch below.
                                            if (Microsoft.JScript.GlobalObject.isNaN(res))
                                                throw new System.Exception(Microsoft.JScript.Convert.ToString(res, true));
                                            // A result JScript-equal to 0 is logged as a row not
                                            // found, with its key values as JSON, and the import
                                            // goes on.
                                            if (Microsoft.JScript.Equality.JScriptEquals(res, 0))
                                                SetLateMember(engine, locals[logSlot], "Value", "DELETE\tLigne introuvable. Table " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, table, "name"), true)
                                                            + ", " + EDV.EDVServer.edvjs.json(GetLateIndexed(engine, GetLateMember(engine, table, "deleted"), nRow)));
                                        }
                                        locals[nRowSlot] = nRow;
                                    }
                                    // Then the requested rows (sent back at the next export), the inserted rows, the updated
                                    // rows, and last the updated rows that were not there yet.
                                    CallScriptFunction(engine, requestRows, table);
                                    // First pass with noUpdateIfExists false: rows whose insert
                                    // hits a duplicate key move to table.updated, and
                                    // table.inserted is removed afterwards.
                                    CallScriptFunction(engine, insertRows, table, false);
                                    // The return value is ignored, so a table whose columns are
                                    // all key columns leaves its updated rows unapplied without an
                                    // error.
                                    CallScriptFunction(engine, updateRows, table);
                                    // Second pass with noUpdateIfExists true: it sees only the
                                    // rows updateRows queued as not found, since the first pass
                                    // removed table.inserted. A duplicate now is logged and
                                    // written to edvError instead of going back to updateRows, so
                                    // rows cannot cycle between the two.
                                    CallScriptFunction(engine, insertRows, table, true);
                                }
                                // close(true) comes after the last table of the file has been
                                // applied; the file is moved only after it.
                                CallLateMember(engine, locals[cxSlot], "close", true);
                                // The file goes into the day's Done directory.
                                if (!System.IO.Directory.Exists(donePath))
                                    System.IO.Directory.CreateDirectory(donePath);
                                // File.Move throws when the destination exists, so a file with the
                                // same name already in that Done folder is deleted first and
                                // replaced.
                                if (System.IO.File.Exists(donePath + System.IO.Path.GetFileName(file)))
                                    System.IO.File.Delete(donePath + System.IO.Path.GetFileName(file));
                                // The data file moves under its own name, and its marker is
                                // deleted only after that, so while a marker remains its data file
                                // has not been moved.
                                System.IO.File.Move(file, donePath + System.IO.Path.GetFileName(file));
                                System.IO.File.Delete(file + ".ok");
                                // One log line per imported file, naming the sender and the data
                                // file path.
                                SetLateMember(engine, locals[logSlot], "Value", edvSender.Name + " - importation de " + file + "\r\n");
                            }
                            catch (System.Exception e) {
                                // Converts the caught exception into the value a script catch(ex)
                                // would receive, so the error text reads as the script-side
                                // message would.
                                object ex = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                                // close(false) takes the place of the close(true) of the success
                                // path.
                                CallLateMember(engine, locals[cxSlot], "close", false);
                                // The message goes into both edvError and the errors slot, and the
                                // errors slot ends the file loop. It reads "<name of the
                                // ONCHANGING variable> - <data file path>", followed by the step
                                // and the error.
                                edvError = Microsoft.JScript.Convert.ToString(locals[errorsSlot] = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.ONCHANGING"), "Name"), true) + " - " + file
                                            + "\r\n- Etape : " + Microsoft.JScript.Convert.ToString(locals[stepSlot], true) + "\r\n- Error : " + Microsoft.JScript.Convert.ToString(ex, true), true);
                            }
                        }
                        // nFile counts the markers looked at, including skipped ones and the one
                        // that failed.
                        locals[nFileSlot] = nFile;
                        // Any marker found, even one without data or one that failed, makes
                        // Automate.slower(true) run; an empty directory does not.
                        if (nFile > 0)
                            CallLateMember(engine, GetLateMember(engine, synchro, "Automate"), "slower", true);
                    }
                    // Import.edvar.Value is reset whether or not the directory existed; an
                    // exception raised outside the per-file catch, for example from GetFiles or
                    // cx(true), skips this line.
                    SetLateMember(engine, GetLatePath(engine, synchro, "Import", "edvar"), "Value", false);
                }
                // Nothing is returned to the caller, so null comes back and slot 37 stays
                // unwritten.
                return null;
            }
            finally {
                // Pops the frame pushed at the start of the method; every helper that reads the
                // stack top must have run before this.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Member reads use the same late binding as the script's own a.b, after Convert.ToObject
        /// has turned the target into an object.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Follows a chain of member reads, each from the previous result: GetLatePath(engine,
        /// synchro, "Path", "Import", "Value") is synchro.Path.Import.Value. With no names, the
        /// target comes back unchanged.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Writes target.name = value through late binding, as a script member assignment such as
        /// log.Value = message would.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls target.name(args...) with construct and brackets off. Convert.ToObject lets string
        /// targets call their methods, as in table.name.Replace("`", "``"). The params array means
        /// CallLateMember(engine, x, "close", true) passes the single argument true.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Indexes target with brackets set, so GetLateIndexed(engine, table.deleted, nRow) is
        /// table.deleted[nRow]. The this object is the default this of the frame on top of the
        /// stack, so the call must run while this method's frame is pushed.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a script function value with args and the frame's default this object, so
        /// CallScriptFunction(engine, insertRows, table, true) is insertRows(table, true).
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Yields the property names a script for-in over collection would visit, after
        /// Convert.ToForInObject has made the value enumerable.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }
    }
}
