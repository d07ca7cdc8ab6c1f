/*
 * Builds the text of an SQL SELECT over loading records (the Chargement, Métayage, Coopérateur and
 * Sélection tables) for one export, and returns that text rather than running it. The Where method
 * pushes a JScript stack frame and fills its local slots with the client, the sender, the call
 * data and a set of helper functions. It then sends fixed SQL fragments and values read from
 * server variables through the echo helper, which adds them to a StringBuilder kept in frame slot
 * 3. The static helpers run as nested functions of that frame: each one finds the frame through
 * ScriptObjectStackTop().GetParent() and reads or writes slots 0 (client), 2 (call data), 3
 * (buffer) and 4 (echo). Where must push and fill the frame before any helper runs, and it pops
 * the frame in a finally block.
 */
using ntlex = Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System.Text;
    using System.Data.Common;
    using System.Data.OleDb;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    
    /// <summary>
    /// Script variable whose Where override yields the query text; the constructor ties an instance
    /// to the parent of the variable it is built for.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        
        /// <summary>
        /// Script text that matches, statement by statement, the steps Where performs; it is set
        /// once by the static constructor and read nowhere in this class.
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// Hides the base class member of the same name with a fixed constant; the value is used as
        /// given and nothing here reads it.
        /// </summary>
        public new const double _edvjsc_time = 1.8331867016678136e+21;
        /// <summary>
        /// Line number stored next to _edvjsc_source by the static constructor; nothing in this
        /// class reads it.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type, before first use, so both static fields are set before any instance
        /// exists.
        /// </summary>
        static __VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE()
        {
            // The script's `==` test on CODESITE and its ToString("yyyy-MM-dd") calls on the date
            // variables are the same steps Where carries out through late binding.
            _edvjsc_source = "echo(\"SELECT CodeSite, NoChargement, DATE_FORMAT(DateCh, \'%d/%c/%Y\') AS DateChargement, DATE_FORMAT(DateCh, \'%H:%i:%S\') AS HeureChargement\\r\\n, Cuve, Récoltant, R.Nom AS Récoltant_Nom, Sélection, S.Désignation AS Sélection_Désignation, Masse, Degré\\r\\nFROM ((Chargement C\\r\\nINNER JOIN Métayage M\\r\\nON C.Métayage = M.IdMétayage)\\r\\nINNER JOIN Coopérateur R\\r\\nON M.Récoltant = R.IdCoopérateur)\\r\\nLEFT JOIN Sélection S\\r\\nON C.Sélection = S.IdSélection\\r\\nWHERE \");\r\nif(edvar(\".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.CODESITE\").Value == \"*\") {\r\necho(\"NOT CodeSite LIKE \'P%\'\");\r\n} else {\r\necho(\" CodeSite = :CODESITE\");\r\n}\r\necho(\"\\r\\nAND DateCh BETWEEN \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.DATE_DEBUT_HEURE\").Value);\r\necho(\"\' AND \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.DATE_FIN\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.DATE_FIN_HEURE\").Value);\r\necho(\"\'\\r\\nORDER BY DateCh\");";
            _edvjsc_line = 30173;
        }
        
        /// <summary>
        /// Empty hook that the constructor calls before it does anything else; any per-instance
        /// setup added here runs before base.me is assigned.
        /// </summary>
        private void InitializeVariable()
        {
        }
        
        /// <summary>
        /// The instance is linked to the parent of v, not to v itself. The edvClient argument is
        /// accepted but not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeVariable();
            EDV.EDVInterfaces.IVariable parent;
            // base.me is assigned before the null test below, so it holds the parent even when the
            // constructor returns early.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // With no parent there is nothing to attach to, so jscObject is left unset and the
            // early return skips registration.
            if (ntlex.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            // Registers this instance as the parent's script object; this is how the parent
            // reaches this class's Where override.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)this);
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method pushes its own frame, which the
        /// nested helpers below find by walking up from the stack top.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            object returnValue = default(object);
            // The engine comes from the base class through INeedEngine, and every helper and
            // late-bound call below runs against it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares 19 named slots in the order they are filled below: 0 client, 1 sender, 2
            // call data, 3 echo buffer, 4–15 helper functions, 16 session, 17 arguments, 18 return
            // value. The helpers read these slots by index, so adding, removing or reordering
            // entries means changing every index used in the static methods.
            ntlex.StackFrame.PushStackFrameForMethod(((object)(this)), new ntlex.JSLocalField[] {
                        new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new ntlex.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new ntlex.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new ntlex.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new ntlex.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new ntlex.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new ntlex.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new ntlex.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new ntlex.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new ntlex.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new ntlex.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new ntlex.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new ntlex.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new ntlex.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new ntlex.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new ntlex.JSLocalField("session", typeof(object).TypeHandle, 16),
                        new ntlex.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new ntlex.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // The frame pushed above must always be popped; the finally block below does this even
            // if a variable lookup or ToString throws.
            try {
                // Stays a local copy; the buffer that counts is the one in frame slot 3, because
                // Echo writes its StringBuilder back there.
                System.Text.StringBuilder echoCode;
                // Wraps the static Echo method as a callable script function named echo. Its
                // declared locals include _echocode at index 3, the same index Where uses for the
                // buffer, which keeps the two in step when the script text is evaluated.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new ntlex.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new ntlex.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new ntlex.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Script function edvechocode, bound to EdvEchoCode: runs another variable's code
                // and echoes the output into the same buffer.
                Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new ntlex.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new ntlex.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new ntlex.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Script function edvechocodelinked, bound to EdvEchoCodeLinked: reads a variable
                // name from another variable's value, runs that variable's code and echoes the
                // output.
                Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new ntlex.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new ntlex.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new ntlex.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Script function edvcodelinked, bound to EdvCodeLinked: like edvechocodelinked
                // but returns the output instead of echoing it, and always appends psubvar.
                Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new ntlex.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new ntlex.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Script function edvar, bound to EdvVar: the variable lookup that Where uses for
                // CODESITE and the four date and time bounds.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new ntlex.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new ntlex.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Script function edvarlinked, bound to EdvVarLinked: a two-step lookup in which
                // the first variable's value names the second.
                Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new ntlex.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Script function edvarvalue, bound to EdvVarValue: returns only the Value of the
                // variable it finds.
                Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new ntlex.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Script function edvarvalueserialized, bound to EdvVarValueSerialized: returns
                // ValueSerialized, or null when that value is an array.
                Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new ntlex.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new ntlex.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Script function edvarname, bound to EdvVarName: returns the Name of a variable,
                // looked up on the sender when one is given.
                Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new ntlex.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new ntlex.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Script function edvnew, bound to EdvNew: builds a variable from a model and
                // clones it under a new name when one is given.
                Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new ntlex.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new ntlex.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Script function edvcode, bound to EdvCode: runs a variable's code and returns
                // the output, optionally with fresh arguments.
                Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new ntlex.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new ntlex.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new ntlex.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Script function edvDebugPause, bound to EdvDebugPause. It is the only helper
                // declared with its own stack frame (the true flag), which it needs so that
                // evaluated debugger text can see its locals by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EXPORT_CHARGEMENT_DEFAULT_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new ntlex.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new ntlex.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new ntlex.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new ntlex.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new ntlex.JSLocalField("msg:404", typeof(object).TypeHandle, 4),
                            new ntlex.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new ntlex.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                object session;
                object arguments;
                // Each member access in the script gets its own LateBinding, so "Value" and
                // "ToString" are resolved at run time on whatever object the lookups return.
                Microsoft.JScript.LateBinding codeSiteValue = new Microsoft.JScript.LateBinding("Value");
                // JScript loose `==` is used, so CODESITE matches "*" by script equality rules,
                // not by C# reference or string equality.
                Microsoft.JScript.Equality codeSiteEquality = new Microsoft.JScript.Equality((int)JSToken.Equal);
                Microsoft.JScript.LateBinding dateDebutValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateDebutToString = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding dateDebutHeureValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateFinValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateFinToString = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding dateFinHeureValue = new Microsoft.JScript.LateBinding("Value");
                // Starts as null; Echo creates the StringBuilder on its first call.
                echoCode = null;
                // session exposes the client's script object under that name in the frame, or null
                // when there is no client.
                session = ((!ntlex.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null);
                // arguments exposes the call data's Arguments under that name in the frame, or
                // null when there is no call data.
                arguments = ((!ntlex.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null);
                // The stack top is now the frame pushed at the start of this method, and the
                // helpers later reach this same frame as the parent of their own scope.
                object[] locals = ((ntlex.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Slots are filled in the order declared above; the helpers depend on 0, 2, 3 and
                // 4 holding the client, the call data, the buffer and echo.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = echoCode;
                locals[4] = echo;
                locals[5] = edvEchoCode;
                locals[6] = edvEchoCodeLinked;
                locals[7] = edvCodeLinked;
                locals[8] = edvar;
                locals[9] = edvarLinked;
                locals[10] = edvarValue;
                locals[11] = edvarValueSerialized;
                locals[12] = edvarName;
                locals[13] = edvNew;
                locals[14] = edvCode;
                locals[15] = edvDebugPause;
                locals[16] = session;
                locals[17] = arguments;
                locals[18] = returnValue;
                // Every call to echo passes one argument, so newLine arrives as false and nothing
                // adds line breaks except the \r\n already inside the fragments. This opening call
                // always runs, so Echo always creates the buffer.
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "SELECT CodeSite, NoChargement, DATE_FORMAT(DateCh, \'%d/%c/%Y\') AS DateChargement, DATE_FORMAT(DateCh, \'%H:%i:%S\') AS HeureChargement\r\n, Cuve, Récoltant, R.Nom AS Récoltant_Nom, Sélection, S.Désignation AS Sélection_Désignation, Masse, Degré\r\nFROM ((Chargement C\r\nINNER JOIN Métayage M\r\nON C.Métayage = M.IdMétayage)\r\nINNER JOIN Coopérateur R\r\nON M.Récoltant = R.IdCoopérateur)\r\nLEFT JOIN Sélection S\r\nON C.Sélection = S.IdSélection\r\nWHERE "}, false, false, engine);
                // Looked up through edvar with no sender, so EdvVar goes to the server lookup with
                // the client and call data held in the frame.
                object codeSite = ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.CODESITE"}, false, false, engine);
                // Value is read late-bound, so any IVariable whose Value compares loosely equal to
                // "*" chooses the first branch.
                codeSiteValue.obj = ntlex.Convert.ToObject(codeSite, engine);
                // Example: CODESITE "*" gives "WHERE NOT CodeSite LIKE 'P%'", which keeps every
                // site whose code does not start with P. Any other value gives "WHERE  CodeSite =
                // :CODESITE", with two spaces and a named parameter that is left in the text for
                // whoever runs the query.
                if (codeSiteEquality.EvaluateEquality(codeSiteValue.GetNonMissingValue(), "*")) {
                    ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                "NOT CodeSite LIKE \'P%\'"}, false, false, engine);
                } else {
                    ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                " CodeSite = :CODESITE"}, false, false, engine);
                }
                // Opens the quoted lower bound; the quote closes after the start time below.
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\r\nAND DateCh BETWEEN \'"}, false, false, engine);
                // The start date's Value must expose a ToString that takes a format, for example a
                // DateTime; otherwise the late-bound call below fails and the finally block pops
                // the frame.
                object dateDebut = ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.DATE_DEBUT"}, false, false, engine);
                dateDebutValue.obj = ntlex.Convert.ToObject(dateDebut, engine);
                // The variable's Value is read once here and passed on to the ToString binding.
                object dateDebutDate = dateDebutValue.GetNonMissingValue();
                dateDebutToString.obj = ntlex.Convert.ToObject(dateDebutDate, engine);
                // "yyyy-MM-dd" gives a four-digit year, a two-digit month and a two-digit day, the
                // date form the query text expects inside its quotes.
                object dateDebutText = dateDebutToString.Call(new object[] {
                            "yyyy-MM-dd"}, false, false, engine);
                // The formatted date is a string, so Echo appends it unchanged.
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            dateDebutText}, false, false, engine);
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            " "}, false, false, engine);
                // The start time is echoed as stored, with no formatting; with a value of 06:00:00
                // the lower bound reads '<date> 06:00:00'.
                object dateDebutHeure = ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.DATE_DEBUT_HEURE"}, false, false, engine);
                dateDebutHeureValue.obj = ntlex.Convert.ToObject(dateDebutHeure, engine);
                // Echo turns this value into text by its script type, for example null becomes an
                // empty string and a boolean becomes "true" or "false".
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            dateDebutHeureValue.GetNonMissingValue()}, false, false, engine);
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\' AND \'"}, false, false, engine);
                // The end bound is built the same way as the start bound: a formatted date, a
                // space, then the raw end time, all inside one pair of quotes.
                object dateFin = ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.DATE_FIN"}, false, false, engine);
                dateFinValue.obj = ntlex.Convert.ToObject(dateFin, engine);
                object dateFinDate = dateFinValue.GetNonMissingValue();
                dateFinToString.obj = ntlex.Convert.ToObject(dateFinDate, engine);
                // Uses the same "yyyy-MM-dd" format as the start date so that both BETWEEN bounds
                // have the same shape.
                object dateFinText = dateFinToString.Call(new object[] {
                            "yyyy-MM-dd"}, false, false, engine);
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            dateFinText}, false, false, engine);
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            " "}, false, false, engine);
                // The end time is echoed as stored, like the start time.
                object dateFinHeure = ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.EXPORT.CHARGEMENT.DEFAULT.SQLSELECT.DATE_FIN_HEURE"}, false, false, engine);
                dateFinHeureValue.obj = ntlex.Convert.ToObject(dateFinHeure, engine);
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            dateFinHeureValue.GetNonMissingValue()}, false, false, engine);
                // Closes the upper bound's quote; ORDER BY DateCh sorts the rows by loading date
                // and time.
                ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\'\r\nORDER BY DateCh"}, false, false, engine);
                // Read the frame again because Echo replaced slot 3 with the StringBuilder it
                // created; the local copy taken earlier still holds null.
                locals = ((ntlex.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                // Slot 3 always holds a buffer by this point, because the first echo call above
                // always runs, so the query text is returned as a string.
                if (!ntlex.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    returnValue = echoCode.ToString();
                }
                else {
                    // Reached only when no echo ever ran; the method then returns DBNull.Value,
                    // which stands for JScript null.
                    returnValue = System.DBNull.Value;
                }
                // Mirrors the result into the "return value" slot so that frame inspection sees
                // it.
                locals[18] = returnValue;
            }
            finally {
                // Pops the frame pushed at the start so the engine's script-object stack stays
                // balanced for the next caller.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// IsNested with HasThisObject and HasEngine makes the runtime pass the this object and the
        /// engine first; state is shared with Where only through its frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void Echo(object self, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
        {
            // The enclosing frame is the parent of the current stack top; when Where calls echo,
            // that is Where's frame.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            // Takes the current buffer from slot 3 of the enclosing frame; it is null before the
            // first echo.
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((ntlex.StackFrame)(parent)).localVars[3]));
            parent.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // Branches on the JScript typeof name, not on the .NET type, so a DateTime is reported
            // as "datetime" and null goes to the default branch.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            // Strings go straight to the buffer without conversion.
            if (!string.Equals(exprType, "string")) {
                if (string.Equals(exprType, "boolean")) {
                    // Booleans become lowercase "true" or "false", not the .NET "True" or "False".
                    expr = (ntlex.Convert.ToBoolean(expr, true) ? "true" : "false");
                }
                else if (string.Equals(exprType, "datetime")) {
                    // Dates use their parameterless ToString, which follows the current culture,
                    // unlike the formatted dates Where builds for the query.
                    dateToString.obj = ntlex.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                }
                else if (string.Equals(exprType, "undefined")) {
                    // undefined adds nothing, so a missing argument leaves the buffer unchanged.
                    expr = "";
                }
                else {
                    object text;
                    // Any other null-like value becomes an empty string; anything else uses its
                    // own ToString, for example the number 12 becomes "12".
                    if (ntlex.Equality.JScriptEquals(expr, System.DBNull.Value)) text = ""; else {
                        defaultToString.obj = ntlex.Convert.ToObject(expr, engine);
                        text = defaultToString.Call(new object[0], false, false, engine);
                    }
                    expr = text;
                }
            }
            // The buffer is created lazily here, on the first echo.
            if (ntlex.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // With newLine true the text is converted to a string and followed by a line break;
            // with false it is appended as it is.
            if (newLine) {
                echoCode.AppendLine(ntlex.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }
            // Writes the buffer back to slot 3 of the enclosing frame; without this, a buffer made
            // on the first call would be lost and Where would see null.
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            ((ntlex.StackFrame)(callerFrame)).localVars[3] = echoCode;
            callerFrame.GetParent();
        }
        
        /// <summary>
        /// Echoes the output of another variable's code, with args able to replace the call data;
        /// the declared string result is never assigned.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static string EdvEchoCode(object self, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            // Takes the client (slot 0), the call data (slot 2) and echo (slot 4) from the
            // enclosing frame.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            string result = default(string);
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // echo is read back from the frame rather than captured, so a script that reassigns
            // echo in the frame is followed.
            echo = ((Microsoft.JScript.ScriptFunction)(ntlex.Convert.ToObject2(parentLocals[4], engine)));
            parent.GetParent();
            // Writes the three values back to the frame before the call, so echo and anything it
            // runs see the same client, call data and echo.
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeLocals[4] = echo;
            storeFrame.GetParent();
            // args that are present produce new EDVJSData(args); when args are absent the current
            // call data is passed on. The output of edvcode is echoed into the shared buffer.
            ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData))}, false, false, engine);
            // Reads the slots back after the call, because echo and the code it ran may have
            // changed the enclosing frame.
            Microsoft.JScript.ScriptObject loadFrame = engine.ScriptObjectStackTop().GetParent();
            object[] loadLocals = ((ntlex.StackFrame)(loadFrame)).localVars;
            client = ((EDV.EDVServer.Client)(loadLocals[0]));
            jsData = ((EDV.EDVServer.EDVJSData)(loadLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(ntlex.Convert.ToObject2(loadLocals[4], engine)));
            loadFrame.GetParent();
            // Stores the values just read, leaving the frame in the state the nested call left it.
            Microsoft.JScript.ScriptObject finalFrame = engine.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((ntlex.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = client;
            finalLocals[2] = jsData;
            finalLocals[4] = echo;
            finalFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Echoes the output of the code of a variable whose name is held in another variable's
        /// value, with an optional suffix.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvEchoCodeLinked(object self, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            // Takes the client, call data and echo from the enclosing frame, as EdvEchoCode does.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            object varName;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(ntlex.Convert.ToObject2(parentLocals[4], engine)));
            parent.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is turned into text with ToString to give the target
            // variable's name.
            valueToString.obj = ntlex.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
            varName = valueToString.Call(new object[0], false, false, engine);
            // psubvar counts only when it is truthy under JScript rules, so null or an empty
            // string adds no suffix.
            if (((bool)(ntlex.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWith.obj = ntlex.Convert.ToObject(varName, engine);
                // The suffix is added only when it is missing. Example: with name "A.B" and
                // psubvar ".C" the name becomes "A.B.C"; with name "A.B.C" it stays as it is, so
                // the suffix is never doubled.
                if (!ntlex.Convert.ToBoolean(endsWith.Call(new object[] {
                                psubvar}, false, false, engine), true)) varName = ntlex.Plus.DoOp(ntlex.Convert.ToString(varName, true), psubvar);
            }
            // Syncs the frame slots before the echo call, as EdvEchoCode does.
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeLocals[4] = echo;
            storeFrame.GetParent();
            // Runs the resolved variable's code with the current call data (this helper takes no
            // args) and echoes the output.
            ntlex.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, client, jsData)}, false, false, engine);
            // Reads the slots back after echo and then stores them again, keeping the frame in
            // step with the nested call.
            Microsoft.JScript.ScriptObject loadFrame = engine.ScriptObjectStackTop().GetParent();
            object[] loadLocals = ((ntlex.StackFrame)(loadFrame)).localVars;
            client = ((EDV.EDVServer.Client)(loadLocals[0]));
            jsData = ((EDV.EDVServer.EDVJSData)(loadLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(ntlex.Convert.ToObject2(loadLocals[4], engine)));
            loadFrame.GetParent();
            Microsoft.JScript.ScriptObject finalFrame = engine.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((ntlex.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = client;
            finalLocals[2] = jsData;
            finalLocals[4] = echo;
            finalFrame.GetParent();
        }
        
        /// <summary>
        /// Returns the output of the code of a variable named by another variable's value, without
        /// echoing it.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object EdvCodeLinked(object self, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value is read late-bound and turned into a name with ToString.
            valueToString.obj = ntlex.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
            // psubvar is always appended, with no EndsWith check as in EdvEchoCodeLinked. Example:
            // value "A.B" with ".C" gives "A.B.C", and value "A.B.C" gives "A.B.C.C". A null
            // psubvar adds nothing, because C# string concatenation treats null as empty.
            result = EDV.EDVServer.edvServer.edvcode((ntlex.Convert.ToString(valueToString.Call(new object[0], false, false, engine), true) + psubvar), client, jsData);
            // Writes the client and call data back to the enclosing frame; this helper does not
            // touch echo.
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Finds a variable by name, either on a given sender or through the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // A sender that is present is indexed by name directly, and the server lookup is then
            // skipped.
            if ((!ntlex.Equality.JScriptEquals(edvSender, null))) {
                result = ((EDV.EDVInterfaces.IVariable)(edvSender[varName]));
            }
            else {
                // Without a sender the name goes to edvServer.edvar with the client and call data
                // taken from the frame.
                result = (EDV.EDVServer.edvServer.edvar(varName, client, jsData));
            }
            // Writes the client and call data back, as every helper that reads them does.
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Two-step lookup: the first variable's Value, turned into text, is the name of the
        /// variable returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Example: if varLinkName's Value is ".X.Y", the result is the variable ".X.Y". Both
            // lookups use the same client and call data.
            valueToString.obj = ntlex.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
            result = EDV.EDVServer.edvServer.edvar(ntlex.Convert.ToString(valueToString.Call(new object[0], false, false, engine), true), client, jsData);
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns only the Value of the variable found through the server lookup; there is no
        /// sender form here.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object EdvVarValue(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // Value is returned as the variable holds it, not converted to text.
            result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the serialized value of a variable, or DBNull.Value (JScript null) when that
        /// value is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object EdvVarValueSerialized(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            // ValueSerialized is read once and then tested with GetType and IsArray, both
            // late-bound.
            value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            getType.obj = ntlex.Convert.ToObject(value, engine);
            // The IsArray binding is placed on the Type object that GetType returned.
            isArray.obj = ntlex.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            // An array value is replaced by DBNull.Value; any other value, a string for example,
            // is returned unchanged.
            result = (ntlex.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value);
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns a variable's Name, looked up on the sender when one is given, otherwise through
        /// the server.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static string EdvVarName(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            string result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // Same choice as EdvVar: the sender's indexer first, otherwise the server lookup.
            if ((!ntlex.Equality.JScriptEquals(edvSender, null))) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
            }
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from a model with Variable.FromModel, and clones it under a new name
        /// when newName is given.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object self, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((ntlex.StackFrame)(parent)).localVars[0]));
            parent.GetParent();
            // A null newName returns the model-built variable without calling Clone.
            if ((newName == null)) {
                result = (EDV.EDVServer.Variable.FromModel(source));
            }
            else {
                // With a name, the client clones the model-built variable under that name; this
                // needs a client in frame slot 0.
                result = (client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName));
            }
            // Only the client is written back, since this helper reads no other frame slot.
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            ((ntlex.StackFrame)(storeFrame)).localVars[0] = client;
            storeFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs a variable's code and returns the output, optionally with new arguments in place of
        /// the current call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object EdvCode(object self, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((ntlex.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // Non-null args become new EDVJSData(args); null args reuse the frame's call data, so
            // the called code sees the same Arguments as the caller.
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData));
            Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((ntlex.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Unlike the other helpers it also has its own stack frame, whose slots 0 to 6 hold its
        /// parameters and locals for code evaluated while paused.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum)(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object self, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = default(object), returnValue = default(object);
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the call data is taken from the enclosing frame; it supplies the debug id.
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(((ntlex.StackFrame)(parent)).localVars[2]));
            parent.GetParent();
            // Loops for as long as EDVDebug.Pause returns text to evaluate. The debug id is 0 when
            // there is no call data, and a null or missing thisObject falls back to self. Each
            // evaluation's result becomes localValues for the next Pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!ntlex.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L), line, localValues, (!(ntlex.Equality.JScriptEquals(thisObject, null) 
                            || ntlex.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : self))) != null) {
                try {
                    // Puts the call data back in the enclosing frame before evaluation, so the
                    // evaluated code sees the current value.
                    Microsoft.JScript.ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
                    ((ntlex.StackFrame)(storeFrame)).localVars[2] = jsData;
                    storeFrame.GetParent();
                    // Copies the parameters and locals into this function's own frame so the
                    // evaluated text can read and change them by name.
                    object[] ownLocals = ((ntlex.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = message;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = jsData;
                    // Evaluates the text in the current engine scope, so it can see this frame's
                    // locals and, through the parent, the enclosing frame's.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    Microsoft.JScript.ScriptObject loadFrame = engine.ScriptObjectStackTop().GetParent();
                    // Reads the call data back from the enclosing frame, since the evaluated code
                    // may have reassigned it.
                    jsData = ((EDV.EDVServer.EDVJSData)(((ntlex.StackFrame)(loadFrame)).localVars[2]));
                    loadFrame.GetParent();
                    // Reads back every local the evaluated code may have changed; line is coerced
                    // back to an int.
                    object[] updatedLocals = ((ntlex.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(ntlex.Convert.Coerce2(updatedLocals[0], System.TypeCode.Int32, false)));
                    localValues = updatedLocals[1];
                    thisObject = updatedLocals[2];
                    toEval = ntlex.Convert.ToString(updatedLocals[3], true);
                    message = updatedLocals[4];
                    returnValue = updatedLocals[5];
                    jsData = ((EDV.EDVServer.EDVJSData)(updatedLocals[6]));
                    // The evaluation result takes the place of the localValues read back above and
                    // is passed to the next Pause.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not end the loop: the error becomes "Error : "
                    // plus its message and is shown at the next Pause.
                    message = ntlex.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + ntlex.Convert.ToString(message, true));
                }
            }
            // After the loop the final call data and locals are stored back in both frames,
            // leaving them consistent with the last evaluation.
            Microsoft.JScript.ScriptObject finalFrame = engine.ScriptObjectStackTop().GetParent();
            ((ntlex.StackFrame)(finalFrame)).localVars[2] = jsData;
            finalFrame.GetParent();
            object[] finalLocals = ((ntlex.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = message;
            finalLocals[5] = returnValue;
            finalLocals[6] = jsData;
        }
    }
}
