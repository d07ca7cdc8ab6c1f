/*
 * Produces the row source for a barcode listing, and picks its form from a table name held in a
 * server variable. Where reads that name and fetches the matching row of the sources table to get
 * its prefix. It then either returns a SQL SELECT as text, or, for the two fixed lists, echoes
 * tab-separated rows, turns them into a DataTable, stores it in the SOURCE variable, clears
 * SOURCE.OPEN and returns an empty string. The script helpers (echo, edvar and the rest) are
 * declared afresh on each Where call. They run as nested functions and exchange state with Where
 * only through numbered slots of the stack frame Where pushes, so Where saves its locals before
 * each helper call and reloads them after.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;    
    using EDV;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System.Data;
    
    
    /// <summary>
    /// Instances are tied to one sender variable through the constructor. The helper methods below
    /// are static and find their data through the engine's frame stack rather than through instance
    /// fields.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text whose statements Where carries out one by one. The script's switch on
        /// tableName is Where's if/else chain, and each echo(...) in the text is one call(echo,
        /// ...) there, so a change to the behaviour has to be made in both places to keep them
        /// describing the same steps.
        /// </summary>
        public static object _edvjsc_source = "var tableName = edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.SQLSELECT.TABLENAME\").Value;\r\nvar prefixe = DataRow((edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCES\").Value).Select(\"Source = \x27\" + tableName + \"\x27\")[0])[\"Prefixe\"];\r\nswitch(tableName){\r\ncase \"Métayage\" :\r\necho(\"SELECT IdMétayage as Code\\r\\n\\t, CONCAT(Rec.Nom, \x27 \x27, Rec.Prénom) as Ligne1\\r\\n\\t, IF(Prop.IdCoopérateur = Rec.IdCoopérateur, \x27\x27, CONCAT(Prop.Nom, \x27 \x27, Prop.Prénom)) as Ligne2\\r\\n   , Rec.IdCoopérateur + IF(Prop.IdCoopérateur = Rec.IdCoopérateur, \x27\x27, CONCAT(\x27+\x27, Prop.IdCoopérateur, \x27 \x27, Part)) as Ligne3\\r\\n\\tFROM Métayage, Coopérateur Prop, Coopérateur Rec\\r\\n\\tWHERE Métayage.Récoltant = Rec.IdCoopérateur\\r\\n\\tAND Métayage.Propriétaire = Prop.IdCoopérateur\\r\\n\\tORDER BY Rec.Nom, Part\\r\\n\\t\");\r\nbreak;\r\ncase \"Badge\" :\r\necho(\"SELECT CodeBadge as Code\\r\\n\\t, CONCAT(Rec.Nom, \x27 \x27, Rec.Prénom) as Ligne1\\r\\n\\t, IF(Prop.IdCoopérateur = Rec.IdCoopérateur, \x27\x27, CONCAT(Prop.Nom, \x27 \x27, Prop.Prénom)) as Ligne2\\r\\n   , CONCAT(Rec.IdCoopérateur, IF(Prop.IdCoopérateur = Rec.IdCoopérateur, \x27\x27, CONCAT(\x27 + \x27, Prop.IdCoopérateur, IF(Part IS NULL OR Part = \x27\x27, \x27\x27, CONCAT(\x27 \x27, Part))))\\r\\n\\t\\t, \x27 (\x27, IdMétayage, \x27)\x27) as Ligne3\\r\\n\\tFROM Métayage, Coopérateur Prop, Coopérateur Rec\\r\\n\\tWHERE Métayage.Récoltant = Rec.IdCoopérateur\\r\\n\\tAND Métayage.Propriétaire = Prop.IdCoopérateur\\r\\n\\tAND CodeBadge <> \x27\x27\\r\\n\\tORDER BY Rec.Nom, Part\\r\\n\\t\");\r\nbreak;\r\ncase \"Pupitre\" :\r\necho(\"Code\\tLigne1\\tLigne2\\r\\nY/ActQ1\\tActivation\\tdu quai 1\\r\\nY/ANNUL\\tAnnulation\\tde la dernière lecture\\r\\nY/ActQ2\\tActivation\\tdu quai 2\\r\\nY/ActQ3\\tActivation\\tdu quai 3\\r\\nY/IMPRTICK\\tRéimpression\\tdu dernier ticket\\r\\nY/ETATS\\tEtat\\tdes cumuls\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE\").Value = edvTools.DataTableFromString(_echocode.ToString());\r\n\tedvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.OPEN\").Value = false;\r\n\treturn(\"\");\r\n\tbreak;\r\ncase \"Cuverie\" :\r\necho(\"Code\\tLigne1\\tLigne2\\r\\n\");\r\nfor(var i=1; i <= 8; i++){\r\necho(\"Y/CVOIE\");\r\necho(i);\r\necho(\"\\tActivation\\tde la voie \");\r\necho(i);\r\necho(\"\\r\\n\");\r\n}\r\nfor(var nQuai=1; nQuai <= 3; nQuai++)\r\n\tfor(i=1; i <= 8; i++){\r\necho(\"Y/CVQ\");\r\necho(nQuai);\r\necho(\"V\");\r\necho(i);\r\necho(\"\\tActivation Voie \");\r\necho(i);\r\necho(\"\\tdu quai \");\r\necho(nQuai);\r\necho(\"\\r\\n\");\r\n}\r\n\tedvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE\").Value = edvTools.DataTableFromString(_echocode.ToString());\r\n\tedvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.OPEN\").Value = false;\r\n\treturn(\"\");\r\n\tbreak;\r\ncase \"Tare\":\r\necho(\"SELECT CONCAT(\x27\");\r\necho(prefixe);\r\necho(\"/\x27, Id\");\r\necho(tableName);\r\necho(\") AS Code, Id\");\r\necho(tableName);\r\necho(\" AS Ligne1 , CONCAT(Valeur, \x27 Kg\x27) AS Ligne2 FROM \");\r\necho(tableName);\r\necho(\"\\r\\n\\t\");\r\nbreak;\r\n\r\ndefault:\r\necho(\"SELECT CONCAT(\x27\");\r\necho(prefixe);\r\necho(\"/\x27, Id\");\r\necho(tableName);\r\necho(\") AS Code, Désignation AS Ligne1 FROM \");\r\necho(tableName);\r\necho(\"\\r\\n\\t\");\r\nbreak;\r\n\r\n}\r\necho(\"\\r\\n\");";
        
        public const double _edvjsc_time = 1.8331867016653874E+21D;
        
        public static int _edvjsc_line = 45609;
        private void Initialize() {
        }
        
        /// <summary>
        /// Links this object to the sender's parent variable. When the parent is missing, the
        /// constructor returns early and nothing is registered on the parent.
        /// </summary>
        public __VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality treats null as equal to DBNull, so this test is the null check for
            // the parent.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Only reached when a parent exists; from then on the parent's jscObject refers to
            // this instance.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Returns the locals array of the scope just beneath the top of the engine's script-object
        /// stack. The static helpers use it to reach the slots that Where filled: 0 edvClient, 2
        /// edvJSData, 3 _echocode, 4 echo, and so on, in the order fixed by the JSLocalField list
        /// in Where. The cast requires that scope to be a StackFrame.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v) {
            return ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        /// <summary>
        /// Returns SQL text, or an empty string when it has filled SOURCE itself. The steps run in
        /// this order: push a frame of 23 named slots, declare the helper functions, read
        /// TABLENAME, look up the prefix, branch on the table name, store the locals and pop the
        /// frame. The slot indices used here must match those in storeLocals, loadLocals and the
        /// static helpers. Reordering the JSLocalField list without updating them would hand the
        /// helpers the wrong values.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Script variables kept as C# locals. They are copied into slots 18 to 22 before each
            // helper call and read back after it, so a helper or an evaluated debug expression
            // that assigns them is seen here.
            object tableName = null;
            object prefixe = null;
            object returnValue = null;
            // i and nQuai are doubles because script numbers are. loadLocals reloads them through
            // Convert.ToNumber whatever type a helper left in their slots.
            double i = 0;
            double nQuai = 0;
            // The same engine is handed to the helper declarations, conversions and late-bound
            // calls below, so they all work on one script-object stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes the frame that the helpers read through ParentLocals. The slot numbers given
            // here, 0 for edvClient up to 22 for nQuai, are the contract shared with storeLocals,
            // loadLocals and the static methods. The finally block at the end pops this frame, so
            // an exception while building the query still leaves the engine's stack as it was.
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
                        new Microsoft.JScript.JSLocalField("tableName", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("prefixe", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("i", typeof(double).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField("nQuai", typeof(double).TypeHandle, 22)}, engine);
            try {
                // Starts out null. Echo creates the buffer on the first output, and Where only
                // sees that buffer once loadLocals copies slot 3 back.
                System.Text.StringBuilder _echocode;
                // Declares echo as a nested script function backed by the static Echo method. Echo
                // reads and writes the buffer in slot 3 of the parent frame, not in its own frame.
                Microsoft.JScript.ScriptFunction echo =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string" +
                            "\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"u" +
                            "ndefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode =" +
                            "= null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\te" +
                            "lse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Declares edvechocode, backed by EdvEchoCode: it runs edvcode on a variable and
                // sends the result through echo into the shared buffer.
                Microsoft.JScript.ScriptFunction edvechocode =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvCl" +
                            "ient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Declares edvechocodelinked, backed by EdvEchoCodeLinked: it resolves a name
                // stored in another variable, optionally adds a suffix, and echoes the code result
                // for that name.
                Microsoft.JScript.ScriptFunction edvechocodelinked =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edv" +
                            "Server.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubv" +
                            "ar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Declares edvcodelinked, backed by EdvCodeLinked. It works like
                // edvechocodelinked, but it returns the result instead of echoing it and always
                // appends the suffix.
                Microsoft.JScript.ScriptFunction edvcodelinked =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.ed" +
                            "vcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // Declares edvar, backed by Edvar. Where calls it with the variable name only, so
                // the lookup goes through edvServer.edvar with this call's client and data.
                Microsoft.JScript.ScriptFunction edvar =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif" +
                            " (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient" +
                            ", edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarlinked, backed by EdvarLinked: it returns the variable whose name
                // is the value of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edv" +
                            "ar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarvalue, backed by EdvarValue: it returns just the Value of the
                // named variable.
                Microsoft.JScript.ScriptFunction edvarvalue =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edv" +
                            "JSData).Value;\r\n\t\t\t}", null, engine);
                // Declares edvarvalueserialized, backed by EdvarValueSerialized: it returns
                // ValueSerialized unless that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName" +
                            ", edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn" +
                            " value;\r\n\t\t\t}", null, engine);
                // Declares edvarname, backed by EdvarName: it resolves like edvar but returns the
                // Name.
                Microsoft.JScript.ScriptFunction edvarname =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\ti" +
                            "f (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
                            "Client, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Declares edvnew, backed by EdvNew: it builds a variable from a model and, given
                // a name, clones it through the client.
                Microsoft.JScript.ScriptFunction edvnew =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
                            "ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newNa" +
                            "me);\r\n\t\t\t}", null, engine);
                // Declares edvcode, backed by EdvCode: it returns the code result for pvar,
                // optionally with its own arguments.
                Microsoft.JScript.ScriptFunction edvcode =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, " +
                            "args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Declares edvDebugPause, backed by EdvDebugPause. Unlike the other helpers, it is
                // declared with the first flag set. This matches the HasStackFrame attribute on
                // EdvDebugPause, which keeps its seven own locals in the frame on top of the
                // stack.
                Microsoft.JScript.ScriptFunction edvDebugPause =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:607", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar" +
                            " toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edv" +
                            "DebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t" +
                            "\t\t}", null, engine);
                // One late binder per member access in the script, each used once below. _late0
                // reads TABLENAME's Value, _late1 reads SOURCES' Value, and _late2 calls Select on
                // it. _late3 to _late6 set Value on SOURCE and SOURCE.OPEN, two for the Pupitre
                // branch and two for Cuverie.
                Microsoft.JScript.LateBinding _late0 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _late1 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _late2 = new Microsoft.JScript.LateBinding("Select");
                Microsoft.JScript.LateBinding _late3 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _late4 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _late5 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _late6 = new Microsoft.JScript.LateBinding("Value");
                // Set explicitly so that the first echo finds no buffer and Echo creates one, and
                // so that the storeLocals delegate captures a definitely assigned variable.
                _echocode = null;
                // session is the client's jsObject, or null when edvClient is null (the DBNull
                // comparison is the null test).
                object session;
                if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) {
                    session = edvClient.jsObject;
                }
                else {
                    session = null;
                }
                // arguments comes from edvJSData.Arguments, or is null when there is no edvJSData.
                object arguments;
                if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) {
                    arguments = edvJSData.Arguments;
                }
                else {
                    arguments = null;
                }
                // Copies all 23 of Where's values into the frame on top of the stack, which is
                // Where's own frame at the moment call runs it. The helper called next reads these
                // slots through ParentLocals. The function slots 4 to 15 are refilled with the
                // same helper objects each time.
                Action storeLocals = delegate {
                    object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
                    locals[18] = tableName;
                    locals[19] = prefixe;
                    locals[20] = returnValue;
                    locals[21] = i;
                    locals[22] = nQuai;
                };
                // Reads back what a helper may have changed: slots 0 to 3 and 16 to 22, but not
                // the function slots 4 to 15. Slot 3 matters most, because Echo creates or extends
                // the StringBuilder there. Without this reload, the Pupitre and Cuverie branches
                // would call ToString on a null _echocode.
                Action loadLocals = delegate {
                    object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    _echocode = ((System.Text.StringBuilder)(locals[3]));
                    session = locals[16];
                    arguments = locals[17];
                    tableName = locals[18];
                    prefixe = locals[19];
                    returnValue = locals[20];
                    i = Microsoft.JScript.Convert.ToNumber(locals[21]);
                    nQuai = Microsoft.JScript.Convert.ToNumber(locals[22]);
                };
                // Runs one script function with exactly one argument: it stores the locals, calls
                // the function with the frame's default this object, then reloads the locals.
                // Every helper invocation in Where goes through this delegate, so helpers see
                // current values and Where sees their writes. Extra parameters such as echo's
                // newLine are never passed.
                Func<Microsoft.JScript.ScriptFunction, object, object> call = delegate(Microsoft.JScript.ScriptFunction function, object argument) {
                    storeLocals();
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                                argument}, false, false, engine);
                    loadLocals();
                    return result;
                };
                // Reads the Value of TABLENAME. It stays an object, and the branch tests below use
                // strict equality against strings, so a value that is not a string matches no
                // named branch and falls through to the default SELECT.
                _late0.obj = Microsoft.JScript.Convert.ToObject(call(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.SQLSELECT.TABLENAME"), engine);
                tableName = _late0.GetNonMissingValue();
                // The global scope is the this object for the indexed calls that take the first
                // row and read its Prefixe cell.
                Microsoft.JScript.GlobalScope globalScope = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetGlobalScope();
                // Looks up the rows of the SOURCES table whose Source column equals tableName.
                // Single quotes are doubled so that the name stays one literal in the filter
                // expression: a name O'Lot gives the filter Source = 'O''Lot'.
                _late1.obj = Microsoft.JScript.Convert.ToObject(call(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCES"), engine);
                _late2.obj = Microsoft.JScript.Convert.ToObject(_late1.GetNonMissingValue(), engine);
                object sourceRows = _late2.Call(new object[] {
                            String.Concat("Source = \'", Microsoft.JScript.Convert.ToString(tableName, true).Replace("\'", "\'\'"), "\'")}, false, false, engine);
                // Takes element 0 of the rows Select returned, so the sources table must hold a
                // row for this table name. When several rows match, the first one Select returns
                // supplies the prefix.
                DataRow sourceRow = ((DataRow)(Microsoft.JScript.LateBinding.CallValue(globalScope, sourceRows, new object[] {
                            0}, false, true, engine)));
                // Indexes the row by column name to get the Prefixe cell. This lookup runs before
                // the branch, so every table name needs its sources row, even in the branches that
                // never echo the prefix.
                prefixe = Microsoft.JScript.LateBinding.CallValue(globalScope, sourceRow, new object[] {
                            "Prefixe"}, false, true, engine);
                // Marks the two branches that write SOURCE directly. They stand for the script's
                // early return(""), so the trailing newline echo and the return of the buffer at
                // the end are skipped for them.
                bool sourceFilled = false;
                // Fixed query over Métayage joined twice to Coopérateur: once as Rec through
                // Récoltant and once as Prop through Propriétaire. Ligne2 is empty when both refer
                // to the same IdCoopérateur. Ligne3 starts with Rec's id and, when the two differ,
                // adds a plus sign, Prop's id and Part.
                if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(tableName, "Métayage")) {
                    call(echo, "SELECT IdMétayage as Code\r\n\t, CONCAT(Rec.Nom, \' \', Rec.Prénom) as Ligne1\r\n\t, IF(Prop.I" +
                            "dCoopérateur = Rec.IdCoopérateur, \'\', CONCAT(Prop.Nom, \' \', Prop.Prénom)) as Ligne2\r\n " +
                            "  , Rec.IdCoopérateur + IF(Prop.IdCoopérateur = Rec.IdCoopérateur, \'\', CONCAT(\'+\', Pro" +
                            "p.IdCoopérateur, \' \', Part)) as Ligne3\r\n\tFROM Métayage, Coopérateur Prop, Coopérat" +
                            "eur Rec\r\n\tWHERE Métayage.Récoltant = Rec.IdCoopérateur\r\n\tAND Métayage.Propriétair" +
                            "e = Prop.IdCoopérateur\r\n\tORDER BY Rec.Nom, Part\r\n\t");
                }
                else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(tableName, "Badge")) {
                    // Uses the same join as the Métayage case, with four differences. The code is
                    // CodeBadge, and rows with an empty CodeBadge are left out. Part is added only
                    // when it is neither NULL nor empty. Ligne3 ends with IdMétayage in
                    // parentheses.
                    call(echo, "SELECT CodeBadge as Code\r\n\t, CONCAT(Rec.Nom, \' \', Rec.Prénom) as Ligne1\r\n\t, IF(" +
                            "Prop.IdCoopérateur = Rec.IdCoopérateur, \'\', CONCAT(Prop.Nom, \' \', Prop.Prénom)) as" +
                            " Ligne2\r\n   , CONCAT(Rec.IdCoopérateur, IF(Prop.IdCoopérateur = Rec.IdCoopérateu" +
                            "r, \'\', CONCAT(\' + \', Prop.IdCoopérateur, IF(Part IS NULL OR Part = \'\', \'\', CONCAT(" +
                            "\' \', Part))))\r\n\t\t, \' (\', IdMétayage, \')\') as Ligne3\r\n\tFROM Métayage, Coopérat" +
                            "eur Prop, Coopérateur Rec\r\n\tWHERE Métayage.Récoltant = Rec.IdCoopérateur\r\n\tAND" +
                            " Métayage.Propriétaire = Prop.IdCoopérateur\r\n\tAND CodeBadge <> \'\'\r\n\tORDER BY Rec" +
                            ".Nom, Part\r\n\t");
                }
                else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(tableName, "Pupitre")) {
                    // Writes a fixed table: a header row Code, Ligne1, Ligne2 followed by six
                    // rows, tab-separated with CRLF line ends. This is the text
                    // DataTableFromString receives below.
                    call(echo, "Code\tLigne1\tLigne2\r\nY/ActQ1\tActivation\tdu quai 1\r\nY/ANNUL\tAnnulation\tde l" +
                            "a dernière lecture\r\nY/ActQ2\tActivation\tdu quai 2\r\nY/ActQ3\tActivation\tdu qu" +
                            "ai 3\r\nY/IMPRTICK\tRéimpression\tdu dernier ticket\r\nY/ETATS\tEtat\tdes cumuls\r\n");
                    // Sets the Value of the SOURCE variable to the table built from the buffer.
                    // The buffer exists here because the echo above created it and call reloaded
                    // it into _echocode.
                    _late3.obj = Microsoft.JScript.Convert.ToObject(call(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE"), engine);
                    _late3.SetValue(EDV.edvTools.DataTableFromString(_echocode.ToString()));
                    // OPEN is set to false only after SOURCE holds the new table.
                    _late4.obj = Microsoft.JScript.Convert.ToObject(call(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.OPEN"), engine);
                    _late4.SetValue(false);
                    // An empty string takes the place of a query for this source, since the rows
                    // are already in SOURCE.
                    returnValue = "";
                    sourceFilled = true;
                }
                else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(tableName, "Cuverie")) {
                    // Same header row as Pupitre. The data rows are generated by the loops below.
                    call(echo, "Code\tLigne1\tLigne2\r\n");
                    // Eight rows, one per voie. For i = 3 the row is Y/CVOIE3, tab, Activation,
                    // tab, de la voie 3.
                    for (i = 1; i <= 8; i = (i + 1)) {
                        call(echo, "Y/CVOIE");
                        call(echo, i);
                        call(echo, "\tActivation\tde la voie ");
                        call(echo, i);
                        call(echo, "\r\n");
                    }
                    // Three quais times eight voies gives 24 more rows, so 32 data rows in all
                    // under the header. For nQuai = 2 and i = 5 the row is Y/CVQ2V5, tab,
                    // Activation Voie 5, tab, du quai 2. i is reset to 1 for each quai.
                    for (nQuai = 1; nQuai <= 3; nQuai = (nQuai + 1)) {
                        for (i = 1; i <= 8; i = (i + 1)) {
                            call(echo, "Y/CVQ");
                            call(echo, nQuai);
                            call(echo, "V");
                            call(echo, i);
                            call(echo, "\tActivation Voie ");
                            call(echo, i);
                            call(echo, "\tdu quai ");
                            call(echo, nQuai);
                            call(echo, "\r\n");
                        }
                    }
                    // Same hand-off as Pupitre: store the parsed table in SOURCE, set OPEN to
                    // false and return an empty string.
                    _late5.obj = Microsoft.JScript.Convert.ToObject(call(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE"), engine);
                    _late5.SetValue(EDV.edvTools.DataTableFromString(_echocode.ToString()));
                    _late6.obj = Microsoft.JScript.Convert.ToObject(call(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.OPEN"), engine);
                    _late6.SetValue(false);
                    returnValue = "";
                    sourceFilled = true;
                }
                else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(tableName, "Tare")) {
                    // Builds the query piece by piece from the prefix and the table name. With
                    // prefix T it reads SELECT CONCAT('T/', IdTare) AS Code, IdTare AS Ligne1 ,
                    // CONCAT(Valeur, ' Kg') AS Ligne2 FROM Tare.
                    call(echo, "SELECT CONCAT(\'");
                    call(echo, prefixe);
                    call(echo, "/\', Id");
                    call(echo, tableName);
                    call(echo, ") AS Code, Id");
                    call(echo, tableName);
                    call(echo, " AS Ligne1 , CONCAT(Valeur, \' Kg\') AS Ligne2 FROM ");
                    call(echo, tableName);
                    call(echo, "\r\n\t");
                }
                else {
                    // Any other table name: Code is the prefix, a slash and the table's Id column,
                    // and Ligne1 is Désignation. For table Lot with prefix L this gives SELECT
                    // CONCAT('L/', IdLot) AS Code, Désignation AS Ligne1 FROM Lot.
                    call(echo, "SELECT CONCAT(\'");
                    call(echo, prefixe);
                    call(echo, "/\', Id");
                    call(echo, tableName);
                    call(echo, ") AS Code, Désignation AS Ligne1 FROM ");
                    call(echo, tableName);
                    call(echo, "\r\n\t");
                }
                // Runs only for the query branches. The final newline is echoed, and then the
                // whole buffer becomes the return value, so the text ends with CRLF, a tab and
                // CRLF.
                if (!sourceFilled) {
                    call(echo, "\r\n");
                    // The DBNull comparison is the script's null test on the buffer. A null buffer
                    // would make Where return DBNull instead of text.
                    if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                        returnValue = _echocode.ToString();
                    }
                    else {
                        returnValue = System.DBNull.Value;
                    }
                }
                // Leaves the frame's slots holding the final values, including the return value in
                // slot 20, before the finally block pops the frame.
                storeLocals();
            }
            finally {
                // Pops the frame pushed at the start, on normal exit and on exceptions alike. If
                // it were left in place, later lookups on this engine's stack would find this
                // finished frame on top.
                engine.PopScriptObject();
            }
            // Returns the SQL text, an empty string from the Pupitre or Cuverie branch, or DBNull.
            return returnValue;
        }
        
        /// <summary>
        /// Turns expr into text and appends it to the StringBuilder in slot 3 of the parent frame,
        /// creating the builder on first use. Booleans become true or false, undefined and null add
        /// nothing, strings pass through unchanged, and other values use their ToString. Where
        /// passes only expr, so newLine arrives false and no line break is added.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Current buffer from the parent frame; it is null until the first echo.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(ParentLocals(v)[3]));
            Microsoft.JScript.LateBinding _late0 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding _late1 = new Microsoft.JScript.LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                case "datetime":
                    _late0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = _late0.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // A null expr adds nothing instead of failing on the late-bound ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        _late1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = _late1.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The first echo creates the buffer, and later ones extend the same instance.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine) {
                // AppendLine needs a string, so expr is converted first; Append takes the object
                // as it is.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the buffer back to slot 3. Without this, a buffer created in this call would
            // be lost, and the caller's loadLocals would read null again.
            ParentLocals(v)[3] = _echocode;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar with the client and data from slots 0 and 2, then passes
        /// the result to the echo function from slot 4, so the output lands in the shared buffer.
        /// When args is null the current data is kept; otherwise a new EDVJSData is built from
        /// args.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] locals = ParentLocals(v);
            string result = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            // The parent slots are fetched again and refreshed with the same client, data and echo
            // before echo is invoked.
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, v);
            return result;
        }
        
        /// <summary>
        /// Reads the variable pvarlink and uses its value's text as a variable name, optionally
        /// extended by psubvar, then echoes edvcode's result for that name. The suffix is added
        /// only when it is non-empty and not already the ending: a value .A.B with psubvar .B stays
        /// .A.B, and with .C it becomes .A.B.C.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] locals = ParentLocals(v);
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            Microsoft.JScript.LateBinding _late0 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding _late1 = new Microsoft.JScript.LateBinding("EndsWith");
            _late0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = _late0.Call(new object[0], false, false, v);
            // Coercion to Boolean makes null and an empty psubvar false, so no suffix check
            // happens for them.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                _late1.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(_late1.Call(new object[] {
                                psubvar}, false, false, v), true)) {
                    // Joins the two strings into the extended name.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Restores client, data and echo in the parent slots before echo runs.
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        
        /// <summary>
        /// Works like EdvEchoCodeLinked but returns edvcode's result, and appends psubvar without
        /// checking. A value .A with psubvar .B runs code for .A.B, and a null psubvar adds
        /// nothing, because String.Concat treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] locals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding _late0 = new Microsoft.JScript.LateBinding("ToString");
            _late0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = 
                EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(_late0.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// With a sender, the name is resolved by indexing that sender. Otherwise edvServer.edvar
        /// resolves it with the client and data from slots 0 and 2, and those slots are written
        /// back with the same references.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] locals = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            // A null sender takes the server lookup; Where's own edvar calls supply only the name.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Makes two lookups. The variable named varLinkName supplies, through its value's text,
        /// the name of the variable that is returned. If variable .L holds .T, the result is
        /// variable .T.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] locals = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding _late0 = new Microsoft.JScript.LateBinding("ToString");
            _late0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_late0.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, looked up with the client and data from
        /// slots 0 and 2.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] locals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns ValueSerialized unless its runtime type is an array, in which case it returns
        /// DBNull, which script code sees as null. The type test is late-bound through GetType and
        /// IsArray.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] locals = ParentLocals(v);
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding _late0 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding _late1 = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            _late0.obj = Microsoft.JScript.Convert.ToObject(value, v);
            _late1.obj = Microsoft.JScript.Convert.ToObject(_late0.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(_late1.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Resolves the variable the same way as Edvar, with the sender first and the server lookup
        /// otherwise, but returns only its Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] locals = ParentLocals(v);
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. Without newName the built
        /// variable is returned as it is. With a name, the client from slot 0 clones the built
        /// variable under that name and the clone is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentLocals(v)[0]));
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(v)[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Returns edvServer.edvcode's result for pvar without echoing it. A null args reuses the
        /// data from slot 2, and any other value is wrapped in a new EDVJSData, so the code can run
        /// with its own arguments while slot 2 keeps Where's data.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] locals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            result = 
                EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object result = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]));
            object[] ownLocals;
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)))
                        != null) {
                try {
                    // Before the eval, slot 2 of the parent frame and the seven own slots are
                    // filled, so the evaluated text sees the current values.
                    ParentLocals(v)[2] = edvJSData;
                    ownLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = result;
                    ownLocals[6] = edvJSData;
                    // Evaluates the text on the same engine, so it runs against the frames filled
                    // above.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads everything the evaluated text may have assigned, then sets
                    // localValues to the evaluation result. That result, not a variable the text
                    // changed, is what Pause receives next.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]));
                    ownLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    result = ownLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Once Pause returns null, the final values go back into the parent's slot 2 and the
            // own frame before the method returns.
            ParentLocals(v)[2] = edvJSData;
            ownLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = msg;
            ownLocals[5] = result;
            ownLocals[6] = edvJSData;
        }
    }
}
