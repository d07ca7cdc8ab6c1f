/*
 * Builds the HTML for a database import form as a script action attached to a server variable.
 * Where first reads the ISDEV system variable and returns a refusal message when it is falsy.
 * Otherwise it echoes any pending import error, then a form offering a local file upload or an FTP
 * backup chosen from a station select with a password box, a hidden trigger field and a guarded
 * submit button, and returns the buffered text. The static Where_* helpers are the script
 * functions Where declares; they reach Where's client, request data, output buffer and echo
 * function through fixed slots of Where's stack frame. Because of that, Where copies its locals
 * into the frame before each script call and reads them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVServer;
    using System;


    /// <summary>
    /// A script variable whose Where override produces the import form markup; an instance attaches
    /// itself to the parent of the variable it is built for.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE : JSCVariable {

        /// <summary>
        /// Holds the script text whose statements Where carries out one by one, such as echo calls,
        /// the ISDEV guard and the station loop; it is assigned once by the static constructor.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.833186701668269E+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, and fills the two static fields; neither value
        /// changes afterwards in this class.
        /// </summary>
        static __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE() {
            _edvjsc_source = "if(!edvar(\".{VELDETEC}.SYSTEM.ISDEV\").Value) return(\"Impossible d'effectuer cette opération sur ce poste.\");\r\nvar error = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value;\r\nif(error){\r\necho(\"<pre class=\\\"edvError\\\">\");\r\necho(edvTools.EscapeHtml(error));\r\necho(\"</pre>\");\r\n}\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\" enctype=\\\"multipart/form-data\\\" method=\\\"post\\\" action=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.VISUAL.HTML\").Domain);\r\necho(\"edv\");\r\necho(false ? \"sess\" : \"master\");\r\necho(\"\\\">\\r\\n<fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.VISUAL\").Name);\r\necho(\"</legend>\\r\\n\\r\\n<label><input type=\\\"radio\\\" class=\\\"sourceType\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.VISUAL\").Domain);\r\necho(\"Source.Type\\\" value=\\\"local\\\">Fichier : </label><input type=\\\"file\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.SOURCE\").Name);\r\necho(\"\\\"/>\\r\\n<br/>\\r\\n<br/>\\r\\n<label><input type=\\\"radio\\\" class=\\\"sourceType\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.VISUAL\").Domain);\r\necho(\"Source.Type\\\" value=\\\"ftp\\\">Sauvegarde Ftp : </label>\");\r\nvar jso = {};\r\nvar postes = edvar(\".{VELDETEC}.SYSTEM.POSTES.JSO\").Where();\r\nfor(var item in postes)\r\n\tjso[item] = postes[item].NomLong;\r\necho(edv.HTML.SELECT({\r\n\tValues : jso\r\n}, edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.SOURCE.POSTE\"), edvClient));\r\necho(\"\\r\\n&nbsp;&nbsp;&nbsp;Mot de passe : <input type=\\\"password\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.PASSWORD\").Name);\r\necho(\".setter\\\" value=\\\"\\\">\\r\\n\\r\\n<br/><br/><br/>\\t\\r\\n<input type=\\\"hidden\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO\").Name);\r\necho(\"\\\" value=\\\"1\\\"/>\\r\\n<input type=\\\"submit\\\" value=\\\"Exécuter l'importation\\\"\\r\\n\\tonclick=\\\"if($(this).parents('form:first').find('input.sourceType:checked').length==0) { alert('Sélectionnez un type'); return false; }\");\r\n\r\necho(\"return confirm('La base de données va être écrasée.\\\\r\\\\nContinuer ?');\\\">\\r\\n\\r\\n</fieldset>\\r\\n</form>\");";
            _edvjsc_line = 42425;
        }

        /// <summary>
        /// The object is linked to the parent of v, not to v itself, so the parent variable's
        /// jscObject ends up pointing at this instance.
        /// </summary>
        public __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            me = (EDV.EDVServer.Variable)parent;
            // When the parent is script null under loose JScript equality, the constructor stops
            // here and leaves jscObject untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            // Registers this instance on the parent variable; this is the only place the link is
            // made.
            me.jscObject = this;
        }

        /// <summary>
        /// Produces the page fragment for the calling client, or a plain refusal string when the
        /// ISDEV guard fails; the result is script null when nothing was echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is needed for every late-bound call, conversion and stack frame operation
            // below, and for the pop in the finally block.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object returnValue = null, error = null, jso = null, postes = null, item = null;
            // The index in each JSLocalField is that local's slot in the frame's localVars array.
            // The helpers read slot 0 (edvClient), 2 (edvJSData), 3 (_echocode) and 4 (echo) by
            // number, and storeLocals and loadLocals rely on the same numbering, so the list,
            // those helpers and the two lambdas must change together.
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
                new Microsoft.JScript.JSLocalField("error", typeof(object).TypeHandle, 19),
                new Microsoft.JScript.JSLocalField("jso", typeof(object).TypeHandle, 20),
                new Microsoft.JScript.JSLocalField("postes", typeof(object).TypeHandle, 21),
                new Microsoft.JScript.JSLocalField("item", typeof(object).TypeHandle, 22)}, engine);
            // Everything from here runs with the pushed frame on top of the engine's scope stack;
            // the finally block always pops it, even when a lookup or script call throws.
            try {
                // The output buffer starts null and is only created by the first echo call, inside
                // Where_echo, which writes it into frame slot 3.
                System.Text.StringBuilder echoCode = null;
                // Declares the script function echo and binds it to Where_echo. The string is its
                // script text, and the four fields describe its own parameters and locals. The
                // other declarations below follow the same pattern, each tied to the Where_*
                // method named in its third argument.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "echo", "Where_echo", new string[] {
                        "expr",
                        "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode renders a variable's code through edvServer.edvcode and echoes the
                // result; Where_edvechocode implements it.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "Where_edvechocode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked follows a link variable to a name, optionally adds a suffix,
                // and echoes that variable's code; see Where_edvechocodelinked.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "Where_edvechocodelinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked works like edvechocodelinked but returns the code instead of
                // echoing it, and appends the suffix unconditionally.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "Where_edvcodelinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the lookup every step of Where goes through to reach system variables;
                // Where never passes edvSender, so each lookup goes to edvServer.edvar.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvar", "Where_edvar", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked does a two-step lookup in which the first variable's value names the
                // second variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "Where_edvarlinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "Where_edvarvalue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "Where_edvarvalueserialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "Where_edvarname", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "Where_edvnew", new string[] {
                        "source",
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "Where_edvcode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Unlike the other helpers, edvDebugPause is declared with its first flag set, and
                // its method carries HasStackFrame. It therefore gets its own seven-slot frame,
                // which the evaluated debugger strings read and write.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "Where_edvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:566", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session is the client's script object, or script null when edvClient is script
                // null under loose equality; it is only stored into slot 16 for script access.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments exposes the request data's Arguments in the same way and is likewise
                // only kept in slot 17.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // The nested script functions share the locals through the stack frame.
                Action storeLocals = () => {
                    // Copies every local, including the helper function objects, into slots 0 to
                    // 22 of the frame on top of the stack, so nested helpers called next see the
                    // current values.
                    object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = echoCode;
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
                    locals[18] = returnValue;
                    locals[19] = error;
                    locals[20] = jso;
                    locals[21] = postes;
                    locals[22] = item;
                };
                // Reads back only the data slots 0 to 3 and 16 to 22. The function slots 4 to 15
                // are not reloaded, so the C# helper variables keep the objects declared above.
                // The key effect is on slot 3: after the first echo call this picks up the buffer
                // Where_echo created.
                Action loadLocals = () => {
                    object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)locals[0];
                    edvSender = (EDV.EDVServer.Variable)locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    echoCode = (System.Text.StringBuilder)locals[3];
                    session = locals[16];
                    arguments = locals[17];
                    returnValue = locals[18];
                    error = locals[19];
                    jso = locals[20];
                    postes = locals[21];
                    item = locals[22];
                };
                // Every script helper call goes through here: store the locals, call, then reload
                // them. Skipping the reload would leave echoCode null, and Where would return
                // script null instead of the markup.
                Func<object, object[], object> callFunction = (function, args) => {
                    storeLocals();
                    // The this value is the default this object of the current top scope, and
                    // arguments are passed positionally; the trailing false flags mean a plain
                    // call, not construction or indexing.
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, false, engine);
                    loadLocals();
                    return result;
                };
                // Reads a named property from any value through late binding, after converting the
                // value to a script object, for example the Value, Name or Domain of a variable
                // returned by edvar.
                Func<object, string, object> getMember = (target, name) => {
                    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
                    binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                    return binding.GetNonMissingValue();
                };

                // The guard uses JScript truthiness on the variable's Value, so false, 0, null,
                // undefined and an empty string all refuse.
                object isDev = callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.ISDEV" });
                if (!Microsoft.JScript.Convert.ToBoolean(getMember(isDev, "Value"), true)) {
                    // The refusal text is returned as the result directly, not echoed; nothing
                    // else is written and echoCode stays null.
                    returnValue = "Impossible d'effectuer cette opération sur ce poste.";
                } else {
                    // The pending error is read from the GO.ERROR variable; a falsy value, such as
                    // null or an empty string, skips the error block entirely.
                    error = getMember(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR" }), "Value");
                    if (Microsoft.JScript.Convert.ToBoolean(error, true)) {
                        callFunction(echo, new object[] { "<pre class=\"edvError\">" });
                        storeLocals();
                        // The error is HTML-escaped so that characters such as < or & in the
                        // message show as text inside the pre block. The frame is synced around
                        // this external call just as it is around script calls.
                        string escapedError = EDV.edvTools.EscapeHtml(error);
                        loadLocals();
                        callFunction(echo, new object[] { escapedError });
                        callFunction(echo, new object[] { "</pre>" });
                    }
                    // The form posts multipart data, which the file input below needs for an
                    // upload.
                    callFunction(echo, new object[] { "\r\n<form class=\"EDVVisual\" enctype=\"multipart/form-data\" method=\"post\" action=\"" });
                    // The action starts with the Domain of the HTML variable, followed by the
                    // fixed text "edv" and "master"; a Domain of "a.b." would give the action
                    // "a.b.edvmaster".
                    callFunction(echo, new object[] { getMember(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.VISUAL.HTML" }), "Domain") });
                    callFunction(echo, new object[] { "edv" });
                    // The script text chose between "sess" and "master" on a constant false, so
                    // "master" is written unconditionally here.
                    callFunction(echo, new object[] { "master" });
                    callFunction(echo, new object[] { "\">\r\n<fieldset><legend>" });
                    // The legend text is the Name of the VISUAL variable.
                    callFunction(echo, new object[] { getMember(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.VISUAL" }), "Name") });
                    callFunction(echo, new object[] { "</legend>\r\n\r\n<label><input type=\"radio\" class=\"sourceType\" name=\"" });
                    // Both radio buttons get the same name, the VISUAL Domain followed by
                    // "Source.Type". The browser therefore allows only one to be checked, and the
                    // posted value is "local" or "ftp".
                    callFunction(echo, new object[] { getMember(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.VISUAL" }), "Domain") });
                    callFunction(echo, new object[] { "Source.Type\" value=\"local\">Fichier : </label><input type=\"file\" name=\"" });
                    // The file input's field name is the Name of the SOURCE variable, so an
                    // uploaded file posts under that variable.
                    callFunction(echo, new object[] { getMember(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.SOURCE" }), "Name") });
                    callFunction(echo, new object[] { "\"/>\r\n<br/>\r\n<br/>\r\n<label><input type=\"radio\" class=\"sourceType\" name=\"" });
                    callFunction(echo, new object[] { getMember(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.VISUAL" }), "Domain") });
                    callFunction(echo, new object[] { "Source.Type\" value=\"ftp\">Sauvegarde Ftp : </label>" });

                    // jso starts as an empty plain script object and becomes the key-to-label map
                    // for the station select.
                    jso = engine.GetOriginalObjectConstructor().ConstructObject();
                    Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
                    // The station list comes from calling Where, with no arguments, on the
                    // POSTES.JSO variable; the result is whatever that call returns.
                    whereBinding.obj = Microsoft.JScript.Convert.ToObject(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.POSTES.JSO" }), engine);
                    // This late-bound call runs outside callFunction, so the locals are reloaded
                    // right after it.
                    object whereResult = whereBinding.Call(new object[0], false, false, engine);
                    loadLocals();
                    postes = whereResult;
                    item = null;
                    // A JScript for-in enumeration over postes yields its keys, not its values. An
                    // empty result leaves jso empty, and the select then has no entries.
                    System.Collections.IEnumerator enumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(postes, engine));
                    while (enumerator.MoveNext()) {
                        item = enumerator.Current;
                        object target = jso;
                        object[] index = new object[] { item };
                        storeLocals();
                        // The true bracket flag makes this an index read, postes[item], rather
                        // than a call, and it fetches the entry for the current key.
                        object entry = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), postes, new object[] { item }, false, true, engine);
                        loadLocals();
                        // Stores jso[item] = entry.NomLong. For keys "p1" and "p2" whose entries
                        // have NomLong "Poste 1" and "Poste 2", jso becomes {p1: "Poste 1", p2:
                        // "Poste 2"}; a key repeated by the enumeration would simply overwrite its
                        // earlier label.
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, index, getMember(entry, "NomLong"));
                    }

                    // The locals are stored before building the select call, because that call and
                    // the edvar lookup inside it run script code.
                    storeLocals();
                    Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("SELECT");
                    // SELECT is looked up on the HTML member of the static edv object inherited
                    // from JSCVariable.
                    selectBinding.obj = Microsoft.JScript.Convert.ToObject(getMember(JSCVariable.edv, "HTML"), engine);
                    object[] selectArguments = new object[3];
                    // The options object carries only Values, the key-to-label map built above.
                    Microsoft.JScript.JSObject selectOptions = engine.GetOriginalObjectConstructor().ConstructObject();
                    selectOptions.SetMemberValue2("Values", jso);
                    selectArguments[0] = selectOptions;
                    // The second argument is the SOURCE.POSTE variable that the select is bound
                    // to; the third is the current client.
                    selectArguments[1] = callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.SOURCE.POSTE" });
                    selectArguments[2] = edvClient;
                    object select = selectBinding.Call(selectArguments, false, false, engine);
                    loadLocals();
                    // The markup returned by SELECT is appended to the buffer through echo like
                    // any other text.
                    callFunction(echo, new object[] { select });

                    callFunction(echo, new object[] { "\r\n&nbsp;&nbsp;&nbsp;Mot de passe : <input type=\"password\" name=\"" });
                    // The password field name is the FTP.PASSWORD variable's Name followed by
                    // ".setter", and the value attribute is written empty, so no stored password
                    // is sent back to the page.
                    callFunction(echo, new object[] { getMember(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.PASSWORD" }), "Name") });
                    callFunction(echo, new object[] { ".setter\" value=\"\">\r\n\r\n<br/><br/><br/>\t\r\n<input type=\"hidden\" name=\"" });
                    // A hidden field named after the GO variable always posts the value 1 with the
                    // form.
                    callFunction(echo, new object[] { getMember(callFunction(edvar, new object[] { ".{VELDETEC}.SYSTEM.DB.IMPORT.GO" }), "Name") });
                    // The onclick handler is split across two echo calls, and this first part
                    // leaves the attribute open. It uses jQuery to find the enclosing form, alerts
                    // and cancels the submit when no sourceType radio is checked, and otherwise
                    // falls through to the confirm in the next string.
                    callFunction(echo, new object[] { "\" value=\"1\"/>\r\n<input type=\"submit\" value=\"Exécuter l'importation\"\r\n\tonclick=\"if($(this).parents('form:first').find('input.sourceType:checked').length==0) { alert('Sélectionnez un type'); return false; }" });
                    // The doubled backslashes put a literal \r\n into the script string, which the
                    // browser reads as a line break in the confirm dialog. Declining the confirm
                    // cancels the submit, and the form and fieldset are closed here.
                    callFunction(echo, new object[] { "return confirm('La base de données va être écrasée.\\r\\nContinuer ?');\">\r\n\r\n</fieldset>\r\n</form>" });

                    // echoCode is null only if no echo ran. On this branch echo always ran, so the
                    // result is the full buffered markup.
                    if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                        storeLocals();
                        string output = echoCode.ToString();
                        loadLocals();
                        returnValue = output;
                    } else {
                        // With no buffer, the result is script null, matching the script's return
                        // of an unset _echocode.
                        returnValue = System.DBNull.Value;
                    }
                }
                // A final store leaves the frame consistent with the locals before it is popped.
                storeLocals();
            } finally {
                // Pops the frame pushed at the start, so the engine's scope stack is balanced
                // whether the body returned normally or threw.
                engine.PopScriptObject();
            }
            // The result is one of three values: the refusal message, the buffered HTML, or script
            // null.
            return returnValue;
        }

        /// <summary>
        /// Converts one value to text and appends it to the shared output buffer in slot 3 of
        /// Where's frame, creating the buffer on first use. Every call made by Where passes only
        /// expr.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_echo(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            // The buffer is reached through the parent of the stack top, which is Where's frame;
            // slot 3 is _echocode in Where's field list.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3];
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding ToString1 = new Microsoft.JScript.LateBinding("ToString");
            // The conversion depends on the JScript typeof of expr: strings pass unchanged,
            // booleans become "true" or "false", and undefined becomes an empty string.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;

                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;

                // A "datetime" value is converted with its own ToString through late binding.
                case "datetime":
                    ToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = ToString.Call(new object[0], false, false, engine);
                    break;

                case "undefined":
                    expr = "";
                    break;

                // Any other type, numbers and objects included, is converted with ToString. For
                // example, 5 becomes "5" and a variable object gives whatever its ToString
                // returns.
                default:
                    // Script null writes nothing, because it becomes an empty string instead of a
                    // ToString call on null.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    } else {
                        ToString1.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = ToString1.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // The buffer is created lazily on the first echo. It is then written back to slot 3
            // after appending, which is how Where's loadLocals and later echo calls see the same
            // builder.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine set, a line terminator follows the text; otherwise the text is appended
            // as is.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
        }

        /// <summary>
        /// Echoes the code of pvar as rendered by edvServer.edvcode, and always returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvechocode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            // Client, request data and echo come from Where's frame slots 0, 2 and 4, so they
            // reflect Where's state at the last storeLocals.
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
            // When args is supplied it is wrapped in a new EDVJSData for this render only;
            // otherwise the current request data is passed on unchanged.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
            return null;
        }

        /// <summary>
        /// Echoes the code of the variable whose name is stored in the link variable pvarlink, with
        /// psubvar added as a suffix when needed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvechocodelinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding EndsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable's Value is turned into a string, which is then used as the target
            // variable's name.
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object varName = ToString.Call(new object[0], false, false, engine);
            // The suffix applies only when psubvar is truthy and the name does not already end
            // with it. A link value of "A.B" with psubvar ".HTML" gives "A.B.HTML", while
            // "A.B.HTML" stays as it is; a null or empty psubvar leaves the name untouched.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object[] { psubvar }, false, false, engine), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Writes client, data and echo back into Where's frame before the echo call; the
            // values are the ones just read from those same slots.
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
        }

        /// <summary>
        /// Returns, rather than echoes, the code of the variable named by the link variable's value
        /// plus psubvar. The suffix is always appended, so "A.B" and ".X" give "A.B.X" even if the
        /// name already ends with ".X"; string.Concat treats a null psubvar as empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcodelinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
        }

        /// <summary>
        /// Resolves a variable by name. When edvSender is supplied, the name is looked up through
        /// that variable's indexer, relative to it; otherwise edvServer.edvar resolves it for the
        /// current client and request data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvar(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Two lookups are chained: the first variable's Value, as a string, names the variable
        /// that is returned. If variable L holds "X.Y", the result is variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvarlinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
        }

        /// <summary>
        /// Returns the raw Value of the named variable, resolved for Where's client and request
        /// data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalue(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized, except that a value whose runtime type is
        /// an array is replaced by script null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalueserialized(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // The array test reads IsArray on the value's runtime Type through late binding.
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, engine), engine);
            return Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
        }

        /// <summary>
        /// Returns only the Name of the resolved variable, using the sender-relative lookup when
        /// edvSender is given and the server lookup otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvarname(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. With a newName, the client clones
        /// that variable under the new name instead; only the client slot of Where's frame is read.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvnew(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
            if ((object)newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }

        /// <summary>
        /// Returns the code rendered by edvServer.edvcode, using fresh request data built from args
        /// when args is non-null and the current data otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Lets the debugger stop at a line. Each string returned by EDVDebug.Pause is evaluated in
        /// this function's own frame, its result is handed back on the next Pause, and the loop
        /// ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvDebugPause(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null, returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
            // The debug id is 0 when there is no request data. The reported this object is
            // thisObject unless it is null or script null, in which case the function's own this
            // is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                    !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                    line,
                    localValues,
                    !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisObj)) != null) {
                // Before each evaluation, the current values go into this function's seven frame
                // slots and Where's slot 2. Evaluated code can therefore read or change line,
                // localValues, thisObject and the request data, and those changes are read back
                // afterwards.
                try {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // The evaluation runs against the engine's current scope, which is this
                    // function's frame, so names in the debugger string resolve to the slots just
                    // written.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    // Whatever the evaluation returned replaces localValues, overriding the value
                    // reloaded from slot 1, and is passed to the next Pause call.
                    localValues = result;
                } catch (System.Exception e) {
                    // A failing evaluation does not end the loop; instead localValues becomes
                    // "Error : " followed by the message, and the debugger receives that on the
                    // next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
