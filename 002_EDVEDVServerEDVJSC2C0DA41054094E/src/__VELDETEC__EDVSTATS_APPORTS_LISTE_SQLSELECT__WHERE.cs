/*
 * Builds the text of a SQL SELECT that counts and weighs rows of the Chargement table over a date
 * range, bucketed by second, hour, day or year, and optionally split by site and by Sélection,
 * using parameters read from named server variables. Where drives the work: it pushes a script
 * stack frame, stores the context and helper functions in numbered slots, then passes fragments to
 * echo, which appends them to a StringBuilder kept in slot 3 of that frame and read back as the
 * result. Each static Where* helper is the body of one script function; it finds the shared frame
 * through the engine's scope stack and reads and rewrites fixed slots, so slot numbers must agree
 * between Where and every helper.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Marked serializable, so any instance field added to this class must itself be serializable
    /// or the runtime's serializers will reject the object.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text as a single string; the escaped \r\n and \t sequences keep the
        /// script's line breaks and indentation inside one C# literal.
        /// </summary>
        public static object _edvjsc_source = "var codeSite = edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.CODESITE\").Value\r\nvar groupDate;\r\nvar groupDateFormat;\r\nvar groupDateTri;\r\nvar groupDateRef;\r\nswitch(groupDate = edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.GROUPDATE\").Value){\r\n\tcase \"c\" : groupDateFormat = \"%d/%c %H:%i:%S\";\r\n\t\tgroupDateTri= \"%Y%m%d%H%i%S\";\r\n\t\tgroupDateRef= \"%Y-%c-%d %H:%i:%S\";\r\n\t\tbreak;\r\n\tcase \"h\" : groupDateFormat= \"%H:00\";\r\n\t\tgroupDateTri= \"%Y%m%d%H\";\r\n\t\tgroupDateRef= \"%Y-%c-%d %H:00\";\r\n\t\tbreak;\r\n\tcase \"y\" : groupDateFormat= \"%Y\";\r\n\t\tgroupDateTri= \"%Y\";\r\n\t\tgroupDateRef= \"%Y-01-01\";\r\n\t\tbreak;\r\n\tcase \"d\" :\r\n\tdefault : groupDateFormat= \"%a %d/%c\"; \r\n\t\tgroupDateTri= \"%Y%m%d\";\r\n\t\tgroupDateRef= \"%Y-%c-%d\";\r\n\t\tbreak;\r\n}\r\nvar IdAppellation = edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.IDAPPELLATION\").Value;\r\nif(groupDate == \"c\") {\r\n\tif(IdAppellation == \"\") IdAppellation = \"*\";\r\n\tif(codeSite == \"\") codeSite = \"*\";\r\n}\r\necho(\"SELECT \");\r\necho(codeSite != \"\" ? \"S.Nom AS Chai, C.CodeSite\" : \"\'Tous les chais\' AS Chai, \'\' AS CodeSite\");\r\necho(\"\\r\\n, DATE_FORMAT_FR(DateCh, \'\");\r\necho(groupDateFormat);\r\necho(\"\') AS DateChargement\\r\\n, DATE_FORMAT_FR(MAX(DateCh), \'%H:%i\') AS HeureMax\\r\\n, DATE_FORMAT_FR(DateCh, \'\");\r\necho(groupDateTri);\r\necho(\"\') AS DateTri\\r\\n, DATE_FORMAT_FR(DateCh, \'\");\r\necho(groupDateRef);\r\necho(\"\') AS GroupDateRef\\r\\n, \'\");\r\necho(groupDate);\r\necho(\"\' AS GroupDate\\r\\n, \");\r\necho(IdAppellation == \"\"\r\n\t? \"\'\' AS AId, \'Toutes appellations\' AS ANom\"\r\n\t: \"A.IdSélection AS AId, A.Désignation AS ANom\");\r\necho(\"\\r\\n, \");\r\necho(groupDate == \"c\" ? \"NoChargement\" : \"COUNT(NoChargement)\");\r\necho(\" AS NbChars\\r\\n, SUM(Masse) AS Poids\\r\\n, SUM(Masse * Degré) / SUM(IF(Degré = 0, 0.001, Masse)) AS DegresMoy\\r\\nFROM (Chargement C\\r\\n\");\r\nif(IdAppellation != \"\"){\r\necho(\"INNER JOIN Sélection A ON C.Sélection = A.IdSélection\");\r\n}\r\necho(\")\\r\\nLEFT JOIN Site S\\r\\nON C.CodeSite = S.CodeSite\\r\\nWHERE NOT C.CodeSite LIKE \'P%\'\\r\\n\");\r\necho(codeSite != \"\" && codeSite != \"*\" ? \"AND C.CodeSite = :CODESITE\" : \"\");\r\necho(\"\\r\\nAND DateCh BETWEEN \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT_HEURE\").Value);\r\necho(\"\' AND \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN_HEURE\").Value);\r\necho(\"\'\\r\\n\");\r\nif(IdAppellation != \"*\" && IdAppellation != \"\"){\r\necho(\" AND Sélection = :IDAPPELLATION\\r\\n\");\r\n}\r\necho(\"\\r\\nGROUP BY DATE_FORMAT(DateCh, \'\");\r\necho(groupDateRef);\r\necho(\"\'), DATE_FORMAT(DateCh, \'\");\r\necho(groupDateFormat);\r\necho(\"\')\\r\\n, DATE_FORMAT(DateCh, \'\");\r\necho(groupDateTri);\r\necho(\"\'), \'\");\r\necho(groupDate);\r\necho(\"\' \\r\\n\");\r\necho(codeSite == \"\" ? \"\" : \", C.CodeSite, S.Nom\");\r\necho(\"\\r\\n\");\r\necho(IdAppellation == \"\" ? \"\" : \", A.IdSélection, A.Désignation\");\r\necho(\"\\r\\n\");\r\necho(groupDate == \"c\" ? \", NoChargement\" : \"\");\r\necho(\"\\r\\nORDER BY  DATE_FORMAT_FR(DateCh, \'\");\r\necho(groupDateTri);\r\necho(\"\') DESC\");\r\necho(codeSite != \"\" ? \", C.CodeSite\" : \"\");";
        
        public const double _edvjsc_time = 1.8331867016677192E+21;
        
        public static int _edvjsc_line = 14446;
        
        /// <summary>
        /// Has no body; the constructor still calls it before it links the instance to the parent
        /// variable.
        /// </summary>
        private void Initialize() {
        }
        
        /// <summary>
        /// Links this object to the parent of v: the parent becomes base.me, and when a parent
        /// exists its jscObject field is pointed back at this instance.
        /// </summary>
        public __VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            // base.me is assigned before the null test, so when v has no parent, me ends up
            // holding that null value and the early return leaves jscObject untouched.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScriptEquals treats null and DBNull.Value as equal, so this test catches a missing
            // parent whether it comes back as null or as DBNull.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Stores this instance on the parent variable; this is the only side effect the
            // constructor has beyond setting base.me.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Returns the generated SQL as one string. It reads CODESITE, GROUPDATE, IDAPPELLATION,
        /// DATE_DEBUT, DATE_DEBUT_HEURE, DATE_FIN and DATE_FIN_HEURE through the edvar helper,
        /// picks three date patterns from GROUPDATE, and then emits the SELECT, FROM, WHERE, GROUP
        /// BY and ORDER BY clauses in that order through echo. The site and appellation filters
        /// stay as the named parameters :CODESITE and :IDAPPELLATION, so whoever runs the text must
        /// bind them. The date bounds and the GROUPDATE letter are written into the text as quoted
        /// literals.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // This same engine backs the frame pushed below and is passed to every helper
            // declaration, so all the helpers see one scope stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Assigned only inside the try block; when an exception escapes, the finally block
            // still runs and the exception propagates, so this value is never returned unset.
            object returnValue;
            // Pushes a frame with 25 slots: 0 to 2 hold the call arguments, 3 the echo buffer, 4
            // to 15 the helper functions, 16 session, 17 arguments, 18 to 23 the script variables
            // codeSite, groupDate, groupDateFormat, groupDateTri, groupDateRef and IdAppellation,
            // and 24 the return value. The helpers address these slots by index, so inserting or
            // reordering an entry here breaks them.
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
                    new Microsoft.JScript.JSLocalField("groupDate", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("groupDateFormat", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("groupDateTri", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("groupDateRef", typeof(object).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("IdAppellation", typeof(object).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 24)}, engine);
            // The frame pushed above is popped in finally, so a failing variable lookup or echo
            // call still leaves the engine's scope stack as it was before the call.
            try {
                // Starts null; echo creates the StringBuilder on its first call and stores it in
                // slot 3, and the result is later read from that slot rather than from this local.
                System.Text.StringBuilder _echocode = default(System.Text.StringBuilder);
                // Binds the script name echo to the static WhereEcho, declaring the parameters
                // expr and newLine and the shared _echocode buffer that the function body works
                // on.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "echo", "WhereEcho", new string[] {
                        "expr",
                        "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Binds edvechocode to WhereEdvEchoCode, which runs edvServer.edvcode for a
                // variable and appends its result through echo instead of returning it.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Binds edvechocodelinked to WhereEdvEchoCodeLinked, which reads a variable name
                // out of another variable's value, adds a suffix when it is missing, and echoes
                // that variable's code result.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Binds edvcodelinked to WhereEdvCodeLinked, which builds a variable name from a
                // linked value plus a suffix and returns the code result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvar to WhereEdvar; together with echo it is the only helper that Where
                // calls itself, and every parameter of the query is fetched through it.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvar", "WhereEdvar", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarlinked to WhereEdvarLinked, a two-step lookup where the first
                // variable's value names the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarvalue to WhereEdvarValue, which returns a variable's Value rather
                // than the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Binds edvarvalueserialized to WhereEdvarValueSerialized, which returns
                // ValueSerialized unless that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Binds edvarname to WhereEdvarName, which returns a variable's Name, looked up on
                // edvSender when one is given.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Binds edvnew to WhereEdvNew, which builds a variable from a model and clones it
                // under a new name when one is supplied.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new string[] {
                        "source",
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Binds edvcode to WhereEdvCode, which returns edvServer.edvcode's result,
                // replacing the call data with a new EDVJSData when args are passed.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Binds edvDebugPause to WhereEdvDebugPause; its body carries HasStackFrame
                // because it keeps line, localValues, thisObject, toEval and msg in a frame of its
                // own that evaluated debugger text can read and change.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:198", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session and arguments give script code the client's jsObject and the call's
                // Arguments under plain names, falling back to null when their source object is
                // missing.
                object session, arguments;
                // The JScriptEquals test against DBNull.Value is also true for a null reference,
                // so a call without a client yields a null session instead of a null dereference.
                if (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) {
                    session = null;
                }
                else {
                    session = edvClient.jsObject;
                }
                // Same guard for the call data: without edvJSData, arguments is null rather than
                // an exception.
                if (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) {
                    arguments = null;
                }
                else {
                    arguments = edvJSData.Arguments;
                }
                // These are the slots of the frame just pushed; they must be filled before any
                // helper runs, because every helper reads slots 0, 2 or 4 from the scope above its
                // own.
                object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                // Slot 0 holds the client that WhereEdvar, WhereEdvCode and the other lookups pass
                // to edvServer.
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                // Slot 2 holds the call data; the lookup helpers pass it on, and
                // WhereEdvDebugPause reads its edvDebugId.
                localVars[2] = edvJSData;
                // Slot 3 holds the echo buffer, still null at this point; WhereEcho replaces it
                // with a StringBuilder on its first call.
                localVars[3] = _echocode;
                // Slot 4 holds echo itself, which WhereEdvEchoCode and WhereEdvEchoCodeLinked read
                // back from here to append their output.
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                
                // Slot 18 is codeSite: empty means no site breakdown, "*" means a breakdown
                // without a filter, and any other value also adds a filter on that site code.
                localVars[18] = this.GetMemberValue(this.CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.CODESITE"), "Value");
                // Kept in a local as well as in slot 19 so the branch below compares the value
                // just read without going back through the slot array.
                object groupDate = this.GetMemberValue(this.CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.GROUPDATE"), "Value");
                localVars[19] = groupDate;
                // Strict equality: only the exact string "c" picks the per-second patterns. Slot
                // 20 receives the display pattern, slot 21 the sort key and slot 22 the group
                // reference.
                if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(groupDate, "c")) {
                    // Per-second detail: %d/%c %H:%i:%S shows day/month followed by the time to
                    // the second, and %Y%m%d%H%i%S makes a 14-digit key because %Y, %m, %d, %H, %i
                    // and %S are all fixed width in MySQL's DATE_FORMAT.
                    localVars[20] = "%d/%c %H:%i:%S";
                    localVars[21] = "%Y%m%d%H%i%S";
                    localVars[22] = "%Y-%c-%d %H:%i:%S";
                }
                else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(groupDate, "h")) {
                    // Per hour: the display is only the hour, such as 09:00, the key has 10
                    // digits, and the reference includes the day, so each clock hour of each day
                    // forms its own group.
                    localVars[20] = "%H:00";
                    localVars[21] = "%Y%m%d%H";
                    localVars[22] = "%Y-%c-%d %H:00";
                }
                else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(groupDate, "y")) {
                    // Per year: display and key are both the 4-digit year, and the reference pins
                    // every group to January 1st of that year.
                    localVars[20] = "%Y";
                    localVars[21] = "%Y";
                    localVars[22] = "%Y-01-01";
                }
                else {
                    // Reached for "d" and for any other value, including an empty or null
                    // GROUPDATE: the display is the abbreviated weekday plus day/month, the key is
                    // the 8-digit year-month-day and the reference is the day.
                    localVars[20] = "%a %d/%c";
                    localVars[21] = "%Y%m%d";
                    localVars[22] = "%Y-%c-%d";
                }
                // Slot 23 is IdAppellation and follows the same three-way rule as codeSite: empty
                // drops the Sélection join, "*" joins without filtering, and any other value also
                // adds the :IDAPPELLATION filter.
                localVars[23] = this.GetMemberValue(this.CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.IDAPPELLATION"), "Value");
                // For per-load detail both breakdowns are forced on: an empty appellation or site
                // becomes "*", which adds the site and Sélection columns and groups but none of
                // the filters. For example, GROUPDATE "c" with an empty CODESITE still lists S.Nom
                // and C.CodeSite but emits no :CODESITE test.
                if (Microsoft.JScript.Equality.JScriptEquals(localVars[19], "c")) {
                    if (Microsoft.JScript.Equality.JScriptEquals(localVars[23], "")) {
                        localVars[23] = "*";
                    }
                    if (Microsoft.JScript.Equality.JScriptEquals(localVars[18], "")) {
                        localVars[18] = "*";
                    }
                }
                
                // From here on the order of the echo calls is the order of the SQL text; every
                // fragment carries its own spacing, commas and line breaks, so adding a column
                // means editing both sides of the neighbouring literals.
                this.CallScriptFunction(echo, "SELECT ");
                // Any non-empty codeSite, "*" included, selects the real site name and code; an
                // empty one puts the constant label 'Tous les chais' and an empty code in their
                // place, matching the GROUP BY below, which then leaves the site columns out.
                this.CallScriptFunction(echo, !Microsoft.JScript.Equality.JScriptEquals(localVars[18], "") ? "S.Nom AS Chai, C.CodeSite" : "\'Tous les chais\' AS Chai, \'\' AS CodeSite");
                // The next three date columns wrap the same DateCh in the display, sort-key and
                // reference patterns chosen above; HeureMax shows the hour and minute of the
                // latest load in each group.
                this.CallScriptFunction(echo, "\r\n, DATE_FORMAT_FR(DateCh, \'");
                this.CallScriptFunction(echo, localVars[20]);
                this.CallScriptFunction(echo, "\') AS DateChargement\r\n, DATE_FORMAT_FR(MAX(DateCh), \'%H:%i\') AS HeureMax\r\n, DATE_FORMAT_FR(DateCh, \'");
                this.CallScriptFunction(echo, localVars[21]);
                this.CallScriptFunction(echo, "\') AS DateTri\r\n, DATE_FORMAT_FR(DateCh, \'");
                this.CallScriptFunction(echo, localVars[22]);
                this.CallScriptFunction(echo, "\') AS GroupDateRef\r\n, \'");
                // The GROUPDATE letter is written as a quoted literal column, with quotes and
                // backslashes doubled by EscapeSqlText so a stray value cannot end the literal
                // early.
                this.CallScriptFunction(echo, EscapeSqlText(localVars[19]));
                this.CallScriptFunction(echo, "\' AS GroupDate\r\n, ");
                // With no appellation the Sélection columns are replaced by an empty id and the
                // label 'Toutes appellations', since table A is not joined in that case.
                this.CallScriptFunction(echo, Microsoft.JScript.Equality.JScriptEquals(localVars[23], "") ? "\'\' AS AId, \'Toutes appellations\' AS ANom" : "A.IdSélection AS AId, A.Désignation AS ANom");
                this.CallScriptFunction(echo, "\r\n, ");
                // For per-load detail NoChargement is also a GROUP BY column, so each row stands
                // for a single load and its number is shown; otherwise the loads in each bucket
                // are counted.
                this.CallScriptFunction(echo, Microsoft.JScript.Equality.JScriptEquals(localVars[19], "c") ? "NoChargement" : "COUNT(NoChargement)");
                // DegresMoy is a mass-weighted mean in which rows with Degré 0 add 0 to the top
                // and only 0.001 to the bottom. Example: masses 1000 and 500 with degrees 12 and 0
                // give 12000 / 1000.001, about 12.0, rather than 8. If every row has Degré 0 the
                // result is 0 / small positive, so 0, not a division by zero.
                this.CallScriptFunction(echo, " AS NbChars\r\n, SUM(Masse) AS Poids\r\n, SUM(Masse * Degré) / SUM(IF(Degré = 0, 0.001, Masse)) AS DegresMoy\r\nFROM (Chargement C\r\n");
                if (!Microsoft.JScript.Equality.JScriptEquals(localVars[23], "")) {
                    // Added only when an appellation is in play; as an INNER JOIN it drops loads
                    // whose Sélection has no match in the Sélection table. The opening parenthesis
                    // after FROM is closed by the next fragment whether or not this join is
                    // written.
                    this.CallScriptFunction(echo, "INNER JOIN Sélection A ON C.Sélection = A.IdSélection");
                }
                // The LEFT JOIN keeps loads whose site has no Site row, with S.Nom then null, and
                // the WHERE clause excludes every site code starting with P.
                this.CallScriptFunction(echo, ")\r\nLEFT JOIN Site S\r\nON C.CodeSite = S.CodeSite\r\nWHERE NOT C.CodeSite LIKE \'P%\'\r\n");
                // The site filter is written only for a concrete code; both "" and "*" skip it, so
                // :CODESITE is present in the text exactly when a value for it must be bound.
                this.CallScriptFunction(echo, !Microsoft.JScript.Equality.JScriptEquals(localVars[18], "") && !Microsoft.JScript.Equality.JScriptEquals(localVars[18], "*") ? "AND C.CodeSite = :CODESITE" : "");
                // BETWEEN includes both ends, and each bound is built as date, space, time inside
                // one quoted literal, for example '<yyyy-MM-dd> <DATE_DEBUT_HEURE>'.
                this.CallScriptFunction(echo, "\r\nAND DateCh BETWEEN \'");
                // FormatDate calls ToString("yyyy-MM-dd") on DATE_DEBUT's value through late
                // binding, so the variable must hold a value with that overload, such as a
                // DateTime.
                this.CallScriptFunction(echo, this.FormatDate(this.GetMemberValue(this.CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT"), "Value")));
                this.CallScriptFunction(echo, " ");
                // The time parts are taken as they are stored, with quotes and backslashes
                // doubled; their format is not checked here.
                this.CallScriptFunction(echo, EscapeSqlText(this.GetMemberValue(this.CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_DEBUT_HEURE"), "Value")));
                this.CallScriptFunction(echo, "\' AND \'");
                this.CallScriptFunction(echo, this.FormatDate(this.GetMemberValue(this.CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN"), "Value")));
                this.CallScriptFunction(echo, " ");
                this.CallScriptFunction(echo, EscapeSqlText(this.GetMemberValue(this.CallScriptFunction(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN_HEURE"), "Value")));
                this.CallScriptFunction(echo, "\'\r\n");
                // The appellation filter is written only for a concrete id, so "*" and "" both
                // leave every Sélection in the result.
                if (!Microsoft.JScript.Equality.JScriptEquals(localVars[23], "*") && !Microsoft.JScript.Equality.JScriptEquals(localVars[23], "")) {
                    this.CallScriptFunction(echo, " AND Sélection = :IDAPPELLATION\r\n");
                }
                // Groups on the reference, display and sort-key forms of DateCh plus the GROUPDATE
                // literal, so every non-aggregated date column in the SELECT list is covered by a
                // GROUP BY term.
                this.CallScriptFunction(echo, "\r\nGROUP BY DATE_FORMAT(DateCh, \'");
                this.CallScriptFunction(echo, localVars[22]);
                this.CallScriptFunction(echo, "\'), DATE_FORMAT(DateCh, \'");
                this.CallScriptFunction(echo, localVars[20]);
                this.CallScriptFunction(echo, "\')\r\n, DATE_FORMAT(DateCh, \'");
                this.CallScriptFunction(echo, localVars[21]);
                this.CallScriptFunction(echo, "\'), \'");
                this.CallScriptFunction(echo, EscapeSqlText(localVars[19]));
                this.CallScriptFunction(echo, "\' \r\n");
                // Site columns are grouped exactly when they are selected above, that is for any
                // non-empty codeSite, "*" included.
                this.CallScriptFunction(echo, Microsoft.JScript.Equality.JScriptEquals(localVars[18], "") ? "" : ", C.CodeSite, S.Nom");
                this.CallScriptFunction(echo, "\r\n");
                // Sélection columns are grouped exactly when the join and the A.* columns were
                // emitted, keeping the SELECT list and GROUP BY in step.
                this.CallScriptFunction(echo, Microsoft.JScript.Equality.JScriptEquals(localVars[23], "") ? "" : ", A.IdSélection, A.Désignation");
                this.CallScriptFunction(echo, "\r\n");
                // Per-load detail also groups by NoChargement, which is why NbChars can show the
                // raw number for that case.
                this.CallScriptFunction(echo, Microsoft.JScript.Equality.JScriptEquals(localVars[19], "c") ? ", NoChargement" : "");
                // Sorts newest first on the fixed-width key. The reference pattern would not sort:
                // %c does not pad the month, so as text month 9 ("-9-") sorts after month 10
                // ("-10-"), while %m gives "09" and "10" in the right order.
                this.CallScriptFunction(echo, "\r\nORDER BY  DATE_FORMAT_FR(DateCh, \'");
                this.CallScriptFunction(echo, localVars[21]);
                this.CallScriptFunction(echo, "\') DESC");
                // When sites are shown, rows with the same time key are then ordered by site code.
                this.CallScriptFunction(echo, !Microsoft.JScript.Equality.JScriptEquals(localVars[18], "") ? ", C.CodeSite" : "");
                
                // The buffer is read from slot 3, where WhereEcho stores it, because the local
                // declared at the top was never assigned.
                _echocode = (System.Text.StringBuilder)localVars[3];
                // DBNull.Value stands in here when no echo call created a buffer; on the normal
                // path "SELECT " is echoed first, so a string comes back.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    returnValue = _echocode.ToString();
                }
                else {
                    returnValue = System.DBNull.Value;
                }
                // Slot 24 mirrors the return value so it is visible in the frame before it is
                // popped.
                localVars[24] = returnValue;
            }
            finally {
                // Pops the frame pushed at the start of Where; without it the engine's scope stack
                // would keep this frame as its top after the call.
                engine.PopScriptObject();
            }
            // Returned only after the frame is popped, so callers never see the engine with this
            // call's scope still on top.
            return returnValue;
        }
        
        /// <summary>
        /// Invokes a script function with one argument through late binding, using the default this
        /// object of the current top scope, which is Where's frame while Where runs. Because only
        /// one argument is passed, echo's newLine parameter is never supplied by these calls.
        /// </summary>
        private object CallScriptFunction(Microsoft.JScript.ScriptFunction function, object argument) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
        }
        
        /// <summary>
        /// Reads a member by name at run time, so it works on whatever object edvar returned
        /// without a compile-time type; Where uses it to fetch the Value of each variable.
        /// </summary>
        private object GetMemberValue(object target, string memberName) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Calls ToString("yyyy-MM-dd") on the value by late binding, giving for a DateTime a
        /// zero-padded year-month-day that the SQL compares as a date literal.
        /// </summary>
        private object FormatDate(object value) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            return toString.Call(new object[] {"yyyy-MM-dd"}, false, false, engine);
        }
        
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling backslashes and single
        /// quotes; values that are not strings, null included, come back unchanged. Example: a\'b
        /// becomes a\\''b.
        /// </summary>
        private static object EscapeSqlText(object value) {
            string text = value as string;
            if (text == null) {
                return value;
            }
            return text.Replace("\\", "\\\\").Replace("\'", "\'\'");
        }
        
        /// <summary>
        /// Body of echo: turns expr into text by its script type and appends it to the
        /// StringBuilder kept in slot 3 of the enclosing frame, creating the builder on the first
        /// call. Booleans become "true" or "false", undefined and null become empty, and anything
        /// else goes through ToString.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The parent of the current top scope is Where's frame, so the buffer is read from and
            // written back to slot 3 of that frame.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)scope).localVars[3]));
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding objectToString = new Microsoft.JScript.LateBinding("ToString");
            // The switch uses the JScript typeof name of the value, not its .NET type, so a string
            // passes through untouched while a number goes through the default branch's ToString.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (exprType) {
                case "string" : 
                    break;
                case "boolean" : 
                    // Writes the lowercase words "true" and "false" rather than the .NET forms
                    // "True" and "False".
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                // A value reporting itself as "datetime" is printed with its parameterless
                // ToString, so its layout follows the current culture rather than a fixed pattern.
                case "datetime" : 
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                // An undefined value contributes nothing, so echoing an unset script variable
                // leaves the text unchanged.
                case "undefined" : 
                    expr = "";
                    break;
                default: 
                    object text;
                    // Null and DBNull both become empty strings here, since JScriptEquals treats
                    // them as equal.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    }
                    else {
                        objectToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = objectToString.Call(new object[0], false, false, v);
                    }
                    expr = text;
                    break;
            }
            // The same null-or-DBNull test creates the buffer lazily on the first append of a run.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine the text is followed by Environment.NewLine; Where's calls leave
            // newLine unset, so its fragments carry their own \r\n.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // The builder is written back to slot 3 so that a buffer created in this call is seen
            // by the next echo and by Where's final read; without this, each first append would go
            // into a builder that is lost.
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)finalScope).localVars[3] = _echocode;
        }
        
        /// <summary>
        /// Body of edvechocode: runs edvServer.edvcode for pvar with the current client and the
        /// call's data, or with a new EDVJSData built from args when args are given, and appends
        /// the result through echo. It returns null every time; its output lives in the echo
        /// buffer.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Slots 0, 2 and 4 of Where's frame supply the client, the call data and echo.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(stackFrames[4], v)));
            // The values are written back to the same slots before echo runs, keeping the frame in
            // step with these locals at the moment control leaves this function.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            // edvcode runs before echo is invoked, so any echo output made during that nested code
            // lands in the buffer ahead of this call's result.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, v);
            // After echo returns, the three slots are read again and rewritten, so values changed
            // in the frame during the call carry through to the caller.
            Microsoft.JScript.ScriptObject afterScope = v.ScriptObjectStackTop().GetParent();
            object[] afterLocals = ((Microsoft.JScript.StackFrame)afterScope).localVars;
            edvClient = ((EDV.EDVServer.Client)(afterLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(afterLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(afterLocals[4], v)));
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)finalScope).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            return null;
        }
        
        /// <summary>
        /// Body of edvechocodelinked: the value of the variable pvarlink is a variable name, which
        /// gets psubvar appended unless it already ends with it, and the code of that variable is
        /// echoed. Examples: value A.B with suffix .X gives A.B.X; value A.B.X with suffix .X stays
        /// A.B.X.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object varName;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value goes through ToString, so a non-string value is turned
            // into a name as its text.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toString.Call(new object[0], false, false, v);
            // The suffix step runs only for a truthy psubvar, so a null or empty suffix leaves the
            // name as read.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if ((!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                psubvar}, false, false, v), true))) {
                    // The JScript + operator joins the two strings into the final variable name.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Slots 0, 2 and 4 are written back before echo and read again afterwards, the same
            // frame bookkeeping as in WhereEdvEchoCode.
            Microsoft.JScript.ScriptObject beforeScope = v.ScriptObjectStackTop().GetParent();
            object[] beforeLocals = ((Microsoft.JScript.StackFrame)beforeScope).localVars;
            beforeLocals[0] = edvClient;
            beforeLocals[2] = edvJSData;
            beforeLocals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject afterScope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)afterScope).localVars;
            edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(stackFrames[4], v)));
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)finalScope).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
        }
        
        /// <summary>
        /// Body of edvcodelinked: builds the name as the linked variable's value text plus psubvar
        /// and returns edvServer.edvcode's result for it. Unlike edvechocodelinked it appends the
        /// suffix unconditionally, so value A.B.X with suffix .X gives A.B.X.X.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // C# string concatenation treats a null psubvar as empty, so without a suffix the
            // value text alone is used as the name.
            object returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvar: with an edvSender, the name is resolved through the sender's indexer;
        /// otherwise edvServer.edvar resolves it with the client and call data from Where's frame.
        /// Where's calls pass only a name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            EDV.EDVInterfaces.IVariable returnValue;
            // JScriptEquals against null also matches undefined, so an omitted sender takes the
            // server lookup path.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Slots 0 and 2 are written back unchanged; the helper lookups share this tail so the
            // frame ends each call holding the values this helper used.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvarlinked: looks up varLinkName, converts its Value to text and returns the
        /// variable of that name. Example: if variable L holds the text M, the result is variable
        /// M, not L.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            // ToString runs through late binding on whatever Value holds, so a non-string value is
            // used through its text form.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvarvalue: returns the Value of the named variable, looked up on the server
        /// with the frame's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized: returns the variable's ValueSerialized, except that an
        /// array value is replaced by DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized value is fetched once and tested by its runtime type, so any array
            // type, whatever its element type, is filtered out.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // DBNull.Value here corresponds to null in script terms.
            object returnValue = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value);
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvarname: returns the Name of the variable found through edvSender's indexer
        /// when a sender is given, otherwise through the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            string returnValue;
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvnew: builds a variable with Variable.FromModel(source); with a newName the
        /// client clones that result under the new name and returns the clone. Only the client slot
        /// is read and written back, as no call data is involved.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVInterfaces.IVariable returnValue;
            // A null newName, which includes an omitted one, returns the model-built variable
            // itself.
            if ((newName == null)) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvcode: returns edvServer.edvcode's result for pvar, using the current call
        /// data unless args are given, in which case a new EDVJSData is built from them.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] stackFrames = ((Microsoft.JScript.StackFrame)scope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrames[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[2]));
            // A null args, which includes an omitted one, keeps the caller's EDVJSData, so nested
            // code sees the same arguments as this call.
            object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvDebugPause: hands the position and locals to EDVDebug.Pause in a loop. Each
        /// non-null string Pause returns is evaluated in the engine and the result is passed back
        /// on the next Pause as localValues; a null return ends the loop and lets the script go on.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            // Call data comes from slot 2 of Where's frame; its edvDebugId identifies the run to
            // EDVDebug.Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)scope).localVars[2]));
            // Without call data the id passed is 0, and a null or missing thisObject is replaced
            // by this function's own this object.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))) ? edvJSData.edvDebugId : 0), line, localValues, ((!(((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                            || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)))) ? thisObject : @this)))) != null) {
                try {
                    // The current values are copied into this function's own frame before
                    // evaluation, so the evaluated text can read line, localValues, thisObject and
                    // the others by name.
                    Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)outerScope).localVars[2] = edvJSData;
                    object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // The text is evaluated with this engine, so it runs against the scopes
                    // currently on the stack, including Where's frame above this one.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After evaluation the slots are read back, so assignments the evaluated text
                    // made to these locals persist into the next turn of the loop.
                    Microsoft.JScript.ScriptObject evalScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)evalScope).localVars[2]));
                    object[] stackFrames = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(stackFrames[0], System.TypeCode.Int32, false)));
                    localValues = stackFrames[1];
                    thisObject = stackFrames[2];
                    toEval = Microsoft.JScript.Convert.ToString(stackFrames[3], true);
                    msg = stackFrames[4];
                    returnValue = stackFrames[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrames[6]));
                    // The value of the evaluated text overrides the localValues read back just
                    // above, so the next Pause receives the evaluation result.
                    localValues = result;
                }
                catch (System.Exception exception) {
                    // A failure in the evaluated text does not leave the loop; the message is sent
                    // to the next Pause as "Error : " followed by the error text.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // On exit, slot 2 of Where's frame and this function's own slots receive the final
            // values, so changes made while paused remain visible to the running script.
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)finalScope).localVars[2] = edvJSData;
            object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
