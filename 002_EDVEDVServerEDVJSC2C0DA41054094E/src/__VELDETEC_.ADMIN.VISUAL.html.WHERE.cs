/*
 * Renders an admin page as HTML for a server variable's script hook. Where first resolves a login
 * flag through a two-step variable lookup. When the flag is false, it hands off to a login view's
 * Where with a return Url. Otherwise it builds the page by appending text through echo. Where
 * pushes a JScript stack frame whose locals array is the shared state: slot 0 holds the client,
 * slot 2 the script data, slot 3 the StringBuilder that echo fills, and slot 4 the echo function.
 * The nested static helpers read those slots from the enclosing frame and write them back before
 * returning, and Where reads slot 3 at the end to produce its string.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

    [System.Serializable()]
    public class __VELDETEC__ADMIN_VISUAL_HTML__WHERE : JSCVariable {

        public static object _edvjsc_source = "if (!edvarlinked(\".{VELDETEC}.ADMIN.LOGIN.LOGGED.@\").Value)\r\n\treturn(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.VISUAL.HTML\").Where({\r\n\t\t\"Url\": \"?visual=\" + edvar(\".{VELDETEC}.ADMIN.VISUAL\").Name + (false ? \"&edvMaster=1\" : \"\")\r\n\t\t\t+ (arguments && arguments.inner ? \"&edvArgs.inner=\" + arguments.inner : \"\")\r\n\t}, edvClient));\r\nif(arguments && arguments.inner){\r\necho(\"<div id=\\\"PageInner\\\" name=\\\"\");\r\necho(arguments.inner);\r\necho(\"&edvRoot=\");\r\necho(edvSender.Name);\r\necho(\"\\\" style=\\\"margin-left:9px\\\">\");\r\nvar varInner;\r\n\tif((varInner = edvSender[arguments.inner]) != null)\r\n\t\techo(varInner.Where(arguments, edvClient));\r\n\telse\r\n\t\techo(arguments.inner + \" n'existe pas en référence à \" + edvSender.Name);\r\necho(\"</div>\");\r\n}\r\nelse {\r\necho(\"<!--div id=\\\"PageWrap\\\"-->\\r\\n\\t<div id=\\\"PageMenu\\\" style=\\\"\\\">\");\r\n\r(edvechocode(\".{VELDETEC}.ADMIN.MENU.HTML\"));\r\n\r\necho(\"</div>\");\r\n\r\necho(\"<div id=\\\"PageInner\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN\").Name);\r\necho(\".Inner\\\" style=\\\"padding-left:9px\\\">\");\r\n\r\n\t\tedvServer.Error=\"\";\r\n\t\tvar varName, variable, subVar;\r\n\t\tif ((varName = edvar(\".{VELDETEC}.ADMIN.INNER.@\").Value) == \"\"\r\n\t\t|| varName == \".{HTML}.edvStat\")\r\n\t\t\t(edvechocode(\".{VELDETEC}.ADMIN.ACCUEIL.HTML\"));\r\n\t\telse if ((variable = edvar(varName)) != null\r\n\t\t&& (variable.ValueType == EDVType.Code\r\n\t\t\t|| variable.NameUpper.EndsWith(\".HTML\")\r\n\t\t\t|| (subVar = variable[\"HTML\"]) != null)){\r\n\t\t\tif(subVar)\r\n\t\t\t\techo(subVar.Where(edvClient));\r\n\t\t\telse\r\n\t\t\t\techo(variable.Where(edvClient));\r\n\t\t}\r\n\t\telse {\r\n\t\t\t(edvechocode(\".{VELDETEC}.ADMIN.ACCUEIL.HTML\"));\r\n\t\t\techo(\"<br><i>page \" + varName + \" introuvable</i>\");\r\n\t\t}\r\n\t\tvar lsError;\r\n\t\tif ((lsError = edvServer.Error).length > 0)\r\n\t\t\techo(\"<br><error>\" + lsError + \"</error>\");\r\necho(\"</div> \\r\\n<!--/div-->\");\r\n}"
		;

        public const double _edvjsc_time = 1.8331867016676959E+21;

        public static int _edvjsc_line = 11683;

        static __VELDETEC__ADMIN_VISUAL_HTML__WHERE() {
        }

        private void InitializeMembers() {
        }

        /// <summary>
        /// Binds this script object to the parent of the variable it is built for. The parent
        /// becomes base.me and, when it exists, gets this instance as its jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeMembers();
            EDV.EDVInterfaces.IVariable tmpITest;
            // The parent is cast to the server Variable type before the null test, so base.me is
            // assigned in both outcomes.
            base.me = ((EDV.EDVServer.Variable)(tmpITest = v.Parent));
            // JScriptEquals against DBNull is the JScript null test, so a C# null parent matches
            // too. In that case base.me stays null and no jscObject is recorded.
            if (Microsoft.JScript.Equality.JScriptEquals(tmpITest, System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = this;
        }

        /// <summary>
        /// Invokes a script function value by late binding, with the default this object of the
        /// activation object on top of the engine stack. The two false flags make it a plain call,
        /// not a constructor call or bracket indexing. Where uses it for every helper call, so each
        /// helper runs with Where's frame as the enclosing frame.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] arguments) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, arguments, false, false, engine);
        }

        /// <summary>
        /// Executes the code from the variable .{VELDETEC}.ADMIN.VISUAL.html
        /// </summary>
        /// <param name="edvClient">The Client interacting with the server.</param>
        /// <param name="edvSender">The EDVVariable calling the code.</param>
        /// <returns>The result of the code execution</returns>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this object through INeedEngine. The frame push, the function
            // declarations and every late-bound call below all run against it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            object result = null;
            // The script variables are declared outside the try block so their final values can be
            // copied into the frame slots after the page is built.
            EDV.EDVInterfaces.IVariable varInner = null;
            object varName = null;
            object variable = null;
            object subVar = null;
            string lsError = null;
            // Pushes a frame with 24 named slots, numbered 0 to 23. The slot numbers are the
            // indexes the helpers read (0 client, 2 script data, 3 echo buffer, 4 echo), so
            // reordering this list breaks them. The frame is popped in the finally block.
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
                        new Microsoft.JScript.JSLocalField("varInner", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("variable", typeof(object).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField("subVar", typeof(object).TypeHandle, 22),
                        new Microsoft.JScript.JSLocalField("lsError", typeof(string).TypeHandle, 23)}, engine);
            try {
                // Starts null. echo creates the StringBuilder on its first call and stores it in
                // frame slot 3, not in this variable, so the buffer is read back from the slot
                // after the page is built.
                System.Text.StringBuilder _echocode = null;
                // Each JScriptFunctionDeclaration wraps the static method of the same name on this
                // type as a ScriptFunction value, together with its parameter names, its local
                // slots and its script text. The resulting functions are placed in the frame so
                // the helpers can call one another through it.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode lists echo, edvClient and edvJSData among its locals because its
                // body reads those three from the enclosing frame.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar and edvarname take an optional sender variable. When one is given, they
                // look the name up among that variable's children instead of on the server.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is the only declaration with true as its first flag. It also lists
                // toEval and a catch variable among its locals, because its loop evaluates text
                // and traps errors.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:165", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session and arguments are plain objects filled from the client and the script
                // data below.
                object session, arguments;
                // Each LateBinding resolves a member by name at call time on whatever object is
                // assigned to its obj field. The same binding is reused by reassigning obj before
                // each read or call.
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding innerBinding = new Microsoft.JScript.LateBinding("inner");
                // These Equality objects use JSToken.Equal, the loose JScript ==, so operands are
                // converted before comparing. For example, a Value of 0 also equals the empty
                // string.
                Microsoft.JScript.Equality emptyEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.Equality statEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.LateBinding valueTypeBinding = new Microsoft.JScript.LateBinding("ValueType");
                Microsoft.JScript.Equality codeEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.LateBinding nameUpperBinding = new Microsoft.JScript.LateBinding("NameUpper");
                Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
                // session is the client's jsObject, or null when there is no client.
                session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null);
                // arguments is the script data's Arguments, or null when no script data was
                // passed. Both branches below test it for truth before reading inner.
                arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null);
                // Fills the frame slots declared above so the helpers find the client, the data
                // and the functions. Slots 18 to 23 are filled only after the page is built.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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

                // This is the two-step login check. edvarlinked reads the LOGIN.LOGGED.@ variable,
                // takes its Value as the name of a second variable and returns that one. That
                // variable's Value is then tested with JScript truth, so false, 0, an empty string
                // or null all count as not logged in.
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, edvarlinked, ".{VELDETEC}.ADMIN.LOGIN.LOGGED.@"), engine);
                if (!Microsoft.JScript.Convert.ToBoolean(valueBinding.GetNonMissingValue(), true)) {
                    // Not logged in: the login view variable is resolved first, and its Where is
                    // later called with a new script object that has a single Url member.
                    whereBinding.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.VISUAL.HTML"), engine);
                    Microsoft.JScript.JSObject urlArguments = engine.GetOriginalObjectConstructor().ConstructObject();
                    // The visual's Name, not its Value, goes into the Url.
                    nameBinding.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.VISUAL"), engine);
                    string visualName = Microsoft.JScript.Convert.ToString(nameBinding.GetNonMissingValue(), true);
                    string innerArgument = "";
                    // inner is appended only when arguments is truthy and inner itself is truthy.
                    // Example: visual name AdminV and inner Users give
                    // ?visual=AdminV&edvArgs.inner=Users. Without inner, the Url is just
                    // ?visual=AdminV.
                    if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                        innerBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        if (Microsoft.JScript.Convert.ToBoolean(innerBinding.GetNonMissingValue(), true)) {
                            innerBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                            innerArgument = "&edvArgs.inner=" + Microsoft.JScript.Convert.ToString(innerBinding.GetNonMissingValue(), true);
                        }
                    }
                    urlArguments.SetMemberValue2("Url", "?visual=" + visualName + innerArgument);
                    // The login view's result is returned unchanged. The echo buffer is not read
                    // on this path.
                    result = whereBinding.Call(new object[] { urlArguments, edvClient }, false, false, engine);
                }
                else {
                    // hasInner stays false when there are no arguments, which leads to the full
                    // page with menu below.
                    bool hasInner = false;
                    if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                        innerBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        hasInner = Microsoft.JScript.Convert.ToBoolean(innerBinding.GetNonMissingValue(), true);
                    }
                    // Inner mode renders only the requested child of the sender inside a PageInner
                    // div, with no menu and no error block.
                    if (hasInner) {
                        CallScriptFunction(engine, echo, "<div id=\"PageInner\" name=\"");
                        innerBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        // The inner name is HTML-encoded before it is written into the name
                        // attribute, followed by edvRoot and the sender's Name.
                        CallScriptFunction(engine, echo, System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(innerBinding.GetNonMissingValue(), true)));
                        CallScriptFunction(engine, echo, "&edvRoot=");
                        CallScriptFunction(engine, echo, edvSender.Name);
                        CallScriptFunction(engine, echo, "\" style=\"margin-left:9px\">");
                        innerBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        // The child is looked up on the sender by the inner name, not through the
                        // server-wide edvar lookup.
                        varInner = edvSender[Microsoft.JScript.Convert.ToString(innerBinding.GetNonMissingValue(), true)];
                        // A missing child gives the JScript null here, which leads to the
                        // not-found message instead of a call on null.
                        if (!Microsoft.JScript.Equality.JScriptEquals(varInner, System.DBNull.Value)) {
                            // The child's Where receives the full arguments object and the client,
                            // and its result is echoed into the same buffer.
                            CallScriptFunction(engine, echo, varInner.Where(new object[] { arguments, edvClient }));
                        }
                        else {
                            innerBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                            // The not-found text names the encoded inner name and the sender.
                            CallScriptFunction(engine, echo, System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(innerBinding.GetNonMissingValue(), true)) + " n'existe pas en référence à " + edvSender.Name);
                        }
                        CallScriptFunction(engine, echo, "</div>");
                    }
                    else {
                        // Full-page mode: the menu block comes first, then a PageInner div for the
                        // content, the optional error block and the closing markup.
                        CallScriptFunction(engine, echo, "<!--div id=\"PageWrap\"-->\r\n\t<div id=\"PageMenu\" style=\"\">");
                        // edvechocode runs the menu variable's code on the server and appends its
                        // output to the same buffer as the surrounding markup.
                        CallScriptFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.MENU.HTML");
                        CallScriptFunction(engine, echo, "</div>");
                        CallScriptFunction(engine, echo, "<div id=\"PageInner\" name=\"");
                        // PageInner's name is the ADMIN variable's Name followed by .Inner. The
                        // Name is passed to echo unconverted, and echo turns it into text.
                        nameBinding.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN"), engine);
                        CallScriptFunction(engine, echo, nameBinding.GetNonMissingValue());
                        CallScriptFunction(engine, echo, ".Inner\" style=\"padding-left:9px\">");
                        // The server's Error is cleared before the content runs, so the error
                        // block below shows only errors raised while this content was built.
                        EDV.EDVServer.edvServer.Error = "";
                        // The INNER.@ variable holds, as its Value, the name of the variable to
                        // show.
                        valueBinding.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.INNER.@"), engine);
                        varName = valueBinding.GetNonMissingValue();
                        // An empty name, or the stat page name, shows the home page instead.
                        // Because the comparison is loose, a Value of 0 also takes this path.
                        if (emptyEquality.EvaluateEquality(varName, "") || statEquality.EvaluateEquality(varName, ".{HTML}.edvStat")) {
                            CallScriptFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.ACCUEIL.HTML");
                        }
                        else {
                            // found ends true only if the variable exists and one of three tests
                            // passes: it is code, its name ends in .HTML (compared on NameUpper,
                            // so any case), or it has an HTML child. Example: Admin.Users.html
                            // passes on its name, while Admin.Users passes only if it has an HTML
                            // child.
                            bool found = false;
                            // Only the name is passed to edvar, so the variable is looked up on
                            // the server, not among the sender's children.
                            variable = CallScriptFunction(engine, edvar, varName);
                            if (!Microsoft.JScript.Equality.JScriptEquals(variable, System.DBNull.Value)) {
                                found = true;
                                valueTypeBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                                // The tests run in order and stop at the first that passes. subVar
                                // is therefore looked up only when the first two fail, and it
                                // stays null otherwise.
                                if (!codeEquality.EvaluateEquality(valueTypeBinding.GetNonMissingValue(), EDV.EDVType.Code)) {
                                    nameUpperBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                                    endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(nameUpperBinding.GetNonMissingValue(), engine);
                                    // EndsWith is called late-bound on the NameUpper string, and
                                    // its result is converted with JScript truth.
                                    if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { ".HTML" }, false, false, engine), true)) {
                                        // The true flag makes this bracket indexing, so it reads
                                        // variable["HTML"], the child named HTML.
                                        subVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), variable, new object[] { "HTML" }, false, true, engine);
                                        found = !Microsoft.JScript.Equality.JScriptEquals(subVar, System.DBNull.Value);
                                    }
                                }
                                if (found) {
                                    // A found HTML child is rendered instead of the variable
                                    // itself. When subVar is still null, the variable's own Where
                                    // runs with the client.
                                    if (Microsoft.JScript.Convert.ToBoolean(subVar, true)) {
                                        whereBinding.obj = Microsoft.JScript.Convert.ToObject(subVar, engine);
                                        CallScriptFunction(engine, echo, whereBinding.Call(new object[] { edvClient }, false, false, engine));
                                    }
                                    else {
                                        whereBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                                        CallScriptFunction(engine, echo, whereBinding.Call(new object[] { edvClient }, false, false, engine));
                                    }
                                }
                            }
                            // Covers both a missing variable and one that fails all three tests.
                            // The home page is shown, followed by a not-found note with the
                            // HTML-encoded variable name.
                            if (!found) {
                                CallScriptFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.ACCUEIL.HTML");
                                CallScriptFunction(engine, echo, "<br><i>page " + System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(varName, true)) + " introuvable</i>");
                            }
                        }
                        // Any text written to the server's Error while the content ran is appended
                        // inside an error element after the content.
                        lsError = EDV.EDVServer.edvServer.Error;
                        if (lsError.Length > 0) {
                            CallScriptFunction(engine, echo, "<br><error>" + lsError + "</error>");
                        }
                        CallScriptFunction(engine, echo, "</div> \r\n<!--/div-->");
                    }
                    // echo stored the buffer in frame slot 3, so it is read from there. The local
                    // variable still holds null from its declaration.
                    _echocode = ((System.Text.StringBuilder)(locals[3]));
                    // If echo had never been called, slot 3 would still be empty and the result
                    // would be the JScript null. In this branch every path echoes at least one
                    // literal first.
                    if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                        result = _echocode.ToString();
                    }
                    else {
                        result = System.DBNull.Value;
                    }
                }
                // The return value and the script variables receive their final values in the
                // frame slots before the frame is popped.
                locals[18] = result;
                locals[19] = varInner;
                locals[20] = varName;
                locals[21] = variable;
                locals[22] = subVar;
                locals[23] = lsError;
            }
            finally {
                // Pops the frame pushed at the start even when an exception escapes, keeping the
                // engine's object stack balanced for the caller.
                engine.PopScriptObject();
            }
            return result;
        }

        /// <summary>
        /// Converts a value to text according to its JScript typeof and appends it to the shared
        /// buffer in slot 3 of the enclosing frame, creating the StringBuilder on first use.
        /// Strings pass unchanged, booleans become true or false, datetime values and other objects
        /// go through ToString, and undefined or null become empty text. Example: echo(true)
        /// appends true, and echo(null) appends nothing. With newLine set, a line terminator
        /// follows; every call in Where passes only the text.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            // The buffer comes from the enclosing frame rather than a field, so all echo calls
            // during one Where call append to the same builder.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[3]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding objectToString = new Microsoft.JScript.LateBinding("ToString");
            // typeof yields datetime for date values, which get their own ToString call.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    {
                        break;
                    }
                case "boolean":
                    {
                        expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"));
                        break;
                    }
                case "datetime":
                    {
                        dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = dateToString.Call(new object[0], false, false, v);
                        break;
                    }
                case "undefined":
                    {
                        expr = "";
                        break;
                    }
                default:
                    {
                        // JScript null, whether DBNull or a C# null, becomes empty text instead of
                        // being passed to ToString.
                        if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                            expr = "";
                        }
                        else {
                            objectToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                            expr = objectToString.Call(new object[0], false, false, v);
                        }
                        break;
                    }
            }
            // On the first call, slot 3 is still empty, so a new builder is created here.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine, the value is converted to a string for AppendLine. Otherwise the
            // object is handed to Append as it is.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // The buffer is written back to slot 3 because on first use it is a new object that
            // Where and later echo calls must find there.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerFrame)).localVars[3] = _echocode;
            callerFrame.GetParent();
        }

        /// <summary>
        /// Runs a variable's code on the server through edvServer.edvcode and echoes the output
        /// into the shared buffer. Its own return value stays null. When args is given, a new
        /// EDVJSData wraps it; otherwise the caller's script data from slot 2 is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            string result = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            // echo is taken from slot 4 so the output goes through the same echo function, and
            // therefore the same buffer, as Where's own calls.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)((Microsoft.JScript.Convert.ToObject2(locals[4], v))));
            parentFrame.GetParent();
            // Client, data and echo are written to the frame before the call and read back after
            // it. A change made to those slots during the nested code run is therefore kept and
            // written back at the end.
            Microsoft.JScript.ScriptObject beforeCallFrame = v.ScriptObjectStackTop().GetParent();
            object[] beforeCallLocals = ((Microsoft.JScript.StackFrame)(beforeCallFrame)).localVars;
            beforeCallLocals[0] = edvClient;
            beforeCallLocals[2] = edvJSData;
            beforeCallLocals[4] = echo;
            beforeCallFrame.GetParent();
            // edvServer.edvcode runs first, and its result becomes echo's single argument, so the
            // variable's output is appended after any text already in the buffer.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDVJSData(args)) : edvJSData))}, false, false, v);
            Microsoft.JScript.ScriptObject afterCallFrame = v.ScriptObjectStackTop().GetParent();
            object[] afterCallLocals = ((Microsoft.JScript.StackFrame)(afterCallFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(afterCallLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(afterCallLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)((Microsoft.JScript.Convert.ToObject2(afterCallLocals[4], v))));
            afterCallFrame.GetParent();
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            finalFrame.GetParent();
            // result is never assigned in this method, so callers get null even though the
            // signature returns a string.
            return result;
        }

        /// <summary>
        /// Echoes the code of a variable whose name is stored as another variable's Value. Example:
        /// the link's Value is A.B and psubvar is .HTML, giving A.B.HTML. If the Value were already
        /// A.B.HTML, it stays as it is because it already ends with psubvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)((Microsoft.JScript.Convert.ToObject2(locals[4], v))));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable's Value is turned into a name with a late-bound ToString, so any
            // Value type works as long as its text is a variable name.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // Coerce2 to Boolean follows JScript truth, so only a non-null, non-empty psubvar is
            // checked and appended.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                    psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // The frame slots are synced before and after the echo call, the same way as in
            // edvechocode.
            Microsoft.JScript.ScriptObject beforeCallFrame = v.ScriptObjectStackTop().GetParent();
            object[] beforeCallLocals = ((Microsoft.JScript.StackFrame)(beforeCallFrame)).localVars;
            beforeCallLocals[0] = edvClient;
            beforeCallLocals[2] = edvJSData;
            beforeCallLocals[4] = echo;
            beforeCallFrame.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject afterCallFrame = v.ScriptObjectStackTop().GetParent();
            object[] afterCallLocals = ((Microsoft.JScript.StackFrame)(afterCallFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(afterCallLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(afterCallLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)((Microsoft.JScript.Convert.ToObject2(afterCallLocals[4], v))));
            afterCallFrame.GetParent();
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            finalFrame.GetParent();
        }

        /// <summary>
        /// Like edvechocodelinked, but it returns the code result and appends psubvar without the
        /// ends-with check. Example: Value A.B with .HTML gives A.B.HTML, but Value A.B.HTML gives
        /// A.B.HTML.HTML. With a null psubvar, C# string concatenation leaves A.B.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            object result;
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The name is built first and then run through edvServer.edvcode with the caller's
            // client and data. No new EDVJSData is created here.
            result = edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns a variable by name: as a child of edvSender when one is passed, otherwise
        /// through the server lookup with the caller's client and data. Every call in Where passes
        /// only the name.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentFrame.GetParent();
            // A missing sender reads as JScript null here, which sends the lookup to the server.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, System.DBNull.Value)) {
                result = (edvSender[varName]);
            }
            else {
                result = (edvServer.edvar(varName, edvClient, edvJSData));
            }
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Resolves a link. The Value of varLinkName is converted to text with ToString and used as
        /// the name for a second server lookup. Example: if LINK holds the text X.Y, the variable
        /// X.Y is returned. Where uses this for the login flag.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Both lookups use the same client and script data taken from the enclosing frame.
            result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Value of the variable that the server lookup finds by name, using the client
        /// and data from the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentFrame.GetParent();
            result = (edvServer.edvar(varName, edvClient, edvJSData).Value);
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns a variable's ValueSerialized, except that an array-typed value is replaced by
        /// JScript null. Example: a byte array gives null, while a string comes back unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object value, result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and then IsArray are read by late binding on the value, so the test applies
            // to the runtime type of whatever ValueSerialized returned.
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Name of a variable. The variable is found among edvSender's children when a
        /// sender is given, and through the server lookup otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentFrame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, System.DBNull.Value)) {
                result = (edvSender[varName].Name);
            }
            else {
                result = (edvServer.edvar(varName, edvClient, edvJSData).Name);
            }
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from a model through Variable.FromModel. When newName is given, the
        /// client clones that result under the new name. Only the client slot is read from the
        /// frame and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            // A missing newName arrives as a C# null, which selects the uncloned model result.
            if (((object)(newName) == null)) {
                result = (EDV.EDVServer.Variable.FromModel(source));
            }
            else {
                result = (edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName));
            }
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalFrame)).localVars[0] = edvClient;
            finalFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the result of running a variable's code on the server. It uses a new EDVJSData
        /// built from args when args is given, and the caller's data otherwise. Unlike edvechocode,
        /// nothing is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentFrame.GetParent();
            result = (edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDVJSData(args)) : edvJSData)));
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalFrame)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Holds execution in a loop on EDVDebug.Pause, passing the debug id, the line, the current
        /// local values and the this object. Each string Pause returns is evaluated, and its result
        /// becomes localValues for the next Pause. If the evaluation throws, localValues becomes
        /// the text Error : followed by the message. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // The debug id is 0 when there is no script data. thisObject falls back to this
            // function's own this when it is null or JScript null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before eval, the variables are copied into the caller's frame and this
                    // function's frame, so the evaluated text can read them by name. They are read
                    // back afterwards because the text can assign to them.
                    Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(callerFrame)).localVars[2] = edvJSData;
                    callerFrame.GetParent();
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // JScriptEvaluate runs the text with engine v, whose stack top is this
                    // function's own frame, as its HasStackFrame attribute provides.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    callerFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerFrame)).localVars[2]));
                    callerFrame.GetParent();
                    ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
                    // The eval result replaces localValues after the read-back, so it takes
                    // precedence over any assignment the text made to localValues.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // The thrown value is converted to its JScript exception value, and its text
                    // is sent to Pause as the next localValues, so the loop keeps going after an
                    // error.
                    msg = (Microsoft.JScript.Try.JScriptExceptionValue(e, v));
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, the script data and the function's own variables are written
            // back to the frames one last time.
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalFrame)).localVars[2] = edvJSData;
            finalFrame.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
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
