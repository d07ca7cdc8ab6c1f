/*
 * Renders the admin site's menu tree as HTML. Where carries out in the JScript engine the steps of
 * the script kept in _edvjsc_source: it builds a nested array of menus whose pages are [title,
 * variable] pairs, then echoes a jQuery UI accordion of links and opens the menu that holds the
 * page shown now. It first pushes a stack frame whose slots hold the parameters, a set of helper
 * script functions (echo, edvar and others) and the script's locals. Everything echoed collects in
 * a StringBuilder in slot 3, which becomes the result, and the frame is popped in a finally block.
 * The private static helpers wrap JScript late binding, and those reading ScriptObjectStackTop
 * must run while that frame is on the stack.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE : JSCVariable {
        
        /// <summary>
        /// No text of this script was kept; ADMIN.MENU.HTML calls it (Menu.Arbre.HTML) above its bottom links. It is written
        /// from the pages of the admin site, their inner-page link (ADMIN.INNER.@) and the menu's styles (#accordion).
        /// </summary>
        public static object _edvjsc_source = "var varInner = edvar(\".{VELDETEC}.ADMIN.INNER.@\");\r\n" +
            "var current = varInner.Value;\r\n" +
            "var menus = [\r\n" +
            "\t[\"Saisie\", [\r\n" +
            "\t\t[\"Chargements\", edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT\")]\r\n" +
            "\t\t, [\"Coopérateurs\", edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR\")]\r\n" +
            "\t\t, [\"Métayages\", edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE\")]\r\n" +
            "\t\t, [\"Groupements\", edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT\")]\r\n" +
            "\t\t, [\"Quotas par date\", edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP\")]\r\n" +
            "\t\t, [\"Communes\", edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE\")]\r\n" +
            "\t\t, [\"Lieux-dits\", edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT\")]\r\n" +
            "\t\t, [\"Cépages\", edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE\")]\r\n" +
            "\t\t, [edv.Veldetec.terme(\"Sélection\"), edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION\")]\r\n" +
            "\t\t, [\"Cépages par \" + edv.Veldetec.terme(\"Sélection\"), edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION\")]\r\n" +
            "\t\t, [edv.Veldetec.terme(\"Qualité\"), edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE\")]\r\n" +
            "\t\t, [edv.Veldetec.terme(\"Ramassage\"), edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE\")]\r\n" +
            "\t\t, [\"Tares\", edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE\")]\r\n" +
            "\t\t, [\"Informations de chargement\", edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT\")]\r\n" +
            "\t\t, [\"Cuves\", edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE\")]\r\n" +
            "\t\t, [\"Sites\", edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE\")]\r\n" +
            "\t\t, [\"Opérateurs\", edvar(\".{VELDETEC}.ADMIN.SAISIE.OPERATEURS\")]\r\n" +
            "\t]]\r\n" +
            "\t, [\"Etats et exports\", [\r\n" +
            "\t\t[\"Etats\", edvar(\".{VELDETEC}.ADMIN.ETATS\")]\r\n" +
            "\t\t, [\"Export journalier\", edvar(\".{VELDETEC}.ADMIN.EXPORT.VISUAL\")]\r\n" +
            "\t\t, [\"Codes-barres\", edvar(\".{VELDETEC}.ADMIN.CODEBARRES\")]\r\n" +
            "\t]]\r\n" +
            "\t, [\"Importation\", [\r\n" +
            "\t\t[\"Assistant\", edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT\")]\r\n" +
            "\t\t, [\"Importations\", edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL\")]\r\n" +
            "\t\t, [\"Synchronisation\", edvar(\".{VELDETEC}.ADMIN.SYNCHRO.VISUAL\")]\r\n" +
            "\t]]\r\n" +
            "\t, [\"Paramétrage\", [\r\n" +
            "\t\t[\"Système\", edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.SYSTEM\")]\r\n" +
            "\t\t, [\"Synchronisation\", edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.SYNCHRO\")]\r\n" +
            "\t\t, [\"Fichier INI\", edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE\")]\r\n" +
            "\t\t, [\"Terminologie\", edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE\")]\r\n" +
            "\t]]\r\n" +
            "];\r\n" +
            "var active = 0;\r\n" +
            "echo(\"<div id=\\\"accordion\\\">\\r\\n\");\r\n" +
            "for(var nMenu : int = 0; nMenu < menus.length; nMenu++){\r\n" +
            "\techo(\"<h3><a href=\\\"#\\\">\" + menus[nMenu][0] + \"</a></h3>\\r\\n<div>\\r\\n\");\r\n" +
            "\tvar pages = menus[nMenu][1];\r\n" +
            "\tfor(var nPage : int = 0; nPage < pages.length; nPage++){\r\n" +
            "\t\tvar varPage = pages[nPage][1];\r\n" +
            "\t\tvar isCurrent = String.Compare(varPage.Name, current, true) == 0;\r\n" +
            "\t\tif(isCurrent)\r\n" +
            "\t\t\tactive = nMenu;\r\n" +
            "\t\techo(\"\\t<a href=\\\"?\" + varInner.Name + \"=\" + varPage.Name + \"\\\"\");\r\n" +
            "\t\techo(isCurrent ? \" class=\\\"edvicon edvimgOk\\\"\" : \"\");\r\n" +
            "\t\techo(\">\" + edvTools.EscapeHtml(pages[nPage][0]) + \"</a><br/>\\r\\n\");\r\n" +
            "\t}\r\n" +
            "\techo(\"</div>\\r\\n\");\r\n" +
            "}\r\n" +
            "echo(\"</div>\\r\\n<script>\\r\\n\\t$(function(){ $(\\\"#accordion\\\").accordion({ active: \" + active + \", heightStyle: \\\"content\\\" }); });\\r\\n</script>\\r\\n\");\r\n";
        
        /// <summary>
        /// The script was written with the class, not compiled from a stored text: no compile time is known.
        /// </summary>
        public const double _edvjsc_time = 0;
        
        /// <summary>
        /// Public static and writable, starting at 0; nothing in this class reads or changes it.
        /// </summary>
        public static int _edvjsc_line = 0;
        
        /// <summary>
        /// Runs first in the constructor, before the script is bound to any variable.
        /// </summary>
        private void hsa() {
        }
        
        /// <summary>
        /// Binds the script to its variable (a WHERE script to the variable it computes); a DBNull variable leaves it unbound.
        /// </summary>
        public __VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // Called before the binding steps, so whatever it does happens even when the
            // constructor returns early.
            this.hsa();
            EDV.EDVInterfaces.IVariable parent;
            // The script's variable is the parent of v, not v itself. The assignment comes before
            // the check, so base.me stays set even when the constructor returns early.
            base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // The comparison uses JScript equality rather than a C# reference test.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            // Links the variable back to this instance through jscObject; this is reached only
            // when the early return was not taken.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// The admin site's menu tree: the menus (data entry, reports and exports, import, settings) as an accordion, each
        /// with links that show a page in the inner part through ADMIN.INNER.@; the page shown now is marked.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Every late-bound call below needs this engine, and its script-object stack holds the
            // frame pushed next.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Declares 28 frame slots by name, type and index. The indexes here must match the
            // locals[...] writes and the read of slot 3 below, or script functions would see the
            // wrong values. Slots 0 to 2 are the parameters, 3 is the echo buffer, 4 to 15 the
            // helper functions, 16 and 17 session and arguments, 18 the return value, and 19 to 27
            // the script's own variables.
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
                    new Microsoft.JScript.JSLocalField("varInner", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("current", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("menus", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("active", typeof(int).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("nMenu", typeof(int).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("pages", typeof(object).TypeHandle, 24),
                    new Microsoft.JScript.JSLocalField("nPage", typeof(int).TypeHandle, 25),
                    new Microsoft.JScript.JSLocalField("varPage", typeof(object).TypeHandle, 26),
                    new Microsoft.JScript.JSLocalField("isCurrent", typeof(object).TypeHandle, 27)}, engine);
            // Whatever happens inside, the finally block pops the frame pushed just above, so a
            // throwing script cannot leave it on the engine's stack.
            try {
                // Slot values of the frame just pushed; the helper functions declared below
                // resolve names such as edvClient, edvJSData and _echocode through these slots.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // echo turns its argument into text by its JScript type. A string is kept, a
                // boolean becomes "true" or "false", a datetime and any other non-null value use
                // ToString, and undefined or null become "". It creates the StringBuilder in
                // _echocode on first use and appends the text, adding a line break only when
                // newLine is true. The menu code calls it with one argument, so newLine is false
                // there.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                        "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Runs edvServer.edvcode on pvar and echoes the result instead of returning it.
                // With no args it passes the caller's edvJSData, otherwise a new EDVJSData built
                // from args.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                        "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Two-step lookup. It reads the value of the variable named pvarlink as a variable
                // name and appends psubvar unless that name already ends with it, then echoes the
                // code of the result. For example, with value "A.B" and psubvar ".C", it runs code
                // for "A.B.C"; if the value is already "A.B.C", it stays unchanged.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Same indirection as edvechocodelinked, but psubvar is always appended, with no
                // EndsWith check, and the code's result is returned rather than echoed.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // With a sender it indexes edvSender by varName; otherwise it asks edvServer in
                // the context of edvClient and edvJSData. The menu code passes only the name, so
                // edvSender is undefined and every page lookup goes to edvServer.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Double lookup: the value of the variable named varLinkName, turned to a string,
                // is itself the name of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns just the Value of the named variable, looked up through edvServer with
                // no sender option.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns the variable's ValueSerialized, except that an array value yields null
                // instead.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Same branch as edvar, sender first and then edvServer, but it returns only the
                // found variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Without newName it returns Variable.FromModel(source); with a name it passes
                // that result to edvClient.Clone together with the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Like edvechocode, but it returns the code's result instead of echoing it.
                // Passing args replaces the current edvJSData with a new EDVJSData.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Loops on EDVDebug.Pause, passing the debug id (0 when edvJSData is null), the
                // line, localValues and thisObject, or this when thisObject is absent. Each
                // non-null string it returns is evaluated, and the result, or "Error : " plus the
                // message, becomes localValues for the next pause. The loop ends when Pause
                // returns null.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:0", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session is the client's jsObject, or null when edvClient equals DBNull.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // arguments is edvJSData.Arguments, or null when edvJSData equals DBNull.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Fills the frame slots by the indexes declared above. Slot 3 is left alone, so it
                // stays null until echo first writes.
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
                // C# copies of the script's variables. Apart from menus, these are not written
                // back to their frame slots.
                object varInner = null, current = null, menus = null, pages = null, varPage = null;
                int active = 0;
                // The inner-page variable. Its Name becomes the query parameter of every link, and
                // its Value names the page shown now.
                varInner = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.INNER.@");
                // Kept as an object and converted to a string only when compared with each page's
                // Name.
                current = GetLateMember(engine, varInner, "Value");
                // The terme calls below go through this object, so those menu labels come from it
                // at render time rather than from fixed text.
                object veldetec = GetLateMember(engine, edv, "Veldetec");
                // The menus and their pages (title, page variable); a page is shown in the inner part by ADMIN.INNER.@.
                menus = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {
                    Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {"Saisie", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {
                        Page(engine, edvar, "Chargements", ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT"),
                        Page(engine, edvar, "Coopérateurs", ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR"),
                        Page(engine, edvar, "Métayages", ".{VELDETEC}.ADMIN.SAISIE.METAYAGE"),
                        Page(engine, edvar, "Groupements", ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT"),
                        Page(engine, edvar, "Quotas par date", ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP"),
                        Page(engine, edvar, "Communes", ".{VELDETEC}.ADMIN.SAISIE.COMMUNE"),
                        Page(engine, edvar, "Lieux-dits", ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT"),
                        Page(engine, edvar, "Cépages", ".{VELDETEC}.ADMIN.SAISIE.CEPAGE"),
                        Page(engine, edvar, CallLateMember(engine, veldetec, "terme", "Sélection"), ".{VELDETEC}.ADMIN.SAISIE.SELECTION"),
                        Page(engine, edvar, Microsoft.JScript.Plus.DoOp("Cépages par ", CallLateMember(engine, veldetec, "terme", "Sélection")), ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION"),
                        Page(engine, edvar, CallLateMember(engine, veldetec, "terme", "Qualité"), ".{VELDETEC}.ADMIN.SAISIE.QUALITE"),
                        Page(engine, edvar, CallLateMember(engine, veldetec, "terme", "Ramassage"), ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE"),
                        Page(engine, edvar, "Tares", ".{VELDETEC}.ADMIN.SAISIE.TARE"),
                        Page(engine, edvar, "Informations de chargement", ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT"),
                        Page(engine, edvar, "Cuves", ".{VELDETEC}.ADMIN.SAISIE.CUVE"),
                        Page(engine, edvar, "Sites", ".{VELDETEC}.ADMIN.SAISIE.SITE"),
                        Page(engine, edvar, "Opérateurs", ".{VELDETEC}.ADMIN.SAISIE.OPERATEURS")})}),
                    Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {"Etats et exports", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {
                        Page(engine, edvar, "Etats", ".{VELDETEC}.ADMIN.ETATS"),
                        Page(engine, edvar, "Export journalier", ".{VELDETEC}.ADMIN.EXPORT.VISUAL"),
                        Page(engine, edvar, "Codes-barres", ".{VELDETEC}.ADMIN.CODEBARRES")})}),
                    Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {"Importation", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {
                        Page(engine, edvar, "Assistant", ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT"),
                        Page(engine, edvar, "Importations", ".{VELDETEC}.ADMIN.IMPORT.ALL"),
                        Page(engine, edvar, "Synchronisation", ".{VELDETEC}.ADMIN.SYNCHRO.VISUAL")})}),
                    Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {"Paramétrage", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {
                        Page(engine, edvar, "Système", ".{VELDETEC}.ADMIN.PARAMETRAGE.SYSTEM"),
                        Page(engine, edvar, "Synchronisation", ".{VELDETEC}.ADMIN.PARAMETRAGE.SYNCHRO"),
                        Page(engine, edvar, "Fichier INI", ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE"),
                        Page(engine, edvar, "Terminologie", ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE")})})});
                // Copies the menu array into its declared frame slot, 21.
                locals[21] = menus;
                // 0 is also the fallback: when no page matches current, the first menu, "Saisie",
                // opens.
                active = 0;
                // Opens the accordion container. Its id, "accordion", is what the script echoed at
                // the end selects.
                CallScriptFunction(engine, echo, "<div id=\"accordion\">\r\n");
                // The bound is read again each pass through late binding on menus.length. With the
                // array built above, it is 4.
                for (int nMenu = 0; Microsoft.JScript.Relational.JScriptCompare(nMenu, GetLateMember(engine, menus, "length")) < 0; nMenu++) {
                    // Each menu is a two-item array: [0] its title and [1] its array of pages.
                    object menu = GetLateIndexed(engine, menus, nMenu);
                    // Menu titles are written as they are, with no EscapeHtml, in the header link
                    // the accordion uses. They are followed by the opening of that menu's panel.
                    CallScriptFunction(engine, echo, Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("<h3><a href=\"#\">", GetLateIndexed(engine, menu, 0)), "</a></h3>\r\n<div>\r\n"));
                    // pages is the menu's [title, variable] array, filled by Page calls.
                    pages = GetLateIndexed(engine, menu, 1);
                    // Same late-bound length test as the outer loop, here over this menu's pages.
                    for (int nPage = 0; Microsoft.JScript.Relational.JScriptCompare(nPage, GetLateMember(engine, pages, "length")) < 0; nPage++) {
                        // Item [1] of a page is the variable object that edvar returned when the
                        // menus were built.
                        varPage = GetLateIndexed(engine, GetLateIndexed(engine, pages, nPage), 1);
                        // The page shown now is marked, and its menu is the one open.
                        bool isCurrent = string.Compare(Microsoft.JScript.Convert.ToString(GetLateMember(engine, varPage, "Name"), true), Microsoft.JScript.Convert.ToString(current, true), true) == 0;
                        // A later match overwrites an earlier one. For example, if current names
                        // ".{VELDETEC}.ADMIN.ETATS" in any letter case, the match is in menu 1, so
                        // active becomes 1 and "Etats et exports" opens.
                        if (isCurrent)
                            active = nMenu;
                        // The link reloads with the inner-page variable's name as the query key
                        // and this page's variable name as its value, e.g. ?<inner name>=<page
                        // name>. The names go in as converted, with no encoding step.
                        CallScriptFunction(engine, echo, "\t<a href=\"?" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, varInner, "Name"), true) + "=" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, varPage, "Name"), true) + "\"");
                        // Only the current page gets the two classes. The other links get no class
                        // attribute at all.
                        CallScriptFunction(engine, echo, isCurrent ? " class=\"edvicon edvimgOk\"" : "");
                        // Unlike the menu headers, page titles go through EscapeHtml before being
                        // written.
                        CallScriptFunction(engine, echo, ">" + EDV.edvTools.EscapeHtml(GetLateIndexed(engine, GetLateIndexed(engine, pages, nPage), 0)) + "</a><br/>\r\n");
                    }
                    // Closes the panel opened with this menu's header.
                    CallScriptFunction(engine, echo, "</div>\r\n");
                }
                // Closes the container and adds a script that builds the accordion once the page
                // has loaded. active is the menu index found above, and heightStyle "content"
                // makes each panel as tall as its links.
                CallScriptFunction(engine, echo, "</div>\r\n<script>\r\n\t$(function(){ $(\"#accordion\").accordion({ active: " + active + ", heightStyle: \"content\" }); });\r\n</script>\r\n");
                // echo wrote its buffer into this frame's slot 3, so the output is read back from
                // there rather than from a C# variable.
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(locals[3]));
                // If echo never ran, slot 3 is still null. In this method echo always runs at
                // least twice, so text is returned.
                if (_echocode != null)
                    return _echocode.ToString();
                // DBNull, not null, marks the case with no output.
                return System.DBNull.Value;
            }
            finally {
                // Pops the frame that PushStackFrameForMethod pushed, on both the normal and the
                // exception path.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads target.name through a LateBinding. The target is first passed through
        /// Convert.ToObject with the engine, and the value is read with GetNonMissingValue.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Follows names in order, each read applying to the previous result. For example, names
        /// "A", "B" yields target.A.B, and with no names the target itself is returned.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Writing counterpart of GetLateMember: the same conversion of target, then SetValue
        /// assigns value to the member.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls the method name on the converted target with args. Both flags are false, so it is
        /// a plain call, not a constructor and not a bracket access; the menu labels come from here
        /// through veldetec.terme.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Bracket access, target[index...], with the brackets flag set. The this object comes from
        /// the engine's current stack top, so it must run inside Where's pushed frame.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Assigns target[index] = value through SetIndexedPropertyValueStatic, with one index and
        /// no engine.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a script function value such as echo or edvar with args. It uses the default this
        /// object of the current stack top, so it too is valid only between the push and the pop of
        /// Where's frame.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Gives the enumerator a JScript for-in loop would use over collection, after converting
        /// it with Convert.ToForInObject.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }

        /// <summary>
        /// A page of the menu, as the script writes it: [title, edvar(name)].
        /// </summary>
        private static object Page(Microsoft.JScript.Vsa.VsaEngine engine, object edvar, object title, string name) {
            // edvar runs here, while menus is being built, so each render looks up every page
            // variable once, before any HTML is echoed.
            return Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {title, CallScriptFunction(engine, edvar, name)});
        }
    }
}
