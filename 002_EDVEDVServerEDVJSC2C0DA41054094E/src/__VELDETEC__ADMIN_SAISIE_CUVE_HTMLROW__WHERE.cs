/*
 * Builds an HTML edit form for one data-table row and returns it as text, running as a compiled
 * JScript function on the server. `Where` pushes a 20-slot JScript stack frame and wraps each
 * static nested function below as a script function object. It then emits the form piece by piece
 * through `echo`, which appends to a `StringBuilder` kept in frame slot 3. The C# `locals` array
 * and the frame's `localVars` are kept in step by `StoreLocals` before each late-bound call and
 * `LoadLocals` after it. The `Value` of the NEWROW variable, read afresh at each decision point,
 * chooses between the insert layout and the update layout. Nested functions reach the caller's
 * client, data and output through the parent of the engine's top scope object.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// Variable-bound script class whose `Where` override produces the row form; the constructor
    /// attaches each new instance to the parent of the variable it is created for, through that
    /// parent's `jscObject`.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        
        /// <summary>
        /// Holds the JScript source text that `Where` carries out; it is filled once by the static
        /// constructor and kept typed as object.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658034E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Variable path read by `IsNewRow`; its `Value`, converted with JScript boolean rules,
        /// decides three things: whether the site input is enabled and the Id is editable, whether
        /// the delete link is rendered, and whether the hidden submit field says Insert or Update.
        /// </summary>
        private const string NewRowVariable = ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.NEWROW";
        
        /// <summary>
        /// Runs once per application domain before the first use of the type, filling both mutable
        /// statics.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE()
        {
            // Each `echo` statement in this script has a matching `EchoText`, `EchoMember` or
            // `CallEcho` call in `Where`, in the same order. Markup changed in one place has to be
            // changed in the other to stay consistent. One difference is that `Where` HTML-encodes
            // string variable values before echoing them, while the script echoes `.Value` as it
            // is.
            _edvjsc_source = "var _RootPath = edvSender.Domain;\r\n" +
"echo(\"<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\n" +
"echo(\"\\\">\\r\\n\\t\\r\\n\\t<table>\\r\\n\\t<tr><td>Site</td><td><input id=\\\"txtCodeSite\\\" name=\\\"\");\r\n" +
"echo(_RootPath);\r\n" +
"echo(\"DataTable.Row.CodeSite\\\" value=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE\").Value);\r\n" +
"echo(\"\\\" size=\\\"4\\\"\");\r\n" +
"\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.NEWROW\").Value ? \"\" : \" disabled=\\\"disabled\\\"\");\r\n" +
"echo(\"/>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\n" +
"if(!edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID\").Value); \r\n" +
"\t\t\t\t\t\telse {\r\n" +
"echo(\"<input id='txtId' name=\\\"\");\r\n" +
"echo(_RootPath);\r\n" +
"echo(\"DataTable.Row.Id\\\" value=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID\").Value);\r\n" +
"echo(\"\\\" size=\\\"4\\\">\");\r\n" +
"}\r\n" +
"echo(\"</td>\\r\\n\\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\\\"\");\r\n" +
"echo(_RootPath);\r\n" +
"echo(\"DataTable.Row.Designation\\\" value=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.DESIGNATION\").Value);\r\n" +
"echo(\"\\\" size=\\\"25\\\"></td>\\r\\n\\t<tr><td>Capacité</td><td><input name=\\\"\");\r\n" +
"echo(_RootPath);\r\n" +
"echo(\"DataTable.Row.Capacite\\\" value=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.CAPACITE\").Value);\r\n" +
"echo(\"\\\" size=\\\"7\\\"></td>\\r\\n\\t<tr><td>Contenu</td><td><input name=\\\"\");\r\n" +
"echo(_RootPath);\r\n" +
"echo(\"DataTable.Row.Contenu\\\" value=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.CONTENU\").Value);\r\n" +
"echo(\"\\\" size=\\\"7\\\"></td>\\r\\n\\t<tr><td>Type de cuve</td><td><input name=\\\"\");\r\n" +
"echo(_RootPath);\r\n" +
"echo(\"DataTable.Row.TypeCuve\\\" value=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.TYPECUVE\").Value);\r\n" +
"echo(\"\\\" size=\\\"7\\\"></td>\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.Cuve.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n\\t\");\r\n" +
"if(!edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.NEWROW\").Value) {\r\n" +
"echo(\"&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\");\r\n" +
"\r\n" +
"echo(\"<a edvroot=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE\").Domain);\r\n" +
"echo(\"\\\" name=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE\").ShortName);\r\n" +
"echo(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\");\r\n" +
"\r\n" +
"echo(\"<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\"\");\r\n" +
"\r\n" +
"echo(\" onclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\");\r\n" +
"\r\n" +
"echo(\"</a>\");\r\n" +
"}\r\n" +
"echo(\"</td>\\r\\n\\t</table>\\r\\n\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\n" +
"echo(edvSender.Parent.ShortName);\r\n" +
"echo(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\n" +
"echo(\"\\\">\\r\\n\\t\\r\\n</form>\");";
            _edvjsc_line = 24998;
        }
        
        private void Initialize()
        {
        }
        
        /// <summary>
        /// The instance is bound to `v.Parent`, not to `v` itself. That parent is cast to
        /// `Variable` and assigned to `me` before the DBNull test, so that assignment happens even
        /// when the method returns early.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            me = ((EDV.EDVServer.Variable)(parent));
            // Under JScript equality a null parent compares equal to `DBNull.Value`, so a variable
            // without a parent leaves here and no `jscObject` is set.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            // Registers this instance on the parent variable, so later lookups from that parent
            // reach this object's `Where`.
            me.jscObject = this;
        }
        
        /// <summary>
        /// Renders the form for `edvSender`'s row. It pushes a stack frame, builds the helper
        /// function objects, fills the 20 local slots and emits every HTML fragment through `echo`.
        /// It then copies the accumulated `StringBuilder` text into the return slot and pops the
        /// frame in `finally`. The method returns that text, or `DBNull.Value` if nothing was
        /// echoed so that slot 3 stayed null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from this object through `INeedEngine`; the stack-frame push, every
            // late-bound call and every member lookup below use this same engine.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // C# copy of the frame slots. Indexes match the `JSLocalField` list below: 0 to 2 are
            // the arguments, 3 is the output builder, 4 to 15 are helper functions, 16 is session,
            // 17 is arguments, 18 is the root path and 19 is the return value.
            object[] locals = new object[20];
            // The slot indexes declared here are fixed by position. `Echo` writes slot 3 of its
            // parent frame, the nested helpers read slots 0, 2 and 4, and `LoadLocals` casts slots
            // 0 to 3 and 16 to 19 by index. Reordering or inserting fields would break every one
            // of those reads.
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
                        new Microsoft.JScript.JSLocalField("_RootPath", typeof(string).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            // `finally` pops the frame pushed just above even when an echo or a variable lookup
            // throws, so the engine's scope stack is not left one level too deep.
            try {
                // Wraps the static `Echo` method, found by name, as the script function `echo`.
                // The field list gives its parameters `expr` and `newLine` and makes the outer
                // `_echocode` visible at index 3. The source string is kept with the function
                // object.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                            "function echo(expr, newLine : Boolean) : void {\r\n" +
                            "\t\t\t\tswitch(typeof(expr)){\r\n" +
                            "\t\t\t\t\tcase \"string\" : break;\r\n" +
                            "\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
                            "\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
                            "\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
                            "\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
                            "\t\t\t\t}\r\n" +
                            "\t\t\t\tif (_echocode == null)\r\n" +
                            "\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
                            "\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
                            "\t\t\t\telse _echocode.Append(expr);\r\n" +
                            "\t\t\t}", null, engine);
                // `edvechocode` is bound to `EdvEchoCode`; it runs a variable's code through the
                // server and echoes the result into the same output builder.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                            "function edvechocode(pvar : Object, args) : String {\r\n" +
                            "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
                            "\t\t\t}", null, engine);
                // `edvechocodelinked` is bound to `EdvEchoCodeLinked`; it reads a variable name
                // from another variable's value, optionally adds a suffix, then runs and echoes
                // that variable's code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                            "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
                            "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
                            "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
                            "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
                            "\t\t\t}", null, engine);
                // `edvcodelinked` is bound to `EdvCodeLinked`; it differs from the echo form by
                // returning the code result and by always appending the suffix.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // `edvar` is bound to `EdvVar`, the lookup used by every `EchoMember` and
                // `IsNewRow` call in `Where`; called with one argument it resolves through the
                // server rather than through a sender variable.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // `edvarlinked` is bound to `EdvVarLinked`: a two-step lookup where the first
                // variable's value is the name of the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                            "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // `edvarvalue` is bound to `EdvVarValue` and returns only the `Value` of the named
                // variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                            "function edvarvalue(varName : String) {\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                            "\t\t\t}", null, engine);
                // `edvarvalueserialized` is bound to `EdvVarValueSerialized`, which gives back no
                // value when the serialized form is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvarvalueserialized(varName : String)\t{\r\n" +
                            "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                            "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                            "\t\t\t\t\treturn null;\r\n" +
                            "\t\t\t\treturn value;\r\n" +
                            "\t\t\t}", null, engine);
                // `edvarname` is bound to `EdvVarName` and returns the `Name` of a variable found
                // either under a given sender or through the server.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                            "\t\t\t}", null, engine);
                // `edvnew` is bound to `EdvNew`; it builds a variable from a model and clones it
                // under a new name through the client when a name is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                            "function edvnew(source, newName : String) : IVariable {\r\n" +
                            "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                            "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                            "\t\t\t}", null, engine);
                // `edvcode` is bound to `EdvCode` and returns the server's code result for a
                // variable, with fresh `EDVJSData` when arguments are passed.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvcode(pvar : Object, args) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                            "\t\t\t}", null, engine);
                // `edvDebugPause` is the only helper declared with its own stack frame (the `true`
                // flag), which `EdvDebugPause` needs because it writes its seven slots directly
                // before each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:340", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, engine);
                // `session` is the client's `jsObject`, or null when the client compares equal to
                // `DBNull` under JScript rules, which also covers a null client.
                object session;
                if (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))
                {
                    session = null;
                }
                else
                {
                    session = edvClient.jsObject;
                }
                object arguments;
                // `arguments` is taken from `edvJSData.Arguments`, or null when no data object was
                // passed.
                if (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))
                {
                    arguments = null;
                }
                else
                {
                    arguments = edvJSData.Arguments;
                }
                // Prefix for every input name in the form; no separator is added. If `Domain` were
                // `R`, the Id field would be named `RDataTable.Row.Id`, so any separator has to be
                // part of `Domain` itself.
                string _RootPath = edvSender.Domain;
                // Slot 3 starts null, so the first `echo` creates the builder. Slot 19 starts null
                // and receives the result at the end. The function objects go into slots 4 to 15,
                // which `LoadLocals` never overwrites.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = null;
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
                locals[18] = _RootPath;
                locals[19] = null;
                // `EchoText` stores all locals into the frame before calling `echo` and reloads
                // slots afterwards, so the builder that `Echo` creates in the frame comes back
                // into `locals[3]`.
                this.EchoText(locals, echo, "<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
                // The hidden `edvcode` field carries the `Name` of the SUBMIT variable.
                // `EchoMember` HTML-encodes it when it is a string, so quotes in the name cannot
                // end the attribute early.
                this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.SUBMIT", "Name");
                this.EchoText(locals, echo, "\">\r\n\t\r\n\t<table>\r\n\t<tr><td>Site</td><td><input id=\"txtCodeSite\" name=\"");
                // Uses `locals[18]` rather than the `_RootPath` local, so the root path is the
                // value last reloaded from the frame. `EchoText` does not HTML-encode it.
                this.EchoText(locals, echo, locals[18]);
                this.EchoText(locals, echo, "DataTable.Row.CodeSite\" value=\"");
                // Current site code from the select variable, HTML-encoded if it is a string.
                this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE", "Value");
                this.EchoText(locals, echo, "\" size=\"4\"");
                // The default this-object is taken before `IsNewRow` runs its own late-bound call,
                // and that object is then passed to `echo`.
                object thisObject = this.DefaultThisObject();
                // No `StoreLocals` is needed here because `IsNewRow` stored and reloaded the slots
                // through `CallEdvar`. For an existing row the site input gets `disabled`, and
                // browsers do not submit disabled controls, so the site code is posted only for
                // new rows.
                this.CallEcho(locals, echo, thisObject, this.IsNewRow(locals, edvar) ? "" : " disabled=\"disabled\"");
                this.EchoText(locals, echo, "/>\r\n\t<tr><td>Identifiant</td><td>");
                // NEWROW is read again here rather than reused from the earlier test, so each of
                // the three decisions reflects the variable's value at that point.
                if (!this.IsNewRow(locals, edvar)) {
                    // For an existing row the Id is written as plain encoded text rather than an
                    // input, so no Id field is posted back.
                    this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID", "Value");
                }
                else {
                    // For a new row the Id becomes an editable input named after the root path,
                    // pre-filled with the current Id value.
                    this.EchoText(locals, echo, "<input id='txtId' name=\"");
                    this.EchoText(locals, echo, locals[18]);
                    this.EchoText(locals, echo, "DataTable.Row.Id\" value=\"");
                    this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID", "Value");
                    this.EchoText(locals, echo, "\" size=\"4\">");
                }
                // The Designation, Capacite, Contenu and TypeCuve inputs all follow the same
                // pattern: a name from the root path plus `DataTable.Row.<field>`, and a value
                // from the matching ROW variable, encoded when it is a string. Designation gets
                // size 25 and the other three get size 7.
                this.EchoText(locals, echo, "</td>\r\n\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\"");
                this.EchoText(locals, echo, locals[18]);
                this.EchoText(locals, echo, "DataTable.Row.Designation\" value=\"");
                this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.DESIGNATION", "Value");
                this.EchoText(locals, echo, "\" size=\"25\"></td>\r\n\t<tr><td>Capacité</td><td><input name=\"");
                this.EchoText(locals, echo, locals[18]);
                this.EchoText(locals, echo, "DataTable.Row.Capacite\" value=\"");
                this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.CAPACITE", "Value");
                this.EchoText(locals, echo, "\" size=\"7\"></td>\r\n\t<tr><td>Contenu</td><td><input name=\"");
                this.EchoText(locals, echo, locals[18]);
                this.EchoText(locals, echo, "DataTable.Row.Contenu\" value=\"");
                this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.CONTENU", "Value");
                this.EchoText(locals, echo, "\" size=\"7\"></td>\r\n\t<tr><td>Type de cuve</td><td><input name=\"");
                this.EchoText(locals, echo, locals[18]);
                this.EchoText(locals, echo, "DataTable.Row.TypeCuve\" value=\"");
                this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.TYPECUVE", "Value");
                // The validate image's client handler calls `submitRow.onclick()` only when
                // `CheckAndValidate()` returns a truthy value; both come from client-side script
                // and are only referenced here.
                this.EchoText(locals, echo, "\" size=\"7\"></td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=" +
                                            "\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0" +
                                            "\" \r\n\t\t\t\t\tonclick=\"if(edv.Veldetec.saisie.Cuve.CheckAndValidate()) edv.Veldetec.saisie.submi" +
                                            "tRow.onclick();\"></a>\r\n\t");
                // The delete link exists only for rows already stored. A new row renders only the
                // validate image in this cell.
                if (!this.IsNewRow(locals, edvar)) {
                    this.EchoText(locals, echo, "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
                    this.EchoText(locals, echo, "<a edvroot=\"");
                    // The anchor's `edvroot` attribute and `name` come from the `Domain` and
                    // `ShortName` of the row-entry variable itself, not from the row values, so
                    // the client handler can locate that variable.
                    this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE", "Domain");
                    this.EchoText(locals, echo, "\" name=\"");
                    this.EchoMember(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE", "ShortName");
                    this.EchoText(locals, echo, "\" href=\"#\" title=\"Suppression de l'enregistrement\">");
                    this.EchoText(locals, echo, "<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\"");
                    // The browser confirm dialog gates the delete handler, which receives the
                    // clicked image element as `this`.
                    this.EchoText(locals, echo, " onclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteR" +
                                                "ow.onclick(this);}\">");
                    this.EchoText(locals, echo, "</a>");
                }
                // Hidden `edvArgs.tableName` tells the submit handler which table the row belongs
                // to.
                this.EchoText(locals, echo, "</td>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
                // The table name is the `ShortName` of `edvSender`'s parent, read from
                // `locals[1]`. It is echoed as text without HTML encoding.
                this.EchoText(locals, echo, ((EDV.EDVServer.Variable)(locals[1])).Parent.ShortName);
                this.EchoText(locals, echo, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
                thisObject = this.DefaultThisObject();
                // Same pattern as the disabled test: NEWROW true posts `Insert` and false posts
                // `Update`, keeping the submit mode consistent with the site and Id fields
                // rendered above.
                this.CallEcho(locals, echo, thisObject, this.IsNewRow(locals, edvar) ? "Insert" : "Update");
                this.EchoText(locals, echo, "\">\r\n\t\r\n</form>");
                // After the last echo `LoadLocals` has copied frame slot 3 into `locals[3]`, so
                // this is the builder that every `Echo` call appended to.
                System.Text.StringBuilder _echocode = (System.Text.StringBuilder)(locals[3]);
                // Slot 3 would still be null only if no echo had run; that case returns
                // `DBNull.Value` instead of a string.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                {
                    // The slots are stored and reloaded around `ToString`, following the same
                    // frame-sync pattern as every other call in this method.
                    this.StoreLocals(locals);
                    string text = _echocode.ToString();
                    this.LoadLocals(locals);
                    // Slot 19 is the frame's return-value slot; the next `StoreLocals` copies it
                    // into the frame as well as into the value returned below.
                    locals[19] = text;
                }
                else
                {
                    locals[19] = System.DBNull.Value;
                }
                this.StoreLocals(locals);
            }
            finally {
                // Pops the frame pushed at the start; every nested helper's parent-frame lookup
                // depends on that frame being on the stack until this point.
                engine.PopScriptObject();
            }
            // The method returns the rendered HTML string, or `DBNull.Value` when no output was
            // produced.
            return locals[19];
        }
        
        /// <summary>
        /// Returns the `localVars` of whatever scope object is on top of the engine stack. It gives
        /// `Where`'s frame only when called between the push and the pop, with no nested call still
        /// active.
        /// </summary>
        private object[] CurrentLocals()
        {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// The this-object that late-bound calls pass to the helper functions, taken from the
        /// current top scope.
        /// </summary>
        private object DefaultThisObject()
        {
            return ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Copies every C# slot into the frame. This has to run before any late-bound call, because
        /// the nested functions read their inputs only from the frame, not from `locals`.
        /// </summary>
        private void StoreLocals(object[] locals)
        {
            object[] frame = this.CurrentLocals();
            for (int i = 0; i < locals.Length; i++)
            {
                frame[i] = locals[i];
            }
        }
        
        /// <summary>
        /// Reloads only slots 0 to 3 and 16 to 19 from the frame. Slots 4 to 15 keep the original
        /// function objects. The casts throw `InvalidCastException` if a helper stores a value of
        /// another type in slots 0 to 3. Slot 18 is converted to a string with JScript rules, so a
        /// null would become an empty string.
        /// </summary>
        private void LoadLocals(object[] locals)
        {
            object[] frame = this.CurrentLocals();
            locals[0] = (EDV.EDVServer.Client)(frame[0]);
            locals[1] = (EDV.EDVServer.Variable)(frame[1]);
            locals[2] = (EDV.EDVServer.EDVJSData)(frame[2]);
            locals[3] = (System.Text.StringBuilder)(frame[3]);
            locals[16] = frame[16];
            locals[17] = frame[17];
            locals[18] = Microsoft.JScript.Convert.ToString(frame[18], true);
            locals[19] = frame[19];
        }
        
        /// <summary>
        /// Passes one argument, so `newLine` receives JScript's conversion of a missing value,
        /// which is false. Text is therefore appended with `Append`, and line breaks come only from
        /// the literals. The frame is reloaded afterwards, but not stored first; callers must have
        /// called `StoreLocals`.
        /// </summary>
        private void CallEcho(object[] locals, Microsoft.JScript.ScriptFunction echo, object thisObject, object value)
        {
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
                        value}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            this.LoadLocals(locals);
        }
        
        /// <summary>
        /// For literal markup and values echoed without encoding: the locals are stored, `echo` is
        /// called with the current default this-object and the slots are reloaded.
        /// </summary>
        private void EchoText(object[] locals, Microsoft.JScript.ScriptFunction echo, object text)
        {
            this.StoreLocals(locals);
            this.CallEcho(locals, echo, this.DefaultThisObject(), text);
        }
        
        /// <summary>
        /// Calls `edvar` with only a variable name. Its `edvSender` parameter is then null, so
        /// `EdvVar` resolves through the server with the frame's client and data. Locals are stored
        /// before the call and reloaded after it.
        /// </summary>
        private object CallEdvar(object[] locals, Microsoft.JScript.ScriptFunction edvar, string varName)
        {
            this.StoreLocals(locals);
            object result = Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), edvar, new object[] {
                        varName}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            this.LoadLocals(locals);
            return result;
        }
        
        /// <summary>
        /// Reads a named member from the looked-up variable by late binding, after converting the
        /// target to a JScript object with this engine; used for `Value`, `Name`, `Domain` and
        /// `ShortName`.
        /// </summary>
        private object GetMember(object target, string memberName)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Looks up a variable, reads one member and echoes it. Only string results are
        /// HTML-encoded, so a designation of `A&amp;B` is written as `A&amp;amp;B`. Numbers and
        /// booleans go through `Echo`'s type switch unchanged, so a boolean true is written as
        /// `true`.
        /// </summary>
        private void EchoMember(object[] locals, Microsoft.JScript.ScriptFunction echo, Microsoft.JScript.ScriptFunction edvar, string varName, string memberName)
        {
            object thisObject = this.DefaultThisObject();
            object value = this.GetMember(this.CallEdvar(locals, edvar, varName), memberName);
            if (value is string)
            {
                value = System.Net.WebUtility.HtmlEncode((string)value);
            }
            this.CallEcho(locals, echo, thisObject, value);
        }
        
        /// <summary>
        /// Converts NEWROW's `Value` with JScript boolean rules. Null, undefined, 0 and the empty
        /// string count as false. Any non-empty string, including `"false"`, counts as true.
        /// </summary>
        private bool IsNewRow(object[] locals, Microsoft.JScript.ScriptFunction edvar)
        {
            return Microsoft.JScript.Convert.ToBoolean(this.GetMember(this.CallEdvar(locals, edvar, NewRowVariable), "Value"), true);
        }
        
        /// <summary>
        /// Appends one value to the output builder shared with the enclosing frame. The builder is
        /// read from slot 3 of the parent of the current top scope, which is the `_echocode` slot
        /// declared in `Where`'s frame. The value is converted to text by its JScript type and
        /// written back to that slot afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[3]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Conversion by JScript `typeof`: strings pass through, booleans become `true` or
            // `false`, and dates and other values use `ToString`. Undefined, null and `DBNull`
            // become the empty string, so a missing value writes nothing; for example 42 becomes
            // `42`.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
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
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The builder is created lazily on the first echo into a frame whose slot 3 is still
            // null, which is how `Where`'s initial null slot becomes a builder.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            // `AppendLine` receives the value converted to a string. The plain branch appends the
            // already converted object, which is then rendered with its own `ToString`.
            if (newLine)
            {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the builder back to the parent frame, so a builder created just above is seen
            // by the next `echo` and by `Where` when it reloads slot 3.
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(resultFrame)).localVars[3] = _echocode;
            resultFrame.GetParent();
        }
        
        /// <summary>
        /// Runs a variable's server code and echoes the result. It reads the client (slot 0), the
        /// data (slot 2) and `echo` (slot 4) from the parent frame. Non-null `args` are wrapped in
        /// new `EDVJSData`; otherwise the caller's data is reused. The slots are stored before the
        /// echo call and reloaded after it. `returnValue` is never assigned after its initial null,
        /// so the method returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            string returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerLocals[4], v)));
            parentFrame.GetParent();
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = edvClient;
            storeLocals[2] = edvJSData;
            storeLocals[4] = echo;
            storeFrame.GetParent();
            // The result of `edvServer.edvcode` is passed straight to `echo`, so it is converted
            // by `Echo`'s type switch and appended to the same builder as the form markup.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
            object[] loadLocals = ((Microsoft.JScript.StackFrame)(loadFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(loadLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(loadLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadLocals[4], v)));
            loadFrame.GetParent();
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultLocals[4] = echo;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Indirect echo. The linked variable's `Value` is turned into a variable name with
        /// `ToString`. `psubvar` is added only when it is truthy and the name does not already end
        /// with it. For example, a value `A.B` with suffix `.C` gives `A.B.C`, while `A.B.C` stays
        /// as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object varName = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerLocals[4], v)));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // `psubvar` is coerced to a boolean, so a null or empty suffix skips the `EndsWith`
            // test entirely and the name is used as read.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                    psubvar}, false, false, v), true))
                {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // The client, data and `echo` are written back to the parent frame before echoing,
            // because `Echo` and anything it calls read them from that frame rather than from
            // these locals.
            Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeFrame)).localVars;
            storeLocals[0] = edvClient;
            storeLocals[2] = edvJSData;
            storeLocals[4] = echo;
            storeFrame.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
            object[] loadLocals = ((Microsoft.JScript.StackFrame)(loadFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(loadLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(loadLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadLocals[4], v)));
            loadFrame.GetParent();
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultLocals[4] = echo;
            resultFrame.GetParent();
        }
        
        /// <summary>
        /// Like `EdvEchoCodeLinked`, but it returns the code result and always appends `psubvar`
        /// without the `EndsWith` test. A value `A.B` with suffix `.B` gives `A.B.B`, and a null
        /// suffix adds nothing because `string.Concat` treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Variable lookup used by `CallEdvar`. With a sender it indexes the sender by `varName`;
        /// otherwise it asks the server, passing the parent frame's client and data. The same
        /// client and data are written back to the parent frame before returning.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            parentFrame.GetParent();
            if ((edvSender != null))
            {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Two-step lookup: the first variable's `Value`, converted with `ToString`, is the name of
        /// the variable returned. For example, a link whose value is `X.Y` returns the variable
        /// `X.Y`.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns only the `Value` of the variable resolved through the server with the parent
        /// frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the variable's `ValueSerialized`, except when its runtime type is an array, in
        /// which case `DBNull.Value` is returned. The type check calls `GetType` on the value
        /// itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object value = null;
            object returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Same two branches as `EdvVar`, but it returns the variable's `Name` instead of the
        /// variable itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            string returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            parentFrame.GetParent();
            if ((edvSender != null))
            {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Without `newName` it returns the variable built from `source` by `Variable.FromModel`.
        /// With a name it passes that variable to the parent frame's client, which clones it under
        /// `newName`. Only slot 0 of the parent frame is read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            if ((newName == null))
            {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(resultFrame)).localVars[0] = edvClient;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the server's code result for `pvar`. Non-null `args` are wrapped in new
        /// `EDVJSData`; otherwise the caller's data is passed through.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(resultFrame)).localVars;
            resultLocals[0] = edvClient;
            resultLocals[2] = edvJSData;
            resultFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Debug loop. `EDVDebug.Pause` receives a debug id (the data's `edvDebugId`, or 0 without
        /// data), the line, the current values and the this-object. Each string it returns is
        /// evaluated in the current scope, and the result or an `Error :` message becomes
        /// `localValues` for the next pause. The loop ends when `Pause` returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            string toEval;
            // The this-object passed to `Pause` is `thisObject`, unless that is null or `DBNull`,
            // in which case the function's own `@this` is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try {
                    // All seven locals are written into this function's own frame, and the data is
                    // written into the parent frame, before evaluation. The evaluated text can
                    // then read and assign `line`, `localValues` and the other names, and the
                    // reload afterwards picks up those assignments.
                    Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(storeFrame)).localVars[2] = edvJSData;
                    storeFrame.GetParent();
                    object[] storeLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    storeLocals[0] = line;
                    storeLocals[1] = localValues;
                    storeLocals[2] = thisObject;
                    storeLocals[3] = toEval;
                    storeLocals[4] = msg;
                    storeLocals[5] = returnValue;
                    storeLocals[6] = edvJSData;
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(loadFrame)).localVars[2]));
                    loadFrame.GetParent();
                    object[] loadLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(loadLocals[0], System.TypeCode.Int32, false)));
                    localValues = loadLocals[1];
                    thisObject = loadLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(loadLocals[3], true);
                    msg = loadLocals[4];
                    returnValue = loadLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(loadLocals[6]));
                    // The evaluation result replaces whatever was reloaded into `localValues`, so
                    // the value sent to the next `Pause` is always what the last expression
                    // produced.
                    localValues = result;
                }
                catch (System.Exception exception) {
                    // A thrown exception does not end the loop. Its JScript value is kept in `msg`
                    // and sent back as `Error : ` plus its text, so a failing expression such as
                    // an undefined name still returns control to `Pause`.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // When the loop ends, the final locals and data are written back to this frame and the
            // parent frame, matching the write-back every other nested helper performs.
            Microsoft.JScript.ScriptObject resultFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(resultFrame)).localVars[2] = edvJSData;
            resultFrame.GetParent();
            object[] resultLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            resultLocals[0] = line;
            resultLocals[1] = localValues;
            resultLocals[2] = thisObject;
            resultLocals[3] = toEval;
            resultLocals[4] = msg;
            resultLocals[5] = returnValue;
            resultLocals[6] = edvJSData;
        }
    }
}
