/*
 * Renders the HTML for a statistics toolbar menu and returns it as one string: a refresh link, an
 * optional save link, a login link and, when the sender has a design-mode variable, a design-mode
 * checkbox. Where pushes a JScript stack frame and fills its slots with the request objects and a
 * set of nested script functions. It then computes the link root and query arguments from the
 * sender's domain and the request arguments, and streams markup through the nested echo into a
 * StringBuilder kept in frame slot 3. The nested static methods reach the enclosing frame through
 * the engine's scope stack, copy the slots they need (0 client, 2 request data, 3 builder, 4 echo)
 * and write them back before returning. The frame must be pushed and filled before any nested
 * call, and it is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

    using System;

    /// <summary>
    /// Script-backed variable class: the constructor links the instance to the parent variable,
    /// Where produces the menu markup, and the static methods below are the bodies of the nested
    /// script functions that Where declares.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE : JSCVariable
    {
        /// <summary>
        /// JScript text for the menu: it builds urlRoot and edvArgs from the sender and the call
        /// arguments, then echoes a toolbar span with refresh, optional save and login links, plus
        /// a design-mode checkbox when "..DesignMode" resolves.
        /// </summary>
        public static object _edvjsc_source = "var urlRoot = edvTools.NameWithoutDomClient(edvSender.Domain) + (edvar(\".{VELDETEC}.EDVSTATS.VISUAL.HTML.MENU\").IsSys ? \"edvsess\" : \"edvmaster\");\r\nvar edvArgs = \"\";\r\nif(arguments){\r\n\tif(arguments.edvExpanderRoot instanceof Variable && edvSender[\"..edvStats\"] != arguments.edvExpanderRoot)\r\n\t\tedvArgs=\"edvargs.edvExpanderRoot=\" + arguments.edvExpanderRoot.Name;\r\n\tif(arguments.toolBar !== undefined){\r\n\t\tif(arguments.toolBar instanceof IVariable)\r\n\t\t\tedvArgs += \"&edvargs.toolBar=\" + arguments.toolBar.Name;\r\n\t\telse\r\n\t\t\tedvArgs += \"&edvargs.toolBar=\" + arguments.toolBar;\r\n\t}\r\n\tvar saveVariable = arguments.saveVariable !== undefined ? arguments.saveVariable : edvSender[\"..edvAppli.Save\"].Name;\r\n}\r\necho(\"<span class=\\\"edvToolBar topRight\\\">\\r\\n\\t<a href=\\\"\");\r\necho(urlRoot);\r\necho(edvArgs ? \"?\" + edvArgs : \"\");\r\necho(\"\\\" class=\\\"edvicon edvimgRefresh\\\"> Rafraîchir</a>\\r\\n\\t\");\r\nif(saveVariable){\r\necho(\"<br/>\\r\\n\\t\\t<a href=\\\"\\\" class=\\\"edvicon imgEDVTypeFile\\\" \\r\\n\\t\\t\\tonclick=\\\"$(this).css('color', 'green'); edvSet('\");\r\necho(saveVariable);\r\necho(\"=1'); $(this).animate({color: 'black'}, 3000); return false;\\\"> Enregistrement</a>\\r\\n\\t\");\r\n}\r\necho(\"<br/>\\r\\n\\t<a href=\\\"\");\r\necho(urlRoot);\r\necho(\"?edvLogin=show&edvlogin.uref=\");\r\necho(urlRoot);\r\necho(edvArgs ? \"%3F\" + edvArgs.Replace(\"&\", \"%26\") : \"\");\r\necho(\"\\\" \\r\\n\\t\\tclass=\\\"edvicon imgEDVTypeUser\\\"> Connexion</a>\\r\\n</span>\\r\\n\\r\\n\");\r\nvar varDesignMode;\r\nif((varDesignMode = edvSender[\"..DesignMode\"]) != null) {\r\necho(\"\\r\\n<span style=\\\"position:absolute;top:1em;left:1em;\\\">\\r\\n<label><input type=\\\"checkbox\\\" name=\\\"\");\r\necho(varDesignMode.Name);\r\necho(\"\\\" \");\r\nif(varDesignMode.Value) echo(\"checked=\\\"checked\\\"\")\r\necho(\"\\r\\n\\tonclick=\\\"edvSubmit($(this)); if(this.value && !$.fn.edvStatTableEditor) document.location.reload();\\\"/> Mode design</label>\\r\\n</span>\\r\\n\");\r\n}\r\necho(\"\\r\\n\\r\\n\\r\\n\");";

        public const double _edvjsc_time = 1.8331867016678374e+21;

        public static int _edvjsc_line = 9638;
        
        private void bgk()
        {
        }

        /// <summary>
        /// Binds this script object to the parent of v: me is set to v.Parent, and when that parent
        /// is not null its jscObject points back at this instance. The cast to Variable runs before
        /// the null test, so a null Parent just leaves me null, while a parent of another IVariable
        /// type fails the cast with InvalidCastException.
        /// </summary>
        public __VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) :
                base()
        {
            this.bgk();
            EDV.EDVInterfaces.IVariable parentVariable;
            this.me = ((EDV.EDVServer.Variable)(parentVariable = v.Parent));
            // JScript equality treats a null reference and DBNull.Value as equal, so this single
            // test filters out both kinds of missing parent.
            if (!Microsoft.JScript.Equality.JScriptEquals(parentVariable, System.DBNull.Value))
            {
                this.me.jscObject = this;
            }
        }

        /// <summary>
        /// Invokes a nested script function with exactly one argument through late binding. The
        /// this object is the default this object of the scope on top of the engine stack, which
        /// during Where is the frame pushed at the start of that method. Any parameters the
        /// function declares beyond the first are not passed.
        /// </summary>
        private static object CallNested(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, object argument)
        {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, false, engine);
        }

        /// <summary>
        /// Converts a value to its JScript string form and HTML-encodes it so it can sit inside a
        /// double-quoted attribute; for example the query a=1&amp;b=2 becomes a=1&amp;amp;b=2,
        /// which the browser decodes back before following the link.
        /// </summary>
        private static string HtmlAttribute(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
        }

        /// <summary>
        /// Makes a value usable as a single-quoted JavaScript string literal inside an HTML
        /// attribute, in two layers: JavaScript escaping first, then HTML encoding. The browser
        /// removes the HTML layer when it reads the attribute, and the script engine removes the
        /// JavaScript layer. For the value a'b the steps give a\'b and then a\&amp;#39;b.
        /// </summary>
        private static string JsStringInAttribute(object value)
        {
            string text = Microsoft.JScript.Convert.ToString(value, true);
            // Backslashes are doubled before any other replacement; otherwise the backslashes
            // added for quotes and line breaks would themselves be doubled. The "<" character
            // becomes \x3C so the literal holds no raw angle bracket.
            text = text.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("<", "\\x3C");
            return System.Net.WebUtility.HtmlEncode(text);
        }

        /// <summary>
        /// Builds the menu markup for edvSender and returns it as a string, or DBNull.Value if
        /// nothing was echoed. The locals mirror the frame slots declared below. Each assignment to
        /// one of them is copied into the frame, so the nested functions, which read the frame
        /// rather than these locals, always see the current value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Declared at method scope so frame slots 16 to 22 can be filled with them before any
            // of them is computed; they all start as null.
            object session = default(object), arguments = default(object), urlRoot = default(object), edvArgs = default(object), saveVariable = default(object), @return = default(object);
            EDV.EDVInterfaces.IVariable varDesignMode = default(EDV.EDVInterfaces.IVariable);
            // The engine comes from this class's INeedEngine implementation and is passed to every
            // late-bound call, conversion and nested invocation below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes a stack frame with 23 named slots. The slot numbers are a contract with the
            // nested methods, which read slot 0 for the client, 2 for the request data, 3 for the
            // output builder and 4 for echo from their parent frame. Reordering this list means
            // changing those indices everywhere.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("urlRoot", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("edvArgs", typeof(object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("saveVariable", typeof(object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("varDesignMode", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 21), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 22)}, engine);
            // The try/finally pops the pushed frame even when a lookup or an echo throws, which
            // keeps the engine's scope stack balanced for the caller.
            try
            {
                // Local mirror of slot 3. It stays null until the end, because echo creates the
                // builder and stores it only in the frame.
                System.Text.StringBuilder v = default(System.Text.StringBuilder);
                // Each declaration binds a script function name to the static method of the same
                // name on this class, and records its parameter list and its own local slots. The
                // last local of echo is _echocode, the builder it shares with Where.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr", "newLine"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}"
                            , null, engine);
                // edvechocode echoes the output of another variable's code, with optional args
                // wrapped in fresh request data.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar", "args"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}"
                            , null, engine);
                // edvechocodelinked treats one variable's value as the name of another variable,
                // may add a suffix, and echoes that variable's code output.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}"
                            , null, engine);
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
                            , null, engine);
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
                            , null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
                            , null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
                            , null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
                            , null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
                            , null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source", "newName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
                            , null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar", "args"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
                            , null, engine);
                // The true flag asks the engine to keep this function's locals on a stack frame,
                // matching the HasStackFrame attribute on the static edvDebugPause, whose
                // evaluated text reads and writes those locals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML_MENU__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:134", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
                            , null, engine);
                v = null;
                // session holds the client's jsObject, or null when there is no client.
                if (!(Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)))
                {
                    session = edvClient.jsObject;
                }
                else
                {
                    session = null;
                }
                // arguments is the request data's Arguments object, or null without request data.
                // A null here skips the whole argument block below, so edvArgs stays empty and no
                // save link is written.
                if (!(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)))
                {
                    arguments = edvJSData.Arguments;
                }
                else
                {
                    arguments = null;
                }
                // Fills the pushed frame in declaration order. This has to happen after the script
                // functions are built and before the first CallNested, because the nested methods
                // fetch the client, request data, builder and echo from these slots.
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                // Slot 3 starts null; the first echo call creates the builder there.
                frame[3] = v;
                frame[4] = echo;
                frame[5] = edvechocode;
                frame[6] = edvechocodelinked;
                frame[7] = edvcodelinked;
                frame[8] = edvar;
                frame[9] = edvarlinked;
                frame[10] = edvarvalue;
                frame[11] = edvarvalueserialized;
                frame[12] = edvarname;
                frame[13] = edvnew;
                frame[14] = edvcode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = urlRoot;
                frame[19] = edvArgs;
                frame[20] = saveVariable;
                frame[21] = varDesignMode;
                frame[22] = @return;

                // urlRoot is the sender's domain name with its client part removed, directly
                // followed by "edvsess" or "edvmaster" with no separator.
                string domainRoot = EDV.edvTools.NameWithoutDomClient(edvSender.Domain);
                // Only the path is passed, so the nested edvar gets no sender and resolves the
                // path through edvServer.edvar with the frame's client and request data.
                object menuVariable = CallNested(engine, edvar, ".{VELDETEC}.EDVSTATS.VISUAL.HTML.MENU");
                Microsoft.JScript.LateBinding isSys = new Microsoft.JScript.LateBinding("IsSys");
                isSys.obj = Microsoft.JScript.Convert.ToObject(menuVariable, engine);
                // IsSys is read by late binding and converted with JScript truthiness, so null or
                // undefined select edvmaster. For a stripped domain name R, urlRoot is Redvsess
                // when IsSys is true and Redvmaster otherwise.
                urlRoot = string.Concat(domainRoot, Microsoft.JScript.Convert.ToBoolean(isSys.GetNonMissingValue(), true) ? "edvsess" : "edvmaster");
                frame[18] = urlRoot;
                edvArgs = "";
                frame[19] = edvArgs;

                // The argument block runs only when the request carried a truthy arguments object.
                // It fills edvArgs with at most two query pairs and picks the save variable.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true))
                {
                    // edvExpanderRoot contributes a pair only when it is a Variable; for a root
                    // named R the result is "edvargs.edvExpanderRoot=R".
                    Microsoft.JScript.LateBinding expanderRoot = new Microsoft.JScript.LateBinding("edvExpanderRoot");
                    expanderRoot.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    if (expanderRoot.GetNonMissingValue() is EDV.EDVServer.Variable)
                    {
                        // JScript != comparer: the root is kept only when it differs from the
                        // sender's "..edvStats" variable, so an expander pointed at the stats
                        // variable itself adds no query pair.
                        Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
                        EDV.EDVInterfaces.IVariable statsVariable = edvSender["..edvStats"];
                        // The late binding is re-pointed at arguments before each read, so every
                        // access fetches the property again from the current arguments object.
                        expanderRoot.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        if (!equality.EvaluateEquality(statsVariable, expanderRoot.GetNonMissingValue()))
                        {
                            Microsoft.JScript.LateBinding expanderRootName = new Microsoft.JScript.LateBinding("Name");
                            expanderRoot.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                            expanderRootName.obj = Microsoft.JScript.Convert.ToObject(expanderRoot.GetNonMissingValue(), engine);
                            edvArgs = string.Concat("edvargs.edvExpanderRoot=", Microsoft.JScript.Convert.ToString(expanderRootName.GetNonMissingValue(), true));
                            frame[19] = edvArgs;
                        }
                    }

                    // A toolBar that is an IVariable contributes its Name, and any other value its
                    // string form, each behind "&". With root R and toolBar "main", edvArgs
                    // becomes "edvargs.edvExpanderRoot=R&edvargs.toolBar=main"; without a root it
                    // starts with "&".
                    Microsoft.JScript.LateBinding toolBar = new Microsoft.JScript.LateBinding("toolBar");
                    toolBar.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    // The test is against null, so an absent or null toolBar is skipped, while
                    // false still appends "false" and an empty string appends "&edvargs.toolBar="
                    // with no value.
                    if (toolBar.GetNonMissingValue() != null)
                    {
                        toolBar.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        if (toolBar.GetNonMissingValue() is EDV.EDVInterfaces.IVariable)
                        {
                            string previousArgs = Microsoft.JScript.Convert.ToString(edvArgs, true);
                            Microsoft.JScript.LateBinding toolBarName = new Microsoft.JScript.LateBinding("Name");
                            toolBar.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                            toolBarName.obj = Microsoft.JScript.Convert.ToObject(toolBar.GetNonMissingValue(), engine);
                            // Plus.DoOp applies JScript + to the previous text and the new pair,
                            // which for two strings is plain concatenation.
                            edvArgs = Microsoft.JScript.Plus.DoOp(previousArgs, string.Concat("&edvargs.toolBar=", Microsoft.JScript.Convert.ToString(toolBarName.GetNonMissingValue(), true)));
                        }
                        else
                        {
                            string previousArgs = Microsoft.JScript.Convert.ToString(edvArgs, true);
                            toolBar.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                            edvArgs = Microsoft.JScript.Plus.DoOp(previousArgs, string.Concat("&edvargs.toolBar=", Microsoft.JScript.Convert.ToString(toolBar.GetNonMissingValue(), true)));
                        }
                        // Both toolBar branches reassign edvArgs, so the frame copy is refreshed
                        // once after either of them.
                        frame[19] = edvArgs;
                    }

                    // A non-null saveVariable argument is used as it is; otherwise the default is
                    // the name of the sender's "..edvAppli.Save" variable. When arguments is
                    // falsy, this block never runs and saveVariable stays null, which suppresses
                    // the save link.
                    Microsoft.JScript.LateBinding saveVariableArgument = new Microsoft.JScript.LateBinding("saveVariable");
                    saveVariableArgument.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    if (saveVariableArgument.GetNonMissingValue() != null)
                    {
                        saveVariableArgument.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        saveVariable = saveVariableArgument.GetNonMissingValue();
                    }
                    else
                    {
                        saveVariable = edvSender["..edvAppli.Save"].Name;
                    }
                    frame[20] = saveVariable;
                }

                // Markup is streamed piece by piece through echo, each piece appended to the
                // builder in slot 3 in call order. The refresh link targets urlRoot.
                CallNested(engine, echo, "<span class=\"edvToolBar topRight\">\r\n\t<a href=\"");
                CallNested(engine, echo, urlRoot);
                // "?" and the HTML-encoded edvArgs are added only for a non-empty edvArgs. With
                // "edvargs.edvExpanderRoot=R&edvargs.toolBar=main" the href gets
                // "?edvargs.edvExpanderRoot=R&amp;edvargs.toolBar=main".
                CallNested(engine, echo, Microsoft.JScript.Convert.ToBoolean(edvArgs, true) ? string.Concat("?", HtmlAttribute(edvArgs)) : "");
                CallNested(engine, echo, "\" class=\"edvicon edvimgRefresh\"> Rafraîchir</a>\r\n\t");
                // The save link is written for any truthy saveVariable. Its onclick turns the link
                // green, calls edvSet with "<name>=1", fades back to black over 3000 ms, and
                // returns false so the empty href does not navigate.
                if (Microsoft.JScript.Convert.ToBoolean(saveVariable, true))
                {
                    CallNested(engine, echo, "<br/>\r\n\t\t<a href=\"\" class=\"edvicon imgEDVTypeFile\" \r\n\t\t\tonclick=\"$(this).css('color', 'green'); edvSet('");
                    // The name lands inside a single-quoted JavaScript string that sits inside a
                    // double-quoted attribute, hence the two-layer escaping. Without it, a quote
                    // in the name would end the string or the attribute early.
                    CallNested(engine, echo, JsStringInAttribute(saveVariable));
                    CallNested(engine, echo, "=1'); $(this).animate({color: 'black'}, 3000); return false;\"> Enregistrement</a>\r\n\t");
                }
                // The login link returns to urlRoot with edvLogin=show and carries the return
                // address in edvlogin.uref, which again starts with urlRoot.
                CallNested(engine, echo, "<br/>\r\n\t<a href=\"");
                CallNested(engine, echo, urlRoot);
                CallNested(engine, echo, "?edvLogin=show&edvlogin.uref=");
                CallNested(engine, echo, urlRoot);
                object loginArgs;
                // The current query is nested inside the uref value, with "?" written as %3F and
                // "&" as %26 so the outer URL keeps a single uref parameter. For example,
                // "edvargs.edvExpanderRoot=R&edvargs.toolBar=main" becomes
                // "%3Fedvargs.edvExpanderRoot=R%26edvargs.toolBar=main".
                if (Microsoft.JScript.Convert.ToBoolean(edvArgs, true))
                {
                    // Replace is looked up by late binding on the edvArgs value and called with
                    // "&" and "%26".
                    Microsoft.JScript.LateBinding replace = new Microsoft.JScript.LateBinding("Replace");
                    replace.obj = Microsoft.JScript.Convert.ToObject(edvArgs, engine);
                    loginArgs = string.Concat("%3F", Microsoft.JScript.Convert.ToString(replace.Call(new object[] { "&", "%26" }, false, false, engine), true));
                }
                else
                {
                    loginArgs = "";
                }
                // loginArgs is HTML-encoded like the refresh query before it goes into the href;
                // an empty edvArgs leaves it empty, so uref is just urlRoot.
                CallNested(engine, echo, HtmlAttribute(loginArgs));
                CallNested(engine, echo, "\" \r\n\t\tclass=\"edvicon imgEDVTypeUser\"> Connexion</a>\r\n</span>\r\n\r\n");

                // The design-mode checkbox appears only when the sender resolves "..DesignMode" to
                // a non-null variable; the slot copy keeps the frame in step first.
                varDesignMode = edvSender["..DesignMode"];
                frame[21] = varDesignMode;
                if (!Microsoft.JScript.Equality.JScriptEquals(varDesignMode, System.DBNull.Value))
                {
                    CallNested(engine, echo, "\r\n<span style=\"position:absolute;top:1em;left:1em;\">\r\n<label><input type=\"checkbox\" name=\"");
                    // The input's name is the design-mode variable's Name, which edvSubmit then
                    // posts.
                    CallNested(engine, echo, varDesignMode.Name);
                    CallNested(engine, echo, "\" ");
                    // The box starts checked when the variable's Value is truthy under JScript
                    // rules, so null, 0, false and "" leave it unchecked.
                    if (Microsoft.JScript.Convert.ToBoolean(varDesignMode.Value, true))
                    {
                        CallNested(engine, echo, "checked=\"checked\"");
                    }
                    // Clicking submits the box through edvSubmit. It reloads the page when the
                    // box's value is truthy and the edvStatTableEditor jQuery plugin is not
                    // loaded.
                    CallNested(engine, echo, "\r\n\tonclick=\"edvSubmit($(this)); if(this.value && !$.fn.edvStatTableEditor) document.location.reload();\"/> Mode design</label>\r\n</span>\r\n");
                }
                CallNested(engine, echo, "\r\n\r\n\r\n");

                // The builder is taken from slot 3, not from the local v, because echo stores it
                // only in the frame. Without any echo call the slot stays null and the method
                // returns DBNull.Value, JScript's null.
                v = (System.Text.StringBuilder)frame[3];
                if (!Microsoft.JScript.Equality.JScriptEquals(v, System.DBNull.Value))
                {
                    @return = v.ToString();
                }
                else
                {
                    @return = System.DBNull.Value;
                }
                frame[22] = @return;
            }
            finally
            {
                // Pops the frame pushed at the start; all nested calls have returned by now, so
                // none of them still reads its slots.
                engine.PopScriptObject();
            }
            return @return;
        }

        /// <summary>
        /// Appends one value to the shared output builder. Strings pass through, booleans become
        /// "true" or "false", the datetime type uses its own ToString, undefined and null become
        /// empty, and anything else goes through ToString. So echo(false) adds "false" and
        /// echo(null) adds nothing.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // Where's frame is the parent of the scope on top of the engine stack while echo runs;
            // its slot 3 is the shared builder, which is null before the first call.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parentFrame).localVars[3]);
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (exprType != "string")
            {
                if (exprType == "boolean")
                {
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                }
                else if (exprType == "datetime")
                {
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (exprType == "undefined")
                {
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                {
                    expr = "";
                }
                else
                {
                    defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = defaultToString.Call(new object[0], false, false, v);
                }
            }
            // The builder is created on the first call only. The write-back below is what lets
            // later calls and Where see the same instance.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }
            // newLine selects AppendLine, which writes the text followed by Environment.NewLine;
            // otherwise the text is appended with no separator.
            if (newLine)
            {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            // Stores the builder back into the parent frame's slot 3. This is required after the
            // first call, when the builder was just created.
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parentAfter).localVars[3] = echoCode;
            parentAfter.GetParent();
        }

        /// <summary>
        /// Runs edvServer.edvcode for pvar with the frame's client and request data and echoes the
        /// result. When args is non-null, a new EDVJSData built from args replaces the frame's
        /// request data for that one run. The client, request data and echo slots are written to
        /// the parent frame before the echo call, then read back and rewritten after it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            string edvechocode = null;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            // echo is fetched from slot 4, so the call goes through whatever function the frame
            // holds at that moment.
            Microsoft.JScript.ScriptFunction varecho = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
            parentFrame.GetParent();
            Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
            object[] localsBefore = ((Microsoft.JScript.StackFrame)parentBefore).localVars;
            localsBefore[0] = varedvClient;
            localsBefore[2] = varedvJSData;
            localsBefore[4] = varecho;
            parentBefore.GetParent();
            // The edvcode result is passed as echo's only argument, so the text goes through
            // echo's type handling into the shared builder.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), varecho, new object[] {
                            EDV.EDVServer.edvServer.edvcode(pvar, varedvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (varedvJSData)))
                        }, false, false, v);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)parentAfter).localVars;
            varedvClient = ((EDV.EDVServer.Client)localsAfter[0]);
            varedvJSData = ((EDV.EDVServer.EDVJSData)localsAfter[2]);
            varecho = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfter[4], v));
            parentAfter.GetParent();
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            localsEnd[4] = varecho;
            parentEnd.GetParent();
            return edvechocode;
        }

        /// <summary>
        /// Treats the value of the variable named pvarlink as a variable name, adds psubvar unless
        /// it is empty or the name already ends with it, and echoes that variable's code output. A
        /// link value "A.B" with psubvar ".C" gives "A.B.C", and a link value "A.B.C" stays
        /// unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            Microsoft.JScript.ScriptFunction varecho = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
            parentFrame.GetParent();
            object varvarName;
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is turned into text by a late-bound ToString call on it.
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, varedvClient, varedvJSData).Value, v);
            varvarName = valueToString.Call(new object[0], false, false, v);
            // psubvar is tested with JScript truthiness, so null and the empty string skip the
            // suffix and the EndsWith call.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varvarName, v);
                if (!(Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                    psubvar
                                }, false, false, v), true)))
                {
                    varvarName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varvarName, true), psubvar);
                }
            }
            Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
            object[] localsBefore = ((Microsoft.JScript.StackFrame)parentBefore).localVars;
            localsBefore[0] = varedvClient;
            localsBefore[2] = varedvJSData;
            localsBefore[4] = varecho;
            parentBefore.GetParent();
            // Unlike edvechocode, the frame's request data is always passed through unchanged
            // here.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), varecho, new object[] {
                            EDV.EDVServer.edvServer.edvcode(varvarName, varedvClient, varedvJSData)
                        }, false, false, v);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)parentAfter).localVars;
            varedvClient = ((EDV.EDVServer.Client)localsAfter[0]);
            varedvJSData = ((EDV.EDVServer.EDVJSData)localsAfter[2]);
            varecho = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfter[4], v));
            parentAfter.GetParent();
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            localsEnd[4] = varecho;
            parentEnd.GetParent();
        }

        /// <summary>
        /// Resolves pvarlink, takes its value as text and appends psubvar without the EndsWith
        /// check that edvechocodelinked uses. It returns edvServer.edvcode's result for that name
        /// instead of echoing it. "A.B" with ".C" gives "A.B.C", but "A.B.C" with ".C" gives
        /// "A.B.C.C". A null psubvar adds nothing, because C# string concatenation treats null as
        /// empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            object edvcodelinked;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, varedvClient, varedvJSData).Value, v);
            edvcodelinked = EDV.EDVServer.edvServer.edvcode((((Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true)) + psubvar)), varedvClient, varedvJSData);
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            parentEnd.GetParent();
            return edvcodelinked;
        }

        /// <summary>
        /// Returns the variable named varName. A given sender is searched through its indexer;
        /// otherwise the name is resolved by edvServer.edvar with the frame's client and request
        /// data. Only slots 0 and 2 of the parent frame are read and rewritten.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            EDV.EDVInterfaces.IVariable edvar;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentFrame.GetParent();
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            {
                edvar = edvSender[varName];
            }
            else
            {
                edvar = EDV.EDVServer.edvServer.edvar(varName, varedvClient, varedvJSData);
            }
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            parentEnd.GetParent();
            return edvar;
        }

        /// <summary>
        /// Performs two lookups: the value of the variable named varLinkName, converted to text,
        /// names the variable that is returned. If variable A holds "B", edvarlinked("A") returns
        /// variable B.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            EDV.EDVInterfaces.IVariable edvarlinked;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, varedvClient, varedvJSData).Value, v);
            edvarlinked = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true), varedvClient, varedvJSData);
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            parentEnd.GetParent();
            return edvarlinked;
        }

        /// <summary>
        /// Returns the Value of the variable resolved by edvServer.edvar with the frame's client
        /// and request data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            object edvarvalue;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentFrame.GetParent();
            edvarvalue = EDV.EDVServer.edvServer.edvar(varName, varedvClient, varedvJSData).Value;
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            parentEnd.GetParent();
            return edvarvalue;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized, except that a value whose runtime type is an
        /// array is replaced by DBNull.Value, JScript's null. A string or number passes through
        /// unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            object edvarvalueserialized;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            object varvalue;
            varvalue = EDV.EDVServer.edvServer.edvar(varName, varedvClient, varedvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(varvalue, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                edvarvalueserialized = System.DBNull.Value;
            }
            else
            {
                edvarvalueserialized = varvalue;
            }
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            parentEnd.GetParent();
            return edvarvalueserialized;
        }

        /// <summary>
        /// Like edvar, but returns the resolved variable's Name. The sender's indexer is used when
        /// a sender is given.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            string edvarname;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentFrame.GetParent();
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            {
                edvarname = edvSender[varName].Name;
            }
            else
            {
                edvarname = EDV.EDVServer.edvServer.edvar(varName, varedvClient, varedvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            parentEnd.GetParent();
            return edvarname;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, that
        /// variable is cloned under newName through the frame's client and the clone is returned.
        /// Only the client slot of the parent frame is touched.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable edvnew;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentFrame).localVars[0]);
            parentFrame.GetParent();
            // A null newName returns the FromModel result itself, without cloning.
            if ((newName == null))
            {
                edvnew = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                edvnew = varedvClient.Clone(((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source)), newName);
            }
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parentEnd).localVars[0] = varedvClient;
            parentEnd.GetParent();
            return edvnew;
        }

        /// <summary>
        /// Returns edvServer.edvcode for pvar, passing a new EDVJSData built from args when args is
        /// non-null and the frame's request data otherwise; nothing is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            object edvcode;
            EDV.EDVServer.Client varedvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentFrame.GetParent();
            edvcode = EDV.EDVServer.edvServer.edvcode(pvar, varedvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (varedvJSData)));
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)parentEnd).localVars;
            localsEnd[0] = varedvClient;
            localsEnd[2] = varedvJSData;
            parentEnd.GetParent();
            return edvcode;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object exceptionValue = null, returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData varedvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentFrame).localVars[2]);
            parentFrame.GetParent();
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!(Microsoft.JScript.Equality.JScriptEquals(varedvJSData, System.DBNull.Value))) ? (varedvJSData.edvDebugId) : (0L)), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null)) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? (@this) : (thisObject)))) != null)
            {
                try
                {
                    // Before evaluation, the parent's request-data slot and this method's own
                    // seven slots are loaded from the locals, so the evaluated text can read them
                    // by name.
                    Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)parentBefore).localVars[2] = varedvJSData;
                    parentBefore.GetParent();
                    object[] localsBefore = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    localsBefore[0] = line;
                    localsBefore[1] = localValues;
                    localsBefore[2] = thisObject;
                    localsBefore[3] = toEval;
                    localsBefore[4] = exceptionValue;
                    localsBefore[5] = returnValue;
                    localsBefore[6] = varedvJSData;
                    // Eval.JScriptEvaluate runs the text against the engine's current scope, which
                    // is why the slots are filled just before it and read back just after it.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((object)toEval), v);
                    Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
                    // The evaluated text may assign to any of these names, so every local is
                    // refreshed from the frames before the next Pause.
                    varedvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentAfter).localVars[2]);
                    parentAfter.GetParent();
                    object[] localsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((int)Microsoft.JScript.Convert.Coerce2(localsAfter[0], System.TypeCode.Int32, false));
                    localValues = localsAfter[1];
                    thisObject = localsAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(localsAfter[3], true);
                    exceptionValue = localsAfter[4];
                    returnValue = localsAfter[5];
                    varedvJSData = ((EDV.EDVServer.EDVJSData)localsAfter[6]);
                    // The evaluation result replaces whatever localValues held after the
                    // read-back, so Pause receives the result of the text it supplied.
                    localValues = evaluated;
                }
                catch (System.Exception varmsg)
                {
                    // A failure does not end the loop; the error text is handed to the next Pause
                    // call instead.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(varmsg, v);
                    localValues = (("Error : ") + Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            // On exit the locals are written back to both frames, so the parent's request-data
            // slot and this method's slots hold the final values.
            Microsoft.JScript.ScriptObject parentEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parentEnd).localVars[2] = varedvJSData;
            parentEnd.GetParent();
            object[] localsEnd = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            localsEnd[0] = line;
            localsEnd[1] = localValues;
            localsEnd[2] = thisObject;
            localsEnd[3] = toEval;
            localsEnd[4] = exceptionValue;
            localsEnd[5] = returnValue;
            localsEnd[6] = varedvJSData;
        }
    }
}
