/*
 * Builds an XHTML page as a string for a server-side variable by running a JScript script body
 * through the JScript .NET runtime. The constructor attaches the instance to its variable's
 * parent. Where pushes a JScript stack frame that holds the client, the sender, the call data, an
 * output buffer and a set of helper functions. It then calls echo and edvechocode in a fixed order
 * to assemble the markup. The static Where_* methods are the bodies of those helpers: each finds
 * Where's frame as the parent of the current scope, reads the shared slots it needs (client 0,
 * call data 2, buffer 3, echo 4), works through edvServer, and writes those slots back. The buffer
 * in slot 3 carries all output, and Where turns it into the return value after the last call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using System.Runtime.CompilerServices;
    using System.Text;
    using Convert = Microsoft.JScript.Convert;

    /// <summary>
    /// Script-backed variable whose Where call returns the rendered page; the instance is
    /// serializable and stays linked to its variable's parent through base.me.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable
    {
        public const double _edvjsc_time = 1.8331867016685913E+21;

        /// <summary>
        /// Script text whose echo and edvechocode sequence Where reproduces call for call; each
        /// string literal passed to echo in Where matches a quoted chunk here, so a change to one
        /// must be mirrored in the other.
        /// </summary>
        public static object _edvjsc_source = "echo(\"<!DOCTYPE html PUBLIC \\\"-//W3C//DTD XHTML 1.0 Strict//FR\\\"\\r\\n        \\\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\\\">\\r\\n\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n\\r\\n<head>\\r\\n\\t\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n\\t\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html; charset=UTF-8\\\"/>\\r\\n\\r\\n\\t<!-- Feuille de Style -->\\r\\n\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.SYSTEM.RESTORE.VISUAL.HTML.CSS\"));\r\necho(\"\\r\\n\\r\\n\\r\\n\\t<!--Inclusion de fichiers .js -->\\r\\n\\r\\n\\t\");\r\n(edvechocode(\".{VELDETEC}.SYSTEM.RESTORE.VISUAL.HTML.HEAD\"));\r\necho(\"\\r\\n\\r\\n\\r\\n\\t<title>Veldetec</title>\\r\\n\\r\\n</head>\\r\\n\\r\\n<body>\\r\\n\\r\\n\\r\\n<div id=\\\"MainHeader\\\"><!-- Zone d'en-tête d'application-->\\r\\n\\r\\n\\t<p align=\\\"center\\\">\\r\\n\\r\\n\\t\\t<a href=\\\"mailto:contact@mail.example\\\"><img src=\\\"Images/EDV.png\\\" border=\\\"0\\\" width=\\\"16\\\"></a>&nbsp;<b>Veldetec</b>&nbsp;<a href=\\\"mailto:contact@mail.example\\\"><img src=\\\"Images/EDVInv.png\\\" border=\\\"0\\\" height=\\\"16\\\"></a>\\r\\n\\r\\n\\t</p>\\r\\n\\r\\n</div>\\r\\n\\r\\n\\r\\n<div id=\\\"MainInner\\\"><!-- Corps principal -->\\r\\n\\r\\n\\t\");\r\n(edvechocode(\".{VELDETEC}.SYSTEM.RESTORE.VISUAL.HTML\"));\r\necho(\"\\r\\n\\r\\n</div>\\r\\n\\r\\n<div id=\\\"MainFooter\\\" align=\\\"right\\\">\\r\\n<!-- Pied de page-->\\r\\n\\r\\n\\t<br><br>\\r\\n\\r\\n\\t<i><small>designed with <a href=\\\"http://jaldevel.net/edv\\\" target=\\\"_blank\\\">JaldeVel</a></small></i>\\r\\n\\r\\n</div>\\r\\n\\r\\n\\r\\n</body>\\r\\n\\r\\n</html>\");";

        public static int _edvjsc_line = 2573;

        /// <summary>
        /// Links this script object to the parent of v rather than to v itself; edvClient is
        /// accepted but not used during construction.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient)
        {
            // Reading the parent once into a local lets the same value both be stored in base.me
            // and be tested below.
            IVariable parent;
            // base.me is assigned even when the parent is null, so a later reader of me sees null
            // rather than a stale variable.
            base.me = (Variable)(parent = v.Parent);
            // JScriptEquals treats both null and DBNull.Value as JScript null, so a missing parent
            // takes this early exit.
            if (Equality.JScriptEquals(parent, DBNull.Value))
            {
                return;
            }
            // Registering this object on the parent variable is how the variable reaches this
            // Where implementation.
            base.me.jscObject = this;
        }

        /// <summary>
        /// Returns the page markup as a string, or DBNull.Value if nothing was echoed. Output
        /// collects in the frame's slot 3 through echo, which nested helpers such as edvechocode
        /// also call, so every write ends up in the same buffer.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // The engine is passed to every runtime call below and is the stack that the nested
            // helpers walk to find this frame.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object returnValue = null;
            // The order of these fields fixes the slot indices that the nested Where_* methods
            // hard-code: 0 client, 2 call data, 3 buffer, 4 echo, 18 return value. Reordering them
            // would make those helpers read the wrong objects.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
            {
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
                new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
                new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
                new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
                new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
                new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
                new JSLocalField("session", typeof(object).TypeHandle, 16),
                new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                new JSLocalField("return value", typeof(object).TypeHandle, 18)
            }, engine);
            // The frame pushed above must be popped on every exit; the finally block does this so
            // that an exception in a helper or in edvServer leaves the engine stack balanced.
            try
            {
                // Each helper declaration uses this type handle to find its static body by name,
                // for example "Where_echo" on this class.
                RuntimeTypeHandle type = typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle;

                // Declares echo with its script text. The local list names _echocode at index 3,
                // which the body reaches through Where's frame rather than through its own locals.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "Where_echo", new string[] { "expr", "newLine" }, new JSLocalField[]
                {
                    new JSLocalField("expr", typeof(object).TypeHandle, 0),
                    new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
                }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);

                // edvechocode evaluates a code variable through edvServer.edvcode and passes the
                // result to echo, so its output lands in the shared buffer; it uses the caller's
                // call data unless args is supplied.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "Where_edvechocode", new string[] { "pvar", "args" }, new JSLocalField[]
                {
                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
                }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);

                // edvechocodelinked resolves a variable whose value names another code variable,
                // optionally adds a suffix, and echoes the evaluated result.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "Where_edvechocodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
                {
                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new JSLocalField("varName", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
                    new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
                }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);

                // edvcodelinked works like edvechocodelinked but returns the evaluated result and
                // always adds the suffix, with no EndsWith check.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "Where_edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
                {
                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

                // edvar prefers a lookup on an explicit sender variable and otherwise looks the
                // name up through edvServer in the current client and call data.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "Where_edvar", new string[] { "varName", "edvSender" }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

                // edvarlinked does two lookups: the first variable's value, as a string, becomes
                // the name for the second lookup.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "Where_edvarlinked", new string[] { "varLinkName" }, new JSLocalField[]
                {
                    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);

                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "Where_edvarvalue", new string[] { "varName" }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);

                // edvarvalueserialized returns a variable's serialized value but replaces
                // array-typed values with null.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "Where_edvarvalueserialized", new string[] { "varName" }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("value", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);

                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "Where_edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);

                // edvnew builds a variable from a model, and when a name is given it also clones
                // that variable through the client under that name.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "Where_edvnew", new string[] { "source", "newName" }, new JSLocalField[]
                {
                    new JSLocalField("source", typeof(object).TypeHandle, 0),
                    new JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);

                // edvcode is the returning form of edvechocode: the same edvServer.edvcode call,
                // with no echo.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "Where_edvcode", new string[] { "pvar", "args" }, new JSLocalField[]
                {
                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);

                // edvDebugPause runs a pause-and-evaluate loop with the debugger; its local list
                // adds toEval and the caught message slot used by Where_edvDebugPause.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "Where_edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[]
                {
                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new JSLocalField("msg:34", typeof(object).TypeHandle, 4),
                    new JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // Starts null; echo creates the StringBuilder on first use and stores it back into
                // slot 3.
                StringBuilder echoCode = null;
                // session exposes the client's script object to code running in this frame, or
                // null when there is no client.
                object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments exposes the call data's Arguments in the same way, or null when there
                // is no call data.
                object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

                // The top of the engine stack is the frame pushed at the start of Where, so these
                // indices match its field list one to one.
                object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = echoCode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = returnValue;

                // Page assembly runs in document order: head chunk, CSS variable, script-include
                // comment, HEAD variable, header and body opening, main content variable, footer.
                // Each call appends to the buffer, so moving a call moves its output in the page.
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//FR\"\r\n        \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n\r\n<head>\r\n\t\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n\t\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>\r\n\r\n\t<!-- Feuille de Style -->\r\n\r\n\t" }, false, false, engine);
                // Expands the stylesheet code variable inside the head; its text is echoed
                // directly after the opening chunk.
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvechocode, new object[] { ".{VELDETEC}.SYSTEM.RESTORE.VISUAL.HTML.CSS" }, false, false, engine);
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { "\r\n\r\n\r\n\t<!--Inclusion de fichiers .js -->\r\n\r\n\t" }, false, false, engine);
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvechocode, new object[] { ".{VELDETEC}.SYSTEM.RESTORE.VISUAL.HTML.HEAD" }, false, false, engine);
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { "\r\n\r\n\r\n\t<title>Veldetec</title>\r\n\r\n</head>\r\n\r\n<body>\r\n\r\n\r\n<div id=\"MainHeader\"><!-- Zone d'en-tête d'application-->\r\n\r\n\t<p align=\"center\">\r\n\r\n\t\t<a href=\"mailto:contact@mail.example\"><img src=\"Images/EDV.png\" border=\"0\" width=\"16\"></a>&nbsp;<b>Veldetec</b>&nbsp;<a href=\"mailto:contact@mail.example\"><img src=\"Images/EDVInv.png\" border=\"0\" height=\"16\"></a>\r\n\r\n\t</p>\r\n\r\n</div>\r\n\r\n\r\n<div id=\"MainInner\"><!-- Corps principal -->\r\n\r\n\t" }, false, false, engine);
                // Expands the main content variable between the opening and closing tags of the
                // inner body div.
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvechocode, new object[] { ".{VELDETEC}.SYSTEM.RESTORE.VISUAL.HTML" }, false, false, engine);
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { "\r\n\r\n</div>\r\n\r\n<div id=\"MainFooter\" align=\"right\">\r\n<!-- Pied de page-->\r\n\r\n\t<br><br>\r\n\r\n\t<i><small>designed with <a href=\"http://jaldevel.net/edv\" target=\"_blank\">JaldeVel</a></small></i>\r\n\r\n</div>\r\n\r\n\r\n</body>\r\n\r\n</html>" }, false, false, engine);

                // The local echoCode is still null because echo created the builder and stored it
                // only in the frame, so slot 3 has to be read again here.
                localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                echoCode = (StringBuilder)localVars[3];
                // DBNull.Value covers the case where no echo ran; given the calls above, slot 3
                // holds a builder whenever control reaches this point without an exception.
                if (!Equality.JScriptEquals(echoCode, DBNull.Value))
                {
                    returnValue = echoCode.ToString();
                }
                else
                {
                    returnValue = DBNull.Value;
                }
                // Keeps the frame's "return value" slot in step with the value actually returned.
                localVars[18] = returnValue;
            }
            finally
            {
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Converts expr to text by its JScript type and appends it to Where's buffer. Example:
        /// true becomes "true", undefined or null becomes "", and a number goes through its own
        /// ToString.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Where_echo(object @this, VsaEngine v, object expr, bool newLine)
        {
            // The current scope is echo's own; its parent is the frame that Where pushed, which
            // owns the buffer at slot 3.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            StringBuilder echoCode = (StringBuilder)((StackFrame)parent).localVars[3];
            parent.GetParent();
            // Separate late bindings are kept for the datetime and general branches; each is bound
            // to its target object just before the call.
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // Strings skip every conversion branch and are appended as they are.
            string exprType = Typeof.JScriptTypeof(expr);
            if (!string.Equals(exprType, "string"))
            {
                if (string.Equals(exprType, "boolean"))
                {
                    // Booleans become the lowercase JScript words rather than .NET's
                    // "True"/"False".
                    expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(exprType, "datetime"))
                {
                    dateToString.obj = Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(exprType, "undefined"))
                {
                    expr = "";
                }
                else if (Equality.JScriptEquals(expr, DBNull.Value))
                {
                    expr = "";
                }
                else
                {
                    valueToString.obj = Convert.ToObject(expr, v);
                    expr = valueToString.Call(new object[0], false, false, v);
                }
            }
            // The builder is created lazily on the first echo; JScriptEquals also matches a plain
            // null here.
            if (Equality.JScriptEquals(echoCode, DBNull.Value))
            {
                echoCode = new StringBuilder();
            }
            // The calls in Where pass only expr, so the missing newLine converts to false and text
            // is appended with no line break of its own.
            if (newLine)
            {
                echoCode.AppendLine(Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            // Writing the builder back to slot 3 is required: without it a builder created on this
            // call would be lost and Where would see no output.
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)frame).localVars[3] = echoCode;
            frame.GetParent();
        }

        /// <summary>
        /// Evaluates a code variable and echoes the result into the shared buffer. args null means
        /// "use the caller's call data"; otherwise a fresh EDVJSData is built from args. The return
        /// value is the unassigned msg, so callers get null and the output is in the buffer.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvechocode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            string msg = null;
            // Client, call data and the echo function are copied from Where's frame before work
            // begins.
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            ScriptFunction func = (ScriptFunction)Convert.ToObject2(localVars[4], v);
            parent.GetParent();
            // The copies are written back before echo runs, so echo and anything it reaches see
            // the current values in the shared frame.
            ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveVars = ((StackFrame)saveFrame).localVars;
            saveVars[0] = client;
            saveVars[2] = data;
            saveVars[4] = func;
            saveFrame.GetParent();
            // edvServer.edvcode runs first and its result is echo's single argument. Example:
            // edvechocode(".X.CSS") appends whatever edvcode produces for ".X.CSS".
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), func, new object[] { edvServer.edvcode(pvar, client, (args == null) ? data : new EDVJSData(args)) }, false, false, v);
            // After the call the three slots are read again and then stored, so the frame and the
            // local copies agree after echo has run.
            ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
            object[] loadVars = ((StackFrame)loadFrame).localVars;
            client = (Client)loadVars[0];
            data = (EDVJSData)loadVars[2];
            func = (ScriptFunction)Convert.ToObject2(loadVars[4], v);
            loadFrame.GetParent();
            ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeFrame).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeVars[4] = func;
            storeFrame.GetParent();
            return msg;
        }

        /// <summary>
        /// Resolves a link variable to a code-variable name, adds psubvar when the name doesn't
        /// already end with it, and echoes the evaluated code. Example: a link value of "A.B" with
        /// psubvar ".C" gives "A.B.C"; a value of "A.B.C" stays "A.B.C".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvechocodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            object varName;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            ScriptFunction func = (ScriptFunction)Convert.ToObject2(localVars[4], v);
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding endsWithBinding = new LateBinding("EndsWith");
            // Only the link variable's Value, turned to text, is used as the name; the variable
            // object itself is not kept.
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, data).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar counts as present only when it is truthy in JScript, so null or "" skips the
            // suffix step.
            if (Convert.ToBoolean(Convert.Coerce2(psubvar, TypeCode.Boolean, true), true))
            {
                endsWithBinding.obj = Convert.ToObject(varName, v);
                if (!Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, v), true))
                {
                    // The suffix is concatenated as strings, never added as numbers.
                    varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
                }
            }
            // The shared slots are written back before echo runs, in the same way as
            // Where_edvechocode.
            ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            object[] saveVars = ((StackFrame)saveFrame).localVars;
            saveVars[0] = client;
            saveVars[2] = data;
            saveVars[4] = func;
            saveFrame.GetParent();
            // The evaluated result of the final name is appended to the buffer through the echo
            // function taken from slot 4.
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), func, new object[] { edvServer.edvcode(varName, client, data) }, false, false, v);
            ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
            object[] loadVars = ((StackFrame)loadFrame).localVars;
            client = (Client)loadVars[0];
            data = (EDVJSData)loadVars[2];
            func = (ScriptFunction)Convert.ToObject2(loadVars[4], v);
            loadFrame.GetParent();
            ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeFrame).localVars;
            storeVars[0] = client;
            storeVars[2] = data;
            storeVars[4] = func;
            storeFrame.GetParent();
        }

        /// <summary>
        /// Returns, without echoing, the code evaluated for the link variable's value plus psubvar.
        /// There is no EndsWith test here: a value of "A.B" with psubvar ".C" gives "A.B.C", and a
        /// value of "A.B.C" gives "A.B.C.C".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            object msg;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, data).Value, v);
            // In C#, concatenating a null psubvar adds nothing, so a call without a suffix
            // evaluates the linked name unchanged.
            msg = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, client, data);
            // Client and call data are written back to Where's frame, as every helper here does
            // after its work.
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return msg;
        }

        /// <summary>
        /// Looks a variable up by name, either on the given sender or through edvServer with the
        /// frame's client and call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable Where_edvar(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            IVariable variable;
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            parent.GetParent();
            // A non-null sender takes precedence; its indexer answers the lookup and the client
            // and call data are not consulted.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                variable = edvSender[varName];
            }
            else
            {
                variable = edvServer.edvar(varName, client, data);
            }
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return variable;
        }

        /// <summary>
        /// Two-step lookup: reads the variable named varLinkName and uses its Value's text as the
        /// name of the variable to return. Example: if "L" holds "A.B", the result is the variable
        /// "A.B".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable Where_edvarlinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            IVariable variable;
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, client, data).Value, v);
            variable = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), client, data);
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return variable;
        }

        /// <summary>
        /// Returns the Value of the variable found through edvServer with the frame's client and
        /// call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalue(object @this, VsaEngine v, string varName)
        {
            object msg;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            parent.GetParent();
            msg = edvServer.edvar(varName, client, data).Value;
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return msg;
        }

        /// <summary>
        /// Returns a variable's serialized value, or JScript null when that value's runtime type is
        /// an array.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalueserialized(object @this, VsaEngine v, string varName)
        {
            object value;
            object result;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            parent.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            // GetType and IsArray are resolved by late binding on the serialized value, so the
            // test depends on its runtime type.
            value = edvServer.edvar(varName, client, data).ValueSerialized;
            getTypeBinding.obj = Convert.ToObject(value, v);
            isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // Example: a serialized byte[] yields null to the script, while a serialized string is
            // returned as it is.
            if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                result = DBNull.Value;
            }
            else
            {
                result = value;
            }
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Name of a variable found on the sender when one is given, otherwise through
        /// edvServer.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvarname(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            string name;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            parent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null))
            {
                name = edvSender[varName].Name;
            }
            else
            {
                name = edvServer.edvar(varName, client, data).Name;
            }
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return name;
        }

        /// <summary>
        /// Builds a variable from a model source. With no newName, the FromModel result is returned
        /// directly; otherwise the client clones it under newName and the clone is returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable Where_edvnew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            IVariable variable;
            // Only the client is needed here, so only slot 0 is read and written back.
            Client client = (Client)((StackFrame)parent).localVars[0];
            parent.GetParent();
            if (newName == null)
            {
                variable = Variable.FromModel(source);
            }
            else
            {
                variable = client.Clone(Variable.FromModel(source), newName);
            }
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)frame).localVars[0] = client;
            frame.GetParent();
            return variable;
        }

        /// <summary>
        /// Evaluates a code variable through edvServer and returns the result; null args means the
        /// frame's call data is passed on unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcode(object @this, VsaEngine v, object pvar, object args)
        {
            object msg;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            Client client = (Client)localVars[0];
            EDVJSData data = (EDVJSData)localVars[2];
            parent.GetParent();
            msg = edvServer.edvcode(pvar, client, (args == null) ? data : new EDVJSData(args));
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return msg;
        }

        /// <summary>
        /// Debugger pause loop: EDVDebug.Pause gets the debug id, line, local values and a this
        /// object, and returns either an expression to evaluate or null to resume. Each
        /// expression's result, or an "Error : " message, becomes localValues for the next pause,
        /// so the debugger sees the answer to its previous request.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            string toEval;
            object error = null;
            object returnValue = null;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            // The call data supplies the debug id; without call data the id passed is 0.
            EDVJSData data = (EDVJSData)((StackFrame)parent).localVars[2];
            parent.GetParent();
            // A null or DBNull thisObject is replaced with the function's own this, so Pause
            // always gets an object to inspect when one is available.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(data, DBNull.Value) ? data.edvDebugId : 0L, line, localValues, ((Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject))) != null)
            {
                try
                {
                    // Before evaluating, the call data and this function's locals are written to
                    // their frames, so the evaluated text reads current values by name.
                    ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)saveFrame).localVars[2] = data;
                    saveFrame.GetParent();
                    object[] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = error;
                    localVars[5] = returnValue;
                    localVars[6] = data;
                    // Evaluation runs against the engine's current scope, so the text can read and
                    // assign the locals stored just above.
                    object evaluated = Eval.JScriptEvaluate(toEval, v);
                    // Locals are read back after evaluation because the evaluated text may have
                    // assigned to them; the call data in the parent frame is refreshed the same
                    // way.
                    ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
                    data = (EDVJSData)((StackFrame)loadFrame).localVars[2];
                    loadFrame.GetParent();
                    object[] evalVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Convert.Coerce2(evalVars[0], TypeCode.Int32, false);
                    localValues = evalVars[1];
                    thisObject = evalVars[2];
                    toEval = Convert.ToString(evalVars[3], true);
                    error = evalVars[4];
                    returnValue = evalVars[5];
                    data = (EDVJSData)evalVars[6];
                    // The evaluation result replaces any localValues the text assigned, and it is
                    // what the next Pause receives.
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // Any exception is turned into its JScript value and sent to the debugger as
                    // text, so the loop keeps going instead of unwinding Where.
                    error = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Convert.ToString(error, true);
                }
            }
            // After the debugger resumes, the final call data and locals are stored back so the
            // enclosing frame and this function's frame match the last evaluation.
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)frame).localVars[2] = data;
            frame.GetParent();
            object[] finalVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = error;
            finalVars[5] = returnValue;
            finalVars[6] = data;
        }
    }
}
