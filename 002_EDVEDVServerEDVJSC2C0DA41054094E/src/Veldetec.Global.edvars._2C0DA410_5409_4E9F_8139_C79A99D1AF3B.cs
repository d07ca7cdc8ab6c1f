/*
 * Builds the text of an SQL query that, for one site and a fixed set of selection codes, groups
 * loads by grower and grape variety and returns the summed tare field, the summed mass and their
 * ratio, within a date range read from a date variable. Where pushes a JScript stack frame with 19
 * named slots, declares the script's helper functions, then sends five text pieces in order
 * through echo, which appends them to a StringBuilder kept in slot 3 of that frame. The static
 * methods implement those helper functions, and each reads the client (slot 0), script data (slot
 * 2) and, where it echoes, the echo function (slot 4) from its parent frame, which is Where's
 * frame. Because Where and the helpers share that frame, Where copies its locals into it before
 * every script call and reads selected slots back afterwards. The finished text, or DBNull.Value
 * when nothing was echoed, is Where's result.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text that Where reproduces, assigned once by the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867025625144E+21D;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Dotted name of the date variable that FormatDate looks up. Both the start and the end
        /// bound of the BETWEEN clause are formatted from this one variable, so the range covers
        /// that single day from 00:00:00 to 23:59:59.
        /// </summary>
        private const string DateDebutVariable = ".{VELDETEC}.EDVSTATS.APPORTS.NBCAGETTESPAREXPLOITANT.SQLSELECT.DATE_DEBUT";
        
        /// <summary>
        /// Frame slots that LoadLocals copies back into the local array after a script call: client
        /// (0), sender (1), script data (2), echo buffer (3), session (16), arguments (17) and
        /// return value (18). Slots 4 to 15 hold the helper functions; they are written to the
        /// frame but never read back. Slot 3 has to stay in this list, otherwise text appended by
        /// Echo would never reach Where's result.
        /// </summary>
        private static readonly int[] ReloadedSlots = new int[] { 0, 1, 2, 3, 16, 17, 18 };
        
        static __VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE() {
            // The five echo calls in this text correspond, in the same order, to the five
            // CallScript calls in Where, so a change to the query text belongs in both places.
            _edvjsc_source = "echo(\"SELECT Récoltant.IdCoopérateur AS IdRécoltant, Récoltant.Nom AS Récoltant, cep.Désignation" +
                " AS Cépage, Sum(Chargement.IdTare) AS CumulsTare, Sum(Chargement.Masse) AS Cumuls" +
                "Pesees, Sum(Chargement.Masse)/Sum(Chargement.IdTare) AS PoidsMoyen\\nFROM (Coopérateu" +
                "r AS Récoltant INNER JOIN (Métayage INNER JOIN Chargement ON Métayage.IdMétayage =" +
                " Chargement.Métayage) ON Récoltant.IdCoopérateur = Métayage.Récoltant) \\nINNER JOI" +
                "N cépage cep ON chargement.Cépage = cep.IdCépage\\nWHERE CodeSite = :CODESITE\\nAND " +
                "Chargement.Sélection IN (\'60\',\'70\',\'61\',\'71\',\'90\')\\nAND DateCh BETWEEN \'\");\r\necho((" +
                "edvar(\".{VELDETEC}.EDVSTATS.APPORTS.NBCAGETTESPAREXPLOITANT.SQLSELECT.DATE_DEBUT\").V" +
                "alue).ToString(\"yyyy-MM-dd\"));\r\necho(\" 00:00:00\' AND \'\");\r\necho((edvar(\"" +
                ".{VELDETEC}.EDVSTATS.APPORTS.NBCAGETTESPAREXPLOITANT.SQLSELECT.DATE_DEBUT\").Value).ToSt" +
                "ring(\"yyyy-MM-dd\"));\r\necho(\" 23:59:59\'\\nGROUP BY Récoltant.IdCoopérateur, Récolta" +
                "nt.Nom, cep.Désignation\\nORDER BY Récoltant.Nom, cep.Désignation\");";
            _edvjsc_line = 1608;
        }

        private void InitializeFields() {
        }
        
        /// <summary>
        /// Attaches this script object to the parent of v rather than to v itself, and keeps that
        /// parent in me.
        /// </summary>
        public __VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // The cast assumes the parent is a Variable; a parent of another IVariable type would
            // make this cast throw.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // When the parent compares equal to DBNull.Value under JScript equality, the
            // constructor stops before registering, leaving me set but jscObject untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Registers this instance on the parent variable so that the parent holds this script
            // object.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Returns the assembled query text. It pushes a frame, builds the helper functions, fills
        /// the local array, echoes the five text pieces in order, then reads the builder out of
        /// slot 3. The frame must stay pushed for the whole run, because every helper and every
        /// StoreLocals and LoadLocals call finds its state through the engine's top script object;
        /// the finally block pops it even when a script call throws.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Stays null until the echoes are done, then becomes the text or DBNull.Value.
            object returnValue = default(object);
            // The slot order here fixes the indices used everywhere else: the local array built
            // below, ReloadedSlots, and the fixed indices 0, 2, 3 and 4 that the static helpers
            // read from their parent frame. Reordering these fields without updating those indices
            // would make the helpers read the wrong values.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            try {
                // The buffer starts null; Echo creates it on first use and writes it into slot 3
                // of the frame, and LoadLocals then brings it back into locals[3].
                System.Text.StringBuilder _echocode = null;
                // Binds the script name echo to the static Echo method. Every declaration below
                // follows the same pattern: script name, implementing static method, parameter
                // names, frame slot layout and the function's script text.
                Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                                "expr",
                                "newLine"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvechocode is implemented by EdvEchoCode, which finds echo through slot 4 of
                // this frame, so echo has to be in the local array whenever edvechocode can run.
                Microsoft.JScript.ScriptFunction edvechocode = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvechocodelinked resolves a variable name stored in another variable's value
                // and echoes the code of that name; see EdvEchoCodeLinked.
                Microsoft.JScript.ScriptFunction edvechocodelinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvcodelinked does the same name resolution as edvechocodelinked but returns the
                // code result instead of echoing it, and always appends the suffix.
                Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvar returns a variable either from a sender, indexed by name, or from the
                // server lookup; FormatDate uses it to reach the date variable.
                Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvarlinked is a two-step lookup in which the first variable's value names the
                // second variable.
                Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                                "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvarvalue returns only the Value of a variable looked up on the server by name.
                Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvarvalueserialized returns the serialized value, except that an array value is
                // replaced by no value.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvarname returns a variable's Name, taken from the sender when one is given.
                Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvnew builds a variable from a model, cloning it under a new name through the
                // client when a name is supplied.
                Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // edvcode evaluates code for a variable, with fresh script data when arguments are
                // passed.
                Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // The true flag marks this function as one that pushes its own frame, matching the
                // HasStackFrame attribute on EdvDebugPause, which needs own slots for eval.
                Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPAREXPLOITANT_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("msg:20", typeof(object).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
                // session and arguments are exposed to the script through frame slots 16 and 17.
                object session;
                object arguments;
                // Each date piece gets its own pair of late bindings, one to read Value and one to
                // call the formatting ToString.
                Microsoft.JScript.LateBinding firstDateValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding firstDateToString = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding secondDateValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding secondDateToString = new Microsoft.JScript.LateBinding("ToString");
                // session is the client's script object, or null when the client compares equal to
                // DBNull.Value.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // arguments are taken from the script data, or null when no script data is
                // present.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // Position i in this array is frame slot i as declared at the push, because
                // StoreLocals copies entry i to slot i; the order must not differ from that
                // declaration.
                object[] locals = new object[] {
                        edvClient,
                        edvSender,
                        edvJSData,
                        _echocode,
                        echo,
                        edvechocode,
                        edvechocodelinked,
                        edvcodelinked,
                        edvar,
                        edvarlinked,
                        edvarvalue,
                        edvarvalueserialized,
                        edvarname,
                        edvnew,
                        edvcode,
                        edvDebugPause,
                        session,
                        arguments,
                        returnValue};
                // First piece: the SELECT, joins, site filter and selection codes, ending with the
                // opening quote of the BETWEEN start bound. The :CODESITE placeholder is left as
                // text here; nothing in this method fills it in.
                this.CallScript(locals, echo, "SELECT Récoltant.IdCoopérateur AS IdRécoltant, Récoltant.Nom AS Récoltant, cep.Désignati" +
                        "on AS Cépage, Sum(Chargement.IdTare) AS CumulsTare, Sum(Chargement.Masse) AS Cumul" +
                        "sPesees, Sum(Chargement.Masse)/Sum(Chargement.IdTare) AS PoidsMoyen\nFROM (Coopérat" +
                        "eur AS Récoltant INNER JOIN (Métayage INNER JOIN Chargement ON Métayage.IdMétayage" +
                        " = Chargement.Métayage) ON Récoltant.IdCoopérateur = Métayage.Récoltant) \nINNER JO" +
                        "IN cépage cep ON chargement.Cépage = cep.IdCépage\nWHERE CodeSite = :CODESITE\nAND C" +
                        "hargement.Sélection IN (\'60\',\'70\',\'61\',\'71\',\'90\')\nAND DateCh BETWEEN \'");
                // Start bound: the date variable's value formatted as yyyy-MM-dd, placed inside
                // the quote opened by the previous piece.
                this.CallScript(locals, echo, this.FormatDate(locals, edvar, firstDateValue, firstDateToString));
                // Completes the start bound with midnight, closes its quote and opens the quote of
                // the end bound.
                this.CallScript(locals, echo, " 00:00:00\' AND \'");
                // End bound: formatted from the same date variable as the start bound, since
                // FormatDate always looks up DateDebutVariable.
                this.CallScript(locals, echo, this.FormatDate(locals, edvar, secondDateValue, secondDateToString));
                // Completes the end bound with 23:59:59, then appends the grouping and ordering
                // clauses.
                this.CallScript(locals, echo, " 23:59:59\'\nGROUP BY Récoltant.IdCoopérateur, Récoltant.Nom, cep.Désignation\nORDER BY Récolt" +
                        "ant.Nom, cep.Désignation");
                // Mirrors the script's null test on the buffer: when no echo ever created a
                // builder, the result is DBNull.Value instead of text.
                if (!Microsoft.JScript.Equality.JScriptEquals(locals[3], System.DBNull.Value)) {
                    // Flushes the locals to the frame before reading the builder and reloads
                    // afterwards, keeping the array and the frame in step around the read.
                    this.StoreLocals(locals);
                    string text = ((System.Text.StringBuilder)(locals[3])).ToString();
                    this.LoadLocals(locals);
                    returnValue = text;
                }
                else {
                    returnValue = System.DBNull.Value;
                }
                // The return value is written to slot 18 and then flushed with every other local,
                // so the frame holds the final state before the finally block pops it.
                locals[18] = returnValue;
                this.StoreLocals(locals);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Returns the local slots of the engine's top script object, cast to a stack frame. This
        /// is Where's frame only while it is on top, that is between the push at the start of Where
        /// and the pop in its finally block.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Copies every entry of the local array into the frame; the array has 19 entries, matching
        /// the 19 declared slots, so a longer array would run past the frame's slots.
        /// </summary>
        private void StoreLocals(object[] locals) {
            object[] frameLocals = this.FrameLocals();
            for (int i = 0; i < locals.Length; i++) {
                frameLocals[i] = locals[i];
            }
        }
        
        /// <summary>
        /// Copies back only the slots listed in ReloadedSlots, leaving the helper function entries
        /// in the array as they were.
        /// </summary>
        private void LoadLocals(object[] locals) {
            object[] frameLocals = this.FrameLocals();
            foreach (int slot in ReloadedSlots) {
                locals[slot] = frameLocals[slot];
            }
        }
        
        /// <summary>
        /// Calls a script function with one argument, using the default this object of the top
        /// frame. Storing first lets the callee see current values; loading afterwards makes its
        /// changes to reloaded slots, such as the echo buffer, visible to Where.
        /// </summary>
        private object CallScript(object[] locals, Microsoft.JScript.ScriptFunction function, object argument) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            this.StoreLocals(locals);
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
            this.LoadLocals(locals);
            return result;
        }
        
        /// <summary>
        /// Looks up the date variable through the script's edvar and turns its value into text with the
        /// "yyyy-MM-dd" format call.
        /// </summary>
        private object FormatDate(object[] locals, Microsoft.JScript.ScriptFunction edvar, Microsoft.JScript.LateBinding valueBinding, Microsoft.JScript.LateBinding toStringBinding) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Only the name is passed, so no sender is supplied and EdvVar falls through to the
            // server lookup by name.
            object variable = this.CallScript(locals, edvar, DateDebutVariable);
            // Reads the Value property late-bound, because the variable comes back untyped from
            // the script call.
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
            object value = valueBinding.GetNonMissingValue();
            // Calls ToString("yyyy-MM-dd") on whatever Value holds; a DateTime gives a four-digit
            // year, two-digit month and two-digit day joined by hyphens.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            object text = toStringBinding.Call(new object[] {
                        "yyyy-MM-dd"}, false, false, engine);
            // Reloads after the formatting, although nothing was stored to the frame since the
            // edvar call inside CallScript.
            this.LoadLocals(locals);
            return text;
        }
        
        /// <summary>
        /// Returns the locals of the frame just below the top one. The helpers use it to reach the
        /// caller's frame, where Where keeps the client, script data, echo buffer and echo
        /// function.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v) {
            return ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
        }
        
        /// <summary>
        /// Returns the locals of the top frame; EdvDebugPause uses it for the slots of the frame it
        /// declares for itself.
        /// </summary>
        private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v) {
            return ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Writes the client back into slot 0 and the script data into slot 2 of the caller's
        /// frame. Each helper calls this before returning, so the caller's frame again holds the
        /// client and data that the helper read at its start.
        /// </summary>
        private static void StoreClientData(Microsoft.JScript.Vsa.VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
            object[] parentLocals = ParentLocals(v);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
        }
        
        /// <summary>
        /// Implements the script's echo: turns expr into text by its script type and appends it to
        /// the shared buffer in slot 3 of the caller's frame. For example, true becomes "true", the
        /// number 42 becomes "42", and undefined becomes an empty string.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, 
                    bool newLine) {
            // The buffer is read from the caller's frame, not passed in, so CallScript must have
            // stored the locals before echo runs.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(ParentLocals(v)[3]));
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // Takes the JScript type name of expr; the branches below follow the switch in the
            // script text.
            string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (string.Equals(type, "boolean")) {
                expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
            }
            else if (string.Equals(type, "datetime")) {
                dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = dateToString.Call(new object[0], false, false, v);
            }
            else if (string.Equals(type, "undefined")) {
                expr = "";
            }
            else if (!string.Equals(type, "string")) {
                if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    expr = "";
                }
                else {
                    defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = defaultToString.Call(new object[0], false, false, v);
                }
            }
            // Creates the buffer on the first echo, mirroring the script's null test; later echoes
            // append to the same builder.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine, the value is converted to a string and a line break follows it;
            // otherwise the object is appended as it is.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the buffer back so that a newly created builder is seen by Where after
            // LoadLocals.
            ParentLocals(v)[3] = _echocode;
        }
        
        /// <summary>
        /// Implements edvechocode: evaluates code for pvar through the server and echoes the
        /// result. When args is null the current script data is used; otherwise new script data is
        /// built from args. Client, data and echo are read from the caller's frame and written back
        /// both before and after the echo call, so the frame is in step while echo runs and again
        /// when this returns. It always returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, 
                    object args) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            StoreClientData(v, edvClient, edvJSData);
            ParentLocals(v)[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData))}, false, false, v);
            // Reads the slots again after echo, since the echo call ran with the frame in between
            // and the values written back must be those the frame now holds.
            parentLocals = ParentLocals(v);
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            StoreClientData(v, edvClient, edvJSData);
            ParentLocals(v)[4] = echo;
            return null;
        }
        
        /// <summary>
        /// Implements edvechocodelinked: the value of the variable named pvarlink, turned to text,
        /// is used as a variable name. When psubvar is non-empty and that name does not already end
        /// with it, psubvar is appended; for example a value "A.B" with psubvar ".C" gives "A.B.C",
        /// while "A.B.C" stays as it is. The code for that name is then evaluated and echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] parentLocals = ParentLocals(v);
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // A null or empty psubvar converts to false, so no suffix is added.
            if ((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // The frame is brought up to date before echo runs, because Echo reads its buffer from
            // that frame.
            StoreClientData(v, edvClient, edvJSData);
            ParentLocals(v)[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            // Re-reads the caller's slots after echo and writes them back, as EdvEchoCode does.
            parentLocals = ParentLocals(v);
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            StoreClientData(v, edvClient, edvJSData);
            ParentLocals(v)[4] = echo;
        }
        
        /// <summary>
        /// Implements edvcodelinked: returns the code result for the linked variable's value with
        /// psubvar always appended, without the ends-with check. For example a value "A.B" with
        /// ".C" gives "A.B.C", and "A.B.C" with ".C" gives "A.B.C.C". A null psubvar adds nothing,
        /// since string.Concat treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, 
                    string psubvar) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            StoreClientData(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Implements edvar. With a sender, the variable is taken from the sender by name;
        /// otherwise it comes from the server lookup, which uses the client and script data from
        /// the caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, 
                    EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = edvServer.edvar(varName, edvClient, edvJSData);
            }
            StoreClientData(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Implements edvarlinked: the first lookup's Value, turned to text, is the name for the
        /// second lookup. For example, if variable L holds the text "X.Y", the result is the
        /// variable named "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            StoreClientData(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Implements edvarvalue: the Value of a variable looked up on the server by name, with no
        /// sender form.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
            StoreClientData(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Implements edvarvalueserialized: looks up the variable's serialized value and returns
        /// DBNull.Value in place of any array, otherwise the value itself. The type and the IsArray
        /// test are both late-bound, so the value must not be null when GetType is called.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentLocals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            StoreClientData(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Implements edvarname: the Name of the variable, taken from the sender when one is given,
        /// otherwise from the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, 
                    EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ParentLocals(v);
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            StoreClientData(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Implements edvnew: with no new name it returns the variable built from the model; with a
        /// name, the client clones that variable under the name. Only the client slot is read and
        /// written back, since the script data is not used.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, 
                    string newName) {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentLocals(v)[0]));
            if ((object)newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(v)[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Implements edvcode: evaluates code for pvar through the server, building new script data
        /// from args when args is not null and otherwise using the caller's script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            object result = edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData));
            StoreClientData(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Implements edvDebugPause. It asks the debugger to pause at a line with the given values,
        /// and each string the debugger returns is evaluated and its result handed back at the next
        /// pause; a null string ends the loop. The debug id is 0 when no script data is present,
        /// and the function's own this object is used when thisObject is null-like.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, 
                    object localValues, object thisObject) {
            object msg = default(object);
            object returnValue = default(object);
            string toEval;
            object[] ownLocals;
            // Script data comes from the caller's frame and is tracked in a local, because the
            // evaluated code may change it.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]));
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null) {
                try {
                    // Before each eval, the script data and every own local are written to the
                    // frames, so the evaluated code can read them by name.
                    ParentLocals(v)[2] = edvJSData;
                    ownLocals = OwnLocals(v);
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates the debugger's text in the engine; this runs any script code the
                    // debugger sends.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads the frames back after eval, since the evaluated code may have assigned
                    // to these locals, then replaces localValues with the eval result for the next
                    // pause.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]));
                    ownLocals = OwnLocals(v);
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
                    localValues = evaluated;
                }
                catch (System.Exception ex) {
                    // A failed eval does not end the loop: the error text is sent to the debugger
                    // as the next local values, for example "Error : " followed by the message.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // On exit, the final state is written back to both frames, the same way as before each
            // eval.
            ParentLocals(v)[2] = edvJSData;
            ownLocals = OwnLocals(v);
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = msg;
            ownLocals[5] = returnValue;
            ownLocals[6] = edvJSData;
        }
    }
}
