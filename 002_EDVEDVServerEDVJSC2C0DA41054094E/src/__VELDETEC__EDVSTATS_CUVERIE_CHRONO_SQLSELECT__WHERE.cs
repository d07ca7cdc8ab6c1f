/*
 * Builds the text of one SQL query and returns it as the result of Where. Where reads three server
 * variables: the site code, the no-date-filter flag and the date. It assembles a three-part UNION
 * inside an outer SELECT ordered by site, day, tank, date and source, adding WHERE or AND clauses
 * as those variables require. Each piece is passed to the nested echo function, which appends it
 * to a StringBuilder kept in slot 3 of Where's JScript stack frame, and Where returns that
 * builder's text at the end. The nested static functions find Where's locals by fixed slot index
 * in the parent frame, so the slot numbers declared in Where are shared by every one of them.
 */
using Microsoft.JScript;
using System;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;
using StackFrame = Microsoft.JScript.StackFrame;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Script &lt;..EDVSTATS.CUVERIE.CHRONO.SQLSELECT.WHERE&gt;
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// JScript text stored as a static string, assigned once by the static constructor; the
        /// methods of this class do not read it.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677483E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type before first use and fills the two static fields that are not
        /// constants.
        /// </summary>
        static __VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE() {
            _edvjsc_source = "var whereCodeSite = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.CODESITE\").Value; \r\nif(whereCodeSite) whereCodeSite = \"CodeSite = '\" + whereCodeSite + \"'\";\r\nelse whereCodeSite = \"CodeSite IN ('1', '2', '3', '4')\";\r\necho(\"SELECT * FROM (\\r\\n\");\r\nvar dateFilter = ! edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.NODATEFILTER\").Value;\r\necho(\"\\r\\n\");\r\n\r\necho(\"\\r\\nSELECT CodeSite, DATE(DateChg) AS DateJ, IdCuve, '' AS Appellation, DateChg, DateChg AS DateChg3, 0 AS NoChargement\\r\\n, 0 AS Nbre, ContenuAvant AS Quantite, DegrésAvant AS Degré, TareAvant AS Tare, '' AS Commentaire\\r\\n, '' AS DésAppellation\\r\\n, \\\"CCC\\\" AS Source\\r\\n, 0 AS Secondaire\\r\\nFROM CuvesChgContenu\\r\\n\");\r\nvar nWhere : int = 1;\r\necho(\"WHERE ContenuApres = 0 AND ContenuAvant <> 0\");\r\n\r\necho(\"\\r\\n\");\r\nif(dateFilter){\r\necho(\" \");\r\necho(nWhere++ ? \"AND\" : \"WHERE\");\r\necho(\" DATE(DateChg) = '\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.DATE\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\"' \");\r\n}\r\necho(\"\\r\\n\");\r\nif(whereCodeSite) {\r\necho(\" \");\r\necho(nWhere++ ? \"AND\" : \"WHERE\");\r\necho(\" \");\r\necho(whereCodeSite);\r\n}\r\necho(\"\\r\\n\\r\\n\");\r\n\r\necho(\"\\r\\nUNION\\r\\nSELECT CC.CodeSite, DATE(C.DateCh), CC.IdCuve, Sélection, C.DateCh, C.DateCh, C.NoChargement\\r\\n, 1, Quantite, C.Degré, C.IdTare, NULL, s.Désignation\\r\\n, \\\"CC\\\"\\r\\n, CC.Secondaire\\r\\nFROM Chargement C\\r\\nJOIN sélection s\\r\\n\\tON c.Sélection = s.IdSélection\\r\\nINNER JOIN CuvesChargnts CC\\r\\n\\tON CC.CodeSite = C.CodeSite\\r\\n\\tAND CC.NoChargement = C.NoChargement\\r\\n\");\r\nnWhere = 0;\r\nif(dateFilter){\r\necho(\" \");\r\necho(nWhere++ ? \"AND\" : \"WHERE\");\r\necho(\" DATE(C.DateCh) = '\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.DATE\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\"' \");\r\n}\r\nif(whereCodeSite) {\r\necho(\" \");\r\necho(nWhere++ ? \"AND\" : \"WHERE\");\r\necho(\" C.\");\r\necho(whereCodeSite);\r\n}\r\necho(\"\\r\\n\\r\\n\");\r\n\r\necho(\"\\r\\nUNION\\r\\nSELECT C.CodeSite, DATE(C.DateCh), NULL, Sélection, C.DateCh, C.DateCh, C.NoChargement\\r\\n, 1, Masse, C.Degré, C.IdTare, NULL, s.Désignation\\r\\n, \\\"C\\\", 0\\r\\nFROM Chargement C\\r\\nJOIN sélection s\\r\\n\\tON c.Sélection = s.IdSélection\\r\\nLEFT JOIN CuvesChargnts CC\\r\\n\\tON CC.CodeSite = C.CodeSite\\r\\n\\tAND CC.NoChargement = C.NoChargement\\r\\nWHERE CC.NoChargement IS NULL\\r\\n\");\r\nif(dateFilter){\r\necho(\" AND DATE(C.DateCh) = '\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.DATE\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\"' \");\r\n}\r\necho(\"\\r\\n\");\r\nif(whereCodeSite) {\r\necho(\" AND C.\");\r\necho(whereCodeSite);\r\n}\r\necho(\"\\r\\n\\r\\n) ccc ORDER BY CodeSite, DateJ, IdCuve, DateChg, Source\");";
            _edvjsc_line = 9022;
        }
        
        private void Initialize() {
        }
        
        /// <summary>
        /// Attaches this script object to the parent of v rather than to v itself, so later lookups
        /// through me start from that parent.
        /// </summary>
        public __VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE(EDV.EDVServer.Variable v, Client edvClient) {
            this.Initialize();
            IVariable Parent;
            this.me = (EDV.EDVServer.Variable)(Parent = v.Parent);
            // When the parent compares equal to DBNull under JScript equality, the constructor
            // stops here and the parent's jscObject is not set.
            if (Equality.JScriptEquals(Parent, System.DBNull.Value)) {
                return;
            }
            // Registers this instance on the parent variable; this runs only when the check above
            // found a parent.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Produces the SQL text. It pushes a stack frame with 22 named slots, runs the script
        /// steps and pops the frame in finally. Slots 0 (edvClient), 2 (edvJSData), 3 (_echocode)
        /// and 4 (echo) are read and written by index from the nested functions below, so their
        /// order in this list must not change.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            // The engine comes from the base object through INeedEngine; every late-bound call and
            // frame operation below uses it.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object return_value = null;
            // Pushes the frame before any nested function runs, because those functions locate it
            // with ScriptObjectStackTop().GetParent().
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
                        new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
                        new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
                        new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
                        new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
                        new JSLocalField("session", typeof(object).TypeHandle, 16),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new JSLocalField("whereCodeSite", typeof(object).TypeHandle, 18),
                        new JSLocalField("dateFilter", typeof(bool).TypeHandle, 19),
                        new JSLocalField("nWhere", typeof(int).TypeHandle, 20),
                        new JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);
            // The try/finally pops the frame even if a variable lookup or a late-bound call
            // throws, which keeps the engine stack balanced for the next script.
            try {
                // Each JScriptFunctionDeclaration binds a script name to a static method of this
                // class with the same parameter names; the JSLocalField lists name the slots in
                // the called function's own view, and the quoted text is that function's script
                // body.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Wraps EdvEchoCode; the script body passes the result of edvServer.edvcode to
                // echo, so it is appended to the same builder as the rest of the query.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Wraps EdvEchoCodeLinked, which looks up a variable name stored in another
                // variable and echoes that variable's code.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
                            new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Wraps EdvCodeLinked, which returns code instead of echoing it and always appends
                // psubvar to the linked name.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Wraps Edvar, the lookup that Where uses below for CODESITE, NODATEFILTER and
                // DATE.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Wraps EdvarLinked, a two-step lookup: the first variable's value is used as the
                // name of the second.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Wraps EdvarValue, which returns only the Value of the looked-up variable.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Wraps EdvarValueSerialized, which returns the serialized value unless it is an
                // array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Wraps EdvarName, which returns the Name of the looked-up variable.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Wraps EdvNew, which builds a variable from a model and clones it under a new
                // name when one is given.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Wraps EdvCode, which runs edvServer.edvcode with either the current data or new
                // data built from args.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Wraps EdvDebugPause. The true flag here matches the HasStackFrame attribute on
                // EdvDebugPause, which gives it its own frame for the slots its eval loop saves
                // and reloads.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONO_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:125", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session is edvClient.jsObject, or null when edvClient compares equal to DBNull.
                object session = (!Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // arguments is edvJSData.Arguments, or null when edvJSData compares equal to
                // DBNull.
                object arguments = (!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                object whereCodeSite = null;
                bool dateFilter = false;
                int nWhere = 0;
                // Copies every local into the frame at its declared index. Slot 3 starts as null
                // so that the first echo call creates the StringBuilder.
                object[] localStack = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                localStack[0] = edvClient;
                localStack[1] = edvSender;
                localStack[2] = edvJSData;
                localStack[3] = null;
                localStack[4] = echo;
                localStack[5] = edvechocode;
                localStack[6] = edvechocodelinked;
                localStack[7] = edvcodelinked;
                localStack[8] = edvar;
                localStack[9] = edvarlinked;
                localStack[10] = edvarvalue;
                localStack[11] = edvarvalueserialized;
                localStack[12] = edvarname;
                localStack[13] = edvnew;
                localStack[14] = edvcode;
                localStack[15] = edvDebugPause;
                localStack[16] = session;
                localStack[17] = arguments;
                localStack[18] = whereCodeSite;
                localStack[19] = dateFilter;
                localStack[20] = nWhere;
                localStack[21] = return_value;
                // Reads the Value of the site-code variable through the script-level edvar
                // function, so the lookup goes through Edvar with the client and data taken from
                // slots 0 and 2.
                whereCodeSite = GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.CODESITE", engine), engine);
                // Uses JScript truthiness. An empty string, null, undefined, 0 or false selects
                // the fixed four-site list below; any other value selects a single site.
                if (Convert.ToBoolean(whereCodeSite, true)) {
                    // Doubles each single quote so the value stays inside one SQL string literal.
                    // For example, 2 gives CodeSite = '2', and O'B gives CodeSite = 'O''B'.
                    whereCodeSite = "CodeSite = \'" + Convert.ToString(whereCodeSite, true).Replace("'", "''") + "\'";
                }
                else {
                    // Both branches leave a non-empty string, so each later test of whereCodeSite
                    // is true and the site condition is always written.
                    whereCodeSite = "CodeSite IN (\'1\', \'2\', \'3\', \'4\')";
                }
                // Writes the updated value back to slot 18, keeping the frame in step with the C#
                // local.
                localStack[18] = whereCodeSite;
                // Opens the outer SELECT; its closing parenthesis and alias ccc are written by the
                // last echo call.
                CallFunction(echo, "SELECT * FROM (\r\n", engine);
                // dateFilter is the negation of NODATEFILTER's truthiness, so a missing or false
                // flag means the query filters on the date variable.
                dateFilter = !(Convert.ToBoolean(GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.NODATEFILTER", engine), engine), true));
                localStack[19] = dateFilter;
                CallFunction(echo, "\r\n", engine);
                // First UNION part, taken from CuvesChgContenu and tagged Source "CCC". Each of
                // the three parts lists 15 columns in the same order, and UNION takes column names
                // from this part, so the outer ORDER BY can use DateJ and Source. Adding or moving
                // a column means changing all three parts.
                CallFunction(echo, "\r\nSELECT CodeSite, DATE(DateChg) AS DateJ, IdCuve, \'\' AS Appellation, DateChg, DateChg AS DateChg3, 0 AS NoChargement\r\n, 0 AS Nbre, ContenuAvant AS Quantite, DegrésAvant AS Degré, TareAvant AS Tare, \'\' AS Commentaire\r\n, \'\' AS DésAppellation\r\n, \"CCC\" AS Source\r\n, 0 AS Secondaire\r\nFROM CuvesChgContenu\r\n", engine);
                // Set to 1 because this part's WHERE is written on the next line. Any filter added
                // after it therefore starts with AND.
                nWhere = 1;
                localStack[20] = nWhere;
                // Keeps only rows where the tank contents went from a non-zero amount to zero.
                CallFunction(echo, "WHERE ContenuApres = 0 AND ContenuAvant <> 0", engine);
                CallFunction(echo, "\r\n", engine);
                // Adds the date condition only when the date filter is on.
                if (dateFilter) {
                    CallFunction(echo, " ", engine);
                    // The test uses the value before the increment. Here nWhere is 1, so this
                    // gives AND and nWhere becomes 2.
                    CallFunction(echo, (checked(nWhere++) != 0 ? "AND" : "WHERE"), engine);
                    localStack[20] = nWhere;
                    CallFunction(echo, " DATE(DateChg) = \'", engine);
                    // FormatDate turns the DATE variable's value into yyyy-MM-dd text, or passes a
                    // string through unchanged, and doubles any single quotes.
                    CallFunction(echo, FormatDate(GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.DATE", engine), engine), engine), engine);
                    CallFunction(echo, "\' ", engine);
                }
                CallFunction(echo, "\r\n", engine);
                // The site condition follows the date condition. With no date filter, nWhere is
                // still 1 here and the keyword is still AND.
                if (Convert.ToBoolean(whereCodeSite, true)) {
                    CallFunction(echo, " ", engine);
                    CallFunction(echo, (checked(nWhere++) != 0 ? "AND" : "WHERE"), engine);
                    localStack[20] = nWhere;
                    CallFunction(echo, " ", engine);
                    CallFunction(echo, whereCodeSite, engine);
                }
                CallFunction(echo, "\r\n\r\n", engine);
                // Second part: each Chargement row joined to its selection and to CuvesChargnts on
                // site and load number, tagged Source "CC". This part has no WHERE of its own.
                CallFunction(echo, "\r\nUNION\r\nSELECT CC.CodeSite, DATE(C.DateCh), CC.IdCuve, Sélection, C.DateCh, C.DateCh, C.NoChargement\r\n, 1, Quantite, C.Degré, C.IdTare, NULL, s.Désignation\r\n, \"CC\"" +
                            "\r\n, CC.Secondaire\r\nFROM Chargement C\r\nJOIN sélection s\r\n\tON c.Sélection = s.IdSélection\r" +
                            "\nINNER JOIN CuvesChargnts CC\r\n\tON CC.CodeSite = C.CodeSite\r\n\tAND CC.NoChargemen" +
                            "t = C.NoChargement\r\n", engine);
                // Reset to 0 because this part starts without a WHERE. With both filters on, the
                // date condition gets WHERE and the site condition gets AND. With only the site
                // condition, it gets WHERE.
                nWhere = 0;
                localStack[20] = nWhere;
                // Same date condition as in the first part, applied to C.DateCh.
                if (dateFilter) {
                    CallFunction(echo, " ", engine);
                    CallFunction(echo, (checked(nWhere++) != 0 ? "AND" : "WHERE"), engine);
                    localStack[20] = nWhere;
                    CallFunction(echo, " DATE(C.DateCh) = \'", engine);
                    CallFunction(echo, FormatDate(GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.DATE", engine), engine), engine), engine);
                    CallFunction(echo, "\' ", engine);
                }
                // The C. prefix turns CodeSite = '2' into C.CodeSite = '2', or C.CodeSite IN (...)
                // for the default list, which qualifies a column that appears in both joined
                // tables.
                if (Convert.ToBoolean(whereCodeSite, true)) {
                    CallFunction(echo, " ", engine);
                    CallFunction(echo, (checked(nWhere++) != 0 ? "AND" : "WHERE"), engine);
                    localStack[20] = nWhere;
                    CallFunction(echo, " C.", engine);
                    CallFunction(echo, whereCodeSite, engine);
                }
                CallFunction(echo, "\r\n\r\n", engine);
                // Third part: Chargement rows that have no matching CuvesChargnts row (LEFT JOIN
                // where the right key is NULL), tagged Source "C", with IdCuve NULL and Secondaire
                // 0. Its WHERE is written here, so both optional filters below start with a
                // literal AND and need no counter.
                CallFunction(echo, "\r\nUNION\r\nSELECT C.CodeSite, DATE(C.DateCh), NULL, Sélection, C.DateCh, C.DateCh, C.NoChargement\r\n" +
                            ", 1, Masse, C.Degré, C.IdTare, NULL, s.Désignation\r\n, \"C\", 0\r\nFROM Chargement C\r\nJOIN " +
                            "sélection s\r\n\tON c.Sélection = s.IdSélection\r\nLEFT JOIN CuvesChargnts CC\r\n\tON CC.CodeSite" +
                            " = C.CodeSite\r\n\tAND CC.NoChargement = C.NoChargement\r\nWHERE CC.NoChargement IS NULL\r\n", engine);
                // Same date condition as in the two earlier parts.
                if (dateFilter) {
                    CallFunction(echo, " AND DATE(C.DateCh) = \'", engine);
                    CallFunction(echo, FormatDate(GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.DATE", engine), engine), engine), engine);
                    CallFunction(echo, "\' ", engine);
                }
                CallFunction(echo, "\r\n", engine);
                // Same site condition, again with the C. prefix.
                if (Convert.ToBoolean(whereCodeSite, true)) {
                    CallFunction(echo, " AND C.", engine);
                    CallFunction(echo, whereCodeSite, engine);
                }
                // Closes the derived table ccc and sorts the combined rows, using Source to
                // separate rows that share site, day, tank and date.
                CallFunction(echo, "\r\n\r\n) ccc ORDER BY CodeSite, DateJ, IdCuve, DateChg, Source", engine);
                // Reads the builder from frame slot 3 instead of a C# local, because Echo creates
                // it and stores it only in that slot.
                System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)engine.ScriptObjectStackTop()).localVars[3];
                // Echo has run above, so the slot holds a builder and its text is returned. When
                // the slot compares equal to DBNull, the method returns DBNull.Value instead.
                if (!Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    return_value = _echocode.ToString();
                }
                else {
                    return_value = System.DBNull.Value;
                }
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[21] = return_value;
            }
            finally {
                // Pops the frame pushed at the start of the method, including when an exception
                // escapes the try block.
                engine.PopScriptObject();
            }
            return return_value;
        }
        
        /// <summary>
        /// Calls a script function late-bound with a single argument, using the default this of the
        /// current top scope. For echo, newLine is not supplied, so each piece is appended with no
        /// added line break.
        /// </summary>
        private static object CallFunction(ScriptFunction function, object argument, VsaEngine engine) {
            return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
        }
        
        /// <summary>
        /// Reads the Value property late-bound, so it works on whatever object edvar returns
        /// without a compile-time type. GetNonMissingValue gives a usable value even when the
        /// property is missing.
        /// </summary>
        private static object GetValue(object target, VsaEngine engine) {
            LateBinding value = new LateBinding("Value");
            value.obj = Convert.ToObject(target, engine);
            return value.GetNonMissingValue();
        }
        
        /// <summary>
        /// Formats a date for a SQL literal. A string is used unchanged; any other value is called
        /// late-bound as ToString("yyyy-MM-dd"), so a DateTime becomes four-digit year, month and
        /// day joined by hyphens.
        /// </summary>
        private static object FormatDate(object date, VsaEngine engine) {
            object formatted;
            // The as cast is null for non-strings, which selects the late-bound branch.
            string text = date as string;
            if (text != null) {
                formatted = text.ToString();
            }
            else {
                LateBinding toString = new LateBinding("ToString");
                toString.obj = Convert.ToObject(date, engine);
                formatted = toString.Call(new object[] {
                            "yyyy-MM-dd"}, false, false, engine);
            }
            // Only a string result has its single quotes doubled; any other result is returned
            // unchanged.
            string formattedText = formatted as string;
            return (formattedText != null ? formattedText.Replace("'", "''") : formatted);
        }
        
        /// <summary>
        /// Appends one value to the builder in the caller's frame slot 3. Missing values append as
        /// empty text and booleans as true or false. The caller's frame is found as the parent of
        /// the engine's top scope.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            // Reads the builder that earlier calls left in the caller's frame. On the first call
            // it is null.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((StackFrame)parent).localVars[3]));
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // The JScript typeof name chooses how the value becomes text; strings skip every
            // conversion.
            string type = Typeof.JScriptTypeof(expr);
            if (!string.Equals(type, "string")) {
                if (string.Equals(type, "boolean")) {
                    // Uses the JScript boolean conversion, so for example echo(true) appends true.
                    expr = (Convert.ToBoolean(expr, true) ? "true" : "false");
                }
                else if (string.Equals(type, "datetime")) {
                    // A value whose JScript type is datetime is converted with a late-bound
                    // parameterless ToString.
                    dateToString.obj = Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(type, "undefined")) {
                    // Undefined appends nothing.
                    expr = "";
                }
                else if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    // Null, or DBNull under JScript equality, also appends nothing, so an empty
                    // value leaves the text unchanged instead of adding a word such as null.
                    expr = "";
                }
                else {
                    // Any other value, such as a number or an object, is converted with its own
                    // ToString, called late-bound.
                    valueToString.obj = Convert.ToObject(expr, v);
                    expr = valueToString.Call(new object[0], false, false, v);
                }
            }
            // Creates the builder on first use. The assignment after the append stores it back in
            // slot 3, where the next echo call and the end of Where read it.
            if (Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // When newLine is true, the text is appended followed by a line terminator; Where
            // never passes this flag.
            if (newLine) {
                _echocode.AppendLine(Convert.ToString(expr, true));
            }
            else {
                // Appends with no terminator, so consecutive pieces join directly. This is why
                // Where echoes explicit \r\n pieces between clauses.
                _echocode.Append(expr);
            }
            ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode and echoes its result into the shared builder. The client, data
        /// and echo function are read from caller slots 0, 2 and 4. return_value is never assigned,
        /// so the method returns null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            string return_value = null;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            // Convert.ToObject2 turns slot 4 into the echo ScriptFunction that this method calls
            // late-bound below.
            ScriptFunction echo = ((ScriptFunction)(Convert.ToObject2(localVars[4], v)));
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            // Writes the three values back to the caller's slots before the call, so echo, which
            // reads the same frame, sees the current state.
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            // Uses the current data when args is null, and otherwise wraps args in a new EDVJSData
            // for this call only.
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDVJSData(args)))}, false, false, v);
            // Reloads the slots after echo returns and stores them again, keeping the locals and
            // the frame in step after the nested call.
            ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent2).localVars;
            edvClient = ((Client)(localVars[0]));
            edvJSData = ((EDVJSData)(localVars[2]));
            echo = ((ScriptFunction)(Convert.ToObject2(localVars[4], v)));
            ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent3).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            // Always null; the output is in the builder, not in this return value.
            return return_value;
        }
        
        /// <summary>
        /// Follows a link: the Value of pvarlink is taken as a variable name, psubvar is appended
        /// when that name does not already end with it, and the code of the resulting variable is
        /// echoed.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            object varName;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            ScriptFunction echo = ((ScriptFunction)(Convert.ToObject2(localVars[4], v)));
            LateBinding toString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            // Converts the linked value to text with a late-bound ToString before it is used as a
            // name.
            toString.obj = Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toString.Call(new object[0], false, false, v);
            // A null or empty psubvar is false under JScript coercion, so the name is then used as
            // stored.
            if (((bool)(Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWith.obj = Convert.ToObject(varName, v);
                if (!(Convert.ToBoolean(endsWith.Call(new object[] {
                                psubvar}, false, false, v), true))) {
                    // For example, a stored name A.B with psubvar .C becomes A.B.C, while A.B.C
                    // stays as it is.
                    varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
                }
            }
            // Stores client, data and echo back in the caller's frame before the nested echo call,
            // which reads that frame.
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            // The code text of the resolved variable goes through echo, so it lands in the same
            // builder as the query text.
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        global::EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent2).localVars;
            edvClient = ((Client)(localVars[0]));
            edvJSData = ((EDVJSData)(localVars[2]));
            echo = ((ScriptFunction)(Convert.ToObject2(localVars[4], v)));
            ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent3).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
        }
        
        /// <summary>
        /// Like EdvEchoCodeLinked but returns the code instead of echoing it, and always appends
        /// psubvar without testing the ending.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            object return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // With a null psubvar, C# string concatenation adds nothing, so for example A.B plus
            // null stays A.B.
            return_value = global::EDV.EDVServer.edvServer.edvcode((object)(Convert.ToString(toString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Looks up a variable by name. When a sender is given, the lookup uses the sender's
        /// indexer; otherwise it asks edvServer.edvar with the client and data from caller slots 0
        /// and 2.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            IVariable return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            // A null sender, or a missing one that arrives as null, selects the server lookup;
            // Where's own calls never pass a sender.
            if (!Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes client and data back to the caller's slots so the frame matches the locals
            // after the call.
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Two lookups: the first variable's Value, as text, is the name of the variable that is
        /// returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            IVariable return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            LateBinding toString = new LateBinding("ToString");
            // The linked value is converted with a late-bound ToString, so a non-string value is
            // also accepted as a name.
            toString.obj = Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return_value = global::EDV.EDVServer.edvServer.edvar(Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, always through the server lookup, never
        /// through a sender.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            object return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            // Fails if the lookup returns null, since Value is read directly.
            return_value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Returns the serialized value of the named variable, or DBNull.Value when that value is
        /// an array.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            object value;
            object return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // GetType and IsArray are called late-bound on whatever object ValueSerialized holds.
            value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Convert.ToObject(value, v);
            isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // An array result is replaced by DBNull.Value, which script code reads as null; any
            // other value is returned as it is.
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Returns the Name of a variable, found through the sender's indexer when a sender is
        /// given and through the server lookup otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            string return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            // A null sender selects the server lookup, as in Edvar.
            if (!Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Builds a variable from a model. With no new name, it returns Variable.FromModel's result
        /// directly; with a name, the client clones that result under the name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars;
            IVariable return_value;
            Client edvClient = ((Client)(localVars = ((StackFrame)parent).localVars)[0]);
            // Only the client from caller slot 0 is needed, because this method never uses the
            // data object.
            if ((newName == null)) {
                return_value = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // Cloning goes through edvClient, so a null client slot fails here only when a new
                // name is given.
                return_value = edvClient.Clone(global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            return return_value;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar and returns the result without echoing it.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            object return_value;
            Client edvClient = ((Client)(localVars[0]));
            EDVJSData edvJSData = ((EDVJSData)(localVars[2]));
            // A null args keeps the data from caller slot 2; any other value becomes a new
            // EDVJSData used only for this call.
            return_value = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDVJSData(args)));
            ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            localVars = ((StackFrame)parent1).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Debug pause loop. EDVDebug.Pause is asked repeatedly for text to evaluate until it
        /// returns null. Each evaluation result, or an error message, becomes the localValues
        /// passed to the next Pause call.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            object msg = null;
            object return_value = null;
            EDVJSData edvJSData = ((EDVJSData)(((StackFrame)parent).localVars[2]));
            // The debug id is 0 when edvJSData compares equal to DBNull. When thisObject is null
            // or DBNull, this function's own this object is used instead.
            while ((toEval = EDVDebug.Pause((Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, ((Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Saves edvJSData to the caller's slot 2 and the loop state to this function's
                    // own frame before the eval, so the evaluated text can read and change them by
                    // name.
                    ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)parent1).localVars[2] = edvJSData;
                    object[] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = return_value;
                    localVars[6] = edvJSData;
                    // Evaluates the text in the current scope, so it can reach the locals just
                    // saved in the frame.
                    object returnValue = Eval.JScriptEvaluate(toEval, v);
                    ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
                    // Reloads every saved value after the eval, picking up any change the
                    // evaluated text made to these names.
                    edvJSData = ((EDVJSData)(((StackFrame)parent2).localVars[2]));
                    localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Convert.Coerce2(localVars[0], System.TypeCode.Int32, false)));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Convert.ToString(localVars[3], true);
                    msg = localVars[4];
                    return_value = localVars[5];
                    edvJSData = ((EDVJSData)(localVars[6]));
                    // The eval result replaces whatever was reloaded into localValues, so the next
                    // Pause call is shown that result.
                    localValues = returnValue;
                }
                catch (System.Exception exception) {
                    // Any exception is converted to its JScript value, and the loop continues with
                    // Error : followed by the message as localValues, so one bad expression does
                    // not end the pause.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }
            // After the loop, stores edvJSData in the caller's slot 2 and the final locals in this
            // function's frame, leaving both frames in step with the C# locals.
            ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parent3).localVars[2] = edvJSData;
            object[] localObjects = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            localObjects[0] = line;
            localObjects[1] = localValues;
            localObjects[2] = thisObject;
            localObjects[3] = toEval;
            localObjects[4] = msg;
            localObjects[5] = return_value;
            localObjects[6] = edvJSData;
        }
    }
}
