/*
 * Builds an SQL SELECT text by carrying out, through the JScript runtime, the steps of the script
 * kept in _edvjsc_source. Where looks up the variable .{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME and
 * echoes three pieces into a StringBuilder: a fixed column list of CodeSite, Nom, IdChai and
 * Password, the table name, and an ORDER BY clause. It then returns the built string. The
 * constructor attaches the instance to the parent of the given variable through that parent's
 * jscObject. Where pushes a JScript stack frame of twenty numbered slots and binds the script
 * helpers (echo, edvar, edvcode and the others) to the static nested methods below it. Those
 * methods reach Where's client, data, echo buffer and echo function only by slot index in that
 * frame, so Where copies its locals into the frame before each script call and reads them back
 * afterwards, and it pops the frame in a finally block whatever way it ends.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    // Classes
    [System.Serializable]
    public class __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE : JSCVariable {
        /// <summary>
        /// Script text whose steps Where performs one by one: read the TABLENAME variable's Value,
        /// echo the column list and FROM, echo the table name, then echo the ORDER BY clause.
        /// </summary>
        public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME\").Value;\r\necho(\"SELECT CodeSite as Id, Nom as Designation, IdChai, Password\\r\\nFROM \");\r\necho(lsTableName);\r\necho(\" ORDER BY CodeSite \");";
        public const double _edvjsc_time = 1.8331867016659565e+21;
        public static int _edvjsc_line = 14837;
        /// <summary>
        /// Empty hook that the constructor calls before anything else, so code placed here runs
        /// even when the constructor returns early on a null parent.
        /// </summary>
        private void _edvjsc_ctor() {
        }
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="v">La variable à attacher</param>
        /// <param name="edvClient">Le client en cours</param>
        public __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // Takes the parent of v twice: as IVariable for the null test and cast to Variable for
            // me. When the parent counts as null under JScript equality, which treats null and
            // DBNull.Value alike, the constructor stops before registering, and that parent's
            // jscObject is left untouched. Otherwise this instance is stored in the parent's
            // jscObject. edvClient is accepted but not used in this constructor.
            _edvjsc_ctor();
            EDV.EDVInterfaces.IVariable parentVariable;
            // The cast runs before the null test. A null parent casts to null without error, while
            // a parent that is not a Variable throws InvalidCastException here.
            this.me = (EDV.EDVServer.Variable) (parentVariable = v.Parent);
            if (Microsoft.JScript.Equality.JScriptEquals(parentVariable, System.DBNull.Value)) return;
            this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
        }
        // JS Functions
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Runs the script body and returns the echoed SQL text, or DBNull.Value when nothing
            // was echoed. The nested static methods read this frame by slot number: edvClient at
            // 0, edvJSData at 2, _echocode at 3 and echo at 4. Reordering or inserting fields in
            // this list therefore breaks them. Slot 18 holds lsTableName and slot 19 the return
            // value.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)
                    }, ((Microsoft.JScript.INeedEngine) this).GetEngine());
            // The try pairs with PopScriptObject in the finally block, so the frame pushed above
            // leaves the engine stack both on a normal return and when a lookup or helper throws.
            // Without it, a failure would leave a stale frame on the engine for the next script.
            try {
                // _echocode stays null until the first echo call creates the StringBuilder. Where
                // only learns of that builder by reading slot 3 back from the frame after the
                // call.
                System.Text.StringBuilder _echocode;
                // Each script helper is built as a ScriptFunction that pairs a script name with
                // the static method of this class named in the third argument, here echo with
                // Echo. The field array describes the helper's own slots, and the source string is
                // passed alongside. The echo helper takes expr and newLine, and Echo follows the
                // same switch on typeof as that source.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                                    "expr", 
                                    "newLine"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
                                }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvechocode runs edvServer.edvcode on a variable and echoes what it returns.
                // EdvEchoCode implements it and gives back null.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                                    "pvar", 
                                    "args"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
                                }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvechocodelinked resolves a variable whose value names another variable, may
                // add a suffix, and echoes the code result. The suffix rule is in
                // EdvEchoCodeLinked.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                                    "pvarlink", 
                                    "psubvar"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
                                }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvcodelinked is the non-echoing form: it returns edvcode of the linked name
                // with psubvar appended, and it has no EndsWith test.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                    "pvarlink", 
                                    "psubvar"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvar returns an IVariable. It indexes edvSender by name when a sender is given,
                // and otherwise asks edvServer.edvar with the current client and data. Where uses
                // it to fetch the table-name variable.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                                    "varName", 
                                    "edvSender"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvarlinked does two lookups: the value of the first variable, turned into a
                // string, names the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                                    "varLinkName"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvarvalue returns only the Value of the variable it looks up.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                                    "varName"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvarvalueserialized returns ValueSerialized, or null when that value is an
                // array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                                    "varName"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvarname returns the Name of the variable found the same way edvar finds it.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                                    "varName", 
                                    "edvSender"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvnew builds a variable from a model with Variable.FromModel. When a new name
                // is given, it clones that variable through the client under the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                                    "source", 
                                    "newName"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // edvcode returns edvServer.edvcode for pvar. It uses a fresh EDVJSData built from
                // args when args are passed, and the current edvJSData otherwise.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                                    "pvar", 
                                    "args"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // Of the helper declarations, only this one passes true as the flag after the
                // field list. That matches the HasStackFrame attribute, which only EdvDebugPause
                // carries. EdvDebugPause reads and writes its own locals by slot, in the order of
                // the seven fields listed here.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                    "line", 
                                    "localValues", 
                                    "thisObject"
                                }, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("msg:202", typeof(object).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // session and arguments stand for script globals. session is the client's jsObject
                // and arguments is the data's Arguments; each is null when its source is null.
                object session, arguments;
                // One late binding on the member name Value acts both as the target that receives
                // an object and as the getter that reads from it. valueGetter and valueTarget are
                // the same instance, so setting obj on one is what the other reads.
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                _echocode = null;
                // Under JScript equality, a DBNull.Value client also counts as null here, so
                // edvClient.jsObject is not touched in that case.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                Microsoft.JScript.LateBinding valueGetter = valueBinding;
                Microsoft.JScript.LateBinding valueTarget = valueBinding;
                // Before a script call, each local is copied into its numbered slot of the frame
                // at the top of the engine stack, because the called helper sees Where's state
                // only through that frame. lsTableName has not been read yet, so slot 18 and the
                // return slot 19 are null.
                object[] beforeTableName = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                beforeTableName[0] = edvClient;
                beforeTableName[1] = edvSender;
                beforeTableName[2] = edvJSData;
                beforeTableName[3] = _echocode;
                beforeTableName[4] = echo;
                beforeTableName[5] = edvechocode;
                beforeTableName[6] = edvechocodelinked;
                beforeTableName[7] = edvcodelinked;
                beforeTableName[8] = edvar;
                beforeTableName[9] = edvarlinked;
                beforeTableName[10] = edvarvalue;
                beforeTableName[11] = edvarvalueserialized;
                beforeTableName[12] = edvarname;
                beforeTableName[13] = edvnew;
                beforeTableName[14] = edvcode;
                beforeTableName[15] = edvDebugPause;
                beforeTableName[16] = session;
                beforeTableName[17] = arguments;
                beforeTableName[18] = null;
                beforeTableName[19] = null;
                // The default this object is fetched once here and reused for the edvar call and
                // for the second and third echo calls. The first echo call fetches it again.
                object defaultThis = ((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
                // Calls the script's edvar with only the variable name. With the sender left out,
                // EdvVar takes the edvServer.edvar branch, using the client and data it reads from
                // slots 0 and 2.
                object tableVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME"
                                }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // After the call, the locals a helper might change are read back from their slots;
                // EdvVar writes slots 0 and 2 before it returns. The helper functions in slots 4
                // to 15 are not reloaded.
                object[] afterTableName = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client) afterTableName[0];
                edvSender = (EDV.EDVServer.Variable) afterTableName[1];
                edvJSData = (EDV.EDVServer.EDVJSData) afterTableName[2];
                _echocode = (System.Text.StringBuilder) afterTableName[3];
                session = afterTableName[16];
                arguments = afterTableName[17];
                // Converts the returned IVariable to a script object and reads its Value member by
                // name through the shared binding. That value is the table name used in the FROM
                // clause.
                valueTarget.obj = Microsoft.JScript.Convert.ToObject(tableVariable, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                object lsTableName = valueGetter.GetNonMissingValue();
                // Same copy-in as before, now with lsTableName in slot 18 so that it is still in
                // the frame across the echo call.
                object[] beforeSelect = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                beforeSelect[0] = edvClient;
                beforeSelect[1] = edvSender;
                beforeSelect[2] = edvJSData;
                beforeSelect[3] = _echocode;
                beforeSelect[4] = echo;
                beforeSelect[5] = edvechocode;
                beforeSelect[6] = edvechocodelinked;
                beforeSelect[7] = edvcodelinked;
                beforeSelect[8] = edvar;
                beforeSelect[9] = edvarlinked;
                beforeSelect[10] = edvarvalue;
                beforeSelect[11] = edvarvalueserialized;
                beforeSelect[12] = edvarname;
                beforeSelect[13] = edvnew;
                beforeSelect[14] = edvcode;
                beforeSelect[15] = edvDebugPause;
                beforeSelect[16] = session;
                beforeSelect[17] = arguments;
                beforeSelect[18] = lsTableName;
                beforeSelect[19] = null;
                object selectThis = ((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
                // First echo: the fixed column list and the FROM keyword, with a CRLF inside the
                // string. newLine is not passed, so Echo appends the text without adding a line
                // terminator of its own.
                Microsoft.JScript.LateBinding.CallValue(selectThis, echo, new object[] {
                            "SELECT CodeSite as Id, Nom as Designation, IdChai, Password\r\nFROM "
                        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // This read-back matters most for _echocode. On this first call Echo creates the
                // StringBuilder and stores it only in slot 3, so without this read the local would
                // stay null and Where would lose the text.
                object[] afterSelect = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client) afterSelect[0];
                edvSender = (EDV.EDVServer.Variable) afterSelect[1];
                edvJSData = (EDV.EDVServer.EDVJSData) afterSelect[2];
                _echocode = (System.Text.StringBuilder) afterSelect[3];
                session = afterSelect[16];
                arguments = afterSelect[17];
                lsTableName = afterSelect[18];
                // Copy-in before the second echo, with the table name in slot 18.
                object[] beforeTable = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                beforeTable[0] = edvClient;
                beforeTable[1] = edvSender;
                beforeTable[2] = edvJSData;
                beforeTable[3] = _echocode;
                beforeTable[4] = echo;
                beforeTable[5] = edvechocode;
                beforeTable[6] = edvechocodelinked;
                beforeTable[7] = edvcodelinked;
                beforeTable[8] = edvar;
                beforeTable[9] = edvarlinked;
                beforeTable[10] = edvarvalue;
                beforeTable[11] = edvarvalueserialized;
                beforeTable[12] = edvarname;
                beforeTable[13] = edvnew;
                beforeTable[14] = edvcode;
                beforeTable[15] = edvDebugPause;
                beforeTable[16] = session;
                beforeTable[17] = arguments;
                beforeTable[18] = lsTableName;
                beforeTable[19] = null;
                // Second echo appends the table name. Echo turns a null or undefined value into an
                // empty string and other non-strings into their ToString text. A missing table
                // name therefore yields FROM followed by two spaces and then ORDER BY.
                Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new object[] {
                            lsTableName
                        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // Reloads the frame after the second echo; slot 3 still holds the builder that the
                // first echo created.
                object[] afterTable = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client) afterTable[0];
                edvSender = (EDV.EDVServer.Variable) afterTable[1];
                edvJSData = (EDV.EDVServer.EDVJSData) afterTable[2];
                _echocode = (System.Text.StringBuilder) afterTable[3];
                session = afterTable[16];
                arguments = afterTable[17];
                lsTableName = afterTable[18];
                // Copy-in before the third and last echo.
                object[] beforeOrderBy = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                beforeOrderBy[0] = edvClient;
                beforeOrderBy[1] = edvSender;
                beforeOrderBy[2] = edvJSData;
                beforeOrderBy[3] = _echocode;
                beforeOrderBy[4] = echo;
                beforeOrderBy[5] = edvechocode;
                beforeOrderBy[6] = edvechocodelinked;
                beforeOrderBy[7] = edvcodelinked;
                beforeOrderBy[8] = edvar;
                beforeOrderBy[9] = edvarlinked;
                beforeOrderBy[10] = edvarvalue;
                beforeOrderBy[11] = edvarvalueserialized;
                beforeOrderBy[12] = edvarname;
                beforeOrderBy[13] = edvnew;
                beforeOrderBy[14] = edvcode;
                beforeOrderBy[15] = edvDebugPause;
                beforeOrderBy[16] = session;
                beforeOrderBy[17] = arguments;
                beforeOrderBy[18] = lsTableName;
                beforeOrderBy[19] = null;
                // Third echo closes the statement. With a table name of SITES, the buffer now
                // holds the column-list line followed by FROM SITES ORDER BY CodeSite with a
                // trailing space.
                Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new object[] {
                            " ORDER BY CodeSite "
                        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
                // Final read-back of the echo buffer and the other changeable slots before the
                // result is chosen.
                object[] afterOrderBy = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client) afterOrderBy[0];
                edvSender = (EDV.EDVServer.Variable) afterOrderBy[1];
                edvJSData = (EDV.EDVServer.EDVJSData) afterOrderBy[2];
                _echocode = (System.Text.StringBuilder) afterOrderBy[3];
                session = afterOrderBy[16];
                arguments = afterOrderBy[17];
                lsTableName = afterOrderBy[18];
                object result;
                // A non-null buffer becomes the returned string. If no echo created one,
                // DBNull.Value, which the script treats as null, is returned instead.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    // Locals are written to the frame around ToString as well, keeping the frame
                    // in step with the locals at each point where the script source makes a call.
                    object[] beforeToString = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    beforeToString[0] = edvClient;
                    beforeToString[1] = edvSender;
                    beforeToString[2] = edvJSData;
                    beforeToString[3] = _echocode;
                    beforeToString[4] = echo;
                    beforeToString[5] = edvechocode;
                    beforeToString[6] = edvechocodelinked;
                    beforeToString[7] = edvcodelinked;
                    beforeToString[8] = edvar;
                    beforeToString[9] = edvarlinked;
                    beforeToString[10] = edvarvalue;
                    beforeToString[11] = edvarvalueserialized;
                    beforeToString[12] = edvarname;
                    beforeToString[13] = edvnew;
                    beforeToString[14] = edvcode;
                    beforeToString[15] = edvDebugPause;
                    beforeToString[16] = session;
                    beforeToString[17] = arguments;
                    beforeToString[18] = lsTableName;
                    // ToString on the StringBuilder yields the whole statement built by the three
                    // echoes.
                    string toString = _echocode.ToString();
                    object[] afterToString = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client) afterToString[0];
                    edvSender = (EDV.EDVServer.Variable) afterToString[1];
                    edvJSData = (EDV.EDVServer.EDVJSData) afterToString[2];
                    _echocode = (System.Text.StringBuilder) afterToString[3];
                    session = afterToString[16];
                    arguments = afterToString[17];
                    lsTableName = afterToString[18];
                    result = toString;
                }
                else {
                    result = System.DBNull.Value;
                }
                // Final copy into the frame, now including the result in slot 19, before the
                // finally block pops the frame.
                object[] finalLocals = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                finalLocals[0] = edvClient;
                finalLocals[1] = edvSender;
                finalLocals[2] = edvJSData;
                finalLocals[3] = _echocode;
                finalLocals[4] = echo;
                finalLocals[5] = edvechocode;
                finalLocals[6] = edvechocodelinked;
                finalLocals[7] = edvcodelinked;
                finalLocals[8] = edvar;
                finalLocals[9] = edvarlinked;
                finalLocals[10] = edvarvalue;
                finalLocals[11] = edvarvalueserialized;
                finalLocals[12] = edvarname;
                finalLocals[13] = edvnew;
                finalLocals[14] = edvcode;
                finalLocals[15] = edvDebugPause;
                finalLocals[16] = session;
                finalLocals[17] = arguments;
                finalLocals[18] = lsTableName;
                finalLocals[19] = result;
                return result;
            }
            finally {
                ((Microsoft.JScript.INeedEngine) this).GetEngine().PopScriptObject();
            }
        }
        // Nested JS Functions
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Appends expr to the echo buffer of the calling Where frame. The buffer is taken from
            // slot 3 of the frame below the top of the engine stack and written back there at the
            // end, which is how a builder created here reaches Where. Before appending, strings
            // pass through unchanged, booleans become true or false, undefined and null become an
            // empty string, and the datetime and default cases call ToString late-bound. For
            // example, echo(false) appends false.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) parent).localVars[3];
            parent.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Branches on the JScript typeof name, as the script's switch does. A string skips
            // every conversion below.
            string typeName = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(typeName, "string")) {
                if (string.Equals(typeName, "boolean")) {
                    // Convert.ToBoolean picks the text, so echo(true) appends true.
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(typeName, "datetime")) {
                    // The datetime branch calls ToString through late binding on the value
                    // converted to a script object.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[] {
                            }, false, false, v);
                }
                else if (string.Equals(typeName, "undefined")) {
                    expr = "";
                }
                else {
                    object text;
                    // In the default branch, a value equal to DBNull.Value under JScript equality
                    // gives an empty string instead of a ToString call. Numbers and other objects
                    // give their ToString text; for example, 12 gives 12.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) text = ""; else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[] {
                                }, false, false, v);
                    }
                    expr = text;
                }
            }
            // The buffer is created on the first echo of a run, because Where starts slot 3 at
            // null.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, the text is converted to a string and AppendLine adds
            // Environment.NewLine after it. Otherwise the value is appended as it is, with no
            // terminator.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Stores the builder, which may be new, back in slot 3 of the caller's frame. Where
            // reloads slot 3 after each echo call, so skipping this write would lose a builder
            // created on this call.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) callerFrame).localVars[3] = _echocode;
            callerFrame.GetParent();
            return;
        }
        /// <summary>
        /// Runs edvServer.edvcode on pvar and hands the result to the script's echo, taking
        /// edvClient, edvJSData and echo from slots 0, 2 and 4 of the calling frame. When args is
        /// non-null, a new EDVJSData wraps it; otherwise the caller's edvJSData is passed on. The
        /// function returns null, because its output goes into the echo buffer rather than to the
        /// caller.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads the caller's state from the frame below the stack top. This method declares no
            // stack frame of its own, so these slot indexes are those of Where.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            // The echo slot holds a script function object. ToObject2 and the cast recover it as a
            // ScriptFunction so it can be called back late-bound.
            echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame) parent).localVars[4], v);
            parent.GetParent();
            // Writes the three values back before the call and reads them again after it. This is
            // the same copy-in and copy-out that Where performs around its own calls, since echo
            // works on that same frame.
            Microsoft.JScript.ScriptObject beforeFrame = v.ScriptObjectStackTop().GetParent();
            object[] beforeLocals = ((Microsoft.JScript.StackFrame) beforeFrame).localVars;
            beforeLocals[0] = edvClient;
            beforeLocals[2] = edvJSData;
            beforeLocals[4] = echo;
            beforeFrame.GetParent();
            // edvcode is evaluated before echo is called, so an exception from edvcode leaves the
            // buffer unchanged.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
                    }, false, false, v);
            Microsoft.JScript.ScriptObject afterFrame = v.ScriptObjectStackTop().GetParent();
            object[] afterLocals = ((Microsoft.JScript.StackFrame) afterFrame).localVars;
            edvClient = (EDV.EDVServer.Client) afterLocals[0];
            edvJSData = (EDV.EDVServer.EDVJSData) afterLocals[2];
            echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(afterLocals[4], v);
            afterFrame.GetParent();
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame) finalFrame).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            finalFrame.GetParent();
            string result = null;
            return result;
        }
        /// <summary>
        /// Follows one link and echoes code. The Value of the variable named pvarlink, as a string,
        /// becomes the name passed to edvServer.edvcode, and the result goes to echo. psubvar is
        /// added to that name only when it is truthy and the name does not already end with it. For
        /// example, a value of A.B with psubvar .C gives A.B.C, while A.B.C stays as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object varName;
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame) parent).localVars[4], v);
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is converted to a script object and its ToString is
            // called late-bound, giving the name text.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringCall.Call(new object[] {
                    }, false, false, v);
            // Coerce2 to Boolean applies JScript truthiness. Null and the empty string are false,
            // so neither leads to an EndsWith call or a suffix.
            if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is called late-bound on the name. The suffix is joined with the JScript
                // plus operator after the name is made a string, so the result is plain
                // concatenation.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
                                    psubvar
                                }, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Copy-in of client, data and echo before calling echo, as in EdvEchoCode.
            Microsoft.JScript.ScriptObject beforeFrame = v.ScriptObjectStackTop().GetParent();
            object[] beforeLocals = ((Microsoft.JScript.StackFrame) beforeFrame).localVars;
            beforeLocals[0] = edvClient;
            beforeLocals[2] = edvJSData;
            beforeLocals[4] = echo;
            beforeFrame.GetParent();
            // The code result is computed with the caller's edvJSData unchanged; unlike
            // EdvEchoCode, there is no args parameter here to replace it.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
                    }, false, false, v);
            Microsoft.JScript.ScriptObject afterFrame = v.ScriptObjectStackTop().GetParent();
            object[] afterLocals = ((Microsoft.JScript.StackFrame) afterFrame).localVars;
            edvClient = (EDV.EDVServer.Client) afterLocals[0];
            edvJSData = (EDV.EDVServer.EDVJSData) afterLocals[2];
            echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(afterLocals[4], v);
            afterFrame.GetParent();
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame) finalFrame).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            finalFrame.GetParent();
            return;
        }
        /// <summary>
        /// Builds the name from the linked variable's Value text plus psubvar and returns
        /// edvServer.edvcode for it without echoing. Here the suffix is appended unconditionally,
        /// with no EndsWith test, so a value of A.B.C with psubvar .C gives A.B.C.C. A null psubvar
        /// adds nothing, because C# string concatenation treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {
                                    }, false, false, v), true) + psubvar, edvClient, edvJSData);
            // Only slots 0 and 2 are written back, the two values this function read.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame) callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Returns a variable by name. With a non-null edvSender, the name is resolved by the
        /// sender's indexer. Otherwise edvServer.edvar looks it up with the client and data taken
        /// from slots 0 and 2. Where reaches this method through edvar to fetch the table-name
        /// variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            // The sender test uses JScript equality against null, so a DBNull.Value sender also
            // takes the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame) callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Resolves a link in two lookups through edvServer.edvar. The first variable's Value is
        /// turned into a string, and that string names the variable returned. For example, if LINK
        /// holds X.Y, edvarlinked(LINK) returns the variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound on the linked value, and Convert.ToString then gives
            // the name passed to the second lookup.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {
                                    }, false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame) callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the Value of the variable that edvServer.edvar finds. Unlike EdvVar, it has no
        /// sender branch, so the lookup goes through the server using slots 0 and 2.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame) callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the ValueSerialized of the named variable unless its runtime type is an array,
        /// in which case it returns DBNull.Value, the script's null. The GetType and IsArray checks
        /// are made through late binding on the converted value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // As in Where, the IsArray getter and target are one binding instance, so setting obj
            // on the target sets what the getter reads.
            Microsoft.JScript.LateBinding isArrayGetter = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[] {
                        }, false, false, v), v);
            object result;
            // For example, a serialized string is returned as it is, while an object[] gives the
            // null result.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true))
                result = System.DBNull.Value; else result = value;
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame) callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the Name of the variable chosen the same way EdvVar chooses it: the sender's
        /// indexer when edvSender is non-null, and edvServer.edvar otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame) callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Creates a variable from source with Variable.FromModel. When newName is null, that
        /// variable is returned directly. Otherwise it goes to the client's Clone with the new
        /// name, and Clone's result is returned. Only the client in slot 0 is read and written
        /// back, because edvJSData is not used here.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            parent.GetParent();
            // A newName equal to null under JScript equality, which includes DBNull.Value, selects
            // the plain FromModel result.
            if (Microsoft.JScript.Equality.JScriptEquals(newName, null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) callerFrame).localVars[0] = edvClient;
            callerFrame.GetParent();
            return result;
        }
        /// <summary>
        /// Returns edvServer.edvcode for pvar without echoing. It passes a new EDVJSData built from
        /// args when args is non-null and the caller's edvJSData otherwise, so code run this way
        /// can get its own arguments while the caller's data in slot 2 stays as it was.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parent).localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame) callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            // Only edvJSData is taken from the caller, for its edvDebugId; the rest of the
            // function works on its own locals.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            while (( toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject) ) != null)
                try {
                    // Before evaluating, edvJSData goes back to slot 2 of the caller's frame, and
                    // all seven locals go into this function's own frame at the stack top, in the
                    // order of the field list built in Where. The evaluated text can then read
                    // them by name.
                    Microsoft.JScript.ScriptObject beforeFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame) beforeFrame).localVars[2] = edvJSData;
                    beforeFrame.GetParent();
                    object[] ownLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // The evaluated text runs against the engine's current scope and can change
                    // these locals, so they are reloaded from both frames before the result is
                    // taken.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject afterFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) afterFrame).localVars[2];
                    afterFrame.GetParent();
                    object[] restoredLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    line = (int) Microsoft.JScript.Convert.Coerce2(restoredLocals[0], System.TypeCode.Int32, false);
                    localValues = restoredLocals[1];
                    thisObject = restoredLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3], true);
                    msg = restoredLocals[4];
                    returnValue = restoredLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) restoredLocals[6];
                    // The evaluation result replaces localValues after the reload, so any value
                    // the evaluated text assigned to localValues itself is not the one passed to
                    // the next Pause call.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // An exception from the evaluation is turned into a script value and reported
                    // through localValues as Error : followed by its text. The loop then asks
                    // Pause again rather than leaving.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            // On exit, the last edvJSData is written back to the caller's frame and the final
            // locals to this function's own frame.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) callerFrame).localVars[2] = edvJSData;
            callerFrame.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
            return;
        }
    }
}
