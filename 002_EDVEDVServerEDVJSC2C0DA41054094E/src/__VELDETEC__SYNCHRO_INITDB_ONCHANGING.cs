/*
 * When the .{VELDETEC}.SYNCHRO.INITDB variable is changing, this handler rebuilds MySQL
 * change-logging triggers on the connection returned by edv.Veldetec.Synchro.cx(). ValueFromScript
 * starts a transaction and runs the SQL from the CREATETABLE variable. It then drops every trigger
 * whose name starts with _TRGSYNC_, and creates AFTER triggers for each table that has a primary
 * key and is not matched by the exclusion pattern. Script locals live in one stack frame whose
 * slot layout ValueFromScript declares. The static Edv* methods back the nested script helpers and
 * reach edvClient and edvJSData through slots 0 and 2 of that frame. An error result stops the
 * remaining work, is copied into edvError and is handed to the connection's close call.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed variable object: the constructor links it to its server Variable, and
    /// ValueFromScript runs the trigger rebuild with the static Edv* methods serving as the
    /// script's helper functions.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYNCHRO_INITDB_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Script text for this handler, kept as a string field.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.INITDB\").Changing) {\r\n\tvar errors;\r\n\t\r\n\tvar cx = edv.Veldetec.Synchro.cx();\r\n\tcx.cache = false; \r\n\tcx.cache = true; \r\n\tcx.transaction();\r\n\r\n\t\r\n\tcx.execute(edvar(\".{VELDETEC}.SYNCHRO.INITDB.CREATETABLE\").Where(edvClient));\r\n\r\n\t\r\n\tfor(var row in cx.select(\"SHOW triggers\").Rows)\r\n\t\tif(row[\"Trigger\"].StartsWith(\"_TRGSYNC_\")){\r\n\t\t\terrors = cx.execute(\"DROP TRIGGER \" + row[\"Trigger\"]);\r\n\t\t\tif(errors && isNaN(errors))\r\n\t\t\t\tbreak;\r\n\t\t}\r\n\r\n\tvar excluded : Regex = new Regex(\"\\\\b(edvsync|\" + edvar(\".{VELDETEC}.SYNCHRO.INITDB.EXCLUDEDTABLES\").Value.replace(/\\r\\n/g, \"|\") + \")\\\\b\");\r\n\r\n\t\r\n\tvar excludedForUpdate; \r\n\r\n\tvar actions = [\"INSERT\", \"UPDATE\", \"DELETE\"]\r\n\t, actionsSrc = [\"NEW\", \"NEW\", \"OLD\"];\r\n\r\n\r\n\tif(!errors)\r\n\tfor(var table in cx.tables(false).Rows){\r\n\t\tvar pkRows = false;\r\n\t\tif(!excluded.IsMatch(table[\"Table_Name\"])\r\n\t\t&& (pkRows = cx.primaryKey(table[\"Table_Name\"]).Rows).Count > 0\r\n\t\t){\r\n\t\t\tvar sql = new StringBuilder(\r\n\t\t\t\t\"CREATE TRIGGER _TRGSYNC_\" + table[\"Table_Name\"].ToUpper() + \"_%action%\"\r\n\t\t\t\t+ \" AFTER %action% ON `\" + table[\"Table_Name\"] + \"`\"\r\n\t\t\t\t+ \" FOR EACH ROW\"\r\n\t\t\t\t+ \" IF USER() <> 'edvsync@localhost' THEN\"\r\n\t\t\t\t+ \" INSERT INTO edvsync(TriggerTime, TableName, Action , PK)\"\r\n\t\t\t\t+ \" VALUES (CURRENT_TIMESTAMP, '\" + table[\"Table_Name\"] + \"', '%action%', CONCAT(\");\r\n\t\t\tvar nPk : int = 0;\r\n\t\t\tfor(var pk in pkRows){\r\n\t\t\t\tif(nPk++) sql.Append(\", '\\t|', \");\r\n\t\t\t\tsql.Append(\"%src%.\" + pk(\"COLUMN_NAME\"));\r\n\t\t\t}\r\n\t\t\tsql.Append(\")); END IF;\");\r\n\r\n\t\t\texcludedForUpdate = nPk == cx.columns(table[\"Table_Name\"]).Rows.Count;\r\n\r\n\t\t\tfor(var i : int = 0; i < 3; i++){\r\n\t\t\t\tif(actions[i] != \"UPDATE\"\r\n\t\t\t\t|| !excludedForUpdate)\r\n\t\t\t\t\terrors = cx.execute(sql.ToString()\r\n\t\t\t\t\t\t.Replace(\"%action%\", actions[i])\r\n\t\t\t\t\t\t.Replace(\"%src%\", actionsSrc[i])\r\n\t\t\t\t\t\t);\r\n\t\t\t\tif(isNaN(errors))\r\n\t\t\t\t\tbreak;\r\n\t\t\t}\r\n\t\t}\r\n\t\telse if(pkRows)\r\n\t\t\tedvInfo = table[\"Table_Name\"] + \" n'a pas de clé primaire. Cette table n'est pas synchronisée.\";\r\n\t\tif(errors) break;\r\n\t}\r\n\tif(errors)\r\n\t\tedvError = errors;\r\n\tcx.close(errors);\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016681064E+21;
        public static int _edvjsc_line = 52567;

        /// <summary>
        /// CRLF pattern used to split the excluded-table list. It is shared by every instance,
        /// built on the first call to ValueFromScript and reused after that.
        /// </summary>
        private static RegExpObject lineBreakPattern;

        public __VELDETEC__SYNCHRO_INITDB_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // The assignment to me is made before the comparison, so it happens even when v
            // compares equal to DBNull.Value; in that case the constructor returns without setting
            // jscObject.
            if (Equality.JScriptEquals(me = v, DBNull.Value)) { return; }
            me.jscObject = this;
        }

        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it, so a`b becomes `a``b`;
        /// null is treated as empty and gives ``.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// Escapes text for use inside a single-quoted SQL literal by doubling backslashes and
        /// single quotes, so O'Hara becomes O''Hara. It adds no surrounding quotes, so the caller
        /// must supply them.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Entry point for the handler. It pushes a frame, binds the helper functions, and does all
        /// its work only when the INITDB variable's Changing property is truthy. returnValue is
        /// never reassigned after its initial null, so the method returns null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine must be obtained before the frame is pushed, because every later
            // late-bound call and conversion takes it as an argument.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object errors = null;
            object cx = null;
            object row = null;
            Regex excluded = null;
            bool excludedForUpdate = false;
            ArrayObject actions = null;
            ArrayObject actionsSrc = null;
            object table = null;
            object pkRows = null;
            StringBuilder sql = null;
            int nPk = 0;
            object pk = null;
            int i = 0;
            object returnValue = null;

            // Declares the frame layout. Each JSLocalField index is the slot that the frame array
            // is filled with below, and the nested Edv* methods depend on edvClient being at 0 and
            // edvJSData at 2. Reordering these entries without changing those methods breaks them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                new JSLocalField("session", typeof(object).TypeHandle, 12),
                new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                new JSLocalField("errors", typeof(object).TypeHandle, 14),
                new JSLocalField("cx", typeof(object).TypeHandle, 15),
                new JSLocalField("row", typeof(object).TypeHandle, 16),
                new JSLocalField("excluded", typeof(Regex).TypeHandle, 17),
                new JSLocalField("excludedForUpdate", typeof(bool).TypeHandle, 18),
                new JSLocalField("actions", typeof(ArrayObject).TypeHandle, 19),
                new JSLocalField("actionsSrc", typeof(ArrayObject).TypeHandle, 20),
                new JSLocalField("table", typeof(object).TypeHandle, 21),
                new JSLocalField("pkRows", typeof(object).TypeHandle, 22),
                new JSLocalField("sql", typeof(StringBuilder).TypeHandle, 23),
                new JSLocalField("nPk", typeof(int).TypeHandle, 24),
                new JSLocalField("pk", typeof(object).TypeHandle, 25),
                new JSLocalField("i", typeof(int).TypeHandle, 26),
                new JSLocalField("return value", typeof(object).TypeHandle, 27)}, engine);

            // The try guarantees that the frame pushed above is popped in the finally block, even
            // when a database call or a late-bound member lookup throws.
            try
            {
                // Binds the script name edvcodelinked to the static EdvCodeLinked. The parameter
                // and local layout given here is the one that method's frame uses.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                    "pvarlink",
                    "psubvar"}, new JSLocalField[] {
                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds the script name edvar to EdvVar. This is the lookup that ValueFromScript
                // uses for the INITDB, CREATETABLE and EXCLUDEDTABLES variables.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                    "varName",
                    "edvSender"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarlinked to EdvVarLinked, a lookup that goes through one level of
                // indirection.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                    "varLinkName"}, new JSLocalField[] {
                    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarvalue to EdvVarValue, which returns only the Value of the named
                // variable.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                    "varName"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Binds edvarvalueserialized to EdvVarValueSerialized. Its extra local slot,
                // value, holds the serialized value while it is checked for being an array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                    "varName"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("value", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Binds edvarname to EdvVarName, which returns the Name of either a sender's
                // sub-variable or a server variable.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                    "varName",
                    "edvSender"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Binds edvnew to EdvNew. Its field list has no edvJSData slot, because EdvNew
                // reads only the client from the enclosing frame.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                    "source",
                    "newName"}, new JSLocalField[] {
                    new JSLocalField("source", typeof(object).TypeHandle, 0),
                    new JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Binds edvcode to EdvCode, which runs a variable's code with either the current
                // script data or new data built from args.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                    "pvar",
                    "args"}, new JSLocalField[] {
                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Binds edvDebugPause to EdvDebugPause. This is the only declaration whose first
                // flag is true, matching the HasStackFrame flag on EdvDebugPause, which reads and
                // writes locals in its own frame.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                    "line",
                    "localValues",
                    "thisObject"}, new JSLocalField[] {
                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new JSLocalField("msg:694", typeof(object).TypeHandle, 4),
                    new JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // Constructor arguments are pattern, ignoreCase, global and multiline. Global is
                // true, so replace removes every CRLF pair, not just the first one.
                if (lineBreakPattern == null)
                    lineBreakPattern = (RegExpObject)engine.GetOriginalRegExpConstructor().Construct("\\r\\n", false, true, false);

                // JScript operator objects: they give the JScript comparison semantics used for
                // the Count test, the key-versus-column comparison and the UPDATE check.
                Relational greaterThan = new Relational((int)JSToken.GreaterThan);
                Equality equal = new Equality((int)JSToken.Equal);
                Equality notEqual = new Equality((int)JSToken.NotEqual);

                // session and arguments are read only when their source does not compare equal to
                // DBNull.Value under JScript equality; otherwise they are null.
                object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;

                // Fills the frame slot by slot in the order declared at the push, so the nested
                // helpers and edvDebugPause see the current values.
                object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = edvcodelinked;
                frame[4] = edvar;
                frame[5] = edvarlinked;
                frame[6] = edvarvalue;
                frame[7] = edvarvalueserialized;
                frame[8] = edvarname;
                frame[9] = edvnew;
                frame[10] = edvcode;
                frame[11] = edvDebugPause;
                frame[12] = session;
                frame[13] = arguments;
                frame[14] = errors;
                frame[15] = cx;
                frame[16] = row;
                frame[17] = excluded;
                frame[18] = excludedForUpdate;
                frame[19] = actions;
                frame[20] = actionsSrc;
                frame[21] = table;
                frame[22] = pkRows;
                frame[23] = sql;
                frame[24] = nPk;
                frame[25] = pk;
                frame[26] = i;
                frame[27] = returnValue;

                // The default this object is passed as the receiver for every late-bound call to
                // the helper functions and for row and key lookups.
                object defaultThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();

                // Only the variable name is passed to edvar; no sender argument is supplied.
                object initDb = LateBinding.CallValue(defaultThis, edvar, new object[] {
                    ".{VELDETEC}.SYNCHRO.INITDB"}, false, false, engine);
                // Changing is read late-bound and converted with JScript truthiness. A false,
                // null, zero or empty value skips the whole body, so no connection is opened and
                // nothing is closed.
                LateBinding changing = new LateBinding("Changing");
                changing.obj = Convert.ToObject(initDb, engine);
                if (Convert.ToBoolean(changing.GetNonMissingValue(), true))
                {
                    // Walks edv.Veldetec.Synchro member by member and calls cx() on the result to
                    // get the connection object that every later SQL step uses.
                    LateBinding veldetecMember = new LateBinding("Veldetec");
                    LateBinding synchroMember = new LateBinding("Synchro");
                    LateBinding cxMethod = new LateBinding("cx");
                    veldetecMember.obj = Convert.ToObject(JSCVariable.edv, engine);
                    synchroMember.obj = Convert.ToObject(veldetecMember.GetNonMissingValue(), engine);
                    cxMethod.obj = Convert.ToObject(synchroMember.GetNonMissingValue(), engine);
                    cx = cxMethod.Call(new object[0], false, false, engine);

                    // cache is first set to false and then to true on the same connection object,
                    // in that order, so it ends as true.
                    LateBinding cacheOff = new LateBinding("cache");
                    cacheOff.obj = Convert.ToObject(cx, engine);
                    cacheOff.SetValue(false);
                    LateBinding cacheOn = new LateBinding("cache");
                    cacheOn.obj = Convert.ToObject(cx, engine);
                    cacheOn.SetValue(true);

                    // The transaction is started before any statement runs, so the table creation,
                    // drops and creates below are all issued after it.
                    LateBinding transaction = new LateBinding("transaction");
                    transaction.obj = Convert.ToObject(cx, engine);
                    transaction.Call(new object[0], false, false, engine);

                    // The CREATETABLE variable supplies the SQL that runs first.
                    object createTable = LateBinding.CallValue(defaultThis, edvar, new object[] {
                        ".{VELDETEC}.SYNCHRO.INITDB.CREATETABLE"}, false, false, engine);
                    object createTableSql;
                    // When the variable is a JSCVariable, Where is called directly with the client
                    // and null sender and data. Any other object gets a late-bound
                    // Where(edvClient) call instead.
                    JSCVariable createTableVariable = createTable as JSCVariable;
                    if (createTableVariable != null)
                    {
                        createTableSql = createTableVariable.Where(edvClient, (EDV.EDVServer.Variable)null, (EDV.EDVServer.EDVJSData)null);
                    }
                    else
                    {
                        LateBinding where = new LateBinding("Where");
                        where.obj = Convert.ToObject(createTable, engine);
                        createTableSql = where.Call(new object[] { edvClient }, false, false, engine);
                    }
                    // The result of this execute is not kept, so an error from the table creation
                    // does not set errors or stop the steps that follow.
                    LateBinding executeCreate = new LateBinding("execute");
                    executeCreate.obj = Convert.ToObject(cx, engine);
                    executeCreate.Call(new object[] { createTableSql }, false, false, engine);

                    // Lists the existing triggers and drops each one named with the _TRGSYNC_
                    // prefix. A CREATE TRIGGER for a name that still exists would fail.
                    row = null;
                    LateBinding select = new LateBinding("select");
                    LateBinding triggerRows = new LateBinding("Rows");
                    select.obj = Convert.ToObject(cx, engine);
                    triggerRows.obj = Convert.ToObject(select.Call(new object[] { "SHOW triggers" }, false, false, engine), engine);
                    IEnumerator triggers = ForIn.JScriptGetEnumerator(Convert.ToForInObject(triggerRows.GetNonMissingValue(), engine));
                    LateBinding startsWith = new LateBinding("StartsWith");
                    LateBinding executeDrop = new LateBinding("execute");
                    while (triggers.MoveNext())
                    {
                        row = triggers.Current;
                        // The row is indexed by "Trigger" (bracket access), and StartsWith runs on
                        // that value, so the prefix match is case-sensitive.
                        startsWith.obj = Convert.ToObject(LateBinding.CallValue(defaultThis, row, new object[] { "Trigger" }, false, true, engine), engine);
                        if (Convert.ToBoolean(startsWith.Call(new object[] { "_TRGSYNC_" }, false, false, engine), true))
                        {
                            executeDrop.obj = Convert.ToObject(cx, engine);
                            // The trigger name is quoted with QuoteIdentifier, so a name
                            // containing a backtick still forms a single identifier in the DROP
                            // statement.
                            string triggerName = Convert.ToString(LateBinding.CallValue(defaultThis, row, new object[] { "Trigger" }, false, true, engine), true);
                            errors = executeDrop.Call(new object[] { "DROP TRIGGER " + QuoteIdentifier(triggerName) }, false, false, engine);
                            // Stops only when the result is truthy and not numeric. For example,
                            // an error message string stops the loop, while null, 0 or a numeric
                            // string lets it continue. A non-zero number is kept in errors, and
                            // the check at 283 then treats it as an error.
                            if (Convert.ToBoolean(errors, true) && GlobalObject.isNaN(Convert.ToNumber(errors)))
                                break;
                        }
                    }

                    // The excluded-table list is read as the Value of the EXCLUDEDTABLES variable,
                    // one table name per line.
                    object excludedTables = LateBinding.CallValue(defaultThis, edvar, new object[] {
                        ".{VELDETEC}.SYNCHRO.INITDB.EXCLUDEDTABLES"}, false, false, engine);
                    LateBinding value = new LateBinding("Value");
                    LateBinding replace = new LateBinding("replace");
                    value.obj = Convert.ToObject(excludedTables, engine);
                    replace.obj = Convert.ToObject(value.GetNonMissingValue(), engine);
                    // Replacing the CRLF pairs turns the list of table names, one per line, into
                    // the alternatives of the pattern. Empty alternatives, such as one left by a
                    // trailing line break, are dropped.
                    string excludedList = Convert.ToString(replace.Call(new object[] { lineBreakPattern, "|" }, false, false, engine), true);
                    // Collapses repeated separators and trims them from the ends. For example,
                    // "users\r\n\r\nlogs\r\n" becomes "users||logs|", then "users|logs", and the
                    // pattern becomes \b(edvsync|users|logs)\b.
                    excludedList = Regex.Replace(excludedList, "\\|+", "|").Trim('|');
                    // edvsync is always in the pattern, so the log table never gets triggers of
                    // its own. Entries are used as regex text and matched case-sensitively as
                    // whole words anywhere in a table name; users_old does not match users, but
                    // my-users does.
                    excluded = new Regex("\\b(edvsync" + (excludedList.Length == 0 ? "" : "|" + excludedList) + ")\\b");

                    // The two arrays are parallel. Index i gives the trigger event and the row
                    // alias for its key values, with NEW for INSERT and UPDATE and OLD for DELETE.
                    actions = Globals.ConstructArrayLiteral(new object[] {
                        "INSERT", "UPDATE", "DELETE"});
                    actionsSrc = Globals.ConstructArrayLiteral(new object[] {
                        "NEW", "NEW", "OLD"});

                    // The table loop runs only if the drop phase left errors falsy. Any truthy
                    // value, including a non-zero number, skips trigger creation but still leads
                    // to the edvError and close steps.
                    if (!Convert.ToBoolean(errors, true))
                    {
                        table = null;
                        // The LateBinding objects are created once and re-targeted at the
                        // connection or the current row on each pass, rather than rebuilt for
                        // every table.
                        LateBinding tablesMethod = new LateBinding("tables");
                        LateBinding tableRows = new LateBinding("Rows");
                        tablesMethod.obj = Convert.ToObject(cx, engine);
                        tableRows.obj = Convert.ToObject(tablesMethod.Call(new object[] { false }, false, false, engine), engine);
                        IEnumerator tables = ForIn.JScriptGetEnumerator(Convert.ToForInObject(tableRows.GetNonMissingValue(), engine));
                        LateBinding primaryKey = new LateBinding("primaryKey");
                        LateBinding primaryKeyRows = new LateBinding("Rows");
                        LateBinding primaryKeyCount = new LateBinding("Count");
                        LateBinding toUpper = new LateBinding("ToUpper");
                        LateBinding columns = new LateBinding("columns");
                        LateBinding columnRows = new LateBinding("Rows");
                        LateBinding columnCount = new LateBinding("Count");
                        LateBinding executeCreateTrigger = new LateBinding("execute");
                        LateBinding close = new LateBinding("close");
                        while (tables.MoveNext())
                        {
                            table = tables.Current;
                            // Resetting pkRows to false for each table means the no-key message at
                            // 357 fires only for tables that were not excluded and whose key
                            // lookup returned zero rows.
                            pkRows = false;
                            // The raw Table_Name value is kept for the primaryKey, columns and
                            // ToUpper calls. Its string form is used for the regex test and for
                            // the SQL text.
                            object tableNameValue = LateBinding.CallValue(defaultThis, table, new object[] { "Table_Name" }, false, true, engine);
                            string tableName = Convert.ToString(tableNameValue, true);
                            bool hasPrimaryKey = false;
                            if (!excluded.IsMatch(tableName))
                            {
                                primaryKey.obj = Convert.ToObject(cx, engine);
                                primaryKeyRows.obj = Convert.ToObject(primaryKey.Call(new object[] { tableNameValue }, false, false, engine), engine);
                                pkRows = primaryKeyRows.GetNonMissingValue();
                                primaryKeyCount.obj = Convert.ToObject(pkRows, engine);
                                // EvaluateRelational returns a positive result only when Count is
                                // greater than 0, so a table with no key columns is not given
                                // triggers.
                                hasPrimaryKey = greaterThan.EvaluateRelational(primaryKeyCount.GetNonMissingValue(), 0) > 0;
                            }
                            if (hasPrimaryKey)
                            {
                                toUpper.obj = Convert.ToObject(tableNameValue, engine);
                                string upperName = Convert.ToString(toUpper.Call(new object[0], false, false, engine), true);
                                // Builds a template with %action% and %src% placeholders. For
                                // table orders with key id, the INSERT version reads CREATE
                                // TRIGGER `_TRGSYNC_ORDERS_INSERT` AFTER INSERT ON `orders` ...
                                // VALUES (CURRENT_TIMESTAMP, 'orders', 'INSERT',
                                // CONCAT(NEW.`id`)); END IF;. The USER() check keeps changes made
                                // as edvsync@localhost from being logged.
                                sql = new StringBuilder("CREATE TRIGGER " + QuoteIdentifier("_TRGSYNC_" + upperName + "_%action%")
                                    + " AFTER %action% ON " + QuoteIdentifier(tableName)
                                    + " FOR EACH ROW"
                                    + " IF USER() <> 'edvsync@localhost' THEN"
                                    + " INSERT INTO edvsync(TriggerTime, TableName, Action , PK)"
                                    + " VALUES (CURRENT_TIMESTAMP, '" + QuoteLiteral(tableName) + "', '%action%', CONCAT(");
                                // nPk counts the key columns of this table; it is used both for
                                // the separators and for the column comparison below.
                                nPk = 0;
                                pk = null;
                                IEnumerator keys = ForIn.JScriptGetEnumerator(Convert.ToForInObject(pkRows, engine));
                                while (keys.MoveNext())
                                {
                                    pk = keys.Current;
                                    // A separator goes before every key column except the first.
                                    // For key columns a and b this gives CONCAT(%src%.`a`,
                                    // '<tab>|', %src%.`b`), where the C# \t puts a real tab
                                    // character in the SQL literal.
                                    if (nPk++ != 0)
                                        sql.Append(", '\t|', ");
                                    // Unlike the row lookups above, the key row is called with
                                    // "COLUMN_NAME" as an argument rather than indexed.
                                    string columnName = Convert.ToString(LateBinding.CallValue(defaultThis, pk, new object[] { "COLUMN_NAME" }, false, false, engine), true);
                                    sql.Append("%src%." + QuoteIdentifier(columnName));
                                }
                                sql.Append(")); END IF;");

                                columns.obj = Convert.ToObject(cx, engine);
                                columnRows.obj = Convert.ToObject(columns.Call(new object[] { tableNameValue }, false, false, engine), engine);
                                columnCount.obj = Convert.ToObject(columnRows.GetNonMissingValue(), engine);
                                // excludedForUpdate is true when the table's column count equals
                                // its key column count; for example, two key columns in a
                                // two-column table.
                                excludedForUpdate = equal.EvaluateEquality(nPk, columnCount.GetNonMissingValue());

                                // Each pass replaces both placeholders in a fresh copy of the
                                // template, so the same builder serves all three actions.
                                for (i = 0; i < 3; i++)
                                {
                                    if (!notEqual.EvaluateEquality(actions[i], "UPDATE") || !excludedForUpdate)
                                    {
                                        executeCreateTrigger.obj = Convert.ToObject(cx, engine);
                                        string statement = sql.ToString()
                                            .Replace("%action%", Convert.ToString(actions[i], true))
                                            .Replace("%src%", Convert.ToString(actionsSrc[i], true));
                                        errors = executeCreateTrigger.Call(new object[] { statement }, false, false, engine);
                                    }
                                    // Checked after every pass, including a pass that ran no
                                    // statement. A result that converts to NaN, such as an error
                                    // message, ends the action loop for this table; null converts
                                    // to 0 and does not.
                                    if (GlobalObject.isNaN(Convert.ToNumber(errors)))
                                        break;
                                }
                            }
                            else if (Convert.ToBoolean(pkRows, true))
                            {
                                // The French message says the table has no primary key and is
                                // therefore not synchronized. Each such table overwrites the
                                // previous message, so only the last one remains.
                                JSCVariable.edvInfo = tableName + " n'a pas de clé primaire. Cette table n'est pas synchronisée.";
                            }
                            // Any truthy errors value ends the table loop, so tables after a
                            // failing one get no triggers.
                            if (Convert.ToBoolean(errors, true))
                                break;
                        }
                    }
                    // errors is stored as a string. When the value is falsy, edvError is left
                    // untouched.
                    if (Convert.ToBoolean(errors, true))
                        JSCVariable.edvError = Convert.ToString(errors, true);
                    // close runs on every path that passed the Changing test and threw no
                    // exception, and it receives errors (null when nothing failed). An exception
                    // thrown earlier skips this call.
                    LateBinding closeConnection = new LateBinding("close");
                    closeConnection.obj = Convert.ToObject(cx, engine);
                    closeConnection.Call(new object[] { errors }, false, false, engine);
                }
            }
            finally
            {
                // Pops the frame pushed at the start of ValueFromScript, keeping the engine's
                // scope stack balanced for the caller.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Looks up the variable named by pvarlink, appends psubvar to its value as text and runs
        /// the code of the resulting name. For example, a value of .{A}.B with psubvar .C runs the
        /// code of .{A}.B.C.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object scriptThis, VsaEngine engine, string pvarlink, string psubvar)
        {
            // Slots 0 and 2 of the enclosing frame hold edvClient and edvJSData in the layout
            // declared by ValueFromScript.
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object result = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toString.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
            // The write-back after the call copies the method's local edvClient and edvJSData into
            // the enclosing frame, so those slots keep matching them. Every helper below follows
            // this read-call-write pattern.
            object[] callerLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// With a non-null sender, the name is resolved through the sender's indexer; otherwise it
        /// is looked up through edvServer.edvar with the frame's client and data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object scriptThis, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            EDV.EDVInterfaces.IVariable result;
            if (!Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            object[] callerLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Two lookups: the first variable's value, turned into text, is the name of the variable
        /// that is returned. For example, if LINK holds .{X}.Y, the result is the variable .{X}.Y.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object scriptThis, VsaEngine engine, string varLinkName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            object[] callerLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the Value of the named server variable, resolved with the frame's client and
        /// data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object scriptThis, VsaEngine engine, string varName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            object[] callerLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns DBNull.Value instead of the serialized value when that value's runtime type is
        /// an array; any other value is returned unchanged.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object scriptThis, VsaEngine engine, string varName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result;
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Convert.ToObject(value, engine);
            isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                result = DBNull.Value;
            }
            else
            {
                result = value;
            }
            object[] callerLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Resolves the name the same way as EdvVar, but returns only the Name of the variable it
        /// finds.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object scriptThis, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            string result;
            if (!Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            object[] callerLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// With no newName, it returns the variable made from source by Variable.FromModel.
        /// Otherwise the client clones that variable under newName. Only the client slot, 0, is
        /// read and written back.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, VsaEngine engine, object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
            EDV.EDVInterfaces.IVariable result;
            if ((object)newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return result;
        }

        /// <summary>
        /// A null args reuses the frame's current edvJSData; otherwise args is wrapped in a new
        /// EDVJSData for this call only. The frame's own data slot is left unchanged.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object scriptThis, VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            object[] callerLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Debug loop. It repeatedly asks EDVDebug.Pause for an expression and evaluates it,
        /// passing the result or error text back on the next call. It ends when Pause returns null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object scriptThis, VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
            string toEval;

            // The debug id falls back to 0 when edvJSData compares equal to DBNull.Value.
            // scriptThis stands in when thisObject is null or DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
                                                          line, localValues,
                                                          !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : scriptThis)) != null)
            {
                try
                {
                    ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    // Locals are copied into this method's frame before the eval, so the evaluated
                    // text can read and change line, localValues, thisObject and the rest by name.
                    object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = message;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // After the eval, the locals are read back from the frames, so assignments
                    // made by the evaluated code persist. The eval's own result then replaces
                    // localValues and is what the next Pause call receives.
                    object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    // line is coerced to Int32 because the evaluated code may have stored a value
                    // of any type in that slot.
                    line = (int)Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Convert.ToString(locals[3], true);
                    message = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // A throwing expression does not end the loop. Its message is passed to the
                    // next Pause call as "Error : " followed by the message text.
                    message = Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Convert.ToString(message, true);
                }
            }

            ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // The final locals are written back after the loop, so the frame matches the method's
            // variables when it returns.
            object[] finalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = message;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
