/*
 * Builds the text of a SQL DELETE statement for one row of a table by running a fixed JScript
 * routine on the Microsoft.JScript runtime; the table name and the row id come from two named
 * server variables. Where pushes a stack frame that holds its parameters, a StringBuilder and a
 * set of helper script functions. It then looks up both variables through edvar and appends the
 * statement piece by piece through echo. The static helper methods are the bodies of those script
 * functions, and they reach Where's state only through the parent frame's localVars slots. Where
 * therefore copies its locals into the frame before each call and reads them back afterwards, and
 * it returns the built text, or DBNull.Value if nothing was written.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;

    /// <summary>
    /// Derives from JSCVariable and overrides its Where member with the routine held in
    /// _edvjsc_source.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text of the routine that Where carries out statement by statement: read the table
        /// name, echo the DELETE clause, echo the row id and close the quote.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016656663E+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Fills the static fields once per type, before the first instance is created or a static
        /// member is used.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE()
        {
            _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME\").Value;\r\necho" +
                "(\"DELETE FROM \");\r\necho(lsTableName);\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);" +
                "\r\necho(\" = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value" +
                ");\r\necho(\"\'\\r\\n\");";
            _edvjsc_line = 27539;
        }

        private void Dummy_jsfunction_Initialization()
        {
        }

        /// <summary>
        /// Binds this script object to the parent of v. The field me is set to that parent in every
        /// case, but the back link jscObject is set only when the parent does not compare equal to
        /// JScript null, which takes in both a C# null and DBNull.Value.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base()
        {
            this.Dummy_jsfunction_Initialization();
            EDV.EDVInterfaces.IVariable parent;
            // The cast throws InvalidCastException if the parent is an IVariable of another class;
            // a null parent passes through the cast unchanged.
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// Runs the DELETE routine for the given client, sender and call data and returns the built
        /// text. The frame pushed here is what every nested helper reads through GetParent, so it
        /// must stay on top of the engine stack for the whole body. It is popped in the finally
        /// block, so it comes off even when a helper throws.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            object result = null;
            object lsTableName = null;
            // The engine drives the frame push, every late-bound helper call and the final pop.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares twenty frame slots, and the index in each JSLocalField is the slot number
            // that storeLocals, loadLocals and the static helpers use. Slot 0 (client), slot 2
            // (call data), slot 3 (the StringBuilder) and slot 4 (echo) must stay in step with
            // those methods.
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
                        new Microsoft.JScript.JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            try
            {
                // _echocode starts null and echo creates the builder on its first call, so a
                // builder that is still null marks a run that wrote nothing.
                System.Text.StringBuilder _echocode = null;
                // Creates a script-function object for each helper, carrying its JScript source
                // and its own local layout. Calling one of them through LateBinding dispatches to
                // the static method of the same name below, with this frame as its parent scope.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr" +
                        ")){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true" +
                        "\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t" +
                        "\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == nul" +
                        "l ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_e" +
                        "chocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine" +
                        "(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode echoes the code result for pvar, wrapping args in a new EDVJSData
                // when they are given.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcod" +
                        "e(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked follows a link variable to a variable name and echoes the code
                // result for that name.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = ed" +
                        "vServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar &&" +
                        " !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varN" +
                        "ame, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked does the same lookup as edvechocodelinked but returns the code
                // result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tretu" +
                        "rn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString(" +
                        ") + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper the routine itself calls, besides echo.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
                        "\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServ" +
                        "er.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServe" +
                        "r.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
                        "ent, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, e" +
                        "dvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.e" +
                        "dvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsAr" +
                        "ray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r" +
                        "\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvS" +
                        "erver.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == unde" +
                        "fined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.F" +
                        "romModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar," +
                        " edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Only this helper is declared with the flag set that the others leave clear,
                // matching the HasStackFrame attribute on the static edvDebugPause, which gets a
                // seven-slot frame of its own.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:374", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void" +
                        " {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData =" +
                        "= null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || t" +
                        "hisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval" +
                        "(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t" +
                        "\t}", null, engine);
                object session;
                object arguments;
                // Two late-bound readers of the Value property, one for each looked-up variable,
                // because edvar returns an IVariable whose Value is read through the JScript
                // binder.
                Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
                _echocode = null;
                // session and arguments fall back to null when the client or the call data is
                // JScript null; they travel only in slots 16 and 17 and play no part in the
                // statement text.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Publishes every C# local into its frame slot. This must run before any helper
                // call, because the helpers read the client, the call data and the builder only
                // from the frame.
                Action storeLocals = delegate
                {
                    object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = _echocode;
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
                    locals[18] = lsTableName;
                    locals[19] = result;
                };
                // Pulls back the slots a helper may have changed; after echo, this is how a
                // builder created on the first echo reaches _echocode here. Slots 4 to 15 hold the
                // function objects and are not reloaded.
                Action loadLocals = delegate
                {
                    object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)locals[0];
                    edvSender = (EDV.EDVServer.Variable)locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    _echocode = (System.Text.StringBuilder)locals[3];
                    session = locals[16];
                    arguments = locals[17];
                    lsTableName = locals[18];
                    result = locals[19];
                };
                // Receiver for every helper call: the default this object of the frame on top of
                // the engine stack.
                Func<object> defaultThis = () => ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // Wraps one echo call in the store, call, load order. Without the load, the next
                // store would write a stale null back to slot 3, echo would start a fresh builder
                // and the text echoed so far would be lost.
                Action<object> callEcho = text =>
                {
                    storeLocals();
                    Microsoft.JScript.LateBinding.CallValue(defaultThis(), echo, new object[] { text }, false, false, engine);
                    loadLocals();
                };

                // Calls edvar with no sender, so the lookup goes to the server with the client and
                // call data taken from the frame.
                storeLocals();
                object tableNameVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME"}, false, false, engine);
                loadLocals();
                // Reads Value late-bound. The table name is echoed exactly as read and twice: once
                // as the target table and once as the suffix of the Id column.
                tableNameValue.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
                lsTableName = tableNameValue.GetNonMissingValue();

                // With a table name of Orders and a row id of 42, these echoes and the ones below
                // build DELETE FROM Orders, a line break, WHERE IdOrders = '42' and a closing line
                // break.
                callEcho("DELETE FROM ");
                callEcho(lsTableName);
                callEcho("\r\nWHERE Id");
                callEcho(lsTableName);
                callEcho(" = \'");

                // One store covers both the row-id lookup and the echo below. edvar writes back
                // only slots 0 and 2, so slot 3 still holds the current builder when echo runs.
                storeLocals();
                object echoThis = defaultThis();
                object rowIdVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"}, false, false, engine);
                loadLocals();
                rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowIdVariable, engine);
                object rowId = rowIdValue.GetNonMissingValue();
                // Only a string row id has each single quote doubled, so x'y is written as 'x''y'
                // inside the quotes. Values of other types reach echo unchanged and are turned
                // into text there by ToString.
                string rowIdText = rowId as string;
                Microsoft.JScript.LateBinding.CallValue(echoThis, echo, new object[] {
                            rowIdText != null ? rowIdText.Replace("\'", "\'\'") : rowId}, false, false, engine);
                // Reload so that the builder echo created or appended to is seen here.
                loadLocals();

                // Closes the quoted id and ends the statement with a line break.
                callEcho("\'\r\n");

                // A null builder compares equal to DBNull.Value under JScript equality, so this
                // branch runs only once echo has created the builder, and its text becomes the
                // result.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                {
                    storeLocals();
                    string text = _echocode.ToString();
                    loadLocals();
                    result = text;
                }
                else
                {
                    // No text was written, and JScript null is returned as DBNull.Value.
                    result = System.DBNull.Value;
                }
                // The last store leaves the frame matching the result just before it is popped.
                storeLocals();
            }
            finally
            {
                // Pairs with PushStackFrameForMethod; skipping it would leave this frame on the
                // engine stack as the parent scope for later calls.
                engine.PopScriptObject();
            }
            return result;
        }

        /// <summary>
        /// Appends one value to the builder in the caller's frame slot 3, converting it by its
        /// JScript type. Strings stay as they are, booleans become true or false, datetime and
        /// other values go through their ToString, and undefined and null become empty text. With
        /// newLine set, a line break follows the text. The builder is created on first use and
        /// written back to slot 3, which is how a new builder becomes visible to the caller.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The parent of the top scope is the calling frame, here Where's, whose slot 3 holds
            // the builder.
            Microsoft.JScript.ScriptObject _WhereScope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)_WhereScope).localVars[3]));
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Turns any boolean form into the text true or false.
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                // Null, which JScript equality matches with DBNull.Value, becomes empty text. Any
                // other value, numbers included, goes through a late-bound ToString, so 42 becomes
                // 42.
                default:
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine)
            {
                // AppendLine takes a string, so the value is converted first; Append accepts the
                // object as it is.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
        }

        /// <summary>
        /// Echoes the text that edvServer.edvcode produces for pvar. When args is non-null a new
        /// EDVJSData is built from it; otherwise the caller's call data is used. The client, call
        /// data and echo function are read from the parent frame and written back before the echo
        /// call so that echo sees the same frame, then read and written back again afterwards.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string result = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_StackFrame[4], v));
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            _StackFrame[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_StackFrame[4], v));
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            _StackFrame[4] = echo;
            return result;
        }

        /// <summary>
        /// Treats the value of variable pvarlink as the name of another variable and adds psubvar
        /// to that name unless the name already ends with it. It then echoes edvcode's output for
        /// the resulting name. For a link value of .A.B and a psubvar of .C the name becomes
        /// .A.B.C, while a link value already ending in .C stays unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_StackFrame[4], v));
            Microsoft.JScript.LateBinding T = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding T0 = new Microsoft.JScript.LateBinding("EndsWith");
            T.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
            varName = T.Call(new object[0], false, false, v);
            // Coerce2 to Boolean makes null and the empty string false, so the suffix step is
            // skipped for them.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                T0.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(T0.Call(new object[] {
                                    psubvar}, false, false, v), true))
                {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Client, call data and echo go back into the parent frame before echo runs, because
            // echo works on that same frame.
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            _StackFrame[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_StackFrame[4], v));
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            _StackFrame[4] = echo;
        }

        /// <summary>
        /// Works like edvechocodelinked but returns edvcode's result instead of echoing it, and
        /// always appends psubvar without a suffix check. A link value of .A.B with a psubvar of .B
        /// gives .A.B.B, and string.Concat treats a null psubvar as empty.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            Microsoft.JScript.LateBinding T = new Microsoft.JScript.LateBinding("ToString");
            T.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(T.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Resolves a variable by name. With a sender, the sender's indexer is used; otherwise
        /// edvServer.edvar is called with the client and call data from the parent frame. Both
        /// values are written back unchanged afterwards.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            // Any sender that is not JScript null is asked through its indexer; only a null sender
            // takes the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Two-step lookup: the value of variable varLinkName, turned into text, names the variable
        /// that is returned. A link variable whose value is .A.B returns the variable .A.B.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            Microsoft.JScript.LateBinding T = new Microsoft.JScript.LateBinding("ToString");
            T.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(T.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the Value of the named variable, always through the server lookup with the
        /// frame's client and call data; unlike edvar, it has no sender form.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized, except that a value whose type is an array
        /// yields DBNull.Value, JScript null. GetType and IsArray are both reached through late
        /// binding.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            Microsoft.JScript.LateBinding T = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding T0 = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            T.obj = Microsoft.JScript.Convert.ToObject(value, v);
            T0.obj = Microsoft.JScript.Convert.ToObject(T.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(T0.GetNonMissingValue(), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the Name of the variable found the same way edvar finds it: through the sender's
        /// indexer when a sender is given, and through the server lookup otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Creates a variable from source with Variable.FromModel. When newName is given, the
        /// created variable and that name are passed to the client's Clone, and the clone is
        /// returned. Only the client in slot 0 is read and written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]));
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Returns edvServer.edvcode for pvar. A non-null args replaces the frame's call data with
        /// a new EDVJSData built from args for this call only, and slot 2 keeps the original call
        /// data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrame[2]));
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            _StackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            _StackFrame[0] = edvClient;
            _StackFrame[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Holds execution at a debug point by calling EDVDebug.Pause again and again. Each call
        /// passes the call data's debug id (0 when the call data is null), the line, the current
        /// local values, and thisObject or, when that is null, the this of the call. Each non-null
        /// string Pause returns is evaluated in the engine and the outcome becomes localValues for
        /// the next Pause; a null return ends the loop.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object exceptionValue = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                // Before eval, the locals go into this method's own frame and the call data into
                // the parent's, because the evaluated code reads them by name and may assign them.
                // Afterwards they are read back so such assignments take effect.
                try
                {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = exceptionValue;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
                    locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    // Converts whatever eval left in slot 0 back to an int line number.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    exceptionValue = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluated value, not any value that eval assigned to localValues, is
                    // what the next Pause receives.
                    localValues = evaluated;
                }
                catch (System.Exception ex)
                {
                    // A failing evaluation does not end the loop: the exception's string form,
                    // prefixed with Error :, becomes the localValues shown at the next Pause.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // Final write-back of the loop's state into this method's frame, after Pause returned
            // null, matching the call data written to the parent frame just above.
            object[] frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            frameLocals[0] = line;
            frameLocals[1] = localValues;
            frameLocals[2] = thisObject;
            frameLocals[3] = toEval;
            frameLocals[4] = exceptionValue;
            frameLocals[5] = returnValue;
            frameLocals[6] = edvJSData;
        }
    }
}
