/*
 * Runs a server-side admin task that reads arguments.tables, a map from keys to flags. For each
 * selected key it issues self-assigning UPDATE statements, either over a fixed group of tables or
 * over the named table itself. It then sets a synchronisation flag variable and closes the
 * connection. The constructor attaches the instance to the parent of the given variable. Where
 * pushes a JScript stack frame of 23 named locals, builds the nested helper functions (echo,
 * edvar, edvcode and others) as ScriptFunction objects, stores them in that frame and runs the
 * table loop. The static helper methods act as those nested functions and reach the caller's
 * client, data, echo buffer and function slots through ParentLocals and the Slot constants, so the
 * slot numbers and the frame layout declared in Where must stay in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Text;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Derives from JSCVariable, whose me field and static edv object are used below. Each instance
    /// serves as the this object of the JScript frame that Where pushes.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// JScript text for the same task. It checks arguments.tables, runs per-table UPDATE
        /// statements through cx, sets the RESETTIMES flag, closes cx and returns an empty string.
        /// </summary>
        public static object _edvjsc_source = "if(!arguments || !arguments.tables) return(\"Aucune table sélectionnée.\");\r\n\r\nvar cx = edv.Veldetec.cx(true);" +
            "\r\nfor(var table in arguments.tables)\r\n\tif(edvTools.Parse(arguments.tables[table], EDVType.B" +
            "oolean)){\r\n\t\tswitch(table){\r\n\t\tcase \"Exploitations\" :\r\n\t\t\tvar varLU;\r\n\t\t\tif((varLU = ed" +
            "var(\".{Veldetec}.LU.Groupements.Set\")) != null)\r\n\t\t\t\tvarLU.Value = true;\r\n\t\t\tcx.execute(\"U" +
            "PDATE Métayage SET IdMétayage = IdMétayage\");\r\n\t\t\tcx.execute(\"UPDATE Coopérateur SET IdCoop" +
            "érateur = IdCoopérateur \");\r\n\t\t\tbreak;\r\n\t\tcase \"Quotas\" :\r\n\t\t\tcx.execute(\"UPDATE Quotas SET" +
            " IdQuotas = IdQuotas\");\r\n\t\t\tcx.execute(\"UPDATE QuotasGrp SET IdQuotas = IdQuotas \");\r\n\t\t\tcx" +
            ".execute(\"UPDATE QuotasDateGrp SET IdReferent = IdReferent\");\r\n\t\t\tcx.execute(\"UPDATE QuotasDa" +
            "teGrpMembre SET IdReferent = IdReferent \");\r\n\t\t\tbreak;\r\n\t\tcase \"Appellations\" :\r\n\t\t\tcx.ex" +
            "ecute(\"UPDATE Sélection SET IdSélection = IdSélection \");\r\n\t\t\tcx.execute(\"UPDATE CépageSélecti" +
            "on SET IdSélection = IdSélection \");\r\n\t\t\tbreak;\r\n\t\tcase \"Cuves\" :\t\t\r\n\t\t\tcx.execute(\"UPDA" +
            "TE Cuve SET IdCuve = IdCuve \");\r\n\r\n\t\t\tbreak;\r\n\t\tdefault:\r\n\t\t\tvar columns = cx.columns(table" +
            ");\r\n\t\t\tcx.execute(\"UPDATE \" + table + \" SET `\" + columns.Rows[\"COLUMN_NAME\"] + \"` = `\" + column" +
            "s.Rows[\"COLUMN_NAME\"] + \"`\");\r\n\t\t\tbreak;\r\n\t\t}\r\n\t}\r\nedvar(\".{VELDETEC}.SYNCHRO.RELATIONS.RESE" +
            "TTIMES\").Value = true;\r\ncx.close();\r\nreturn(\"\");\r\necho(\"\\r\\n\");";
        
        public const double _edvjsc_time = 1.8331867016676885E+21;
        
        public static int _edvjsc_line = 12900;
        
        /// <summary>
        /// Each Slot constant is an index into the localVars of the frame that Where pushes. It
        /// must equal the number given to the same-named JSLocalField there. Slot 0 holds
        /// edvClient, which every nested helper passes to edvServer calls.
        /// </summary>
        private const int ClientSlot = 0;
        
        /// <summary>
        /// Holds edvJSData. The helpers pass it on unless they are given their own args, and
        /// EdvDebugPause writes it back here around each evaluation.
        /// </summary>
        private const int DataSlot = 2;
        
        /// <summary>
        /// Holds the StringBuilder that Echo creates on its first call; Where puts null here at
        /// start.
        /// </summary>
        private const int EchoCodeSlot = 3;
        
        /// <summary>
        /// Holds the echo ScriptFunction, which EdvEchoCode and EdvEchoCodeLinked call to write
        /// their results.
        /// </summary>
        private const int EchoSlot = 4;
        
        /// <summary>
        /// Holds the edvar ScriptFunction, which Where calls through CallFunction to look variables
        /// up by name.
        /// </summary>
        private const int EdvarSlot = 8;
        
        /// <summary>
        /// Holds edvJSData.Arguments, or null when edvJSData compares equal to DBNull.
        /// </summary>
        private const int ArgumentsSlot = 17;
        
        /// <summary>
        /// Holds the object returned by edv.Veldetec.cx(true). Every UPDATE in the loop goes
        /// through it, and it is closed at the end of Where.
        /// </summary>
        private const int CxSlot = 19;
        
        /// <summary>
        /// Holds the key of arguments.tables that the loop is currently handling.
        /// </summary>
        private const int TableSlot = 20;
        
        /// <summary>
        /// Holds the variable found for the Groupements flag in the Exploitations case.
        /// </summary>
        private const int VarLUSlot = 21;
        
        /// <summary>
        /// Holds the column metadata that cx.columns returns in the default case.
        /// </summary>
        private const int ColumnsSlot = 22;
        
        /// <summary>
        /// Takes the parent of v as the owner, and registers this instance on it only when that
        /// parent is present.
        /// </summary>
        public __VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable parent;
            // me is assigned before the check, so it keeps the parent value even when the
            // constructor returns early.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // Uses JScript loose equality, so a parent that compares equal to DBNull under those
            // rules ends the constructor without setting jscObject.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Links the parent variable back to this instance through its jscObject field.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Builds a late-bound reference to the member name on target, converting target with
        /// Convert.ToObject first. Callers then read it with GetNonMissingValue, write it with
        /// SetValue or invoke it with Call.
        /// </summary>
        private static Microsoft.JScript.LateBinding Member(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
            member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return member;
        }
        
        /// <summary>
        /// Invokes a function value as a plain call, neither as a constructor nor as an index. Its
        /// this object is the default this object of the scope on top of the engine's stack.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] arguments) {
            return Microsoft.JScript.LateBinding.CallValue(
                    ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),
                    function, arguments, false, false, engine);
        }
        
        /// <summary>
        /// Calls cx.execute(sql) late-bound and discards the result.
        /// </summary>
        private static void Execute(object cx, string sql, Microsoft.JScript.Vsa.VsaEngine engine) {
            Member(cx, "execute", engine).Call(new object[] {
                    sql}, false, false, engine);
        }
        
        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it. For example, Cuve becomes
        /// `Cuve`, and a`b becomes `a``b`.
        /// </summary>
        private static string QuoteIdentifier(string name) {
            return "`" + name.Replace("`", "``") + "`";
        }
        
        /// <summary>
        /// Returns the local variable array of the scope just below the top of the engine's script
        /// object stack. The helpers assume that scope is the frame Where pushed, and index it with
        /// the Slot constants.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        /// <summary>
        /// Entry point of the task. It sets up the JScript frame and helpers, validates
        /// arguments.tables and opens cx. It then runs the UPDATEs for each key whose flag parses
        /// as true, sets RESETTIMES, closes cx and returns an empty string. It returns a French
        /// message instead when no tables are given.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this instance. Every late-bound call, conversion and nested
            // function below uses it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares 23 locals with slot numbers 0 to 22. These numbers are what the Slot
            // constants and the initialLocals order below must match.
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
                        new Microsoft.JScript.JSLocalField("cx", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("table", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("varLU", typeof(object).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField("columns", typeof(object).TypeHandle, 22)}, engine);
            // The frame is pushed before this try, so the finally below pops it on every return
            // path and on exceptions.
            try {
                // Each JScriptFunctionDeclaration binds a JScript name to a static method of this
                // class: echo to Echo, edvar to EdvVar, and so on. It declares that function's own
                // locals and carries its JScript text.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tca" +
                            "se \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"" +
                            "true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = e" +
                            "xpr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t" +
                            "\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t" +
                            "\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBui" +
                            "lder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode" +
                            ".Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode maps to EdvEchoCode. Its locals list echo, edvClient and edvJSData
                // because the function body refers to those outer names.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcod" +
                            "e(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));" +
                            "\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varN" +
                            "ame = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t" +
                            "\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo" +
                            "(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t" +
                            "\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).V" +
                            "alue.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar maps to EdvVar. Where and the JScript code call it to resolve variables by
                // name.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tretur" +
                            "n edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edv" +
                            "Server.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToStr" +
                            "ing(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, e" +
                            "dvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.ed" +
                            "var(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Ge" +
                            "tType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Stri" +
                            "ng {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;" +
                            "\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == u" +
                            "ndefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone" +
                            "(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edv" +
                            "code(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args))" +
                            ";\r\n\t\t\t}", null, engine);
                // edvDebugPause maps to EdvDebugPause. Its seven locals, line through edvJSData,
                // are the slots that SaveDebugFrame writes by index 0 to 6.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_ADDTASKS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:178", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
                            ") : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pau" +
                            "se(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObj" +
                            "ect == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t" +
                            "\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { local" +
                            "Values = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session is edvClient.jsObject, or null when edvClient compares equal to DBNull.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)
                            ? (object)edvClient.jsObject
                            : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                            ? (object)edvJSData.Arguments
                            : null;
                // These are the locals of the frame pushed above; it is still on top of the stack
                // at this point.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                // Order matches the JSLocalField indexes. _echocode (3), the return value (18) and
                // cx, table, varLU and columns (19 to 22) start as null.
                object[] initialLocals = new object[] {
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
                        null,
                        null,
                        null,
                        null,
                        null};
                // Copies the initial values into the live frame, so the nested helpers find
                // client, data and functions through ParentLocals.
                System.Array.Copy(initialLocals, locals, initialLocals.Length);
                // Uses JScript truthiness. A missing arguments object, or a tables member that is
                // null, undefined, false, 0 or empty, returns the message before any connection is
                // opened.
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true)
                            || !Microsoft.JScript.Convert.ToBoolean(Member(arguments, "tables", engine).GetNonMissingValue(), true)) {
                    return "Aucune table sélectionnée.";
                }
                // Looks up Veldetec on the shared edv object, and cx is then called on its value.
                Microsoft.JScript.LateBinding veldetec = Member(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", engine);
                // The connection is opened only after the argument checks pass. It is then reused
                // for every UPDATE in the loop.
                locals[CxSlot] = Member(veldetec.GetNonMissingValue(), "cx", engine).Call(new object[] {
                            true}, false, false, engine);
                locals[TableSlot] = null;
                // Enumerates the keys of arguments.tables as a JScript for-in would, after
                // converting the value with ToForInObject.
                System.Collections.IEnumerator tables = Microsoft.JScript.ForIn.JScriptGetEnumerator(
                            Microsoft.JScript.Convert.ToForInObject(
                                    Member(locals[ArgumentsSlot], "tables", engine).GetNonMissingValue(),
                                    engine));
                while (tables.MoveNext()) {
                    // The key is stored in the frame slot as well as being read back from it
                    // below.
                    locals[TableSlot] = tables.Current;
                    // The brackets flag is true, so this reads arguments.tables[key] rather than
                    // calling tables as a function.
                    object selected = Member(locals[ArgumentsSlot], "tables", engine).Call(new object[] {
                                locals[TableSlot]}, false, true, engine);
                    // Keys whose value does not come out truthy after edvTools.Parse to Boolean
                    // are skipped. For example, with {Quotas: true, Cuves: false} only the Quotas
                    // statements run.
                    if (!Microsoft.JScript.Convert.ToBoolean(EDV.edvTools.Parse(selected, EDV.EDVType.Boolean), true)) {
                        continue;
                    }
                    object table = locals[TableSlot];
                    // Strict equality on the key string, so only the exact, case-matching keys
                    // pick a fixed group. Any other key falls through to the default case.
                    if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(table, "Exploitations")) {
                        // edvar is called with the name alone, so EdvVar gets no sender and
                        // resolves the name through edvServer.edvar.
                        object varLU = CallFunction(engine, locals[EdvarSlot], ".{Veldetec}.LU.Groupements.Set");
                        locals[VarLUSlot] = varLU;
                        // Value is set to true only when the lookup returned something that does
                        // not compare equal to DBNull.
                        if (!Microsoft.JScript.Equality.JScriptEquals(varLU, System.DBNull.Value)) {
                            Member(varLU, "Value", engine).SetValue(true);
                        }
                        // Each statement assigns a column to itself with no WHERE clause, so it
                        // matches every row of the table without changing the stored values.
                        Execute(locals[CxSlot], "UPDATE Métayage SET IdMétayage = IdMétayage", engine);
                        Execute(locals[CxSlot], "UPDATE Coopérateur SET IdCoopérateur = IdCoopérateur ", engine);
                    }
                    else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(table, "Quotas")) {
                        // The Quotas key covers four tables; the last two assign IdReferent rather
                        // than IdQuotas.
                        Execute(locals[CxSlot], "UPDATE Quotas SET IdQuotas = IdQuotas", engine);
                        Execute(locals[CxSlot], "UPDATE QuotasGrp SET IdQuotas = IdQuotas ", engine);
                        Execute(locals[CxSlot], "UPDATE QuotasDateGrp SET IdReferent = IdReferent", engine);
                        Execute(locals[CxSlot], "UPDATE QuotasDateGrpMembre SET IdReferent = IdReferent ", engine);
                    }
                    else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(table, "Appellations")) {
                        // The Appellations key updates Sélection and CépageSélection on
                        // IdSélection.
                        Execute(locals[CxSlot], "UPDATE Sélection SET IdSélection = IdSélection ", engine);
                        Execute(locals[CxSlot], "UPDATE CépageSélection SET IdSélection = IdSélection ", engine);
                    }
                    else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(table, "Cuves")) {
                        // The Cuves key updates only the Cuve table.
                        Execute(locals[CxSlot], "UPDATE Cuve SET IdCuve = IdCuve ", engine);
                    }
                    else {
                        // For any other selected key, the table name is passed to cx.columns and
                        // used as is. The column name is the COLUMN_NAME of the first row of the
                        // returned metadata.
                        locals[ColumnsSlot] = Member(locals[CxSlot], "columns", engine).Call(new object[] {
                                    locals[TableSlot]}, false, false, engine);
                        // The key as a string. It is quoted below, so a key containing backticks
                        // still yields a single identifier.
                        string tableName = Microsoft.JScript.Convert.ToString(locals[TableSlot], true);
                        // Rows is indexed with 0 and then with COLUMN_NAME, both as bracket
                        // accesses, giving the first metadata row's column name.
                        string setColumn = Microsoft.JScript.Convert.ToString(
                                    Microsoft.JScript.LateBinding.CallValue(null, Member(locals[ColumnsSlot], "Rows", engine).Call(new object[] {
                                            0}, false, true, engine), new object[] {"COLUMN_NAME"}, false, true, engine),
                                    true);
                        // Reads the same cell as setColumn, so both sides of the assignment always
                        // name the same column.
                        string valueColumn = Microsoft.JScript.Convert.ToString(
                                    Microsoft.JScript.LateBinding.CallValue(null, Member(locals[ColumnsSlot], "Rows", engine).Call(new object[] {
                                            0}, false, true, engine), new object[] {"COLUMN_NAME"}, false, true, engine),
                                    true);
                        // For example, a key Parcelles whose first metadata row names IdParcelle
                        // gives UPDATE `Parcelles` SET `IdParcelle` = `IdParcelle`.
                        Execute(locals[CxSlot], "UPDATE " + QuoteIdentifier(tableName) + " SET " + QuoteIdentifier(setColumn)
                                    + " = " + QuoteIdentifier(valueColumn), engine);
                    }
                }
                // The flag is set after the loop however many keys matched, including when none
                // were selected as true.
                object resetTimes = CallFunction(engine, locals[EdvarSlot], ".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES");
                Member(resetTimes, "Value", engine).SetValue(true);
                // cx is closed only on this path; the early return above never opened it.
                Member(locals[CxSlot], "close", engine).Call(new object[0], false, false, engine);
                // An empty string marks success, as opposed to the message returned when no tables
                // are given.
                return "";
            }
            finally {
                // Pops the frame pushed at the start, keeping the engine's scope stack balanced
                // for the caller.
                engine.PopScriptObject();
            }
        }
        
        /// <summary>
        /// Converts expr to text using JScript typeof rules and appends it to the StringBuilder
        /// kept in the parent frame's _echocode slot. The builder is created on first use.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Reads the shared buffer from the Where frame, so successive echo calls write into
            // one builder.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(v)[EchoCodeSlot];
            // Booleans become "true" or "false" and undefined becomes an empty string. Other
            // values use ToString unless they compare equal to DBNull; a number 3, for example,
            // becomes "3".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = Member(expr, "ToString", v).Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)
                                ? (object)""
                                : Member(expr, "ToString", v).Call(new object[0], false, false, v);
                    break;
            }
            // On the first call the slot is still null, so a new builder is made here.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // newLine true appends expr followed by a line terminator; false appends it alone.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the builder back, so one created above is found by the next echo call.
            ParentLocals(v)[EchoCodeSlot] = _echocode;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar and passes the result to the frame's echo function. It
        /// always returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frame[EchoSlot], v);
            // A non-null args is wrapped in a new EDVJSData; otherwise the caller's edvJSData is
            // passed unchanged.
            CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            return null;
        }
        
        /// <summary>
        /// Reads the Value of the variable named pvarlink as a name and adds psubvar to it unless
        /// it already ends with it. It then echoes edvcode's result for that name. For example,
        /// Value "A.B" with psubvar ".C" gives "A.B.C", while "A.B.C" stays as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frame[EchoSlot], v);
            object varName = Member(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v).Call(new object[0], false, false, v);
            // psubvar is coerced to Boolean, so null or an empty string skips the suffix step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                if (!Microsoft.JScript.Convert.ToBoolean(Member(varName, "EndsWith", v).Call(new object[] {
                            psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
        }
        
        /// <summary>
        /// Like EdvEchoCodeLinked but returns edvcode's result instead of echoing it. It always
        /// appends psubvar: "A.B.C" with ".C" gives "A.B.C.C", and a null psubvar leaves the name
        /// unchanged through string.Concat.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            string varName = Microsoft.JScript.Convert.ToString(
                        Member(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v).Call(new object[0], false, false, v),
                        true);
            return EDV.EDVServer.edvServer.edvcode((object)string.Concat(varName, psubvar), edvClient, edvJSData);
        }
        
        /// <summary>
        /// With a sender, looks the name up through the sender's indexer; otherwise through
        /// edvServer.edvar with the frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Two-step lookup: the Value of varLinkName, as a string, names the variable that is
        /// returned. For example, if X holds "Y.Z", EdvVarLinked("X") returns variable Y.Z.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            string linkedName = Microsoft.JScript.Convert.ToString(
                        Member(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", v).Call(new object[0], false, false, v),
                        true);
            return EDV.EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns the Value of the named variable as resolved by edvServer.edvar with the frame's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Returns ValueSerialized, except that an array-typed result is replaced by DBNull.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            object valueType = Member(value, "GetType", v).Call(new object[0], false, false, v);
            if (Microsoft.JScript.Convert.ToBoolean(Member(valueType, "IsArray", v).GetNonMissingValue(), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// Same lookup choice as EdvVar, but returns the variable's Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// Builds a variable with Variable.FromModel. When newName is given, it returns a clone
        /// made by the frame's client under that name instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[ClientSlot];
            if (newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar. A non-null args replaces the frame's edvJSData with a
        /// new EDVJSData for this call only.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] frame = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[DataSlot];
            return EDV.EDVServer.edvServer.edvcode(
                    pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }
        
        /// <summary>
        /// Writes seven values into the top frame's locals by index, in the order declared for
        /// edvDebugPause: line, localValues, thisObject, toEval, msg, return value and edvJSData.
        /// Code evaluated there can then read or change them by name.
        /// </summary>
        private static void SaveDebugFrame(Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
            object[] own = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            own[0] = line;
            own[1] = localValues;
            own[2] = thisObject;
            own[3] = toEval;
            own[4] = msg;
            own[5] = returnValue;
            own[6] = edvJSData;
        }
        
        /// <summary>
        /// Repeatedly hands the current state to EDVDebug.Pause and evaluates each string it
        /// returns in its own frame. The result, or an error text, is sent back on the next call,
        /// and the loop stops when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            // Takes edvJSData from the Where frame.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[DataSlot];
            string toEval;
            // Passes the debug id, or 0 when edvJSData compares equal to DBNull. When thisObject
            // is null or DBNull, it passes the function's own this object.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Stores edvJSData into the parent frame and the local state into the own
                    // frame before evaluating, so the evaluated code sees current values.
                    ParentLocals(v)[DataSlot] = edvJSData;
                    SaveDebugFrame(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads back both frames after evaluation, because the evaluated code may have
                    // assigned line, localValues or edvJSData. The own-frame slot 6, read last,
                    // decides the edvJSData kept.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[DataSlot];
                    object[] own = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    // line is coerced to Int32, so an evaluated assignment such as line = "12" is
                    // read back as 12.
                    line = (int)Microsoft.JScript.Convert.Coerce2(own[0], System.TypeCode.Int32, false);
                    localValues = own[1];
                    thisObject = own[2];
                    toEval = Microsoft.JScript.Convert.ToString(own[3], true);
                    msg = own[4];
                    returnValue = own[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)own[6];
                    // Whatever the code assigned to localValues is replaced by the evaluation
                    // result, which is what the next Pause call receives.
                    localValues = result;
                }
                catch (System.Exception exception) {
                    // The JScript exception value is kept in msg, and the text "Error : " plus
                    // that value becomes the next localValues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After Pause returns null, the final state is written back to both frames one last
            // time.
            ParentLocals(v)[DataSlot] = edvJSData;
            SaveDebugFrame(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
        }
    }
}
