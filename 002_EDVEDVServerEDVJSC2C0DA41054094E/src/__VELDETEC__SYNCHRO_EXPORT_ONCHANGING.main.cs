/*
 * Runs when the export variable changes. It adds a TRUNC row to the edvsync journal, reads the
 * journal, and folds its rows into one action per table and key. It then reads back the inserted
 * and updated rows through cx. These rows, with the deleted and requested keys, go into one .jso
 * file with a .ok file beside it. After the try block, the journal is purged up to the mark and cx
 * is closed, whether or not the export failed. ValueFromScript does all of this inside a JScript
 * stack frame that it pushes and pops, and the step local records the current stage so that an
 * error can report where it happened. The private helpers wrap late-bound member reads, member
 * writes, calls, indexing and for-in enumeration, and AppendKey and SelectRows build the key
 * clauses.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__SYNCHRO_EXPORT_ONCHANGING {
        
        /// <summary>
        /// Exports the changes: the edvsync journal up to a TRUNC mark, by table and key, becomes one .jso file in the
        /// export directory (keys, columns and the deleted, requested, updated and inserted rows); the journal is purged,
        /// then SEND takes the file.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is taken from the instance itself. Every late-bound helper below receives
            // it, and GetLateIndexed and CallScriptFunction also read its top-of-stack object,
            // which is the frame pushed next.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Pushes a JScript frame whose slots line up by index with the script's locals, from
            // edvClient in slot 0 to the return value in slot 40. The PopScriptObject in the
            // finally block must undo it, including on the early return after a bad cx and when an
            // exception escapes.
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
                    new Microsoft.JScript.JSLocalField("errors", typeof(object).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("cx", typeof(object).TypeHandle, 15),
                    new Microsoft.JScript.JSLocalField("step", typeof(object).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("DEBUG", typeof(object).TypeHandle, 17),
                    new Microsoft.JScript.JSLocalField("maxUID", typeof(int).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("maxUIDDate", typeof(System.DateTime).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("syncRows", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("logFile", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("tmpFile", typeof(object).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("tables", typeof(object).TypeHandle, 24),
                    new Microsoft.JScript.JSLocalField("result", typeof(object).TypeHandle, 25),
                    new Microsoft.JScript.JSLocalField("table", typeof(object).TypeHandle, 26),
                    new Microsoft.JScript.JSLocalField("sql", typeof(System.Text.StringBuilder).TypeHandle, 27),
                    new Microsoft.JScript.JSLocalField("nColumn", typeof(int).TypeHandle, 28),
                    new Microsoft.JScript.JSLocalField("arrConcat", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 29),
                    new Microsoft.JScript.JSLocalField("copyRows", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 30),
                    new Microsoft.JScript.JSLocalField("dataTableArray", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 31),
                    new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 32),
                    new Microsoft.JScript.JSLocalField("pk", typeof(object).TypeHandle, 33),
                    new Microsoft.JScript.JSLocalField("column", typeof(object).TypeHandle, 34),
                    new Microsoft.JScript.JSLocalField("sqlColumns", typeof(System.Text.StringBuilder).TypeHandle, 35),
                    new Microsoft.JScript.JSLocalField("columns", typeof(object).TypeHandle, 36),
                    new Microsoft.JScript.JSLocalField("dir", typeof(object).TypeHandle, 37),
                    new Microsoft.JScript.JSLocalField("file", typeof(object).TypeHandle, 38),
                    new Microsoft.JScript.JSLocalField("encoding", typeof(object).TypeHandle, 39),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 40)}, engine);
            try {
                // locals is the slot array of the frame just pushed. This method fills only slots
                // 0 to 13 and 29 to 31; the other script variables live as C# locals and are never
                // copied back into the frame.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Each script helper is built from its own JScript source with its own slot
                // layout. edvcodelinked reads the value of the variable named pvarlink, appends
                // psubvar to its text and runs edvServer.edvcode on the resulting name.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar returns the member of the sender when a sender is given, and otherwise
                // looks the name up through edvServer.edvar with this call's client and data. This
                // method always calls it with a name only, so the lookup takes the second branch.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked reads one variable's value as text and uses that text as the name of
                // the variable it returns.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized hands back the variable's ValueSerialized, except that an
                // array value becomes null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of the variable found the same way edvar finds it.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model with Variable.FromModel. When newName is
                // given, it clones that variable under the new name through edvClient.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs a variable's code with the current edvJSData, unless args is
                // passed, in which case a new EDVJSData built from args is used instead.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause loops for as long as EDVDebug.Pause returns a string. Each string
                // is evaluated, and the result, or "Error : " plus the message, becomes
                // localValues for the next Pause call. The debug id is 0 when edvJSData is null.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:9921", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session and arguments are null when the client or the data compares equal to
                // DBNull.Value under JScript equality. Otherwise they carry the client's jsObject
                // and the data's Arguments.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Slots 0 to 13 receive the parameters, the helpers, session and arguments in
                // declaration order, so each frame slot holds the same object as the C# local it
                // is named after.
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
                // maxUID starts at zero, meaning no mark id is known yet. If the TRUNC insert or
                // anything before it throws, the journal purge after the try block is therefore
                // skipped.
                object errors = null, cx = null, step = null, syncRows = null, logFile = null, tmpFile = null, tables = null, result = null, table = null;
                object row = null, pk = null, column = null, columns = null, dir = null, file = null, encoding = null;
                int DEBUG = 0, maxUID = 0, i = 0, nColumn = 0;
                System.DateTime maxUIDDate = default(System.DateTime);
                System.Text.StringBuilder sql = null, sqlColumns = null;
                // The script's inner functions: arrConcat(dest, src), copyRows(dest, src) and dataTableArray(dt).
                Microsoft.JScript.ScriptFunction arrConcat = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "arrConcat", "ArrConcat", new string[] {"dest", "src"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("dest", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("src", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 3)}, false, false,
                        "function arrConcat(dest, src){\r\n\t\t\tfor(var i : int = 0; i < src.length; ++i)\r\n\t\t\t\tdest.push(src[i]);\r\n\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction copyRows = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "copyRows", "CopyRows", new string[] {"dest", "src"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("dest", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("src", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("newRow", typeof(System.Data.DataRow).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 4)}, false, false,
                        "function copyRows(dest, src){\r\n\t\t\tif(!(src instanceof DataTable)) {\r\n\t\t\t\tedvServer.Error = src;\r\n\t\t\t\treturn dest;\r\n\t\t\t}\r\n\t\t\tif(!dest) return src;\r\n\t\t\tfor(var row in src.Rows){\r\n\t\t\t\tvar newRow : DataRow = dest.NewRow();\r\n\t\t\t\tnewRow.ItemArray = row.ItemArray;\r\n\t\t\t\tdest.Rows.Add(newRow);\r\n\t\t\t}\r\n\t\t\treturn dest;\r\n\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction dataTableArray = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_ONCHANGING).TypeHandle, "dataTableArray", "DataTableArray", new string[] {"dt"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("dt", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("jso", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("jsoRow", typeof(object).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("column", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5)}, false, false,
                        "function dataTableArray(dt){\r\n\t\t\tvar jso = [];\r\n\t\t\tfor(var row in dt.Rows){\r\n\t\t\t\tvar jsoRow = [];\r\n\t\t\t\tfor(var column in dt.Columns)\r\n\t\t\t\t\tif(row.IsNull(column))\r\n\t\t\t\t\t\tjsoRow.push(null);\r\n\t\t\t\t\telse if(typeof(row[column]) === \"date\")\r\n\t\t\t\t\t\tjsoRow.push(row[column].ToString(\"yyy-MM-dd HH:mm:ss\"));\r\n\t\t\t\t\telse\r\n\t\t\t\t\t\tjsoRow.push(row[column]);\r\n\r\n\t\t\t\tjso.push(jsoRow);\r\n\t\t\t}\r\n\t\t\treturn jso;\r\n\t\t}", null, engine);
                locals[29] = arrConcat;
                locals[30] = copyRows;
                locals[31] = dataTableArray;
                // synchro is declared outside the condition so that the last test can assign it.
                object synchro = null;
                // All four tests must be truthy for anything to run: the export variable's
                // Changing member, the sender's value, the named member of edv, and the Synchro
                // object beneath that member. The && chain stops at the first falsy test, so
                // synchro is set only once the first three hold; otherwise the method returns null
                // with no side effect.
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT"), "Changing"), true)
                    && Microsoft.JScript.Convert.ToBoolean(edvSender.Value, true)
                    && Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, edv, "Veldetec"), true)
                    && Microsoft.JScript.Convert.ToBoolean(synchro = GetLatePath(engine, edv, "Veldetec", "Synchro"), true)) {
                    // LASTTIME is stamped with the current time before cx is checked, so it
                    // changes even when the export then stops on a bad cx.
                    SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.LASTTIME"), "Value", System.DateTime.Now);
                    // cx is the result of calling synchro.cx(). Every later statement, select, key
                    // lookup, purge and close goes through it.
                    cx = CallLateMember(engine, synchro, "cx");
                    // Without a truthy cx, or without a truthy cx.transaction, the method stops
                    // before touching the journal. edvError gets the sender name plus the type of
                    // cx and the typeof of cx.transaction, or the typeof of cx alone, and nothing
                    // is purged, closed or flagged for Send.
                    if (!Microsoft.JScript.Convert.ToBoolean(cx, true) || !Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, cx, "transaction"), true)) {
                        edvError = edvSender.Name + ".OnChanging, cx = " + (Microsoft.JScript.Convert.ToBoolean(cx, true)
                                    ? Microsoft.JScript.Convert.ToString(CallLateMember(engine, cx, "GetType"), true) + ", cx.transaction = " + Microsoft.JScript.Typeof.JScriptTypeof(GetLateMember(engine, cx, "transaction"))
                                    : Microsoft.JScript.Typeof.JScriptTypeof(cx));
                        return null;
                    }
                    // cx.connection() is called outside the try block. An exception it throws is
                    // therefore not turned into edvError; it leaves the method through the finally
                    // block and skips the purge, the close and the Send flag.
                    CallLateMember(engine, cx, "connection");
                    try {
                        step = "Initialisation";
                        DEBUG = 0;
                        if (DEBUG != 0)
                            CallLateMember(engine, cx, "execute", "DELETE FROM edvsync WHERE Action = 'TRUNC'");
                        // A TRUNC row marks where this export stops: rows added while it runs wait for the next one.
                        step = "Marquage de la date de référence";
                        // The mark is stored as a journal row whose TableName is 'edvsync', a name
                        // the fold below skips. Its UID is the bound used for both the export and
                        // the purge.
                        CallLateMember(engine, cx, "execute", "INSERT INTO edvsync (TableName, Action)" + " VALUES('edvsync', 'TRUNC')");
                        // maxUID first takes the id produced by the mark insert. The backward scan
                        // below replaces it with the UID of the last TRUNC row read, and it stays
                        // as set here only when no TRUNC row is found.
                        maxUID = Microsoft.JScript.Convert.ToInt32(CallLateMember(engine, cx, "lastInsertId"));
                        step = "Sélection";
                        // All journal rows are read, the new mark included, so Count is at least
                        // one whenever the insert succeeded.
                        syncRows = GetLateMember(engine, CallLateMember(engine, cx, "select", "SELECT * FROM edvsync"), "Rows");
                        logFile = false;
                        // A trace needs more than one row, meaning at least one entry besides the
                        // mark, and Trace.Enabled set. In that case logFile takes the trace
                        // directory; otherwise it stays false and every later trace write is
                        // skipped.
                        if (Microsoft.JScript.Relational.JScriptCompare(GetLateMember(engine, syncRows, "Count"), 1) > 0
                            && Microsoft.JScript.Convert.ToBoolean(GetLatePath(engine, synchro, "Trace", "Enabled", "Value"), true))
                            logFile = GetLatePath(engine, synchro, "Trace", "Path", "Value");
                        // With the trace on, the journal is copied into the trace file of the hour.
                        if (Microsoft.JScript.Convert.ToBoolean(logFile, true)) {
                            // tmpFile is edvTrace.log in the trace directory. Any existing copy is
                            // deleted first, so the SELECT ... INTO OUTFILE that follows starts
                            // with no file at that path.
                            tmpFile = Microsoft.JScript.Plus.DoOp(logFile, "\\edvTrace.log");
                            if (System.IO.File.Exists(Microsoft.JScript.Convert.ToString(tmpFile, true)))
                                System.IO.File.Delete(Microsoft.JScript.Convert.ToString(tmpFile, true));
                            // The path is passed as the single parameter inside an array, with
                            // backslashes turned into forward slashes. The journal rows are
                            // written to that file, which is then read back as text.
                            CallLateMember(engine, cx, "select", new object[] {"SELECT *" + " FROM edvsync" + " INTO OUTFILE ?",
                                        Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {CallLateMember(engine, tmpFile, "Replace", "\\", "/")})});
                            // logFile becomes the hourly trace file: the directory, then
                            // edvTrace.Sync., the Poste key, the current time as yyyyMMdd.HH and
                            // .log. For directory T and key P1 this gives
                            // T\edvTrace.Sync.P1.<yyyyMMdd.HH>.log, and all exports in that hour
                            // append to the same file.
                            logFile = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(logFile, "\\edvTrace.Sync."), GetLatePath(engine, edv, "Veldetec", "System", "Poste", "Key", "Value")),
                                        "." + System.DateTime.Now.ToString("yyyyMMdd.HH")), ".log");
                            // Each export appends a header with the time of day, followed by the
                            // copied journal. AppendAllText creates the hourly file on its first
                            // write.
                            System.IO.File.AppendAllText(Microsoft.JScript.Convert.ToString(logFile, true), "\r\n/*** export " + System.DateTime.Now.TimeOfDay.ToString() + " ***/\r\n" + System.IO.File.ReadAllText(Microsoft.JScript.Convert.ToString(tmpFile, true)));
                        }
                        step = "Date max";
                        // The scan runs from the last row backwards and stops at the first TRUNC
                        // it meets. Example: UIDs 5 to 7 are changes and the mark is 8, so the
                        // scan meets 8 and maxUID stays 8, even if rows 9 and 10 were written
                        // after the mark and before the select.
                        for (i = Microsoft.JScript.Convert.ToInt32(GetLateMember(engine, syncRows, "Count")) - 1; i >= 0; --i) {
                            object syncRow = GetLateIndexed(engine, syncRows, i);
                            if (Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, syncRow, "Action"), "TRUNC")) {
                                maxUID = Microsoft.JScript.Convert.ToInt32(GetLateIndexed(engine, syncRow, "UID"));
                                // maxUIDDate is the mark's TriggerTime, coerced to DateTime.
                                maxUIDDate = (System.DateTime)(Microsoft.JScript.Convert.Coerce2(GetLateIndexed(engine, syncRow, "TriggerTime"), System.TypeCode.DateTime, false));
                                break;
                            }
                        }
                        // The journal rows before the mark, by table and key: the last action of each key, a DELETE always,
                        // and an INSERT not turned into an UPDATE.
                        step = "Tables";
                        // tables maps each journal TableName to an object holding name, rows, pk,
                        // columns and optionally to. Its rows member maps each key string to one
                        // action.
                        tables = engine.GetOriginalObjectConstructor().ConstructObject();
                        System.Collections.IEnumerator journal = ForInEnumerator(engine, syncRows);
                        while (journal.MoveNext()) {
                            row = journal.Current;
                            // Rows at or above the mark are left for the next export. With the
                            // mark at 8, rows 5 to 7 are folded, while 8 and any later rows are
                            // skipped.
                            if (Microsoft.JScript.Relational.JScriptCompare(GetLateIndexed(engine, row, "UID"), maxUID) >= 0)
                                continue;
                            // Rows about edvsync itself, such as marks, carry no data change.
                            if (Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, row, "TableName"), "edvsync"))
                                continue;
                            // The first row of a table creates its entry, and later rows of the
                            // same table reuse it.
                            if (!Microsoft.JScript.Convert.ToBoolean(table = GetLateIndexed(engine, tables, GetLateIndexed(engine, row, "TableName")), true)) {
                                Microsoft.JScript.JSObject newTable = engine.GetOriginalObjectConstructor().ConstructObject();
                                newTable.SetMemberValue2("name", GetLateIndexed(engine, row, "TableName"));
                                newTable.SetMemberValue2("rows", engine.GetOriginalObjectConstructor().ConstructObject());
                                SetLateIndexed(tables, GetLateIndexed(engine, row, "TableName"), table = newTable);
                            }
                            // A table named '.' gets no pk or columns. For every other name,
                            // cx.primaryKey and cx.columns are read again on each journal row, and
                            // the last read is kept.
                            if (!Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, row, "TableName"), ".")) {
                                SetLateMember(engine, table, "pk", GetLateMember(engine, CallLateMember(engine, cx, "primaryKey", GetLateIndexed(engine, row, "TableName")), "Rows"));
                                SetLateMember(engine, table, "columns", GetLateMember(engine, CallLateMember(engine, cx, "columns", GetLateIndexed(engine, row, "TableName")), "Rows"));
                            }
                            // to is taken only from a non-null, truthy To column, and a later
                            // row's value replaces an earlier one.
                            if (!Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, row, "IsNull", "To"), true) && Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, row, "To"), true))
                                SetLateMember(engine, table, "to", GetLateIndexed(engine, row, "To"));
                            object rows = GetLateMember(engine, table, "rows");
                            // Rows are folded in the order they are read. Example for key 7:
                            // INSERT then UPDATE stays INSERT; INSERT then DELETE becomes DELETE;
                            // DELETE then INSERT becomes INSERT; UPDATE then REQUEST becomes
                            // REQUEST; INSERT then REQUEST stays INSERT.
                            if (Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, row, "Action"), "DELETE"))
                                SetLateIndexed(rows, GetLateIndexed(engine, row, "PK"), "DELETE");
                            else if (!Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, rows, GetLateIndexed(engine, row, "PK")), "INSERT"))
                                SetLateIndexed(rows, GetLateIndexed(engine, row, "PK"), GetLateIndexed(engine, row, "Action"));
                        }
                        // For each table: the statements of its actions, its keys by action, then the rows to send.
                        System.Collections.IEnumerator tableNames = ForInEnumerator(engine, tables);
                        while (tableNames.MoveNext()) {
                            table = tableNames.Current;
                            step = Microsoft.JScript.Plus.DoOp("Table ", table);
                            // table held the name long enough to label step, and is now replaced
                            // by the entry itself.
                            table = GetLateIndexed(engine, tables, table);
                            // The key lists are rebuilt for each table. deleted and requested
                            // receive one array of key parts per key, while updated and inserted
                            // receive all key parts as one flat list plus a count, ready to be
                            // SelectRows parameters.
                            SetLateMember(engine, table, "updated", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]));
                            SetLateMember(engine, table, "updatedCount", 0);
                            SetLateMember(engine, table, "inserted", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]));
                            SetLateMember(engine, table, "insertedCount", 0);
                            SetLateMember(engine, table, "deleted", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]));
                            SetLateMember(engine, table, "requestedCount", 0);
                            SetLateMember(engine, table, "requested", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]));
                            System.Collections.IEnumerator keys = ForInEnumerator(engine, GetLateMember(engine, table, "rows"));
                            while (keys.MoveNext()) {
                                pk = keys.Current;
                                // action is the single folded action of this key.
                                object action = GetLateIndexed(engine, GetLateMember(engine, table, "rows"), pk);
                                // table[action] caches a statement's text under the action's name,
                                // so each statement is built once per table, at the first key that
                                // has that action. A table with INSERT and DELETE keys ends up
                                // with members INSERT and DELETE holding the two texts.
                                if (!Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, table, action), true)) {
                                    switch (Microsoft.JScript.Convert.ToString(action, true)) {
                                        case "INSERT":
                                            // Example with columns a and b: INSERT INTO `t`
                                            // (`a`,`b`) VALUES(?,?). The first column opens the
                                            // list with " (", each later column adds a comma, and
                                            // the second pass adds one ? per column.
                                            sql = new System.Text.StringBuilder(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("INSERT INTO `", GetLateMember(engine, table, "name")), "`"), true));
                                            nColumn = 0;
                                            System.Collections.IEnumerator insertColumns = ForInEnumerator(engine, GetLateMember(engine, table, "columns"));
                                            while (insertColumns.MoveNext()) {
                                                column = insertColumns.Current;
                                                if (nColumn++ != 0) sql.Append(",");
                                                else sql.Append(" (");
                                                sql.Append(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("`", GetLateIndexed(engine, column, "COLUMN_NAME")), "`"), true));
                                            }
                                            sql.Append(") VALUES(");
                                            nColumn = 0;
                                            insertColumns = ForInEnumerator(engine, GetLateMember(engine, table, "columns"));
                                            while (insertColumns.MoveNext()) {
                                                column = insertColumns.Current;
                                                if (nColumn++ != 0) sql.Append(",?");
                                                else sql.Append("?");
                                            }
                                            sql.Append(")");
                                            break;
                                        case "UPDATE":
                                            // Example with columns a and b and key a: UPDATE `t`
                                            // SET `a` = ?, `b` = ? WHERE `a` = ?. nColumn is set
                                            // back to zero so that AppendKey opens with WHERE
                                            // rather than AND.
                                            sql = new System.Text.StringBuilder(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("UPDATE `", GetLateMember(engine, table, "name")), "`"), true));
                                            nColumn = 0;
                                            System.Collections.IEnumerator updateColumns = ForInEnumerator(engine, GetLateMember(engine, table, "columns"));
                                            while (updateColumns.MoveNext()) {
                                                column = updateColumns.Current;
                                                if (nColumn++ != 0) sql.Append(", ");
                                                else sql.Append(" SET ");
                                                sql.Append(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("`", GetLateIndexed(engine, column, "COLUMN_NAME")), "` = ?"), true));
                                            }
                                            nColumn = 0;
                                            // A return of zero means the table has no key columns.
                                            // edvError names the table, and the throw leaves all
                                            // the loops for the catch, which replaces edvError
                                            // with the step, the table's name.
                                            if (AppendKey(engine, sql, table, ref nColumn) == 0) {
                                                edvError = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING"), "Name"), true) + " - clé primaire inconnue " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, table, "name"), true);
                                                throw new EDV.EDVException("clé primaire inconnue " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, table, "name"), true));
                                            }
                                            break;
                                        case "DELETE":
                                            // Gives DELETE FROM `t` followed by the key clause,
                                            // for example DELETE FROM `t` WHERE `a` = ?.
                                            sql = new System.Text.StringBuilder(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("DELETE FROM `", GetLateMember(engine, table, "name")), "`"), true));
                                            nColumn = 0;
                                            if (AppendKey(engine, sql, table, ref nColumn) == 0) {
                                                edvError = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING"), "Name"), true) + " - clé primaire inconnue " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, table, "name"), true);
                                                throw new EDV.EDVException("clé primaire inconnue " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, table, "name"), true));
                                            }
                                            break;
                                        case "REQUEST":
                                            // REQUEST takes the same form as DELETE, with REQUEST
                                            // FROM in place of DELETE FROM.
                                            sql = new System.Text.StringBuilder(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("REQUEST FROM `", GetLateMember(engine, table, "name")), "`"), true));
                                            nColumn = 0;
                                            if (AppendKey(engine, sql, table, ref nColumn) == 0) {
                                                edvError = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING"), "Name"), true) + " - clé primaire inconnue " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, table, "name"), true);
                                                throw new EDV.EDVException("clé primaire inconnue " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, table, "name"), true));
                                            }
                                            break;
                                        // TRUNC and TRACE build no statement of their own.
                                        case "TRUNC":
                                        case "TRACE":
                                            break;
                                        // Any other action stops the whole export: edvError names
                                        // the action, and the throw ends in the catch, whose step
                                        // names the current table.
                                        default:
                                            edvError = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING"), "Name"), true) + " - action inconnue " + Microsoft.JScript.Convert.ToString(action, true);
                                            throw new EDV.EDVException("action inconnue " + Microsoft.JScript.Convert.ToString(action, true));
                                    }
                                    SetLateIndexed(table, action, CallLateMember(engine, sql, "ToString"));
                                }
                                // Keys are filed by action whether or not the statement was just
                                // built. A key string holds its parts separated by a tab followed
                                // by |. Example: the updated keys "1<tab>|A" and "2<tab>|B" give
                                // updated ["1","A","2","B"] and updatedCount 2, while the same two
                                // keys as deletes give deleted [["1","A"],["2","B"]].
                                switch (Microsoft.JScript.Convert.ToString(action, true)) {
                                    case "INSERT":
                                        CallScriptFunction(engine, arrConcat, GetLateMember(engine, table, "inserted"), CallLateMember(engine, pk, "split", "\t|"));
                                        SetLateMember(engine, table, "insertedCount", Microsoft.JScript.Convert.ToNumber(GetLateMember(engine, table, "insertedCount")) + 1);
                                        break;
                                    case "UPDATE":
                                        CallScriptFunction(engine, arrConcat, GetLateMember(engine, table, "updated"), CallLateMember(engine, pk, "split", "\t|"));
                                        SetLateMember(engine, table, "updatedCount", Microsoft.JScript.Convert.ToNumber(GetLateMember(engine, table, "updatedCount")) + 1);
                                        break;
                                    case "DELETE":
                                        CallLateMember(engine, GetLateMember(engine, table, "deleted"), "push", CallLateMember(engine, pk, "split", "\t|"));
                                        break;
                                    case "REQUEST":
                                        CallLateMember(engine, GetLateMember(engine, table, "requested"), "push", CallLateMember(engine, pk, "split", "\t|"));
                                        break;
                                    // TRUNC and TRACE keys are not filed.
                                    default:
                                        break;
                                }
                            }
                            // The inserted and updated rows are read back from the table, by key.
                            if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "updatedCount"), true) || Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "insertedCount"), true)) {
                                // Builds one key clause in brackets. Example with key columns id
                                // and code: (`id` = ? AND `code` = ?).
                                nColumn = 0;
                                sqlColumns = new System.Text.StringBuilder();
                                System.Collections.IEnumerator keyColumns = ForInEnumerator(engine, GetLateMember(engine, table, "pk"));
                                while (keyColumns.MoveNext()) {
                                    column = keyColumns.Current;
                                    if (nColumn++ != 0) sqlColumns.Append(" AND ");
                                    else sqlColumns.Append("(");
                                    sqlColumns.Append(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("`", GetLateIndexed(engine, column, "COLUMN_NAME")), "` = ?"), true));
                                }
                                sqlColumns.Append(")");
                                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "updatedCount"), true)) {
                                    // SelectRows repeats the clause once per key, so two updated
                                    // keys with a two-column key give four ? markers. These take
                                    // updated's four values in order, which is why that list is
                                    // flat.
                                    sql = SelectRows(engine, table, sqlColumns, Microsoft.JScript.Convert.ToInt32(GetLateMember(engine, table, "updatedCount")));
                                    // On the first read, updateDT is unset and copyRows returns
                                    // the selected DataTable as it is. A later read would have its
                                    // rows appended. A result that is not a DataTable is written
                                    // to edvServer.Error, and updateDT keeps its former value.
                                    SetLateMember(engine, table, "updateDT", CallScriptFunction(engine, copyRows, GetLateMember(engine, table, "updateDT"), CallLateMember(engine, cx, "select", sql.ToString(), GetLateMember(engine, table, "updated"))));
                                }
                                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "insertedCount"), true)) {
                                    // The inserted keys are read back the same way into insertDT.
                                    sql = SelectRows(engine, table, sqlColumns, Microsoft.JScript.Convert.ToInt32(GetLateMember(engine, table, "insertedCount")));
                                    SetLateMember(engine, table, "insertDT", CallScriptFunction(engine, copyRows, GetLateMember(engine, table, "insertDT"), CallLateMember(engine, cx, "select", sql.ToString(), GetLateMember(engine, table, "inserted"))));
                                }
                            }
                            // The table's part of the file: its key, its columns and its deleted, requested, updated and
                            // inserted rows.
                            if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(result, Microsoft.JScript.Empty.Value))
                                result = engine.GetOriginalObjectConstructor().ConstructObject();
                            // pk in the file lists the key column names in the order cx.primaryKey
                            // returned them.
                            columns = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);
                            System.Collections.IEnumerator pkColumns = ForInEnumerator(engine, GetLateMember(engine, table, "pk"));
                            while (pkColumns.MoveNext()) {
                                column = pkColumns.Current;
                                CallLateMember(engine, columns, "push", GetLateIndexed(engine, column, "COLUMN_NAME"));
                            }
                            Microsoft.JScript.JSObject tableResult = engine.GetOriginalObjectConstructor().ConstructObject();
                            tableResult.SetMemberValue2("pk", columns);
                            // The table's part of the file is stored in result under the table's
                            // name.
                            SetLateIndexed(result, GetLateMember(engine, table, "name"), tableResult);
                            // to goes into the file only when a journal row gave a truthy value.
                            if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "to"), true))
                                SetLateMember(engine, tableResult, "to", GetLateMember(engine, table, "to"));
                            // The full column list is written only when there are rows to send, so
                            // that readers of the file can map each row array to column names.
                            if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "updateDT"), true) || Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "insertDT"), true)) {
                                columns = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);
                                System.Collections.IEnumerator allColumns = ForInEnumerator(engine, GetLateMember(engine, table, "columns"));
                                while (allColumns.MoveNext()) {
                                    column = allColumns.Current;
                                    CallLateMember(engine, columns, "push", GetLateIndexed(engine, column, "COLUMN_NAME"));
                                }
                                SetLateMember(engine, tableResult, "columns", columns);
                            }
                            // deleted and requested are written only when they are non-empty; a
                            // zero length is falsy.
                            if (Microsoft.JScript.Convert.ToBoolean(GetLatePath(engine, table, "deleted", "length"), true))
                                SetLateMember(engine, tableResult, "deleted", GetLateMember(engine, table, "deleted"));
                            if (Microsoft.JScript.Convert.ToBoolean(GetLatePath(engine, table, "requested", "length"), true))
                                SetLateMember(engine, tableResult, "requested", GetLateMember(engine, table, "requested"));
                            // dataTableArray turns each DataTable row into an array in column
                            // order, with null for DBNull values and dates as text.
                            if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "updateDT"), true))
                                SetLateMember(engine, tableResult, "updated", CallScriptFunction(engine, dataTableArray, GetLateMember(engine, table, "updateDT")));
                            if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, table, "insertDT"), true))
                                SetLateMember(engine, tableResult, "inserted", CallScriptFunction(engine, dataTableArray, GetLateMember(engine, table, "insertDT")));
                        }
                        // Automate.slower receives true when result is anything but undefined.
                        CallLateMember(engine, GetLateMember(engine, synchro, "Automate"), "slower", !Microsoft.JScript.StrictEquality.JScriptStrictEquals(result, Microsoft.JScript.Empty.Value));
                        // The changes go into a file of the export directory, with its .ok mark, for SEND.
                        if (!Microsoft.JScript.StrictEquality.JScriptStrictEquals(result, Microsoft.JScript.Empty.Value)) {
                            // The export directory comes from Path.Export.Value and is created
                            // when it is absent. The file name is appended to it with no
                            // separator, so the directory value must end with one.
                            dir = GetLatePath(engine, synchro, "Path", "Export", "Value");
                            if (!System.IO.Directory.Exists(Microsoft.JScript.Convert.ToString(dir, true)))
                                System.IO.Directory.CreateDirectory(Microsoft.JScript.Convert.ToString(dir, true));
                            encoding = System.Text.Encoding.UTF8;
                            // The name is the directory, then edvSync.jlt, the Poste key and the
                            // current time as yyMMdd.HHmmss.ffffff, then .jso. With directory D
                            // and key P1 this gives D edvSync.jlt.P1.<stamp>.jso, written as one
                            // path.
                            file = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(dir, "edvSync.jlt"), "." + Microsoft.JScript.Convert.ToString(GetLatePath(engine, edv, "Veldetec", "System", "Poste", "Key", "Value"), true)),
                                        "." + System.DateTime.Now.ToString("yyMMdd.HHmmss.ffffff")), ".jso");
                            // result is serialized by edvjs.json. WriteAllText with Encoding.UTF8
                            // puts a byte order mark before the text.
                            System.IO.File.WriteAllText(Microsoft.JScript.Convert.ToString(file, true), EDV.EDVServer.edvjs.json(result), (System.Text.Encoding)encoding);
                            // The .ok file, containing 1, is written only after WriteAllText has
                            // finished the .jso, so its presence follows a completed data file.
                            System.IO.File.WriteAllText(Microsoft.JScript.Convert.ToString(file, true) + ".ok", "1");
                            // The Synchro Log value is set to one line naming the sender and the
                            // exported file.
                            SetLateMember(engine, GetLateMember(engine, synchro, "Log"), "Value", edvSender.Name + " - exportation de " + Microsoft.JScript.Convert.ToString(file, true) + "\r\n");
                            // The trace file notes which .jso took this export.
                            if (Microsoft.JScript.Convert.ToBoolean(logFile, true))
                                System.IO.File.AppendAllText(Microsoft.JScript.Convert.ToString(logFile, true), "/* dans " + Microsoft.JScript.Convert.ToString(file, true) + " */");
                        }
                        else if (Microsoft.JScript.Convert.ToBoolean(logFile, true))
                            System.IO.File.AppendAllText(Microsoft.JScript.Convert.ToString(logFile, true), "/* ERROR result === undefined, tables = " + EDV.EDVServer.edvjs.json(tables) + " */");
                    }
                    catch (System.Exception e) {
                        // Any error inside the try block lands here: errors and edvError get the
                        // export variable's name, the step reached and the error text. Execution
                        // then continues to the purge and the close.
                        object ex = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                        edvError = Microsoft.JScript.Convert.ToString(errors = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.ONCHANGING"), "Name"), true) + " - Etape : " + Microsoft.JScript.Convert.ToString(step, true) + "\r\n- Error : " + Microsoft.JScript.Convert.ToString(ex, true), true);
                    }
                    // The exported rows and the mark leave the journal; the transaction ends, kept only without error.
                    if (maxUID != 0) {
                        if (DEBUG != 0)
                            maxUID = 0;
                        CallLateMember(engine, cx, "execute", new object[] {"DELETE FROM edvsync" + " WHERE (UID <= ?)" + " OR (Action = 'TRUNC')",
                                    Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {maxUID})});
                    }
                    // close receives true when errors is still undefined or falsy, and false once
                    // the catch has set a message.
                    CallLateMember(engine, cx, "close", Microsoft.JScript.StrictEquality.JScriptStrictEquals(errors, Microsoft.JScript.Empty.Value) || !Microsoft.JScript.Convert.ToBoolean(errors, true));
                    // The Send variable is set to true and the export variable to false, both even
                    // after an error.
                    SetLateMember(engine, GetLatePath(engine, synchro, "Export", "Send", "edvar"), "Value", true);
                    SetLateMember(engine, GetLatePath(engine, synchro, "Export", "edvar"), "Value", false);
                }
                // The method returns null in every case; its results are the file, the journal
                // purge and the variables it sets.
                return null;
            }
            finally {
                // Pops the frame pushed at entry, on every path out of the try block.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// The target passes through Convert.ToObject, so primitive values get their JScript
        /// wrapper, and the named member is read by late binding.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Each name is read from the previous result. For example synchro, "Path", "Export",
        /// "Value" reads synchro.Path.Export.Value. There is no null check between steps.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Writes the named member by late binding, after the same Convert.ToObject step as the
        /// read.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls target.name(args...). Because args is a params array, passing an explicit object[]
        /// makes its elements the argument list; the SQL text and the parameter array are passed
        /// that way.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Evaluates target[index] with the frame's default this. This is how DataRow columns such
        /// as row["UID"] and object members under a computed key are read.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Sets target[index] = value by late binding; it is used for the tables map, the per-key
        /// actions, the statement cache and result.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a ScriptFunction with the frame's default this as its this.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Gives JScript for-in semantics: a JScript object yields its property names, while a .NET
        /// collection such as DataTable rows yields its elements, so the key-column loops receive
        /// rows with a COLUMN_NAME field.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }

        /// <summary>
        /// The WHERE on the table's primary key (" WHERE `a` = ? AND `b` = ?"), as the script writes it for UPDATE, DELETE and
        /// REQUEST; gives the number of key columns.
        /// </summary>
        private static int AppendKey(Microsoft.JScript.Vsa.VsaEngine engine, System.Text.StringBuilder sql, object table, ref int nColumn) {
            // nColumn is shared with the caller, which sets it to zero so that the first key
            // column opens with WHERE. Example with key columns id and code: " WHERE `id` = ? AND
            // `code` = ?", returning 2. With no key columns, sql is unchanged and 0 is returned.
            System.Collections.IEnumerator keyColumns = ForInEnumerator(engine, GetLateMember(engine, table, "pk"));
            while (keyColumns.MoveNext()) {
                object column = keyColumns.Current;
                if (nColumn++ != 0) sql.Append(" AND ");
                else sql.Append(" WHERE ");
                sql.Append(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("`", GetLateIndexed(engine, column, "COLUMN_NAME")), "` = ?"), true));
            }
            return nColumn;
        }

        /// <summary>
        /// The SELECT of all the table's columns for count keys: "SELECT `a`,`b` FROM `t` WHERE (key) OR (key) ...".
        /// </summary>
        private static System.Text.StringBuilder SelectRows(Microsoft.JScript.Vsa.VsaEngine engine, object table, System.Text.StringBuilder sqlColumns, int count) {
            // Example: columns id and x, table t, clause (`id` = ?) and count 2 give SELECT
            // `id`,`x` FROM `t` WHERE (`id` = ?) OR (`id` = ?). Callers pass a count only when it
            // is non-zero, since a zero count would add no WHERE at all.
            System.Text.StringBuilder sql = new System.Text.StringBuilder("SELECT ");
            int nColumn = 0;
            System.Collections.IEnumerator columns = ForInEnumerator(engine, GetLateMember(engine, table, "columns"));
            while (columns.MoveNext()) {
                if (nColumn++ != 0) sql.Append(",");
                sql.Append(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("`", GetLateIndexed(engine, columns.Current, "COLUMN_NAME")), "`"), true));
            }
            sql.Append(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(" FROM `", GetLateMember(engine, table, "name")), "`"), true));
            // The first clause is opened by WHERE and each later one is joined by OR, so each
            // key's ? markers take the next group of values from the flat key list.
            for (int i = 0; i < count; ++i) {
                if (i != 0) sql.Append(" OR ");
                else sql.Append(" WHERE ");
                sql.Append(sqlColumns.ToString());
            }
            return sql;
        }
    }
}
