/*
 * Assembles the text of a SQL SELECT over the Chargement table from values read out of named
 * server variables, and returns that text from Where. The constructor attaches the instance to the
 * parent of the given variable. Where pushes a JScript stack frame whose numbered slots hold the
 * client, the sender, the call data, the echo buffer and a set of script helper functions. It then
 * reads the filter variables and echoes the base query, an optional site filter, a quoted date
 * range, optional selection filters and an ORDER BY clause, in that order. The static helper
 * methods are the bodies of those script functions, and each one reads the client from slot 0 and
 * the call data from slot 2 of the calling frame. Echo keeps the growing text in slot 3, and Where
 * reads that slot back at the end, so the slot numbering is shared by every member and must not
 * change.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  using System;
  using System.Runtime.InteropServices;
  using Microsoft.JScript;
  using Microsoft.JScript.Vsa;
  using EDV.EDVServer.EDVJSC;
  
  
    // EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the JScript text behind this variable. Where carries out the same steps, but it
        /// also escapes the date parts and checks the extra column name before either one enters
        /// the SQL.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016678178e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, and fills the static fields.
        /// </summary>
        static __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE() {
            _edvjsc_source = "var codeSite = edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.CODESITE\").Value\r\nvar IdAppellation = edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.IDAPPELLATION\").Value;\r\nvar ChampCompl = edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.CHAMPCOMPL\").Value;\r\nif(ChampCompl == \"undefined\") ChampCompl = \"\";\r\nvar IdChampCompl = ChampCompl ? edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.CHAMPCOMPLID\").Value : \"\";\r\necho(\"SELECT C.CodeSite AS Chai, S.Nom, NoChargement, DATE(DateCh) AS DateChargement, DATE_FORMAT(DateCh, '%H:%i:%S') AS HeureChargement\\r\\n, R.IdCoopérateur AS IdRécoltant\\r\\n, R.Nom AS NomRécoltant\\r\\n, Sélection, A.Désignation AS Sélection_Désignation, Masse, Degré, Cuve\\r\\nFROM Chargement C\\r\\nLEFT JOIN Métayage M\\r\\n\\tON C.Métayage = M.IdMétayage\\r\\nLEFT JOIN Coopérateur R\\r\\n\\tON R.IdCoopérateur = M.Récoltant\\r\\nLEFT JOIN Coopérateur P\\r\\n\\tON P.IdCoopérateur = M.Propriétaire\\r\\nLEFT JOIN Sélection A\\r\\n\\tON A.IdSélection = C.Sélection\\r\\nLEFT JOIN Site S\\r\\n\\tON C.CodeSite = S.CodeSite\\r\\nWHERE NOT C.CodeSite LIKE 'P%'\\r\\n\");\r\necho(codeSite != \"\" && codeSite != \"*\" ? \"AND C.CodeSite = :CODESITE\" : \"\");\r\necho(\"\\r\\nAND DateCh BETWEEN '\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value);\r\necho(\"' AND '\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value);\r\necho(\"'\\r\\n\");\r\nif(IdAppellation != \"*\" && IdAppellation != \"\"){\r\necho(\" AND Sélection = :IDAPPELLATION\\r\\n\\t\");\r\nif(IdChampCompl){\r\necho(\" AND \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.CHAMPCOMPL\").Value);\r\necho(\" = :CHAMPCOMPLID\\r\\n\\t\");\r\n}\r\n}\r\necho(\"\\r\\nORDER BY DateCh\\r\\n\");";
            _edvjsc_line = 23217;
        }
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Binds the instance to the parent of v through base.me. The instance becomes the parent's
        /// jscObject only when the parent does not compare equal to DBNull.
        /// </summary>
        public __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // The parent is cast to Variable and stored in base.me before the check below, so
            // base.me is set even when the method returns early.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality is used here instead of a reference test, so any value the JScript
            // runtime treats as equal to DBNull stops registration.
            if ((Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value) == true)) {
                return;
            }
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Builds and returns the SQL text for the current client and call data. If nothing was
        /// echoed the result is DBNull.Value; otherwise it is the full text held in the echo
        /// buffer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Every late-bound call, script function and frame operation below needs this engine.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object returnValue = null;
            // Pushes a frame with 23 named slots. The helpers reach it through the parent scope
            // and read slot 0 for the client, slot 2 for the call data, slot 3 for the buffer and
            // slot 4 for echo, so a slot's index cannot move unless every reader moves with it.
            // The frame is popped in the finally block.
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
                        new Microsoft.JScript.JSLocalField("codeSite", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("IdAppellation", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("ChampCompl", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("IdChampCompl", typeof(object).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 22)}, engine);
            try {
                // The buffer starts as null. Echo creates the StringBuilder the first time it is
                // called and stores it in frame slot 3, not in this local.
                System.Text.StringBuilder _echocode = null;
                // Creates the script function echo, bound to the static Echo method, with a frame
                // of its own for expr, newLine, the return value and a buffer slot.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Creates edvechocode, bound to EdvEchoCode. It runs a code variable and echoes
                // whatever that returns.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Creates edvechocodelinked, bound to EdvEchoCodeLinked. It resolves a variable
                // name stored in another variable and echoes the result of running it.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Creates edvcodelinked, bound to EdvCodeLinked. It works like edvechocodelinked
                // but returns the result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Creates edvar, bound to EdvVar. Where uses it to look up each filter variable by
                // its full name.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Creates edvarlinked, bound to EdvVarLinked. It follows one level of name
                // indirection.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Creates edvarvalue, bound to EdvVarValue. It returns only the Value of a named
                // variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Creates edvarvalueserialized, bound to EdvVarValueSerialized. It returns the
                // serialized value, except that array values are returned as no value.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Creates edvarname, bound to EdvVarName. It returns the Name of the variable it
                // resolves.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Creates edvnew, bound to EdvNew. It builds a variable from a model and clones it
                // under a new name when one is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Creates edvcode, bound to EdvCode. It runs a code variable with either the
                // current call data or new data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Creates edvDebugPause, bound to EdvDebugPause. It is declared with a stack frame
                // of its own because it evaluates text sent by the debugger.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:314", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session is null when there is no client, and arguments is null when there is no
                // call data. Neither value is used again in this method, but both are placed in
                // their frame slots.
                object session = edvClient != null ? (object)edvClient.jsObject : null;
                object arguments = edvJSData != null ? (object)edvJSData.Arguments : null;
                object codeSite;
                object IdAppellation;
                object ChampCompl;
                object IdChampCompl;
                // An equality operator for JScript ==, so the comparisons below follow loose
                // JScript rules and not C# reference equality.
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);

                // The frame on top of the engine stack at this point is the one pushed above.
                // Filling its slots is what lets the nested helpers find the client, the data and
                // echo.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // Slot 3 starts as null. Echo replaces it with the builder it creates, and Where
                // reads it back from this slot after the last echo.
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

                // Each filter is read as edvar(name).Value. CallFunction passes only the name, so
                // EdvVar's edvSender parameter receives no sender and the lookup goes through the
                // server with the client and data held in the frame.
                codeSite = GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.CODESITE", engine), engine);
                IdAppellation = GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.IDAPPELLATION", engine), engine);
                ChampCompl = GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.CHAMPCOMPL", engine), engine);
                // A column name equal to the text "undefined" is treated as no column, so it
                // cannot reach the SQL as a column called undefined.
                if (equality.EvaluateEquality(ChampCompl, "undefined")) {
                    ChampCompl = "";
                }
                // JScript truthiness decides this branch. An empty ChampCompl is false, so
                // CHAMPCOMPLID is read only when a column name is set; otherwise IdChampCompl
                // becomes "" and the extra condition further down is skipped.
                if (Microsoft.JScript.Convert.ToBoolean(ChampCompl, true)) {
                    IdChampCompl = GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.CHAMPCOMPLID", engine), engine);
                } else {
                    IdChampCompl = "";
                }

                // Emits the fixed SELECT with its left joins and a WHERE that drops every site
                // code starting with P. Because this WHERE is always present, each optional filter
                // that follows can begin with AND.
                CallFunction(echo, "SELECT C.CodeSite AS Chai, S.Nom, NoChargement, DATE(DateCh) AS DateChargement, DATE_FORMAT(DateCh, '%H:%i:%S') AS HeureChargement\r\n" + 
                            ", R.IdCoopérateur AS IdRécoltant\r\n" + 
                            ", R.Nom AS NomRécoltant\r\n" + 
                            ", Sélection, A.Désignation AS Sélection_Désignation, Masse, Degré, Cuve\r\n" + 
                            "FROM Chargement C\r\n" + 
                            "LEFT JOIN Métayage M\r\n" + 
                            "\tON C.Métayage = M.IdMétayage\r\n" + 
                            "LEFT JOIN Coopérateur R\r\n" + 
                            "\tON R.IdCoopérateur = M.Récoltant\r\n" + 
                            "LEFT JOIN Coopérateur P\r\n" + 
                            "\tON P.IdCoopérateur = M.Propriétaire\r\n" + 
                            "LEFT JOIN Sélection A\r\n" + 
                            "\tON A.IdSélection = C.Sélection\r\n" + 
                            "LEFT JOIN Site S\r\n" + 
                            "\tON C.CodeSite = S.CodeSite\r\n" + 
                            "WHERE NOT C.CodeSite LIKE 'P%'\r\n", engine);
                // An empty site code or "*" adds no site filter. Any other value, such as "A1",
                // adds the condition with the :CODESITE placeholder, so the site value itself
                // never goes into the text. No newline is emitted before this fragment because the
                // previous literal already ends with one.
                CallFunction(echo, (!equality.EvaluateEquality(codeSite, "") && !equality.EvaluateEquality(codeSite, "*")) ? "AND C.CodeSite = :CODESITE" : "", engine);
                // Opens the quoted lower bound of the date range. The bound is completed by the
                // next three echo calls and closed by the "' AND '" that follows them.
                CallFunction(echo, "\r\nAND DateCh BETWEEN '", engine);
                // FormatDate returns strings unchanged and formats any other value through
                // ToString("yyyy-MM-dd"). EscapeSqlLiteral then doubles quotes and backslashes in
                // the result, so the value cannot end the quoted literal early.
                CallFunction(echo, EscapeSqlLiteral(FormatDate(GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT", engine), engine), engine)), engine);
                CallFunction(echo, " ", engine);
                // The hour part is escaped but not reformatted, and it is written after a single
                // space, so the bound reads as the formatted date, a space and the hour value
                // exactly as stored.
                CallFunction(echo, EscapeSqlLiteral(GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE", engine), engine)), engine);
                CallFunction(echo, "' AND '", engine);
                // The upper bound goes through the same formatting and escaping as the lower
                // bound, so BETWEEN compares two texts of the same shape.
                CallFunction(echo, EscapeSqlLiteral(FormatDate(GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN", engine), engine), engine)), engine);
                CallFunction(echo, " ", engine);
                CallFunction(echo, EscapeSqlLiteral(GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE", engine), engine)), engine);
                // Closes the upper bound and ends the line. Any selection filter that follows
                // starts on a new line.
                CallFunction(echo, "'\r\n", engine);
                // The selection filter is added only when IdAppellation is neither "*" nor empty.
                // With "*" the query keeps every selection.
                if (!equality.EvaluateEquality(IdAppellation, "*") && !equality.EvaluateEquality(IdAppellation, "")) {
                    CallFunction(echo, " AND Sélection = :IDAPPELLATION\r\n\t", engine);
                    // The extra condition depends on IdChampCompl being truthy. When ChampCompl
                    // was empty, IdChampCompl was set to "" above and this block is skipped.
                    if (Microsoft.JScript.Convert.ToBoolean(IdChampCompl, true)) {
                        // The column name is read again from the variable at this point, not taken
                        // from the ChampCompl local.
                        object champComplName = GetValue(CallFunction(edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.CHAMPCOMPL", engine), engine);
                        // The name must start with a letter or underscore and contain only
                        // letters, digits and underscores, with at most one dotted part. For
                        // example, "C.Cuve" passes, while "C.Cuve; x" fails, and then the whole
                        // extra condition is left out without any error.
                        if (IsSqlIdentifier(champComplName)) {
                            CallFunction(echo, " AND ", engine);
                            // The column name is written straight into the text because
                            // identifiers cannot be bound as parameters. Only its value is bound,
                            // through :CHAMPCOMPLID.
                            CallFunction(echo, champComplName, engine);
                            CallFunction(echo, " = :CHAMPCOMPLID\r\n\t", engine);
                        }
                    }
                }
                // Orders the rows by the loading timestamp. This fragment is always the last one
                // written.
                CallFunction(echo, "\r\nORDER BY DateCh\r\n", engine);

                // Echo writes the builder into frame slot 3, not into the C# local, so the local
                // has to be refreshed from the slot before it is read.
                _echocode = (System.Text.StringBuilder)locals[3];
                // DBNull.Value means nothing was ever echoed. With the fixed echo calls above, the
                // builder always holds text by this point.
                returnValue = _echocode != null ? (object)_echocode.ToString() : System.DBNull.Value;
                // Copies the final filter values and the result into their named slots, so the
                // frame matches the variables listed when it was pushed.
                locals[18] = codeSite;
                locals[19] = IdAppellation;
                locals[20] = ChampCompl;
                locals[21] = IdChampCompl;
                locals[22] = returnValue;
            }
            finally {
                // Pops the frame even when a lookup or a late-bound call throws, which keeps the
                // engine's scope stack balanced for the caller.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Calls a script function with exactly one argument, using the default this object of the
        /// scope now on top of the engine stack. Every parameter after the first is left unset, so
        /// echo's newLine is never true here.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.ScriptFunction function, object argument, Microsoft.JScript.Vsa.VsaEngine engine) {
            object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[] { argument }, false, false, engine);
        }
        
        /// <summary>
        /// Reads the member Value by late binding. This is how Where gets the value of the variable
        /// that edvar returns.
        /// </summary>
        private static object GetValue(object variable, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
            return valueBinding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Text values are taken as already formatted. Any other value is asked for
        /// ToString("yyyy-MM-dd") by late binding, which fits date values. A value with no such
        /// overload makes the call fail.
        /// </summary>
        private static object FormatDate(object value, Microsoft.JScript.Vsa.VsaEngine engine) {
            string text = value as string;
            if (text != null) {
                return text;
            }
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            return toStringBinding.Call(new object[] { "yyyy-MM-dd" }, false, false, engine);
        }
        
        /// <summary>
        /// Non-string values pass through unchanged and are converted to text later by Echo. For
        /// strings, each backslash becomes two and each single quote becomes two, so a\'b becomes
        /// a\\''b.
        /// </summary>
        private static object EscapeSqlLiteral(object value) {
            string text = value as string;
            if (text == null) {
                return value;
            }
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
        
        /// <summary>
        /// Returns false for null or any non-string value. Otherwise it tests the whole string
        /// against a pattern of one identifier, or two identifiers joined by a dot, using Unicode
        /// letters and digits so that accented column names also pass.
        /// </summary>
        private static bool IsSqlIdentifier(object value) {
            string text = value as string;
            return text != null
                && System.Text.RegularExpressions.Regex.IsMatch(text, @"^[\p{L}_][\p{L}\p{N}_]*(\.[\p{L}_][\p{L}\p{N}_]*)?$");
        }
        
        /// <summary>
        /// The body of the script function echo. It turns expr into text and appends it to the
        /// shared builder in slot 3 of the calling frame. The switch mirrors the JScript typeof
        /// cases: strings stay as they are, booleans become "true" or "false", and dates and other
        /// values go through ToString.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The top of the stack is echo's own activation, so its parent is the frame of the
            // function that called echo, which is where the buffer lives.
            Microsoft.JScript.ScriptObject currentScope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)currentScope).localVars[3];
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // A value that compares equal to DBNull under JScript equality is written as
                    // nothing, so it does not turn into some text produced by ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    } else {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // A missing buffer is created on first use. It is then written back to the parent's
            // slot 3 at the end, so later calls and Where see the same builder.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // With newLine the text is appended followed by a line break; without it the text is
            // appended as it is. CallFunction never sets newLine, so every echo call in Where uses
            // Append.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                echoCode.Append(expr);
            }
            // Stores the builder back in the parent frame. Without this, a builder created by this
            // call would be lost and the next call would start a new one.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parent).localVars[3] = echoCode;
        }
        
        /// <summary>
        /// Runs the code variable pvar through the server and echoes its result. If args is null
        /// the current call data is reused; otherwise new EDVJSData is built from args. The method
        /// always returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            object code = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { code }, false, false, v);
            return null;
        }
        
        /// <summary>
        /// Reads the variable pvarlink, takes its value as text to use as a variable name, appends
        /// psubvar unless the name already ends with it, and echoes the result of running that
        /// code. For example, a value of "A.B" with ".C" becomes "A.B.C", while "A.B.C" stays the
        /// same.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object varName = toStringBinding.Call(new object[0], false, false, v);
            // An empty or null psubvar skips the suffix step, so the linked name is used exactly
            // as stored.
            if (!string.IsNullOrEmpty(psubvar)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        
        /// <summary>
        /// Builds the name in the same way as EdvEchoCodeLinked and returns the result of running
        /// that code. There is no EndsWith check here, so "A.B" with ".C" gives "A.B.C", but
        /// "A.B.C" gives "A.B.C.C". A null psubvar adds nothing, because Concat treats null as
        /// empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            string varName = string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar);
            return EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Resolves varName against the given sender when there is one, and through the server with
        /// the frame's client and data when there is not.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Performs two lookups. The value of varLinkName, converted to text, is the name of the
        /// variable that is returned. For example, if X holds "Y.Z", the call returns the variable
        /// Y.Z.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            string linkedName = Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true);
            return EDV.EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns the Value of the named variable, using the client and data taken from the
        /// calling frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Reads ValueSerialized. If its runtime type is an array, DBNull is returned in its place;
        /// any other value is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// Returns the Name of the variable that was resolved, choosing between the sender and the
        /// server in the same way as EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// Reads only the client from slot 0. Without a new name it returns the variable built from
        /// the model; with one, it returns the client's clone of that variable under newName.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
            if (newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        /// <summary>
        /// Runs the code variable pvar and returns its result. If args is null the current call
        /// data is kept; otherwise new EDVJSData wraps args.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }
        
        /// <summary>
        /// Repeats for as long as EDVDebug.Pause returns text to evaluate. Each result, or an
        /// "Error : " message, becomes localValues and is handed to the next Pause call, and the
        /// loop stops when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object exceptionValue = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            // A debug id of 0 is used when there is no call data. When thisObject is null or
            // DBNull, this function's own this is passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        edvJSData != null ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = exceptionValue;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Evaluated text may assign to these slots, so every value is read back
                    // afterwards, including edvJSData from both the parent frame and this frame.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    exceptionValue = frameLocals[4];
                    returnValue = frameLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
                    // The result of the evaluation replaces localValues even if the evaluated text
                    // assigned localValues itself. This value is what Pause receives on the next
                    // pass.
                    localValues = result;
                }
                catch (System.Exception exception) {
                    // A failed evaluation does not end the loop. The error is turned into text and
                    // sent back through localValues on the next Pause call.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop the final values are written back to this frame and to the parent's
            // slot 2, so edvJSData as changed by evaluated text stays visible to the caller.
            object[] stackFrameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            stackFrameLocals[0] = line;
            stackFrameLocals[1] = localValues;
            stackFrameLocals[2] = thisObject;
            stackFrameLocals[3] = toEval;
            stackFrameLocals[4] = exceptionValue;
            stackFrameLocals[5] = returnValue;
            stackFrameLocals[6] = edvJSData;
        }
    }
}
