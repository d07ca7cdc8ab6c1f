/*
 * Builds the HTML head fragment of script tags for a page and returns it as text. The class wraps
 * a server variable. Its Where method reads the request arguments, picks a cache query and a
 * minified-file suffix, and appends each piece to a shared StringBuilder through the script
 * function echo. Where pushes a JScript stack frame whose numbered local slots hold the client,
 * the call data, the builder and the helper functions. The static helpers read and write those
 * slots through their parent frame, so each call from Where into script code first stores the C#
 * locals into the frame and reloads them afterwards. The helpers look up, link, clone and run
 * server variables and code, and EdvDebugPause runs a debugger evaluation loop. The builder's text
 * is returned after a finally block pops the frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.Serializable]
    public class __VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// The static constructor sets this once to a JScript program text; Where itself does not
        /// read it.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701665582e+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once for the type before its first use, so the two mutable static fields hold the
        /// same values for every instance.
        /// </summary>
        static __VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE()
        {
            // The text is built from one literal per script line, each ending in CRLF, so the
            // stored program keeps its line breaks. Quotes inside the script strings are escaped
            // twice: once for C# and once for the script string literal.
            _edvjsc_source = "var versCache = arguments && arguments.cache === false ? \"\" : \"edvwbsrv=cache,\" + edvServer.Version.ToString();\r\n" +
                "var edvArgs = versCache ? \"?\" + versCache : \"\";\r\n" +
                "var miniJS;\r\n" +
                "if(!arguments\r\n" +
                "|| arguments.miniJS === undefined\r\n" +
                "|| arguments.miniJS && arguments.miniJS != \"false\")\r\n" +
                "\tminiJS = \".min\";\r\n" +
                "else\r\n" +
                "\tminiJS = \"\";\r\n" +
                "echo(\"<script src=\\\"/edv/js/jquery-\");\r\n" +
                "echo(edvar(\".{WEB}.HEAD.JQUERY\").Value);\r\n" +
                "echo(miniJS);\r\n" +
                "echo(\".js\");\r\n" +
                "echo(edvArgs);\r\n" +
                "echo(\"\\\" type=\\\"text/javascript\\\"></script>\\r\\n<script src=\\\"/edv/js/jquery-ui-\");\r\n" +
                "echo(edvar(\".{WEB}.CSS.JQUERY\").Value);\r\n" +
                "echo(\".custom\");\r\n" +
                "echo(miniJS);\r\n" +
                "echo(\".js\");\r\n" +
                "echo(edvArgs);\r\n" +
                "echo(\"\\\" type=\\\"text/javascript\\\"></script>\\r\\n<script src=\\\"/edv/js/edvHtml\");\r\n" +
                "echo(miniJS);\r\n" +
                "echo(\".js\");\r\n" +
                "echo(edvArgs);\r\n" +
                "echo(\"\\\" type=\\\"text/javascript\\\"></script>\\r\\n\");\r\n" +
                "if(arguments && arguments.UI){\r\n" +
                "echo(\"<script src=\\\"/edv/js/edv.UI\");\r\n" +
                "echo(miniJS);\r\n" +
                "echo(\".js\");\r\n" +
                "echo(edvArgs);\r\n" +
                "echo(\"\\\" type=\\\"text/javascript\\\"></script>\");\r\n" +
                "}\r\n" +
                "if(arguments && arguments.jQuery){\r\n" +
                "echo(\"<script src=\\\"/edv/.js?edvcode=.{Web}.edv.jQuery&edvwbsrv=cache,\");\r\n" +
                "echo(edvServer.Version.ToString());\r\n" +
                "echo(\"\\\" type=\\\"text/javascript\\\"></script>\");\r\n" +
                "}\r\n" +
                "if(arguments && arguments.codeEditor){\r\n" +
                "echo(edvar(\".{WEB}.EDV.UI.EDVCODEEDITOR.HEAD\").Where(edvClient));\r\n" +
                "\r\n" +
                "echo(edvar(\".{WEB}.EDV.JQUERY.TINYMCE.HEAD\").Where(edvClient));\r\n" +
                "}\r\n" +
                "else if(arguments && arguments.tinymce){\r\n" +
                "echo(edvar(\".{WEB}.EDV.JQUERY.TINYMCE.HEAD\").Where(edvClient));\r\n" +
                "}\r\n" +
                "if(arguments && arguments[\"$form\"]){\r\n" +
                "echo(\"<script src=\\\"/edv/js/jquery.form.js\\\" type=\\\"text/javascript\\\"></script>\");\r\n" +
                "}\r\n" +
                "if(arguments && arguments.headCheckJS){\r\n" +
                "echo(\"<noscript>\");\r\n" +
                "\r\n" +
                "echo(\"<div style=\\\"position:absolute;top:0px;left:0px;height:100%;width:100%;background-color:white;font-size:15px;z-index:1000;\\\">\");\r\n" +
                "\r\n" +
                "echo(\"<div style=\\\"padding:30px\\\">Vous devez activer javascript. Ce n'est actuellement pas le cas.\");\r\n" +
                "\r\n" +
                "echo(\"<br /><br /><a href=\\\"http://www.enable-javascript.com/fr/\\\" target=\\\"_blank\\\">Comment activer javascript ?</a>\");\r\n" +
                "\r\n" +
                "echo(\"</div></div>\");\r\n" +
                "\r\n" +
                "echo(\"</noscript>\");\r\n" +
                "}\r\n" +
                "echo(\"\\r\\n\\r\\n\");";
            _edvjsc_line = 38105;
        }

        private void Initialize() {}

        /// <summary>
        /// Binds this wrapper to the parent of the given variable, not to v itself. base.me is
        /// assigned before the null test, so me keeps the parent even when that parent compares
        /// equal to DBNull.Value under JScript equality, which is how script null is tested here.
        /// In that case only the back-link on the variable is skipped.
        /// </summary>
        public __VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            // The cast to Variable applies to the value of v.Parent. A parent that is some other
            // IVariable implementation throws InvalidCastException here, before the null test
            // runs.
            base.me = (EDV.EDVServer.Variable) (parent = v.Parent);
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            // Stores this object in the parent variable's jscObject field. A second wrapper built
            // over the same parent overwrites the link.
            base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
        }

    /// <summary>
    /// Emits the head fragment for one request and returns it as a string. The arguments object
    /// comes from edvJSData.Arguments, and its members cache, miniJS, UI, jQuery, codeEditor,
    /// tinymce, $form and headCheckJS decide which tags appear. The first three script tags are
    /// always written. Every piece goes through the script function echo, which appends to the
    /// StringBuilder held in slot 3 of the frame pushed below, and the method returns that
    /// builder's text.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        // These locals mirror frame slots 18 to 21. storeLocals copies them in and loadLocals
        // copies them back, so they are declared here, before the delegates that capture them.
        object versCache = null, edvArgs = null;
        string miniJS = null;
        object return_value = null;
        // The delegates below capture engine. They reach the current frame through
        // engine.ScriptObjectStackTop(), which is the frame pushed on the next line until the
        // finally block pops it.
        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
        // Pushes a frame with 22 named local slots. The index in each JSLocalField is a contract
        // shared with storeLocals, loadLocals and the static helpers: 0 is edvClient, 2 is
        // edvJSData, 3 is the _echocode builder and 4 is echo. Echo, EdvEchoCode and the others
        // read these through their parent frame. Reordering or inserting a slot here means
        // changing every one of those indices, or the helpers cast the wrong object.
        Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("versCache", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("edvArgs", typeof(object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("miniJS", typeof(string).TypeHandle, 20), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // The try covers everything after the push, so the finally pops the frame even when a
        // variable lookup or an echo call throws.
        try {
            System.Text.StringBuilder _echocode;
            // Each JScriptFunctionDeclaration binds a script name to one of the static methods
            // below (echo to Echo, edvar to EdvVar, and so on). It also gives that function the
            // names it can see, with their slot numbers; the last string argument is the
            // function's script text. All twelve are built on every call, so each request gets its
            // own function objects.
            Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new string [] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){" +
                        "\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false" +
                        "\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined" +
                        "\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;" +
                        "\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder()" +
                        "; \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);" +
                        "\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode" +
                        "(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edv" +
                        "Server.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName" +
                        ".EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, ed" +
                        "vJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\t" +
                        "return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToS" +
                        "tring() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new string [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
                        "\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.e" +
                        "dvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] {"varLinkName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServe" +
                        "r.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edv" +
                        "Client, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string [] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClie" +
                        "nt, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar" +
                        "(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r" +
                        "\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new string [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String " +
                        "{\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvS" +
                        "erver.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string [] {"source", "newName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined)" +
                        " return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromMode" +
                        "l(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, e" +
                        "dvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // edvDebugPause passes true for the first flag where the other declarations pass
            // false. Its helper is the only one marked HasStackFrame, so it gets its own frame
            // with seven slots, from line to edvJSData, which EdvDebugPause fills before each
            // evaluation.
            Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:507", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
                        "id {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJS" +
                        "Data == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefin" +
                        "ed || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValu" +
                        "es = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + " +
                        "msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // session and arguments are plain C# locals mirrored into slots 16 and 17.
                object session, arguments;
                // Each member access below has its own LateBinding, which holds a member name and
                // gets its obj set to the target just before the read or call. The three miniJS
                // bindings read the same member of arguments at three points in the miniJS test.
                Microsoft.JScript.LateBinding cacheBinding = new Microsoft.JScript.LateBinding("cache");
                Microsoft.JScript.LateBinding miniJSBinding = new Microsoft.JScript.LateBinding("miniJS");
                Microsoft.JScript.LateBinding miniJSTruthBinding = new Microsoft.JScript.LateBinding("miniJS");
                Microsoft.JScript.LateBinding miniJSTextBinding = new Microsoft.JScript.LateBinding("miniJS");
                // A not-equal operator object; EvaluateEquality on it performs the loose miniJS !=
                // 'false' test in the condition below.
                Microsoft.JScript.Equality miniJSEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
                Microsoft.JScript.LateBinding jqueryValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding cssValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding uiBinding = new Microsoft.JScript.LateBinding("UI");
                Microsoft.JScript.LateBinding jQueryBinding = new Microsoft.JScript.LateBinding("jQuery");
                Microsoft.JScript.LateBinding codeEditorBinding = new Microsoft.JScript.LateBinding("codeEditor");
                Microsoft.JScript.LateBinding codeEditorWhereBinding = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding codeEditorTinymceWhereBinding = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding tinymceBinding = new Microsoft.JScript.LateBinding("tinymce");
                Microsoft.JScript.LateBinding tinymceWhereBinding = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding headCheckJSBinding = new Microsoft.JScript.LateBinding("headCheckJS");
                // _echocode starts null. echo creates the builder on its first call and stores it
                // in slot 3, and loadLocals brings it back into this local.
                _echocode = null;
                // session is the client's jsObject unless the client compares equal to
                // DBNull.Value under JScript equality, in which case it is null. It is only
                // written to slot 16, never read in this method.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // arguments follows the same rule on edvJSData. With no call data it is null and
                // every arguments test below is falsy, so only the three base tags are written,
                // each with '.min' and the cache query.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

                // storeLocals copies every C# local into its numbered slot of the current frame,
                // so script functions see current values. The order of assignments matches the
                // slot list of the push above.
                System.Action storeLocals = delegate
                {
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
                    locals[18] = versCache;
                    locals[19] = edvArgs;
                    locals[20] = miniJS;
                    locals[21] = return_value;
                };
                // loadLocals reads back only the slots a callee may change as data: client,
                // sender, call data, the builder, session, arguments and the four script locals.
                // The function slots 4 to 15 are not reloaded, so the C# references to echo and
                // the other functions stay as they were created.
                System.Action loadLocals = delegate
                {
                    object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)locals[0];
                    edvSender = (EDV.EDVServer.Variable)locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    _echocode = (System.Text.StringBuilder)locals[3];
                    session = locals[16];
                    arguments = locals[17];
                    versCache = locals[18];
                    edvArgs = locals[19];
                    // The miniJS slot goes through JScript ToString, so a script that stored a
                    // number there comes back as its text form.
                    miniJS = Microsoft.JScript.Convert.ToString(locals[20], true);
                    return_value = locals[21];
                };
                // callScript calls a script function with one argument. It stores the locals,
                // calls through LateBinding.CallValue with the frame's default this object, and
                // reloads the locals. Example: the first echo call finds slot 3 null, Echo writes
                // a new builder there, and loadLocals sets _echocode to it, so later calls append
                // to the same builder.
                System.Func<Microsoft.JScript.ScriptFunction, object, object> callScript = delegate(Microsoft.JScript.ScriptFunction function, object argument)
                {
                    storeLocals();
                    // The argument goes in a one-element array, so a script function with more
                    // parameters, such as echo's newLine, receives no value for the rest.
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object [] {argument}, false, false, engine);
                    loadLocals();
                    return result;
                };
                // argumentMember reads one named member of arguments through the given binding. It
                // converts arguments to a script object on every call and neither stores nor
                // reloads locals.
                System.Func<Microsoft.JScript.LateBinding, object> argumentMember = delegate(Microsoft.JScript.LateBinding binding)
                {
                    binding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    return binding.GetNonMissingValue();
                };
                // edvarValue runs edvar with only a name, so EdvVar gets no edvSender and takes
                // the server lookup path. It then reads Value late-bound on the variable that
                // comes back.
                System.Func<string, Microsoft.JScript.LateBinding, object> edvarValue = delegate(string varName, Microsoft.JScript.LateBinding valueBinding)
                {
                    valueBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, varName), engine);
                    return valueBinding.GetNonMissingValue();
                };
                // edvarWhere resolves the variable the same way and then calls that variable's own
                // Where with edvClient. The call is wrapped in storeLocals and loadLocals because
                // it runs while this frame is on top. The string it returns is what the caller
                // echoes.
                System.Func<string, Microsoft.JScript.LateBinding, object> edvarWhere = delegate(string varName, Microsoft.JScript.LateBinding whereBinding)
                {
                    whereBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, varName), engine);
                    storeLocals();
                    object result = whereBinding.Call(new object [] {edvClient}, false, false, engine);
                    loadLocals();
                    return result;
                };

                // versCache is empty only when arguments is truthy and arguments.cache is strictly
                // false. Values such as 0 or the string 'false' are not strictly false, so they
                // keep the cache query. In every other case versCache is 'edvwbsrv=cache,'
                // followed by the server version text.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
                    && Microsoft.JScript.StrictEquality.JScriptStrictEquals(argumentMember(cacheBinding), false))
                    versCache = "";
                else
                    versCache = "edvwbsrv=cache," + EDV.EDVServer.edvServer.Version.ToString();
                // edvArgs is '?' plus versCache when versCache is non-empty, and empty otherwise.
                // Example: with version text V, edvArgs is '?edvwbsrv=cache,V'; with cache:false
                // it is '' and the URLs below carry no query.
                edvArgs = !Microsoft.JScript.Convert.ToBoolean(versCache, true) ? "" : "?" + Microsoft.JScript.Convert.ToString(versCache, true);
                // miniJS becomes empty when arguments is truthy, its miniJS member is not null,
                // and that member is either falsy or loosely not equal to 'false'; every other
                // case gives '.min'. Traced: no arguments gives '.min'; miniJS 0 is non-null and
                // falsy, so ''; miniJS 'false' is truthy and equals 'false', so '.min'; miniJS
                // true is truthy and not 'false', so ''.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
                    && argumentMember(miniJSBinding) != null
                    && (!Microsoft.JScript.Convert.ToBoolean(argumentMember(miniJSTruthBinding), true)
                        || miniJSEquality.EvaluateEquality(argumentMember(miniJSTextBinding), "false")))
                    miniJS = "";
                else
                    miniJS = ".min";

                // The three base tags are written in this order on every run. Example: with
                // HEAD.JQUERY value J, miniJS '.min' and edvArgs '?edvwbsrv=cache,V', the first
                // src becomes /edv/js/jquery-J.min.js?edvwbsrv=cache,V, and the tag is followed by
                // CRLF.
                callScript(echo, "<script src=\"/edv/js/jquery-");
                // The jQuery version part of the file name is the Value of .{WEB}.HEAD.JQUERY,
                // echoed as text.
                callScript(echo, edvarValue(".{WEB}.HEAD.JQUERY", jqueryValueBinding));
                callScript(echo, miniJS);
                callScript(echo, ".js");
                callScript(echo, edvArgs);
                // The end of one tag and the start of the next are echoed as one literal, which
                // puts the CRLF between the two tags.
                callScript(echo, "\" type=\"text/javascript\"></script>\r\n" +
                        "<script src=\"/edv/js/jquery-ui-");
                // The jQuery UI file name uses the Value of .{WEB}.CSS.JQUERY, then '.custom'
                // before the suffix. For value U and '.min' the path is
                // /edv/js/jquery-ui-U.custom.min.js followed by edvArgs.
                callScript(echo, edvarValue(".{WEB}.CSS.JQUERY", cssValueBinding));
                callScript(echo, ".custom");
                callScript(echo, miniJS);
                callScript(echo, ".js");
                callScript(echo, edvArgs);
                callScript(echo, "\" type=\"text/javascript\"></script>\r\n" +
                        "<script src=\"/edv/js/edvHtml");
                // edvHtml gets the same suffix and query, and the literal after it closes the
                // third tag with CRLF.
                callScript(echo, miniJS);
                callScript(echo, ".js");
                callScript(echo, edvArgs);
                callScript(echo, "\" type=\"text/javascript\"></script>\r\n");

                // Each optional tag needs arguments to be truthy and one named member to be
                // truthy. The arguments test comes first and && short-circuits, so argumentMember
                // never runs on a null arguments.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
                    && Microsoft.JScript.Convert.ToBoolean(argumentMember(uiBinding), true))
                {
                    // The edv.UI path follows the same suffix and query pattern; unlike the base
                    // tags, no CRLF follows it.
                    callScript(echo, "<script src=\"/edv/js/edv.UI");
                    callScript(echo, miniJS);
                    callScript(echo, ".js");
                    callScript(echo, edvArgs);
                    callScript(echo, "\" type=\"text/javascript\"></script>");
                }

                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
                    && Microsoft.JScript.Convert.ToBoolean(argumentMember(jQueryBinding), true))
                {
                    // This tag takes the server version directly rather than through edvArgs. It
                    // therefore keeps its cache query even with cache:false, and it has no miniJS
                    // suffix.
                    callScript(echo, "<script src=\"/edv/.js?edvcode=.{Web}.edv.jQuery&edvwbsrv=cache,");
                    callScript(echo, EDV.EDVServer.edvServer.Version.ToString());
                    callScript(echo, "\" type=\"text/javascript\"></script>");
                }

                // codeEditor and tinymce exclude each other through else-if. With codeEditor
                // truthy, both head variables are echoed (the code editor one first) and the
                // tinymce member is never read. With both members set, the
                // .{WEB}.EDV.JQUERY.TINYMCE.HEAD output still appears once.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
                    && Microsoft.JScript.Convert.ToBoolean(argumentMember(codeEditorBinding), true))
                {
                    // Each edvarWhere call resolves a head variable and echoes what that
                    // variable's Where returns for this client.
                    callScript(echo, edvarWhere(".{WEB}.EDV.UI.EDVCODEEDITOR.HEAD", codeEditorWhereBinding));
                    callScript(echo, edvarWhere(".{WEB}.EDV.JQUERY.TINYMCE.HEAD", codeEditorTinymceWhereBinding));
                }
                else if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
                    && Microsoft.JScript.Convert.ToBoolean(argumentMember(tinymceBinding), true))
                {
                    callScript(echo, edvarWhere(".{WEB}.EDV.JQUERY.TINYMCE.HEAD", tinymceWhereBinding));
                }

                // The $form member is read by an indexed CallValue on arguments with the literal
                // '$form' (brackets flag true), wrapped in storeLocals and loadLocals, instead of
                // through a LateBinding like the other members.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true))
                {
                    storeLocals();
                    object form = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), arguments, new object [] {"$form"}, false, true, engine);
                    loadLocals();
                    // A truthy $form adds the jquery.form script, which has no suffix and no cache
                    // query.
                    if (Microsoft.JScript.Convert.ToBoolean(form, true))
                    {
                        callScript(echo, "<script src=\"/edv/js/jquery.form.js\" type=\"text/javascript\"></script>");
                    }
                }

                // With headCheckJS truthy, a noscript block is written. It holds a white,
                // full-window div at z-index 1000 with a French message asking the user to enable
                // JavaScript and a help link that opens in a new window. Browsers that run scripts
                // do not display a noscript block.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
                    && Microsoft.JScript.Convert.ToBoolean(argumentMember(headCheckJSBinding), true))
                {
                    callScript(echo, "<noscript>");
                    callScript(echo, "<div style=\"position:absolute;top:0px;left:0px;height:100%;width:100%;background-c" +
                        "olor:white;font-size:15px;z-index:1000;\">");
                    callScript(echo, "<div style=\"padding:30px\">Vous devez activer javascript. Ce n\'est actuellement pas le ca" +
                        "s.");
                    callScript(echo, "<br /><br /><a href=\"http://www.enable-javascript.com/fr/\" target=\"_blank\">Commen" +
                        "t activer javascript ?</a>");
                    callScript(echo, "</div></div>");
                    callScript(echo, "</noscript>");
                }

                // Two CRLFs close every fragment. Because echo has run at least once by this
                // point, the builder exists when it is read below.
                callScript(echo, "\r\n\r\n");
                // The result is the builder's content. The DBNull branch covers a builder slot
                // that compares equal to script null.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                    return_value = _echocode.ToString();
                else
                    return_value = System.DBNull.Value;
                // This last storeLocals leaves the frame holding the final values, including the
                // result in slot 21, before the finally pops it.
                storeLocals();
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // return_value is read after the frame is popped. It is set inside the try, so an
            // exception there skips this line entirely.
            return return_value;
        }

    /// <summary>
    /// Script function echo converts expr to text by its JScript type and appends it to the builder
    /// kept in slot 3 of the parent frame. Strings pass through unchanged, booleans become 'true'
    /// or 'false', and undefined or script-null values become ''. Other values, datetime included,
    /// use their own late-bound ToString. Example: echo(false) appends 'false', and echo of an
    /// undefined member appends nothing.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        // The builder comes from slot 3 of the parent frame and may still be null on the first
        // call.
        System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[3];
        parentFrame.GetParent();
        Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
        Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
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
                    expr = "";
                else
                {
                    valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = valueToString.Call(new object[0], false, false, v);
                }
                break;
        }

        // A missing builder is created here. The test uses JScript equality with DBNull.Value,
        // which also matches a C# null, so the null left by Where's start is caught.
        if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
        {
            _echocode = new System.Text.StringBuilder();
        }

        // With newLine, the text is converted with JScript ToString and followed by a line break.
        // Otherwise expr is appended as the object it now holds through
        // StringBuilder.Append(object).
        if (newLine)
        {
            _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
        }
        else
        {
            _echocode.Append(expr);
        }

        // Writes the builder, which may be new, back into slot 3 so the caller's reload sees it.
        // Without this write, a builder created here would be lost along with the text just
        // appended.
        Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[3] = _echocode;
        callerFrame.GetParent();
    }

    /// <summary>
    /// Script function edvechocode runs server code for pvar and echoes its output. It reads the
    /// client, the call data and echo from the parent frame. When args is not null it builds new
    /// call data from args; otherwise it reuses the current call data. It then calls echo with the
    /// result of edvServer.edvcode.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        string result = null;
        Microsoft.JScript.ScriptFunction echo;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v));
        parentFrame.GetParent();
        // Before echo runs, the client, call data and echo are written back to the parent slots,
        // so echo, which also works through the parent frame, sees the same values. After the call
        // they are reloaded and written once more.
        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeLocals[4] = echo;
        storeFrame.GetParent();
        // echo is called through CallValue, as in callScript, with the code's result as its only
        // argument.
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
        Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
        object[] loadLocals = ((Microsoft.JScript.StackFrame)(object)loadFrame).localVars;
        edvClient = (EDV.EDVServer.Client)loadLocals[0];
        edvJSData = (EDV.EDVServer.EDVJSData)loadLocals[2];
        echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(loadLocals[4], v));
        loadFrame.GetParent();
        Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
        object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)finalFrame).localVars;
        finalLocals[0] = edvClient;
        finalLocals[2] = edvJSData;
        finalLocals[4] = echo;
        finalFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Script function edvechocodelinked follows a link variable and echoes the code that the link
    /// names. The Value of pvarlink becomes a name through ToString. psubvar is appended only when
    /// it is truthy and not already a suffix, and the code under the resulting name is run and
    /// echoed. Example: link value 'A.B' with '.C' runs 'A.B.C'; link value 'A.B.C' with '.C' runs
    /// 'A.B.C' unchanged.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        object varName;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v));
        parentFrame.GetParent();
        Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
        Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
        // The link variable is looked up with this frame's client and call data, and its Value is
        // turned into a name with a late-bound ToString.
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        varName = toStringBinding.Call(new object[0], false, false, v);
        // psubvar is coerced to boolean the JScript way, so a null or empty psubvar skips the
        // suffix step and the name stays as read.
        if ((bool)Microsoft.JScript.Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true))
        {
            endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
            // EndsWith is called late-bound on the name's own type. The concatenation uses JScript
            // Plus on the string form of the name.
            if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object [] {psubvar}, false, false, v), true))
                varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
        }
        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeLocals[4] = echo;
        storeFrame.GetParent();
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
        object[] loadLocals = ((Microsoft.JScript.StackFrame)(object)loadFrame).localVars;
        edvClient = (EDV.EDVServer.Client)loadLocals[0];
        edvJSData = (EDV.EDVServer.EDVJSData)loadLocals[2];
        echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(loadLocals[4], v));
        loadFrame.GetParent();
        Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
        object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)finalFrame).localVars;
        finalLocals[0] = edvClient;
        finalLocals[2] = edvJSData;
        finalLocals[4] = echo;
        finalFrame.GetParent();
    }

    /// <summary>
    /// Script function edvcodelinked works like edvechocodelinked but returns the code's result
    /// instead of echoing it. It also appends psubvar with no EndsWith check. Example: link value
    /// 'A.B' with '.C' gives 'A.B.C', and with '.B' gives 'A.B.B'. A null psubvar adds nothing,
    /// because C# string concatenation treats null as empty.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        object result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        parentFrame.GetParent();
        Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object [] {}, false, false, v), true) + psubvar), edvClient, edvJSData);
        // Only the client and call data are written back; this helper never calls echo, so slot 4
        // is left alone.
        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Script function edvar returns a variable by name. With an edvSender, the lookup goes through
    /// that variable's indexer, relative to it. Without one, it is the server lookup for this
    /// client and call data. Calls from Where pass only a name, so they take the server path.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        parentFrame.GetParent();
        // An omitted edvSender arrives as null, which JScript equality matches, so it takes the
        // server path.
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
        {
            result = edvSender[varName];
        }
        else
        {
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Script function edvarlinked does a two-step lookup: the Value of varLinkName, turned into
    /// text, is the name of the variable it returns. Example: if variable L has Value 'X.Y',
    /// edvarlinked('L') returns the variable X.Y.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        parentFrame.GetParent();
        Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
        result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object [] {}, false, false, v), true), edvClient, edvJSData);
        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Script function edvarvalue returns the Value of the named variable, looked up on the server
    /// with this frame's client and call data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        object result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        parentFrame.GetParent();
        result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Script function edvarvalueserialized returns the variable's serialized value unless that
    /// value is an array, in which case it returns DBNull.Value, the script null. The array test is
    /// late-bound: GetType is called on the value and IsArray is read from the type it returns.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        object value;
        object result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        parentFrame.GetParent();
        Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
        Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
        // ValueSerialized is read once into value, so the array test and the returned result refer
        // to the same object.
        value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
        isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object [] {}, false, false, v), v);
        if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            result = System.DBNull.Value;
        else
            result = value;
        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Script function edvarname returns the Name of a variable found the same two ways as in
    /// edvar: through edvSender's indexer when one is passed, else through the server lookup.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        string result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        parentFrame.GetParent();
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
        {
            result = edvSender[varName].Name;
        }
        else
        {
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Script function edvnew builds a variable from source with Variable.FromModel. When newName
    /// is given, it returns the client's clone of that variable under the new name instead. Only
    /// the client slot is read and written back, because this helper uses no call data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0];
        parentFrame.GetParent();
        if (newName == null)
        {
            result = EDV.EDVServer.Variable.FromModel(source);
        }
        else
        {
            result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }

        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars[0] = edvClient;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Script function edvcode runs server code for pvar and returns its result. A non-null args is
    /// wrapped in a new EDVJSData, so the called code sees those arguments; otherwise the current
    /// call data is passed on unchanged.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
	{
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] locals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
        object result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
        parentFrame.GetParent();
        result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)storeFrame).localVars;
        storeLocals[0] = edvClient;
        storeLocals[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
	{
        object exceptionValue = null, returnValue = null;
        string toEval;
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2];
        parentFrame.GetParent();
        // The while condition both calls Pause and tests its answer. Pause is called again after
        // every evaluation, so control stays here until it returns null.
        while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
        {
            try
            {
                // Before each evaluation, parent slot 2 and this function's own seven slots are
                // refreshed, so the evaluated text sees the current line, localValues, thisObject
                // and the rest.
                Microsoft.JScript.ScriptObject storeParent = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)(object)storeParent).localVars[2] = edvJSData;
                storeParent.GetParent();
                object[] storeLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                storeLocals[0] = line;
                storeLocals[1] = localValues;
                storeLocals[2] = thisObject;
                storeLocals[3] = toEval;
                storeLocals[4] = exceptionValue;
                storeLocals[5] = returnValue;
                storeLocals[6] = edvJSData;
                // The text is evaluated with JScriptEvaluate in the engine's current scope.
                // Because the evaluated text can assign the frame's locals, they are all reloaded
                // after it returns.
                object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
                Microsoft.JScript.ScriptObject loadParent = v.ScriptObjectStackTop().GetParent();
                edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)loadParent).localVars[2];
                loadParent.GetParent();
                object[] loadLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                line = (int)Microsoft.JScript.Convert.Coerce2(loadLocals[0], System.TypeCode.Int32, false);
                localValues = loadLocals[1];
                thisObject = loadLocals[2];
                toEval = Microsoft.JScript.Convert.ToString(loadLocals[3], true);
                exceptionValue = loadLocals[4];
                returnValue = loadLocals[5];
                edvJSData = (EDV.EDVServer.EDVJSData)loadLocals[6];
                // localValues is overwritten with the evaluation result after the reload, so any
                // assignment to localValues inside the evaluated text gives way to that result.
                localValues = evaluated;
            }
            catch (System.Exception exception)
            {
                // Any exception in the try, including a failed cast during the reload, is
                // converted to its script value and reported through localValues on the next Pause
                // call; the loop then continues.
                exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, v);
                localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
            }
        }
        // Once Pause returns null, the final values are written back to the parent slot and the
        // function's own slots, the same way as before each evaluation.
        Microsoft.JScript.ScriptObject finalParent = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(object)finalParent).localVars[2] = edvJSData;
        finalParent.GetParent();
        object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
        finalLocals[0] = line;
        finalLocals[1] = localValues;
        finalLocals[2] = thisObject;
        finalLocals[3] = toEval;
        finalLocals[4] = exceptionValue;
        finalLocals[5] = returnValue;
        finalLocals[6] = edvJSData;
    }
    }
}
