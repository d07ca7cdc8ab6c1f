/*
 * Builds the text of a SQL query and returns it from Where. The first half totals loads per
 * grouping and per day against summed quotas. The second half adds the loads of harvesters who
 * have no matching group membership. Where pushes a JScript stack frame of 19 slots, creates
 * script function objects for its helpers, and drives the build through CallFunction, which copies
 * a local array into the frame before each call and reads the shared slots back afterwards. The
 * nested static helpers reach Where's data through the enclosing frame: slot 0 holds the client,
 * slot 2 the call data, slot 3 the StringBuilder that Echo fills, and slot 4 the echo function.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    
    
    /// <summary>
    /// Script-backed variable handler whose Where override returns the SQL text; the static methods
    /// below are the helper functions the script can call, each bound to a script name inside
    /// Where.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE : JSCVariable
    {
        
        /// <summary>
        /// Holds the script text that Where carries out; it is set once by the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677202e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once for the type before its first use and fills the static script fields.
        /// </summary>
        static __VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE()
        {
            // The script builds the query with echo calls and two if tests on ALLDATES; Where
            // makes the same echo calls with the same fragments in the same order, so a change to
            // the query text has to be made in both places to keep them matching.
            _edvjsc_source = "echo(\"SELECT q.IdReferent AS IdRécoltant, r.Nom AS Récoltant, Sum(Chargement.IdTare) AS CumulsTare, Sum(Chargement.Masse)/Sum(Chargement.IdTare) AS PoidsMoyen\\r\\n, Sum(Chargement.Masse) AS CumulsPesees, q.Quotas AS Quotas\\r\\n, q.Quotas - Sum(Chargement.Masse) AS Ecart\\r\\n, DATE(Chargement.DateCh) AS DateCh\\r\\nFROM Métayage\\r\\nINNER JOIN Chargement\\r\\n\\tON Métayage.IdMétayage = Chargement.Métayage\\r\\nINNER JOIN quotasdategrpmembre qm\\r\\n\\tON (Métayage.Récoltant = qm.IdExploitant)\\r\\n\\tAND (YEAR(DateDebut) = 1900 OR DATE(Chargement.DateCh) = DATE(qm.DateDebut))\\r\\nINNER JOIN (SELECT IdReferent, DATE(DateDebut) AS DateDebut, SUM(Quotas) AS Quotas\\r\\n\\tFROM quotasdategrp\\r\\n\\tGROUP BY IdReferent, DATE(DateDebut)) q\\r\\n\\tON q.IdReferent = qm.IdReferent\\r\\n\\tAND q.DateDebut = DATE(DateCh)\\r\\nINNER JOIN Coopérateur r\\r\\n\\tON r.IdCoopérateur = q.IdReferent\\r\\nWHERE Chargement.CodeSite = :CODESITE\\r\\nAND Chargement.Sélection IN ('60','70','90')\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.EDVSTATS.APPORTS.NBCAGETTESPARGROUPEMENT.SQLSELECT.ALLDATES\").Value) {\r\necho(\"AND DATE(DateCh) = :DATE_DEBUT\");\r\n}\r\necho(\"\\r\\nGROUP BY q.IdReferent, r.Nom, q.Quotas, DATE(Chargement.DateCh)\\r\\nUNION\\r\\nSELECT Récoltant.IdCoopérateur, Récoltant.Nom, Sum(Chargement.IdTare)\\r\\n, Sum(Chargement.Masse)/Sum(Chargement.IdTare), Sum(Chargement.Masse)\\r\\n, NULL, NULL, NULL\\r\\nFROM Coopérateur AS Récoltant\\r\\nINNER JOIN Métayage\\r\\n\\t ON Récoltant.IdCoopérateur = Métayage.Récoltant\\r\\nINNER JOIN Chargement\\r\\n\\tON Métayage.IdMétayage = Chargement.Métayage\\r\\nWHERE NOT EXISTS (SELECT 1\\r\\n\\tFROM quotasdategrpmembre qm\\r\\n\\tWHERE (YEAR(DateDebut) = 1900 OR DATE(DateDebut) = DATE(Chargement.DateCh))\\r\\n\\tAND (qm.IdExploitant = Métayage.Récoltant OR qm.IdReferent = Métayage.Récoltant)\\r\\n)\\r\\nAND Chargement.CodeSite = :CODESITE\\r\\nAND Chargement.Sélection IN ('60','70','90')\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.EDVSTATS.APPORTS.NBCAGETTESPARGROUPEMENT.SQLSELECT.ALLDATES\").Value) {\r\necho(\"AND DATE(DateCh) = :DATE_DEBUT\");\r\n}\r\necho(\"\\r\\nGROUP BY Récoltant.IdCoopérateur, Récoltant.Nom\\r\\nORDER BY Récoltant, DateCh\");";
            _edvjsc_line = 8943;
        }
        
        private void Initialize()
        {
        }
        
        /// <summary>
        /// Attaches this instance to the parent of v rather than to v itself: base.me becomes the
        /// parent, and that parent's jscObject is set to this instance.
        /// </summary>
        public __VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            // The assignment both stores the parent in base.me and keeps it in parent for the test
            // below.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality treats null and DBNull alike, so a variable with no parent ends the
            // constructor here, leaving base.me null and attaching nothing.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            // From here on the parent variable refers back to this handler through jscObject.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Builds the query text. HasStackFrame goes with the frame this method pushes below, which
        /// the nested helpers then see as their parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Filled from the StringBuilder at the end and also stored in frame slot 18.
            object result = null;
            // The engine comes from this object through INeedEngine; every script call and frame
            // operation below runs on it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes a frame whose 19 slots are, in order, the three parameters, the echo buffer,
            // the twelve helper functions, session, arguments and the return value. Every index
            // used by CallFunction, StoreParentLocals and the helpers refers to this layout, so
            // reordering these fields means changing all those indices.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // Pairs with the finally that pops this frame, so the frame is removed even when a
            // helper or a lookup throws.
            try
            {
                // Binds the script name echo to the static Echo method with parameters expr and
                // newLine; the last string is the script form of the same logic.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcas" +
                            "e \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = e" +
                            "xpr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ?" +
                            " \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode" +
                            " = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode." +
                            "Append(expr);\r\n\t\t\t}", null, engine);
                // Binds edvechocode to EdvEchoCode, which echoes the output of edvServer.edvcode
                // for a variable.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edv" +
                            "Client, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Binds edvechocodelinked to EdvEchoCodeLinked, which echoes the code of a
                // variable whose name is read from another variable.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer" +
                            ".edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith" +
                            "(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edv" +
                            "JSData));\r\n\t\t\t}", null, engine);
                // Binds edvcodelinked to EdvCodeLinked, which returns that code instead of echoing
                // it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvSe" +
                            "rver.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvar to Edvar; apart from echo it is the only helper this method calls.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.ed" +
                            "var(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarlinked to EdvarLinked for a variable named by another variable's
                // value.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer" +
                            ".edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarvalue to EdvarValue, which returns a variable's Value.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Binds edvarvalueserialized to EdvarValueSerialized, which returns a variable's
                // serialized value.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar" +
                            "(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n" +
                            "\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Binds edvarname to EdvarName, which returns a variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String" +
                            " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\t" +
                            "return edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Binds edvnew to EdvNew, which makes a variable from a model and can clone it
                // under a new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == unde" +
                            "fined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable" +
                            ".FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Binds edvcode to EdvCode, which returns edvServer.edvcode for a variable.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar" +
                            ", edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Binds edvDebugPause to EdvDebugPause; it is the only declaration passing true as
                // the first flag, and EdvDebugPause is the only helper marked HasStackFrame,
                // giving it a frame of its own with seven slots.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_NBCAGETTESPARGROUPEMENT_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:124", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, " +
                            "thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Late bindings on the member Value, used to read the ALLDATES variable's value
                // without a static type; each test below has its own binding.
                Microsoft.JScript.LateBinding firstAllDatesValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding secondAllDatesValue = new Microsoft.JScript.LateBinding("Value");
                // Slot 16 gets the client's jsObject, or null when there is no client.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // Slot 17 gets the call data's Arguments, or null when there is no call data.
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // Mirror of the frame in the same 19-slot order; slot 3 starts null, so the first
                // Echo creates the builder.
                object[] locals = new object[] {
                            edvClient,
                            edvSender,
                            edvJSData,
                            null,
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
                            result};
                // First half of the UNION, with loads grouped per referent and per day. Example:
                // loads with IdTare 3 and 5 and Masse 300 and 500, against summed quotas of 1000,
                // give CumulsTare 8, CumulsPesees 800, PoidsMoyen 100 and Ecart 200. A membership
                // row joins when its DateDebut year is 1900 or its date equals the load date. No
                // newLine argument is passed, so the fragment is appended as is and its line
                // breaks come from the text itself.
                CallFunction(engine, locals, echo, "SELECT q.IdReferent AS IdRécoltant, r.Nom AS Récoltant, Sum(Chargement.IdTare) AS CumulsTare, Sum(Chargement.Masse)/Sum(Chargement.IdTare) AS PoidsMoyen\r\n" +
                            ", Sum(Chargement.Masse) AS CumulsPesees, q.Quotas AS Quotas\r\n, q.Quotas - Sum(Chargement.Masse) " +
                            "AS Ecart\r\n, DATE(Chargement.DateCh) AS DateCh\r\nFROM Métayage\r\nINNER JOIN Chargement\r" +
                            "\n\tON Métayage.IdMétayage = Chargement.Métayage\r\nINNER JOIN quotasdategrpmembre qm\r\n\tON" +
                            " (Métayage.Récoltant = qm.IdExploitant)\r\n\tAND (YEAR(DateDebut) = 1900 OR DATE(Chargement." +
                            "DateCh) = DATE(qm.DateDebut))\r\nINNER JOIN (SELECT IdReferent, DATE(DateDebut) AS DateDebut," +
                            " SUM(Quotas) AS Quotas\r\n\tFROM quotasdategrp\r\n\tGROUP BY IdReferent, DATE(DateDebut)) q\r\n" +
                            "\tON q.IdReferent = qm.IdReferent\r\n\tAND q.DateDebut = DATE(DateCh)\r\nINNER JOIN Coopérat" +
                            "eur r\r\n\tON r.IdCoopérateur = q.IdReferent\r\nWHERE Chargement.CodeSite = :CODESITE\r\nAND " +
                            "Chargement.Sélection IN (\'60\',\'70\',\'90\')\r\n");
                // Looks up the ALLDATES variable through edvar with only a name, so the lookup
                // goes to edvServer.edvar with the frame's client and call data.
                object allDates = CallFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.APPORTS.NBCAGETTESPARGROUPEMENT.SQLSELECT.ALLDATES");
                // Convert.ToObject wraps the returned variable so the late binding can read its
                // Value member.
                firstAllDatesValue.obj = Microsoft.JScript.Convert.ToObject(allDates, engine);
                // GetNonMissingValue reads Value and ToBoolean applies JScript truthiness: false,
                // null, 0 or an empty string add the date filter, and any truthy value leaves it
                // out. Example: a Value of false adds AND DATE(DateCh) = :DATE_DEBUT to the first
                // half.
                if (!Microsoft.JScript.Convert.ToBoolean(firstAllDatesValue.GetNonMissingValue(), true))
                {
                    // Appended after the WHERE lines and before the first GROUP BY; the next
                    // fragment starts with a line break, so the clause ends its own line.
                    CallFunction(engine, locals, echo, "AND DATE(DateCh) = :DATE_DEBUT");
                }
                // Second half of the UNION: loads of harvesters for whom no membership row, as
                // exploitant or as referent, matches the load date or has a 1900 DateDebut,
                // grouped per harvester only. It selects five values and three NULLs to match the
                // eight columns of the first half, which UNION requires, so a column added to one
                // half needs one in the other.
                CallFunction(engine, locals, echo, "\r\nGROUP BY q.IdReferent, r.Nom, q.Quotas, DATE(Chargement.DateCh)\r\nUNION\r\n" +
                            "SELECT Récoltant.IdCoopérateur, Récoltant.Nom, Sum(Chargement.IdTare)\r\n" +
                            ", Sum(Chargement.Masse)/Sum(Chargement.IdTare), Sum(Chargement.Masse)\r\n" +
                            ", NULL, NULL, NULL\r\nFROM Coopérateur AS Récoltant\r\nINNER JOIN Métayage\r\n" +
                            "\t ON Récoltant.IdCoopérateur = Métayage.Récoltant\r\nINNER JOIN Chargement\r\n" +
                            "\tON Métayage.IdMétayage = Chargement.Métayage\r\nWHERE NOT EXISTS (SELECT 1\r\n" +
                            "\tFROM quotasdategrpmembre qm\r\n" +
                            "\tWHERE (YEAR(DateDebut) = 1900 OR DATE(DateDebut) = DATE(Chargement.DateCh))\r\n" +
                            "\tAND (qm.IdExploitant = Métayage.Récoltant OR qm.IdReferent = Métayage.Récoltant)\r\n" +
                            ")\r\nAND Chargement.CodeSite = :CODESITE\r\nAND Chargement.Sélection IN ('60','70','90')\r\n");
                // The flag is looked up again rather than reused, so the second half follows the
                // variable's value at this point.
                allDates = CallFunction(engine, locals, edvar, ".{VELDETEC}.EDVSTATS.APPORTS.NBCAGETTESPARGROUPEMENT.SQLSELECT.ALLDATES");
                secondAllDatesValue.obj = Microsoft.JScript.Convert.ToObject(allDates, engine);
                // Same test as before; both halves get the filter or neither, unless the value
                // changes between the two lookups.
                if (!Microsoft.JScript.Convert.ToBoolean(secondAllDatesValue.GetNonMissingValue(), true))
                {
                    // Filters the second half on :DATE_DEBUT; this placeholder and :CODESITE stay
                    // as names in the text and are not bound here.
                    CallFunction(engine, locals, echo, "AND DATE(DateCh) = :DATE_DEBUT");
                }
                // Closes the second half and orders the whole UNION by Récoltant and DateCh, the
                // column names the first half gives.
                CallFunction(engine, locals, echo, "\r\nGROUP BY Récoltant.IdCoopérateur, Récoltant.Nom\r\nORDER BY Récoltant, DateCh");
                // Reads the builder from slot 3, which CallFunction refreshed from the frame after
                // the last echo.
                System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
                // An empty slot would give DBNull, but the first echo always runs before this
                // point, so a builder is present on normal exit.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
                {
                    result = echoCode.ToString();
                }
                else
                {
                    result = System.DBNull.Value;
                }
                // Stores the text in the return-value slot before the mirror is copied back into
                // the frame.
                locals[18] = result;
                // Copies all 19 slots back so the frame holds the final state until it is popped.
                System.Array.Copy(locals, FrameLocals(engine), locals.Length);
            }
            finally
            {
                // Pops the frame pushed at the start of this method, keeping the engine's scope
                // stack balanced on both normal and exceptional exit.
                engine.PopScriptObject();
            }
            // Returns the full query text as a string.
            return result;
        }
        
        /// <summary>
        /// Returns the local slots of the frame on top of the engine's scope stack; inside Where
        /// and EdvDebugPause that is the frame each pushed, and the cast needs the top object to be
        /// a StackFrame.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Returns the locals of the frame just below the top; a helper called from Where uses it
        /// to reach Where's slots.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        /// <summary>
        /// Calls a script function with one argument while keeping the mirror array and the frame
        /// in step. The frame is loaded from locals first so the callee sees current values. Slots
        /// 0 to 3 and 16 to 18 are read back afterwards, which is how Echo's builder in slot 3
        /// reaches Where.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, Microsoft.JScript.ScriptFunction function, object argument)
        {
            // Array.Copy throws if the frame has fewer slots than locals; both have 19 here.
            System.Array.Copy(locals, FrameLocals(engine), locals.Length);
            // The this value is the default this object of the frame now on top of the stack.
            object value = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
            // Fetched again after the call, since the helpers write into this frame as their
            // parent.
            object[] frame = FrameLocals(engine);
            // These casts throw if a helper left a value of another type in slots 0 to 3.
            locals[0] = (EDV.EDVServer.Client)frame[0];
            locals[1] = (EDV.EDVServer.Variable)frame[1];
            locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
            locals[3] = (System.Text.StringBuilder)frame[3];
            // Slots 4 to 15 hold the function objects and are not read back; only session,
            // arguments and the return value follow.
            locals[16] = frame[16];
            locals[17] = frame[17];
            locals[18] = frame[18];
            return value;
        }
        
        /// <summary>
        /// Writes the client and call data back into slots 0 and 2 of the enclosing frame; every
        /// helper except Echo, EdvNew and EdvDebugPause ends with this.
        /// </summary>
        private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            object[] parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
        }
        
        /// <summary>
        /// Appends one value to the shared builder in the enclosing frame's slot 3, creating the
        /// builder on first use; the engine supplies scriptThis and engine because of the
        /// HasThisObject and HasEngine flags.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
        {
            // The slot may still be null on the first call; the builder is then created below and
            // written back at the end.
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(ParentLocals(engine)[3]));
            // One late binding on ToString, shared by the datetime and default branches.
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // Turns expr into text by its JScript type: strings pass through, booleans become true
            // or false, undefined becomes an empty string, and other values go through their own
            // ToString.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                // Example: true is appended as the lowercase word true, not as True from .NET
                // formatting.
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                // Values reported as datetime are formatted by their ToString through late
                // binding.
                case "datetime":
                    toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = toStringCall.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                // null and DBNull land here and give an empty string, since JScript equality
                // treats them as equal; anything else, such as a number, is formatted by ToString.
                default:
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = toStringCall.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // Creates the builder when slot 3 is empty, which happens on the first echo of each
            // Where call because the mirror starts that slot at null.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }
            // AppendLine adds a line break after the text; Where never passes newLine, so its
            // fragments go through Append.
            if (newLine)
            {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            // Writes the builder back so CallFunction can copy it into locals[3] for Where.
            ParentLocals(engine)[3] = echoCode;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar and echoes its result into the shared builder. When args
        /// is not null, a new EDVJSData is built from it for this call; otherwise the frame's call
        /// data is used.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // ToObject2 turns the slot value into the echo function object.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            // Client, call data and echo are written back before the call because Echo reads the
            // same enclosing frame.
            StoreParentLocals(engine, edvClient, edvJSData);
            ParentLocals(engine)[4] = echo;
            // The edvcode result goes through Echo's type rules, so a null result adds an empty
            // string.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, engine);
            // Read again after the call, then stored once more so the frame ends in the same state
            // for the next helper.
            parentLocals = ParentLocals(engine);
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            StoreParentLocals(engine, edvClient, edvJSData);
            ParentLocals(engine)[4] = echo;
            // Always returns null; the text is only added to the builder.
            return null;
        }
        
        /// <summary>
        /// Reads the value of the variable named by pvarlink, uses it as a variable name, adds
        /// psubvar when the name does not already end with it, and echoes edvServer.edvcode for
        /// that name. Example: value A.B with psubvar .C echoes the code of A.B.C, while value
        /// A.B.C with the same psubvar is used as is.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object varName = toStringCall.Call(new object[0], false, false, engine);
            // psubvar counts as true only when it is a non-empty string, so null or an empty
            // string skips the suffix.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // EndsWith is called through late binding on the converted name.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
                                psubvar}, false, false, engine), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Written back before echo runs because Echo reads the same parent frame.
            StoreParentLocals(engine, edvClient, edvJSData);
            ParentLocals(engine)[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            // Read again after echo, then stored back so the frame ends in the same state.
            parentLocals = ParentLocals(engine);
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            StoreParentLocals(engine, edvClient, edvJSData);
            ParentLocals(engine)[4] = echo;
        }
        
        /// <summary>
        /// Like EdvEchoCodeLinked, but returns the edvcode result instead of echoing it, and always
        /// appends psubvar with no EndsWith test. Example: value A.B with .C gives A.B.C, and value
        /// A.B.C with .C gives A.B.C.C. A null psubvar adds nothing, since string.Concat treats
        /// null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object result = EDV.EDVServer.edvServer.edvcode((string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar)), edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns a variable by name: from edvSender's indexer when a sender is given, otherwise
        /// from edvServer.edvar with the frame's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable Edvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // JScript equality also treats undefined and DBNull as null here, so any of them falls
            // through to the server lookup.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Resolves one level of indirection: the value of varLinkName is read as text and used as
        /// the name of the variable returned. Example: if varLinkName holds X.Y, the result is the
        /// variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // The linked value goes through ToString by late binding and then Convert.ToString, so
            // a non-string value is looked up by its text form.
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable from edvServer.edvar, then restores the frame
        /// slots.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns the ValueSerialized of the named variable, or DBNull when that value's runtime
        /// type is an array; any other value is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayValue = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are read through late binding on the serialized value.
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayValue.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
            object result;
            if (Microsoft.JScript.Convert.ToBoolean(isArrayValue.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns the Name of a variable found the same way as in Edvar: through edvSender's
        /// indexer when a sender is given, otherwise through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ParentLocals(engine);
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Creates a variable from a model with Variable.FromModel; when newName is given, the
        /// client clones that variable under the new name and the clone is returned. Only slot 0 is
        /// read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentLocals(engine)[0]));
            if ((newName == null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // Needs a client in slot 0 to call Clone on.
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(engine)[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Returns edvServer.edvcode for pvar; a non-null args is wrapped in a new EDVJSData for
        /// this call only, and the frame keeps its own call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Hands control to EDVDebug.Pause in a loop: each string it returns is evaluated as
        /// script, and the result or an error text becomes localValues for the next Pause call. The
        /// loop ends when Pause returns null. The method's own seven-slot frame lets the evaluated
        /// code read and change line, localValues, thisObject and the other locals.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
                    Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(engine)[2]));
            // The debug id comes from the call data, or 0 when there is none. The this value
            // passed on is thisObject unless it is null, undefined or DBNull; in those cases the
            // helper's own scriptThis is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis))) != null)
            {
                try
                {
                    // Before each evaluation, the call data is put back in the parent frame and
                    // all locals into this frame, so the evaluated code sees the current values.
                    ParentLocals(engine)[2] = edvJSData;
                    object[] ownLocals = FrameLocals(engine);
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = message;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates toEval on the same engine, so it runs with this frame on top of
                    // the stack.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Locals are read back after the evaluation, so assignments the evaluated code
                    // makes to these names take effect in the loop.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(engine)[2]));
                    ownLocals = FrameLocals(engine);
                    line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    message = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
                    // The evaluated result replaces the localValues read back and is what the next
                    // Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // The exception is turned into its script value, and localValues becomes Error
                    // : followed by that value's text for the next Pause call.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // After the loop, the final state is written to both frames, as in each pass.
            ParentLocals(engine)[2] = edvJSData;
            object[] finalLocals = FrameLocals(engine);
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
