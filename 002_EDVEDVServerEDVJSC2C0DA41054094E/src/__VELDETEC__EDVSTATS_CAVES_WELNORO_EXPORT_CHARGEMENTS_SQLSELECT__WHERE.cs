/*
 * Builds the text of a SQL SELECT at run time. The query lists loading records from Chargement
 * joined to Métayage, keeps those whose DateCh lies between a start and an end date-time, and
 * drops sites whose code starts with P. Where pushes a JScript stack frame holding its arguments,
 * a StringBuilder slot and a set of helper script functions, then calls echo once per piece of
 * text. Echo appends each piece to the builder kept in frame slot 3, and Where reads that slot
 * back and returns the joined string. The four date and time pieces come from named server
 * variables through edvar. The static nested methods reach Where's values only through fixed slot
 * indices of the enclosing frame, so the frame layout and those indices must change together.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Diagnostics;
    using System.Text;
    using System.Data.Common;
    using EDV;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;

    /// <summary>
    /// Script-backed variable whose Where member yields SQL text. It declares no instance fields of
    /// its own: all state for one call lives in the engine frame that Where pushes and pops.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Holds the script text, written in the script's own syntax, as one string set by the
        /// static constructor. Its echo calls appear in the same order, with the same literals and
        /// variable names, as the calls Where makes.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1833186701667734000000.0;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, and fills the two static fields that the
        /// constant does not cover.
        /// </summary>
        static __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE()
        {
            _edvjsc_source = "echo(\"SELECT DATE_FORMAT(DateCh,'%d%m%y') AS DateChgnt,\\r\\nCodeSite AS CodeSite0,\\r\\nLPAD(NoChargement,4, '0') AS NumChgnt,\\r\\nLPAD(CodeBadge, 12, ' ') AS Exploitation,\\r\\nCépage,\\r\\nSélection,\\r\\nRamassage,\\r\\nLPAD(Masse, 4, '0') AS Pesée,\\r\\nLPAD(FORMAT(Degré, 2), 5, '0') AS Degrés,\\r\\nCodeSite AS CodeSite1,\\r\\nNoQuai, \\r\\nInfoChargnt1,\\r\\nQualité,\\r\\nInfoChargnt2,\\r\\nCodeSite AS CodeSite2, \\r\\nDate_Format(DateCh,'%H%i') AS HE,\\r\\nDate_Format(DateSortie,'%H%i') AS HS\\r\\nFROM Chargement\\r\\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage\\r\\nWHERE DateCh BETWEEN '\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value);\r\necho(\"' AND '\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value);\r\necho(\"'\\r\\nAND NOT CodeSite LIKE 'P%'\\r\\n\");";
            _edvjsc_line = 56395;
        }
        private void InitializeVariable()
        {
        }
        /// <summary>
        /// Binds this object to the parent of v, not to v itself. The cast to Variable throws
        /// InvalidCastException if the parent is some other IVariable implementation.
        /// </summary>
        public __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeVariable();
            EDV.EDVInterfaces.IVariable edvAvar;
            base.me = (EDV.EDVServer.Variable)(edvAvar = v.Parent);
            // The DBNull.Value comparison is JScript's null test. With no parent, the constructor
            // stops here and nothing is registered, but base.me has already been set to null.
            if (Microsoft.JScript.Equality.JScriptEquals(edvAvar, System.DBNull.Value)) return;
            // Registers this instance as the script object of the parent variable. This line is
            // reached only when a parent exists.
            base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }
        /// <summary>
        /// Returns the locals array of the scope at the top of the engine stack. The cast fails
        /// unless that scope is a stack frame, so this is only useful after Where has pushed its
        /// frame.
        /// </summary>
        private object[] FrameLocals()
        {
            return ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        }
        /// <summary>
        /// Late-binds a call to a script function with exactly one argument, using the top scope's
        /// default this object. Because echo also declares a Boolean newLine that is not passed, it
        /// arrives as false, and every piece is appended without a line break. Line breaks
        /// therefore come only from the CR LF pairs inside the literals.
        /// </summary>
        private object CallScript(Microsoft.JScript.ScriptFunction function, object argument)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {
argument}, false, false, engine);
        }
        /// <summary>
        /// Points the reusable binding at the given object and reads the member the binding names;
        /// every caller here uses a binding named Value. Convert.ToObject wraps primitive values so
        /// the member lookup can run on them.
        /// </summary>
        private object ValueOf(Microsoft.JScript.LateBinding valueBinding, object variable)
        {
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            return valueBinding.GetNonMissingValue();
        }
        /// <summary>
        /// The value is turned into text by its ToString with the yyyy-MM-dd pattern.
        /// </summary>
        private object FormatDate(Microsoft.JScript.LateBinding toStringBinding, object value)
        {
            // Only the start and end dates pass through here. The hour variables are echoed with
            // their own text, so a time written as 06:30 stays 06:30.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            return toStringBinding.Call(new object[] {
"yyyy-MM-dd"}, false, false, engine);
        }
        /// <summary>
        /// Strings get each backslash doubled and each single quote doubled. Values that are not
        /// strings come back unchanged and are later turned to text by echo's ToString. For
        /// example, It's becomes It''s, and a\b becomes a\\b. Neither replacement adds a character
        /// the other one looks for, so the order of the two Replace calls does not change the
        /// result.
        /// </summary>
        private static object EscapeSqlText(object value)
        {
            string text = value as string;
            if (text == null)
                return value;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Produces the SQL text in six stages. It pushes a frame, defines the helper functions,
        /// copies everything into the frame slots, echoes the pieces in order, reads the builder
        /// back, and pops the frame in finally. On normal return the result is the concatenated
        /// string.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            object WhereRetour = default(object);
            // The frame has 19 slots. The nested static methods index into it by number: 0 is the
            // client, 2 is the JSData, 3 is the builder and 4 is echo. Inserting or reordering
            // entries here shifts those indices. Slots 16 and 17, named session and arguments,
            // receive the client's jsObject and the JSData's Arguments.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object)(this)), new Microsoft.JScript.JSLocalField[] {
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
            // The finally block pops the scope pushed above even when a variable lookup or an echo
            // throws. This keeps the engine's scope stack balanced for later calls.
            try
            {
                // Starts as null. The real builder is created by Echo inside the frame, not here.
                System.Text.StringBuilder _echocode = null;
                Microsoft.JScript.ScriptFunction echo;
                Microsoft.JScript.ScriptFunction edvechocode;
                Microsoft.JScript.ScriptFunction edvechocodelinked;
                Microsoft.JScript.ScriptFunction edvcodelinked;
                Microsoft.JScript.ScriptFunction edvar;
                Microsoft.JScript.ScriptFunction edvarlinked;
                Microsoft.JScript.ScriptFunction edvarvalue;
                Microsoft.JScript.ScriptFunction edvarvalueserialized;
                Microsoft.JScript.ScriptFunction edvarname;
                Microsoft.JScript.ScriptFunction edvnew;
                Microsoft.JScript.ScriptFunction edvcode;
                Microsoft.JScript.ScriptFunction edvDebugPause;
                // Each helper pairs a script name with a static method of this class (here echo
                // with Echo), its parameter names, its local slots and its source text. A new set
                // of function objects is made on every call of Where.
                echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
"expr",
"newLine"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
"pvar",
"args"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
"pvarlink",
"psubvar"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
"pvarlink",
"psubvar"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
"varName",
"edvSender"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
"varName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
"varName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
"varName",
"edvSender"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
"source",
"newName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
"pvar",
"args"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
"line",
"localValues",
"thisObject"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("msg:743", typeof(object).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // When the client or the JSData is null, the matching slot value becomes null
                // rather than a member read on a null object.
                object edvClient_jsobject = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null, edvJSData_Arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                {
                    // These are the reusable late bindings. Four read Value: 0 for the start date,
                    // 1 for the start hour, 2 for the end date and 4 for the end hour. The two
                    // ToString bindings format the dates.
                    Microsoft.JScript.LateBinding funcevar0__ = new Microsoft.JScript.LateBinding("Value", null), funcevar0_toString_ = new Microsoft.JScript.LateBinding("ToString", null), funcevar1__ = new Microsoft.JScript.LateBinding("Value", null), funcevar2__ = new Microsoft.JScript.LateBinding("Value", null), funcevar3_toString_ = new Microsoft.JScript.LateBinding("ToString", null), funcevar4__ = new Microsoft.JScript.LateBinding("Value", null);
                    // Must come after PushStackFrameForMethod, since it reads the frame that call
                    // placed on top of the engine stack.
                    object[] localvars = this.FrameLocals();
                    // The slot numbers here must match the indices in the JSLocalField array
                    // above. The nested methods read and write by those same numbers.
                    localvars[0] = edvClient;
                    localvars[1] = edvSender;
                    localvars[2] = edvJSData;
                    localvars[3] = _echocode;
                    localvars[4] = echo;
                    localvars[5] = edvechocode;
                    localvars[6] = edvechocodelinked;
                    localvars[7] = edvcodelinked;
                    localvars[8] = edvar;
                    localvars[9] = edvarlinked;
                    localvars[10] = edvarvalue;
                    localvars[11] = edvarvalueserialized;
                    localvars[12] = edvarname;
                    localvars[13] = edvnew;
                    localvars[14] = edvcode;
                    localvars[15] = edvDebugPause;
                    localvars[16] = edvClient_jsobject;
                    localvars[17] = edvJSData_Arguments;
                    // The return value slot starts as null and is refreshed once the text is
                    // built.
                    localvars[18] = WhereRetour;
                    // Fixed head of the query. DATE_FORMAT '%d%m%y' gives day, month and two-digit
                    // year without separators, and '%H%i' gives hours and minutes, as in 0630.
                    // LPAD pads on the left: NoChargement 7 becomes 0007, Masse 850 becomes 0850,
                    // and a Degré of 9.3 formatted to 9.30 becomes 09.30. CodeSite is selected
                    // three times under different aliases. The text ends by opening the first
                    // quoted BETWEEN bound.
                    this.CallScript(echo, "SELECT DATE_FORMAT(DateCh,'%d%m%y') AS DateChgnt,\r\nCodeSite AS CodeSite0,\r\nLPAD(NoChargement,4, '0') AS NumChgnt,\r\nLPAD(CodeBadge, 12, ' ') AS Exploitation,\r\nCépage,\r\nSélection,\r\nRamassage,\r\nLPAD(Masse, 4, '0') AS Pesée,\r\nLPAD(FORMAT(Degré, 2), 5, '0') AS Degrés,\r\nCodeSite AS CodeSite1,\r\nNoQuai, \r\nInfoChargnt1,\r\nQualité,\r\nInfoChargnt2,\r\nCodeSite AS CodeSite2, \r\nDate_Format(DateCh,'%H%i') AS HE,\r\nDate_Format(DateSortie,'%H%i') AS HS\r\nFROM Chargement\r\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage\r\nWHERE DateCh BETWEEN '");
                    // Start date: edvar is called without a sender, so the name is looked up
                    // through the server. Its Value is formatted as yyyy-MM-dd, escaped and
                    // echoed. A value whose ToString has no single-string overload fails at this
                    // call.
                    this.CallScript(echo, EscapeSqlText(this.FormatDate(funcevar0_toString_, this.ValueOf(funcevar0__, this.CallScript(edvar, ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT")))));
                    // The space separates the date from the hour inside the same quoted literal,
                    // giving a bound of the form date space time.
                    this.CallScript(echo, " ");
                    // Start hour: the Value is echoed as it is. If it is 06:30, the first bound
                    // reads date 06:30. An empty or null value echoes nothing, leaving a trailing
                    // space before the closing quote.
                    this.CallScript(echo, EscapeSqlText(this.ValueOf(funcevar1__, this.CallScript(edvar, ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE"))));
                    // Closes the first quoted bound and opens the second one.
                    this.CallScript(echo, "' AND '");
                    // End date, built the same way as the start date but through its own pair of
                    // bindings.
                    this.CallScript(echo, EscapeSqlText(this.FormatDate(funcevar3_toString_, this.ValueOf(funcevar2__, this.CallScript(edvar, ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN")))));
                    this.CallScript(echo, " ");
                    // End hour, echoed the same way as the start hour.
                    this.CallScript(echo, EscapeSqlText(this.ValueOf(funcevar4__, this.CallScript(edvar, ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"))));
                    // Closes the second bound. The added condition excludes every row whose
                    // CodeSite starts with P, as in P01, but keeps 01P.
                    this.CallScript(echo, "'\r\nAND NOT CodeSite LIKE 'P%'\r\n");
                    // Echo writes its builder back into slot 3. Reading that slot picks up the
                    // instance Echo created, because the C# local above was never assigned.
                    _echocode = (System.Text.StringBuilder)localvars[3];
                    // This is JScript's null test: a frame slot that no echo ever filled yields
                    // DBNull.Value instead of text.
                    if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                    {
                        WhereRetour = _echocode.ToString();
                    }
                    else
                    {
                        WhereRetour = System.DBNull.Value;
                    }
                    // Keeps the frame's return slot equal to the value returned below.
                    localvars[18] = WhereRetour;
                }
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return WhereRetour;
        }
        /// <summary>
        /// Body of the script function echo. It turns expr into text according to its JScript
        /// typeof. Strings stay as they are, booleans become true or false, dates and other
        /// non-null values use ToString(), and undefined or null become an empty string. It then
        /// appends the text to the builder held in slot 3 of the calling frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The top scope is echo's own activation; its parent is the frame pushed by Where,
            // whose slot 3 holds the builder.
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)__scriptobject).localVars[3];
            __scriptobject.GetParent();
            Microsoft.JScript.LateBinding funcevar0_toString_ = new Microsoft.JScript.LateBinding("ToString", null), funcevar1_toString_ = new Microsoft.JScript.LateBinding("ToString", null);
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // For example, a Boolean false becomes the five-letter string false rather
                    // than 0 or an empty string.
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    funcevar0_toString_.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = funcevar0_toString_.Call(new object[] {
}, false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // A null value echoes an empty string, so a missing hour or code adds nothing
                    // to the text.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        funcevar1_toString_.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = funcevar1_toString_.Call(new object[] {
}, false, false, v);
                    }
                    break;
            }
            // On the first echo of a call, slot 3 is still empty, so a builder is created. Later
            // echoes reuse it.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, the text is followed by Environment.NewLine. The calls made by
            // Where always take the else branch.
            if (newLine)
            {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }
            // Writes the builder back into the caller's slot 3. Without this, a builder created
            // above would be lost, and Where would find nothing to return.
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars[3] = _echocode;
            __v1_scriptobject.GetParent();
        }
        /// <summary>
        /// Body of edvechocode. It reads the client (slot 0), JSData (slot 2) and echo (slot 4)
        /// from the enclosing frame, then calls edvServer.edvcode with pvar. If args is non-null, a
        /// new EDVJSData is built from it; otherwise the enclosing one is reused. The result is
        /// echoed, and the method returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            // ToObject2 turns the stored slot value back into a ScriptFunction so it can be called
            // below.
            Microsoft.JScript.ScriptFunction echo_outer = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(enclosing_locals[4], v);
            __scriptobject.GetParent();
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            // Writes the captured values back into the frame before echo runs, since echo reads
            // that same frame.
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            enclosing1_locals[4] = echo_outer;
            __v1_scriptobject.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo_outer, new object[] {
EDV.EDVServer.edvServer.edvcode(pvar, edvClient_outer, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData_outer))}, false, false, v);
            // Re-reads the three slots after echo returns, picking up any value the call stored
            // there.
            Microsoft.JScript.ScriptObject __v2_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing2_locals = ((Microsoft.JScript.StackFrame)__v2_scriptobject).localVars;
            edvClient_outer = (EDV.EDVServer.Client)enclosing2_locals[0];
            edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing2_locals[2];
            echo_outer = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(enclosing2_locals[4], v);
            __v2_scriptobject.GetParent();
            Microsoft.JScript.ScriptObject __v3_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing3_locals = ((Microsoft.JScript.StackFrame)__v3_scriptobject).localVars;
            enclosing3_locals[0] = edvClient_outer;
            enclosing3_locals[2] = edvJSData_outer;
            enclosing3_locals[4] = echo_outer;
            __v3_scriptobject.GetParent();
            // The declared String result is always null; the useful output is the text appended by
            // echo.
            return default(string);
        }
        /// <summary>
        /// Body of edvechocodelinked. The value of the variable named pvarlink is read as the name
        /// of another variable. psubvar is appended unless that name already ends with it, and the
        /// output of edvcode for the resulting name is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            Microsoft.JScript.ScriptFunction echo_outer = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(enclosing_locals[4], v);
            __scriptobject.GetParent();
            Microsoft.JScript.LateBinding funcevar0_toString_ = new Microsoft.JScript.LateBinding("ToString", null), funcevar1_endsWith_ = new Microsoft.JScript.LateBinding("EndsWith", null);
            // The linked variable's Value, turned to text, becomes the base name. For example, a
            // value of .A.B gives varName .A.B.
            funcevar0_toString_.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient_outer, edvJSData_outer).Value, v);
            object varName = funcevar0_toString_.Call(new object[] {
}, false, false, v);
            // JScript truth test: a null or empty psubvar skips the suffix step entirely.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                funcevar1_endsWith_.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // For example, with varName .A.B and psubvar .C, the name becomes .A.B.C. With
                // psubvar .B, it already ends that way and stays .A.B.
                if (!Microsoft.JScript.Convert.ToBoolean(funcevar1_endsWith_.Call(new object[] {
psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            enclosing1_locals[4] = echo_outer;
            __v1_scriptobject.GetParent();
            // Runs the resolved name through edvcode with the enclosing client and JSData, and
            // echoes the result.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo_outer, new object[] {
EDV.EDVServer.edvServer.edvcode(varName, edvClient_outer, edvJSData_outer)}, false, false, v);
            Microsoft.JScript.ScriptObject __v2_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing2_locals = ((Microsoft.JScript.StackFrame)__v2_scriptobject).localVars;
            edvClient_outer = (EDV.EDVServer.Client)enclosing2_locals[0];
            edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing2_locals[2];
            echo_outer = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(enclosing2_locals[4], v);
            __v2_scriptobject.GetParent();
            Microsoft.JScript.ScriptObject __v3_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing3_locals = ((Microsoft.JScript.StackFrame)__v3_scriptobject).localVars;
            enclosing3_locals[0] = edvClient_outer;
            enclosing3_locals[2] = edvJSData_outer;
            enclosing3_locals[4] = echo_outer;
            __v3_scriptobject.GetParent();
        }
        /// <summary>
        /// Body of edvcodelinked. It returns, rather than echoes, the edvcode result for the linked
        /// name plus psubvar. Unlike the echoing variant, there is no EndsWith check: a value of
        /// .A.B with psubvar .B gives .A.B.B. A null psubvar concatenates as nothing, giving .A.B.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            __scriptobject.GetParent();
            Microsoft.JScript.LateBinding funcevar0_toString_ = new Microsoft.JScript.LateBinding("ToString", null);
            funcevar0_toString_.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient_outer, edvJSData_outer).Value, v);
            object edvcodelinked = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(funcevar0_toString_.Call(new object[] {
}, false, false, v), true) + psubvar), edvClient_outer, edvJSData_outer);
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            __v1_scriptobject.GetParent();
            return edvcodelinked;
        }
        /// <summary>
        /// Body of edvar. With a sender, the name is resolved through the sender's indexer.
        /// Otherwise it goes through edvServer.edvar with the enclosing client and JSData. Where
        /// passes only the name, so the sender arrives as null and the server path is taken.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            __scriptobject.GetParent();
            EDV.EDVInterfaces.IVariable edvAedvarRetour;
            if (!(edvSender == null))
            {
                edvAedvarRetour = edvSender[varName];
            }
            else
            {
                edvAedvarRetour = EDV.EDVServer.edvServer.edvar(varName, edvClient_outer, edvJSData_outer);
            }
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            __v1_scriptobject.GetParent();
            return edvAedvarRetour;
        }
        /// <summary>
        /// Body of edvarlinked, a two-step lookup. The Value of the variable named varLinkName, as
        /// text, is the name of the variable returned. For example, if X holds .A.B, edvarlinked of
        /// X returns the variable .A.B.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            __scriptobject.GetParent();
            Microsoft.JScript.LateBinding funcevar0_toString_ = new Microsoft.JScript.LateBinding("ToString", null);
            funcevar0_toString_.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient_outer, edvJSData_outer).Value, v);
            EDV.EDVInterfaces.IVariable edvAedvarRetour = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(funcevar0_toString_.Call(new object[] {
}, false, false, v), true), edvClient_outer, edvJSData_outer);
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            __v1_scriptobject.GetParent();
            return edvAedvarRetour;
        }
        /// <summary>
        /// Body of edvarvalue. It returns the Value of the named variable, looked up through the
        /// server with the enclosing client and JSData.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            __scriptobject.GetParent();
            object varvalue = EDV.EDVServer.edvServer.edvar(varName, edvClient_outer, edvJSData_outer).Value;
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            __v1_scriptobject.GetParent();
            return varvalue;
        }
        /// <summary>
        /// Body of edvarvalueserialized. It returns the variable's ValueSerialized unless that
        /// value's runtime type is an array, such as a byte array; then it returns DBNull.Value,
        /// which is null to script code.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            __scriptobject.GetParent();
            Microsoft.JScript.LateBinding funcevar0_GetType_ = new Microsoft.JScript.LateBinding("GetType", null), funcevar1_IsArray = new Microsoft.JScript.LateBinding("IsArray", null);
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient_outer, edvJSData_outer).ValueSerialized;
            funcevar0_GetType_.obj = Microsoft.JScript.Convert.ToObject(value, v);
            funcevar1_IsArray.obj = Microsoft.JScript.Convert.ToObject(funcevar0_GetType_.Call(new object[] {
}, false, false, v), v);
            object returnvalue;
            if (Microsoft.JScript.Convert.ToBoolean(funcevar1_IsArray.GetNonMissingValue(), true))
                returnvalue = System.DBNull.Value;
            else
                returnvalue = value;
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            __v1_scriptobject.GetParent();
            return returnvalue;
        }
        /// <summary>
        /// Body of edvarname. It returns the Name of the variable found either through the sender's
        /// indexer, when a sender is given, or through the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            __scriptobject.GetParent();
            string edvarname;
            if (!(edvSender == null))
            {
                edvarname = edvSender[varName].Name;
            }
            else
            {
                edvarname = EDV.EDVServer.edvServer.edvar(varName, edvClient_outer, edvJSData_outer).Name;
            }
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            __v1_scriptobject.GetParent();
            return edvarname;
        }
        /// <summary>
        /// Body of edvnew. It reads only the client from slot 0. With no newName, it returns the
        /// variable built by Variable.FromModel from source. With a name, it returns the client's
        /// Clone of that variable under the new name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)__scriptobject).localVars[0];
            __scriptobject.GetParent();
            EDV.EDVInterfaces.IVariable edvAedvarRetour;
            if ((newName == null))
            {
                edvAedvarRetour = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                edvAedvarRetour = edvClient_outer.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars[0] = edvClient_outer;
            __v1_scriptobject.GetParent();
            return edvAedvarRetour;
        }
        /// <summary>
        /// Body of edvcode. It matches edvechocode but returns the edvServer.edvcode result instead
        /// of echoing it. A non-null args is wrapped in a new EDVJSData; otherwise the enclosing
        /// JSData is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject __scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing_locals = ((Microsoft.JScript.StackFrame)__scriptobject).localVars;
            EDV.EDVServer.Client edvClient_outer = (EDV.EDVServer.Client)enclosing_locals[0];
            EDV.EDVServer.EDVJSData edvJSData_outer = (EDV.EDVServer.EDVJSData)enclosing_locals[2];
            __scriptobject.GetParent();
            object edvchocode = EDV.EDVServer.edvServer.edvcode(pvar, edvClient_outer, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData_outer));
            Microsoft.JScript.ScriptObject __v1_scriptobject = v.ScriptObjectStackTop().GetParent();
            object[] enclosing1_locals = ((Microsoft.JScript.StackFrame)__v1_scriptobject).localVars;
            enclosing1_locals[0] = edvClient_outer;
            enclosing1_locals[2] = edvJSData_outer;
            __v1_scriptobject.GetParent();
            return edvchocode;
        }
        /// <summary>
        /// Body of edvDebugPause. It keeps asking EDVDebug.Pause for text to evaluate and evaluates
        /// each piece in this function's own frame. The result, or an error message, becomes the
        /// localValues sent on the next Pause call. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object errorMessage = default(object), retour = default(object);
            Microsoft.JScript.ScriptObject __parent_scriptobject = v.ScriptObjectStackTop().GetParent();
            string toEval = default(string);
            // Takes the JSData from slot 2 of the enclosing frame; its edvDebugId identifies the
            // session passed to Pause.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__parent_scriptobject).localVars[2];
            __parent_scriptobject.GetParent();
            // A null JSData sends debug id 0. A null or undefined thisObject falls back to this
            // function's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null)
            {
                try
                {
                    // Stores the current JSData back into the enclosing frame before evaluation,
                    // so code evaluated there sees the latest value.
                    Microsoft.JScript.ScriptObject __parent1_scriptobject = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)__parent1_scriptobject).localVars[2] = edvJSData;
                    __parent1_scriptobject.GetParent();
                    // Copies the parameters and locals into this function's frame so the evaluated
                    // text can read or assign them by name, such as line or localValues.
                    object[] localvars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    localvars[0] = line;
                    localvars[1] = localValues;
                    localvars[2] = thisObject;
                    localvars[3] = toEval;
                    localvars[4] = errorMessage;
                    localvars[5] = retour;
                    localvars[6] = edvJSData;
                    // Evaluates the text in the engine's current scope. The result is kept and
                    // later replaces localValues.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject __parent2_scriptobject = v.ScriptObjectStackTop().GetParent();
                    // Reads the frame values back after evaluation, since the evaluated code may
                    // have assigned to them.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__parent2_scriptobject).localVars[2];
                    __parent2_scriptobject.GetParent();
                    object[] localvars0_1 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(localvars0_1[0], System.TypeCode.Int32, false);
                    localValues = localvars0_1[1];
                    thisObject = localvars0_1[2];
                    toEval = Microsoft.JScript.Convert.ToString(localvars0_1[3], true);
                    errorMessage = localvars0_1[4];
                    retour = localvars0_1[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)localvars0_1[6];
                    // The evaluation result takes precedence over any localValues the evaluated
                    // code assigned, and is what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception _edvjsCatchObject)
                {
                    // Any exception becomes text of the form Error : message. That text is passed
                    // to the next Pause call, and the loop continues rather than ending.
                    errorMessage = Microsoft.JScript.Try.JScriptExceptionValue((object)_edvjsCatchObject, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(errorMessage, true));
                }
            }
            // After the loop, writes the JSData and all locals back to their frames so both scopes
            // end in step.
            Microsoft.JScript.ScriptObject __parent3_scriptobject = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)__parent3_scriptobject).localVars[2] = edvJSData;
            __parent3_scriptobject.GetParent();
            object[] localvars3 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            localvars3[0] = line;
            localvars3[1] = localValues;
            localvars3[2] = thisObject;
            localvars3[3] = toEval;
            localvars3[4] = errorMessage;
            localvars3[5] = retour;
            localvars3[6] = edvJSData;
        }
    }
}
