/*
 * Imports the rows of a source table into a database table and reports what happened. Where first
 * pushes a JScript stack frame and declares the script helper functions. It then reads the call's
 * arguments and chooses between two paths. On the direct path it runs one parameterised INSERT per
 * source row. On the merge path it fills a temporary copy of the table the same way, updates the
 * matching destination rows through a join on the key columns, inserts the rows that did not
 * match, and drops the copy. Column and key schema rows are cached per table name in a Data.Tables
 * object reached through edv, so later calls reuse them. The private static helpers wrap JScript
 * late binding so the method can read, set, call, index and enumerate members of objects whose
 * types are known only at run time.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE {
        
        /// <summary>
        /// Writes the rows of arguments.source into arguments.tableName: straight in, or through a temporary copy of the table
        /// that then updates the rows already there (joined on the key) and inserts the others. Gives true, or the errors.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is needed by every late-bound helper below and by the stack frame, so it
            // is fetched before anything else.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Each JSLocalField names a slot in the frame's local array. The slot numbers must
            // match the locals[] writes further down, and the script helpers find edvClient,
            // edvJSData and echo through these names. The frame is popped in the finally block at
            // the end.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
                    new Microsoft.JScript.JSLocalField("dbCxDest", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("directInsertOnly", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("counterRows", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("columns", typeof(object).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("schemaTab", typeof(object).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 24),
                    new Microsoft.JScript.JSLocalField("pkSchema", typeof(object).TypeHandle, 25),
                    new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 26),
                    new Microsoft.JScript.JSLocalField("pkRow", typeof(object).TypeHandle, 27),
                    new Microsoft.JScript.JSLocalField("colRow", typeof(object).TypeHandle, 28),
                    new Microsoft.JScript.JSLocalField("sql", typeof(System.Text.StringBuilder).TypeHandle, 29),
                    new Microsoft.JScript.JSLocalField("error", typeof(object).TypeHandle, 30),
                    new Microsoft.JScript.JSLocalField("destTable", typeof(object).TypeHandle, 31),
                    new Microsoft.JScript.JSLocalField("dbCx", typeof(object).TypeHandle, 32),
                    new Microsoft.JScript.JSLocalField("cxTmp", typeof(object).TypeHandle, 33),
                    new Microsoft.JScript.JSLocalField("nCol", typeof(object).TypeHandle, 34),
                    new Microsoft.JScript.JSLocalField("dbCmd", typeof(object).TypeHandle, 35),
                    new Microsoft.JScript.JSLocalField("counter", typeof(int).TypeHandle, 36),
                    new Microsoft.JScript.JSLocalField("errors", typeof(object).TypeHandle, 37),
                    new Microsoft.JScript.JSLocalField("rowSrce", typeof(object).TypeHandle, 38),
                    new Microsoft.JScript.JSLocalField("col", typeof(object).TypeHandle, 39),
                    new Microsoft.JScript.JSLocalField("result", typeof(object).TypeHandle, 40),
                    new Microsoft.JScript.JSLocalField("noNeedToInsert", typeof(object).TypeHandle, 41),
                    new Microsoft.JScript.JSLocalField("pk", typeof(object).TypeHandle, 42),
                    new Microsoft.JScript.JSLocalField("pkList", typeof(object).TypeHandle, 43)}, engine);
            // The try exists so the frame pushed above is popped on every return path and on any
            // exception.
            try {
                // locals is the storage array of the frame just pushed. Writing into it is what
                // makes edvClient, edvJSData and the helper functions visible by name inside the
                // script function bodies.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // echo turns expr into text according to its JScript type: booleans become "true"
                // or "false", undefined and null become empty, and anything else goes through
                // ToString. It appends that text to _echocode, with a line break when newLine is
                // true, and creates the builder on the first call.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                        "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode runs edvServer.edvcode on pvar and echoes the result. When args is
                // omitted, the current edvJSData is passed on; otherwise args is wrapped in a new
                // EDVJSData.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                        "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked reads the value of the variable pvarlink and treats it as a
                // variable name. It appends psubvar only when that name does not already end with
                // it, then echoes the code. For example, a value "A.B" with psubvar ".C" gives
                // "A.B.C", while a value "A.B.C" stays "A.B.C".
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked does the same lookup as edvechocodelinked but always appends
                // psubvar, even when the name already ends with it. It returns the edvcode result
                // instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar resolves varName on edvSender when one is passed, and otherwise through
                // edvServer.edvar. The calls in this method pass only the name, so edvSender is
                // undefined and the server lookup is used.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked does a two-step lookup: the value of the first variable is used as
                // the name of the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns the Value of the named variable, resolved through
                // edvServer.edvar with the current client and data.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the ValueSerialized of the named variable, but
                // returns null instead when that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of the variable, using the same rule as edvar for
                // choosing between edvSender and the server lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a Variable from the model source. When newName is given, the
                // result is cloned under that name through edvClient.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode returns the edvServer.edvcode result. The args rule is the same as in
                // edvechocode: omitted args keep the current edvJSData.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause loops for as long as EDVDebug.Pause returns text. Each text is
                // evaluated, and its result (or "Error : " plus the message) becomes the
                // localValues passed to the next Pause call. The debug id is 0 when edvJSData is
                // null, and the helper's own this object is used when thisObject is missing.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_DATA_SETROWSTATE_VIATEMPTABLE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:40063", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session and arguments become null when the client or the data compares equal to
                // DBNull under JScript equality. Otherwise they take edvClient.jsObject and
                // edvJSData.Arguments.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Slots 0 to 17 are filled to match the field list above. Slot 3, _echocode, is
                // left null so echo creates its builder on first use.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[4] = echo;
                locals[5] = edvechocode;
                locals[6] = edvechocodelinked;
                locals[7] = edvcodelinked;
                locals[8] = edvar;
                locals[9] = edvarlinked;
                locals[10] = edvarvalue;
                locals[11] = edvarvalueserialized;
                locals[12] = edvarname;
                locals[13] = edvnew;
                locals[14] = edvcode;
                locals[15] = edvDebugPause;
                locals[16] = session;
                locals[17] = arguments;
                // These hold results of late-bound calls, whose types are known only at run time,
                // so they are typed object.
                object dbCxDest = null, directInsertOnly = null, counterRows = null, columns = null, schemaTab = null, args = null, pkSchema = null, row = null, pkRow = null, colRow = null;
                object error = null, destTable = null, dbCx = null, cxTmp = null, dbCmd = null, errors = null, rowSrce = null, col = null, result = null, noNeedToInsert = null, pk = null, pkList = null;
                System.Text.StringBuilder sql = null;
                int nCol = 0;
                int counter = 0;
                // parsed is only the out target of int.TryParse; the checks below use only its
                // success flag.
                int parsed;
                // When arguments is null, undefined or otherwise falsy, the method stops here. It
                // assigns edvError the Name of this method's variable followed by a
                // missing-arguments text, and returns that same string as the result of the
                // assignment.
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
                    return edvError = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.SETROWSTATE.VIATEMPTABLE"), "Name"), true) + " : arguments manquants";
                // tableName is used in two ways: as the key of the schema cache and as text inside
                // every SQL statement built below.
                object tableName = GetLateMember(engine, arguments, "tableName");
                // source must expose Rows, with Count, and Columns, with Contains, and each row
                // must be indexable by column name. The code uses it the way it would use a
                // DataTable.
                object source = GetLateMember(engine, arguments, "source");
                // dbCxDest comes from calling cx(true) on edv.Veldetec. Its select, columns,
                // primaryKey, indexes, execute and close members and its Connection property are
                // all used below.
                dbCxDest = CallLateMember(engine, GetLateMember(engine, edv, "Veldetec"), "cx", true);
                // A caller can force the direct path through directInsertOnly. When that member is
                // absent, it reads as Empty and the test below may decide instead.
                directInsertOnly = GetLateMember(engine, arguments, "directInsertOnly");
                // Into an empty table, a large import goes straight in without the temporary table.
                if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(directInsertOnly, Microsoft.JScript.Empty.Value) && Microsoft.JScript.Relational.JScriptCompare(GetLatePath(engine, source, "Rows", "Count"), 30) > 0) {
                    // The destination's row count is read only for sources with more than 30 rows.
                    // Worked case: 31 source rows and COUNT(*) = 0 means a direct insert. With 30
                    // rows the count is never queried, directInsertOnly stays Empty and therefore
                    // falsy, and the merge path is taken unless no key is found.
                    counterRows = GetLateMember(engine, CallLateMember(engine, dbCxDest, "select", Microsoft.JScript.Plus.DoOp("SELECT COUNT(*) FROM ", tableName)), "Rows");
                    if (Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, GetLateIndexed(engine, counterRows, 0), 0), 0))
                        directInsertOnly = true;
                }
                // columns is a plain JScript object that maps a column name to its schema row.
                // Every later loop enumerates this same object, which keeps the INSERT column
                // list, the ? placeholders, the parameters and the SET list in one order.
                columns = engine.GetOriginalObjectConstructor().ConstructObject();
                // The table's columns and primary key are read once and kept in edv.Veldetec.Data.Tables.
                object data = GetLatePath(engine, edv, "Veldetec", "Data");
                // The Tables container and then the entry for this table are created on first use.
                // Both must exist before tableInfo can be read on the next line.
                if (!Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, data, "Tables"), true))
                    SetLateMember(engine, data, "Tables", engine.GetOriginalObjectConstructor().ConstructObject());
                if (!Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, GetLateMember(engine, data, "Tables"), tableName), true))
                    SetLateIndexed(GetLateMember(engine, data, "Tables"), tableName, engine.GetOriginalObjectConstructor().ConstructObject());
                // tableInfo is shared by every call for the same tableName, so whatever is stored
                // on it persists across imports.
                object tableInfo = GetLateIndexed(engine, GetLateMember(engine, data, "Tables"), tableName);
                // The schema is fetched from the connection only when no Columns entry is cached.
                // PrimaryKey is cached at the same moment, so both come from the same load.
                if (!Microsoft.JScript.Convert.ToBoolean(schemaTab = GetLateMember(engine, tableInfo, "Columns"), true)) {
                    args = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {null, null, tableName, null});
                    SetLateMember(engine, tableInfo, "Columns", schemaTab = CallLateMember(engine, dbCxDest, "columns", tableName));
                    SetLateMember(engine, tableInfo, "PrimaryKey", CallLateMember(engine, dbCxDest, "primaryKey", tableName));
                }
                // Without a given key, the key is the table's primary key columns that the source has.
                if (!Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "pk"), true)) {
                    // When the cached PrimaryKey is falsy, the index list is fetched instead and
                    // stored in its place. The filter deletes every row that is not both a
                    // primary-key row and a row of this table.
                    if (!Microsoft.JScript.Convert.ToBoolean(pkSchema = GetLateMember(engine, tableInfo, "PrimaryKey"), true)) {
                        SetLateMember(engine, tableInfo, "PrimaryKey", pkSchema = CallLateMember(engine, dbCxDest, "indexes", tableName));
                        System.Collections.IEnumerator others = ForInEnumerator(engine, CallLateMember(engine, CallLateMember(engine, pkSchema, "Select", Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("NOT (PRIMARY_KEY AND TABLE_NAME = '", tableName), "')")), "GetEnumerator"));
                        while (others.MoveNext()) {
                            row = others.Current;
                            CallLateMember(engine, row, "Delete");
                        }
                        // Deleted DataRows stay in Rows with a Deleted state until AcceptChanges
                        // removes them. Without this call, the loop below would still enumerate
                        // the deleted rows.
                        CallLateMember(engine, pkSchema, "AcceptChanges");
                    }
                    // Each key column that the source also has is appended to arguments.pk,
                    // separated by commas. For example, key columns ID and CODE, both present in
                    // the source, give "ID, CODE". This writes into the caller's arguments object,
                    // so pk remains set on it afterwards.
                    System.Collections.IEnumerator pkRows = ForInEnumerator(engine, GetLateMember(engine, pkSchema, "Rows"));
                    while (pkRows.MoveNext()) {
                        pkRow = pkRows.Current;
                        if (Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, GetLateMember(engine, source, "Columns"), "Contains", GetLateIndexed(engine, pkRow, "COLUMN_NAME")), true)) {
                            if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "pk"), true))
                                SetLateMember(engine, arguments, "pk", Microsoft.JScript.Plus.DoOp(GetLateMember(engine, arguments, "pk"), Microsoft.JScript.Plus.DoOp(", ", GetLateIndexed(engine, pkRow, "COLUMN_NAME"))));
                            else
                                SetLateMember(engine, arguments, "pk", GetLateIndexed(engine, pkRow, "COLUMN_NAME"));
                        }
                    }
                }
                // Without any key column there is nothing to join on, so the method falls back to
                // a plain insert into the table itself.
                if (!Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "pk"), true))
                    directInsertOnly = true;
                // edvInfo records this method's variable Name, a tab, and the JSON form of the
                // path decision.
                edvInfo = Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.SETROWSTATE.VIATEMPTABLE"), "Name"), true) + "\t" + EDV.EDVServer.edvjs.json(directInsertOnly);
                // The destination columns that the source also has, by name.
                System.Collections.IEnumerator schemaRows = ForInEnumerator(engine, GetLateMember(engine, schemaTab, "Rows"));
                // A destination column is kept only when the source has a column of the same name.
                // Source columns that the table lacks never reach any SQL statement.
                while (schemaRows.MoveNext()) {
                    colRow = schemaRows.Current;
                    if (Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, GetLateMember(engine, source, "Columns"), "Contains", GetLateIndexed(engine, colRow, "COLUMN_NAME")), true))
                        SetLateIndexed(columns, GetLateIndexed(engine, colRow, "COLUMN_NAME"), colRow);
                }
                // Otherwise the rows go first into a temporary copy of the table.
                if (!Microsoft.JScript.Convert.ToBoolean(directInsertOnly, true)) {
                    // The temporary name is tableName, an underscore, a 19-digit timestamp down to
                    // ticks, and the "_import" suffix. This keeps names from two imports of the
                    // same table apart unless they start within the same tick.
                    SetLateMember(engine, arguments, "tempTable", Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(tableName, "_"), System.DateTime.Now.ToString("yyMMddHHmmssfffffff") + "_import"));
                    sql = new System.Text.StringBuilder();
                    // In MySQL, a TEMPORARY table exists only on the connection that created it.
                    // Every later statement on it must therefore run through dbCxDest, or through
                    // its Connection.
                    sql.AppendLine(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("CREATE TEMPORARY TABLE ", GetLateMember(engine, arguments, "tempTable")), " LIKE "), tableName), true));
                    // Only a result equal to "0" is treated as success here. Any other value is
                    // returned immediately, together with the SQL text, and no rows are written.
                    error = CallLateMember(engine, dbCxDest, "execute", sql);
                    if (!Microsoft.JScript.Equality.JScriptEquals(error, "0"))
                        return Microsoft.JScript.Convert.ToString(error, true) + "\r\n" + sql.ToString();
                }
                // cxTmp is the same object as dbCxDest. The merge statements and the final close
                // all go through it, so they stay on the connection that holds the temporary
                // table.
                cxTmp = dbCxDest;
                // On the direct path the rows go straight into tableName, over dbCxDest's
                // Connection. A fresh cx(true) is opened only when dbCxDest is falsy.
                if (Microsoft.JScript.Convert.ToBoolean(directInsertOnly, true)) {
                    if (Microsoft.JScript.Convert.ToBoolean(dbCxDest, true))
                        dbCx = GetLateMember(engine, dbCxDest, "Connection");
                    else
                        dbCx = CallLateMember(engine, GetLateMember(engine, EDV.EDVServer.edvjs.edv, "Veldetec"), "cx", true);
                    destTable = tableName;
                }
                else {
                    // On the merge path the rows go into the temporary table over cxTmp's
                    // Connection, which is the connection where that table was created.
                    destTable = GetLateMember(engine, arguments, "tempTable");
                    dbCx = GetLateMember(engine, cxTmp, "Connection");
                }
                // One INSERT with a ? per column, run for each source row.
                sql = new System.Text.StringBuilder();
                // With columns ID and NAME, the text becomes "INSERT INTO t (" plus a line break,
                // then "`ID`,`NAME`)VALUES(?,?)".
                sql.AppendLine(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("INSERT INTO ", destTable), " ("), true));
                nCol = 0;
                System.Collections.IEnumerator names = ForInEnumerator(engine, columns);
                while (names.MoveNext()) {
                    col = names.Current;
                    // nCol++ > 0 is false only for the first name, so a comma goes before every
                    // name after it.
                    if (nCol++ > 0) sql.Append(",");
                    sql.Append("`" + Microsoft.JScript.Convert.ToString(col, true) + "`");
                }
                sql.Append(")");
                sql.Append("VALUES(");
                nCol = 0;
                names = ForInEnumerator(engine, columns);
                while (names.MoveNext()) {
                    col = names.Current;
                    // The placeholder loop enumerates columns again, so there is exactly one ? per
                    // column and in the same order.
                    if (nCol++ > 0) sql.Append(",?");
                    else sql.Append("?");
                }
                sql.Append(")");
                // A single command is created and reused for every row; only its parameters change
                // from row to row.
                dbCmd = CallLateMember(engine, dbCx, "CreateCommand");
                SetLateMember(engine, dbCmd, "CommandText", sql.ToString());
                // counter counts only the rows whose ExecuteNonQuery did not throw.
                counter = 0;
                System.Collections.IEnumerator sourceRows = ForInEnumerator(engine, GetLateMember(engine, source, "Rows"));
                while (sourceRows.MoveNext()) {
                    rowSrce = sourceRows.Current;
                    // Parameters are cleared for each row so their count always matches the ?
                    // count. Every parameter is named "?", so binding depends only on the order
                    // they are added, which follows the same enumeration of columns.
                    CallLateMember(engine, GetLateMember(engine, dbCmd, "Parameters"), "Clear");
                    names = ForInEnumerator(engine, columns);
                    while (names.MoveNext()) {
                        col = names.Current;
                        // A null cell is passed on as null. Only a DateTime cell is converted, as
                        // the next lines show.
                        object cell = GetLateIndexed(engine, rowSrce, col);
                        // A date goes through its text, as dd/MM/yyy HH:mm:ss.
                        CallLateMember(engine, GetLateMember(engine, dbCmd, "Parameters"), "AddWithValue", "?",
                            !Microsoft.JScript.Equality.JScriptEquals(cell, null) && Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, CallLateMember(engine, cell, "GetType"), "Equals", typeof(System.DateTime)), true)
                                ? (object)System.DateTime.Parse(Microsoft.JScript.Convert.ToString(CallLateMember(engine, cell, "ToString", "dd/MM/yyy HH:mm:ss"), true)) : cell);
                    }
                    // A failing row does not stop the import. Its values and the exception are
                    // logged, and the loop moves on to the next row.
                    try {
                        CallLateMember(engine, dbCmd, "ExecuteNonQuery");
                        counter++;
                    }
                    catch (System.Exception e) {
                        // JScriptExceptionValue gives the script-level value of the exception,
                        // which is what gets written into the log.
                        object ex = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                        // errors is created on the first failure. Its being non-empty later
                        // decides that the error text, and not a boolean, is returned.
                        if (!Microsoft.JScript.Convert.ToBoolean(errors, true))
                            errors = new System.Text.StringBuilder();
                        ((System.Text.StringBuilder)errors).Append("Erreur ligne ");
                        names = ForInEnumerator(engine, columns);
                        while (names.MoveNext()) {
                            col = names.Current;
                            object cell = GetLateIndexed(engine, rowSrce, col);
                            ((System.Text.StringBuilder)errors).AppendLine(Microsoft.JScript.Convert.ToString(col, true) + " = " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Equality.JScriptEquals(cell, null) ? "(null)" : cell, true));
                        }
                        ((System.Text.StringBuilder)errors).AppendLine(Microsoft.JScript.Convert.ToString(ex, true));
                    }
                }
                // Assigning result = counter makes the final TryParse succeed, so the direct path
                // returns true even when 0 rows were inserted.
                if (Microsoft.JScript.Convert.ToBoolean(directInsertOnly, true))
                    EDV.EDVServer.edvServer.Info = "Insertion : " + Microsoft.JScript.Convert.ToString(result = counter, true);
                else {
                    EDV.EDVServer.edvServer.Info = "Table temporaire de " + counter;
                    // The rows already in the table are updated from the temporary copy, joined on the key ...
                    sql = new System.Text.StringBuilder();
                    // This uses MySQL's multi-table UPDATE form, in which a joined derived table
                    // named Src supplies the new values.
                    sql.AppendLine("UPDATE " + Microsoft.JScript.Convert.ToString(tableName, true));
                    sql.AppendLine("INNER JOIN (SELECT * FROM " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, arguments, "tempTable"), true) + ") Src");
                    sql.Append("ON ");
                    // Spaces are removed before splitting, so "ID, CODE" becomes ["ID","CODE"].
                    // pkList records each key name in upper case so the SET list can leave the key
                    // columns out.
                    pk = Microsoft.JScript.Convert.ToString(GetLateMember(engine, arguments, "pk"), true).Replace(" ", "").Split(',');
                    pkList = engine.GetOriginalObjectConstructor().ConstructObject();
                    string[] keys = (string[])pk;
                    for (nCol = 0; nCol < keys.Length; nCol++) {
                        if (nCol > 0) sql.Append(" AND ");
                        sql.AppendLine("Src." + keys[nCol] + " = " + Microsoft.JScript.Convert.ToString(tableName, true) + "." + keys[nCol]);
                        SetLateIndexed(pkList, keys[nCol].ToUpper(), 1);
                    }
                    sql.AppendLine("SET ");
                    nCol = 0;
                    names = ForInEnumerator(engine, columns);
                    while (names.MoveNext()) {
                        col = names.Current;
                        // A column found in pkList is skipped, so only non-key columns are
                        // assigned from Src.
                        if (!Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, pkList, col), true)) {
                            if (nCol++ > 0) sql.Append(", ");
                            sql.AppendLine(Microsoft.JScript.Convert.ToString(tableName, true) + "." + Microsoft.JScript.Convert.ToString(col, true) + " = Src." + Microsoft.JScript.Convert.ToString(col, true));
                        }
                    }
                    // The UPDATE runs only when at least one non-key column exists. When every
                    // shared column is a key, no SET is possible, noNeedToInsert stays null, and
                    // the insert step always runs.
                    if (nCol > 0) {
                        result = CallLateMember(engine, cxTmp, "execute", sql.ToString());
                        // A numeric result is taken as the count of affected rows. If it equals
                        // the source row count, for example 50 and 50, the insert is skipped. A
                        // non-numeric result is stored as the error text, and the insert is still
                        // attempted.
                        if (int.TryParse(Microsoft.JScript.Convert.ToString(result, true), out parsed)) {
                            EDV.EDVServer.edvServer.Info = "Update : " + Microsoft.JScript.Convert.ToString(result, true);
                            noNeedToInsert = Microsoft.JScript.Convert.ToInt32(result) == Microsoft.JScript.Convert.ToNumber(GetLatePath(engine, source, "Rows", "Count"));
                        }
                        else
                            EDV.EDVServer.edvServer.Error = Microsoft.JScript.Convert.ToString(errors = result, true);
                    }
                    // ... and those not there yet are inserted from it.
                    if (!Microsoft.JScript.Convert.ToBoolean(noNeedToInsert, true)) {
                        // This builds an INSERT … SELECT that copies from Src only the rows left
                        // without a partner by the LEFT JOIN on the key columns.
                        sql = new System.Text.StringBuilder();
                        sql.AppendLine("INSERT INTO " + Microsoft.JScript.Convert.ToString(tableName, true) + " (");
                        nCol = 0;
                        names = ForInEnumerator(engine, columns);
                        while (names.MoveNext()) {
                            col = names.Current;
                            if (nCol++ > 0) sql.Append(", ");
                            sql.Append("`" + Microsoft.JScript.Convert.ToString(col, true) + "`");
                        }
                        sql.AppendLine(")");
                        sql.AppendLine("SELECT ");
                        nCol = 0;
                        names = ForInEnumerator(engine, columns);
                        while (names.MoveNext()) {
                            col = names.Current;
                            if (nCol++ > 0) sql.Append(", ");
                            sql.AppendLine("Src." + Microsoft.JScript.Convert.ToString(col, true));
                        }
                        sql.AppendLine("FROM " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, arguments, "tempTable"), true) + " Src");
                        sql.AppendLine("LEFT JOIN " + Microsoft.JScript.Convert.ToString(tableName, true) + " Dest");
                        sql.Append("ON ");
                        for (nCol = 0; nCol < keys.Length; nCol++) {
                            if (nCol > 0) sql.Append(" AND ");
                            sql.AppendLine("Src." + keys[nCol] + " = Dest." + keys[nCol]);
                        }
                        // Equality with NULL is never true, so any Src row that matched has a
                        // non-null Dest value in every key column. Testing the first key column
                        // alone therefore singles out the unmatched rows.
                        sql.AppendLine("WHERE Dest." + keys[0] + " IS NULL");
                        // result is overwritten by this step. Because of that, the final return
                        // reflects the INSERT outcome whenever the insert runs.
                        result = CallLateMember(engine, cxTmp, "execute", sql.ToString());
                        if (int.TryParse(Microsoft.JScript.Convert.ToString(result, true), out parsed))
                            EDV.EDVServer.edvServer.Info = "Insert : " + Microsoft.JScript.Convert.ToString(result, true);
                        else
                            EDV.EDVServer.edvServer.Error = Microsoft.JScript.Convert.ToString(errors = result, true);
                    }
                    // The temporary table is dropped and cxTmp is closed after the update and
                    // insert steps, whatever their results were.
                    CallLateMember(engine, cxTmp, "execute", Microsoft.JScript.Plus.DoOp("DROP TABLE ", GetLateMember(engine, arguments, "tempTable")));
                    CallLateMember(engine, cxTmp, "close");
                }
                // dbCx is closed on both paths. Any exception raised while closing is swallowed so
                // that it cannot replace the result.
                if (Microsoft.JScript.Convert.ToBoolean(dbCx, true)) {
                    try {
                        CallLateMember(engine, dbCx, "Close");
                    }
                    catch (System.Exception) {
                    }
                }
                // Collected errors take priority: the log text is returned even when some rows
                // were written.
                if (Microsoft.JScript.Convert.ToBoolean(errors, true))
                    return CallLateMember(engine, errors, "ToString");
                // Returns true when result parses as an integer. On the direct path that is the
                // counter. On the merge path it is the last execute result, which is the UPDATE
                // count when the insert was skipped and the INSERT count otherwise.
                return int.TryParse(Microsoft.JScript.Convert.ToString(result, true), out parsed);
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(locals[3]));
                if (_echocode != null)
                    return _echocode.ToString();
                return System.DBNull.Value;
            }
            finally {
                // Pops the frame pushed at the start, keeping the engine's scope stack balanced
                // for the caller.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads target.name through JScript late binding after converting target to a script
        /// object. Property names are resolved at run time, so a misspelled name only shows up when
        /// this runs.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Follows the names one after another. For example, GetLatePath(engine, source, "Rows",
        /// "Count") gives source.Rows.Count.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Assigns target.name = value through late binding, on the same converted target that
        /// GetLateMember reads.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls target.name(args) as a plain call, not as a constructor. With no args it calls the
        /// member with an empty argument list.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Indexes target with brackets, as in row["COLUMN_NAME"] or counterRows[0][0]. The default
        /// this object of the current scope is passed as the this value.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Sets target[index] = value. Here it is used on the plain objects columns, pkList and
        /// Tables, where it adds or replaces a named entry.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a ScriptFunction value, such as edvar, with args. Missing trailing parameters of
        /// the function read as undefined inside it.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Enumerates a value the way a JScript for-in would. Over the plain objects built here it
        /// yields property names, which is why col holds a column name; the loops over Rows treat
        /// each item as a row.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }
    }
}
