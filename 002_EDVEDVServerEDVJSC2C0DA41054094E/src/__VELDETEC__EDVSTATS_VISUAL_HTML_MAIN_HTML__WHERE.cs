/*
 * Runs one script-backed Where handler for a variable: it looks up the "{WEB}" entry of the shared
 * edv object, calls Where on its Main member, and returns everything echoed during the run as one
 * string. Where pushes a stack frame of 19 slots and stores the client, sender, data, output
 * buffer, twelve helper function objects, session, arguments and return value in fixed slots. The
 * static helpers below run as nested functions whose parent scope is that frame. They read the
 * client (slot 0), data (slot 2), buffer (slot 3) and echo (slot 4) from it by index and write
 * them back afterwards. For that reason Where writes its locals into the frame before every
 * late-bound call and reads them back after it, and the frame is popped only when Where ends.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using EDV.EDVServer;

    /// <summary>
    /// Script-backed handler attached to the parent of the variable it is built for. It overrides
    /// Where to produce echoed text, and it declares the static helper functions that the script
    /// body can call while Where's frame is on the stack.
    /// </summary>
    [Serializable]
    public class __VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        public const double _edvjsc_time = 1.833186701667837E+21;

        /// <summary>
        /// Script text of the Where body: echo the result of Main.Where on the {WEB} entry, called
        /// with edvStatsMenu merged into arguments, then echo two CRLF pairs. Where does not read
        /// this field; it performs the same steps itself through late binding.
        /// </summary>
        public static object _edvjsc_source =
            "echo(edv[\"{WEB}\"].Main.Where(edvjs.Extend({\r\n" +
            "\tedvStatsMenu : true\r\n" +
            "}, arguments), edvSender, edvClient));\r\n" +
            "\r\n" +
            "echo(\"\\r\\n\\r\\n\");";

        public static int _edvjsc_line = 9745;

        /// <summary>
        /// Called first by the constructor; its body is empty, so it sets nothing.
        /// </summary>
        private void InitializeMembers()
        {
        }

        #region Constructores
        /// <summary>
        /// Links this handler to the parent of v. When v has no parent, me is left holding that
        /// null parent and nothing is registered.
        /// </summary>
        public __VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, Client edvClient)
        {
            this.InitializeMembers();
            EDV.EDVInterfaces.IVariable parent;
            // The cast and the assignment to me happen before the null test, so me is set even
            // when the constructor returns early.
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // JScriptEquals against DBNull.Value is the JScript null test here; a missing parent
            // ends construction before jscObject is touched.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            // Stores this handler in the parent variable's jscObject field.
            this.me.jscObject = this;
        }
        #endregion
        
        #region Funciones
        /// <summary>
        /// Produces the text for the Where request. It resolves edv["{WEB}"].Main, calls its Where
        /// with an options object that has edvStatsMenu set to true extended by the caller's
        /// arguments, plus edvSender and edvClient. It echoes that result and then "\r\n\r\n". It
        /// returns the buffer's text, or DBNull.Value when no buffer exists. HasStackFrame marks
        /// that it owns the frame the nested helpers read from.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // The engine is needed for the frame push, for every late-bound call and for the
            // conversions below; it comes from the INeedEngine side of this object.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Result of the method. It stays null until the buffer check near the end assigns the
            // text or DBNull.Value, and it is also kept in frame slot 18.
            object return_ln_0 = null;
            // Pushes the frame whose slot order every helper depends on: 0 client, 1 sender, 2
            // data, 3 output buffer, 4 to 15 the helper functions, 16 session, 17 arguments, 18
            // return value. The helpers index these slots by number, so reordering this list
            // without changing them breaks them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(
                this,
                new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField(
                            "_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField(
                            "edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField(
                            "edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField(
                            "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField(
                            "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField(
                            "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField(
                            "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField(
                            "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
                    },
                engine);
            // Everything after the push runs inside try so that the finally block always pops the
            // frame, even when a late-bound call throws.
            try
            {
                System.Text.StringBuilder echoCode;
                // Builds the echo function object bound to the static Echo method below. Its local
                // list gives Echo's view of its arguments plus _echocode at index 3. The script
                // text shows what it does: convert expr to text and append it to a lazily created
                // StringBuilder.
                Microsoft.JScript.ScriptFunction echo =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "echo",
                        "Echo",
                        new string[]
                            {
                                "expr",
                                "newLine"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
                            },
                        false,
                        false,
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
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvechocode, bound to EdvEchoCode, which runs edvServer.edvcode for a
                // variable and echoes the result into the same buffer.
                Microsoft.JScript.ScriptFunction edvechocode =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvechocode",
                        "EdvEchoCode",
                        new string[]
                            {
                                "pvar",
                                "args"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 5)
                            },
                        false,
                        false,
                        "function edvechocode(pvar : Object, args) : String {\r\n" +
                        "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvechocodelinked, bound to EdvEchoCodeLinked, which reads a variable's
                // value as a name, may append a suffix, then runs edvcode on that name and echoes
                // the result.
                Microsoft.JScript.ScriptFunction edvechocodelinked =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvechocodelinked",
                        "EdvEchoCodeLinked",
                        new string[]
                            {
                                "pvarlink",
                                "psubvar"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
                            },
                        false,
                        false,
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
                        "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
                        "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
                        "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvcodelinked, bound to EdvCodeLinked, which is like edvechocodelinked
                // but always appends the suffix and returns the result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvcodelinked",
                        "EdvCodeLinked",
                        new string[]
                            {
                                "pvarlink",
                                "psubvar"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 4)
                            },
                        false,
                        false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                        "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvar, bound to EdvVar, which returns a child of edvSender by name when a
                // sender is given, otherwise a variable found through edvServer.edvar.
                Microsoft.JScript.ScriptFunction edvar =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvar",
                        "EdvVar",
                        new string[]
                            {
                                "varName",
                                "edvSender"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField(
                                    "edvSender", typeof(Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField(
                                    "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 4)
                            },
                        false,
                        false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvarlinked, bound to EdvVarLinked, which looks a variable up by the text
                // held in another variable's value.
                Microsoft.JScript.ScriptFunction edvarlinked =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvarlinked",
                        "EdvVarLinked",
                        new string[]
                            {
                                "varLinkName"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField(
                                    "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 3)
                            },
                        false,
                        false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                        "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvarvalue, bound to EdvVarValue, which returns the Value of a variable
                // found through edvServer.edvar.
                Microsoft.JScript.ScriptFunction edvarvalue =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvarvalue",
                        "EdvVarValue",
                        new string[]
                            {
                                "varName"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 3)
                            },
                        false,
                        false,
                        "function edvarvalue(varName : String) {\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvarvalueserialized, bound to EdvVarValueSerialized, which returns a
                // variable's ValueSerialized unless that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvarvalueserialized",
                        "EdvVarValueSerialized",
                        new string[]
                            {
                                "varName"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 4)
                            },
                        false,
                        false,
                        "function edvarvalueserialized(varName : String)\t{\r\n" +
                        "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                        "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                        "\t\t\t\t\treturn null;\r\n" +
                        "\t\t\t\treturn value;\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvarname, bound to EdvVarName, which returns the Name of a child of
                // edvSender or of a server lookup, chosen the same way as edvar.
                Microsoft.JScript.ScriptFunction edvarname =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvarname",
                        "EdvVarName",
                        new string[]
                            {
                                "varName",
                                "edvSender"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 4)
                            },
                        false,
                        false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvnew, bound to EdvNew, which makes a variable from a model and clones
                // it under a new name when one is given.
                Microsoft.JScript.ScriptFunction edvnew =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvnew",
                        "EdvNew",
                        new string[]
                            {
                                "source",
                                "newName"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField(
                                    "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 3)
                            },
                        false,
                        false,
                        "function edvnew(source, newName : String) : IVariable {\r\n" +
                        "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                        "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvcode, bound to EdvCode, which returns edvServer.edvcode for a
                // variable, optionally with fresh EDVJSData built from args.
                Microsoft.JScript.ScriptFunction edvcode =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvcode",
                        "EdvCode",
                        new string[]
                            {
                                "pvar",
                                "args"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField(
                                    "edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 4)
                            },
                        false,
                        false,
                        "function edvcode(pvar : Object, args) : Object {\r\n" +
                        "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                // Builds edvDebugPause, bound to EdvDebugPause. Unlike the other helpers, it
                // passes true for the first flag, matching the HasStackFrame attribute on that
                // method, which gives it its own seven-slot frame that its eval loop reads and
                // writes.
                Microsoft.JScript.ScriptFunction edvDebugPause =
                    Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,
                        "edvDebugPause",
                        "EdvDebugPause",
                        new string[]
                            {
                                "line",
                                "localValues",
                                "thisObject"
                            },
                        new Microsoft.JScript.JSLocalField[]
                            {
                                new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("msg:135", typeof(object).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new Microsoft.JScript.JSLocalField(
                                    "edvJSData", typeof(EDVJSData).TypeHandle, 6)
                            },
                        true,
                        false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                        "\t\t\t\tvar toEval : String;\r\n" +
                        "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                        "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                        "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                        "\t\t\t}",
                        null,
                        engine);
                object session;
                object arguments;
                object[] locals;
                // Member bindings resolved later: Main on the {WEB} entry, then Where on the value
                // of Main.
                Microsoft.JScript.LateBinding mainBinding = new Microsoft.JScript.LateBinding("Main");
                Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
                // No output buffer exists yet; the first echo call creates it and stores it in
                // slot 3.
                echoCode = null;
                // session is the client's jsObject, or null when edvClient is the JScript null.
                session =
                    !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)
                        ? (object)edvClient.jsObject
                        : null;
                // arguments is the caller's EDVJSData.Arguments, or null when edvJSData is the
                // JScript null. It is placed in slot 17 and later extended into the options
                // object.
                arguments =
                    !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                        ? (object)edvJSData.Arguments
                        : null;
                // First fill of the frame, so any nested helper that runs from here on finds the
                // client, data, buffer and functions in their fixed slots.
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = return_ln_0;
                // Captures the default this object and the echo function now, before the
                // Main.Where call, so the echo of its result uses these values.
                object echoThis =
                    ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction echoFunction = echo;
                // One-element argument list: only expr is passed, so Echo receives newLine as
                // false and appends without a line break.
                object[] echoArgs = new object[1];
                // Writes the frame again; the rule kept throughout this method is that the frame
                // holds the current locals before any call that could run nested code.
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = return_ln_0;
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = return_ln_0;
                // Reads edv["{WEB}"]: CallValue with the bracket flag set to true and the
                // construct flag set to false indexes the edv object with "{WEB}" rather than
                // calling it.
                object web =
                    Microsoft.JScript.LateBinding.CallValue(
                        ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop())
                            .GetDefaultThisObject(),
                        (object)EDV.EDVServer.EDVJSC.JSCVariable.edv,
                        new object[] {"{WEB}"},
                        false,
                        true,
                        engine);
                // Reads the locals back after the call, since code run by it could have changed
                // frame slots; echoCode in particular must follow slot 3.
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                edvClient = (Client)locals[0];
                edvSender = (Variable)locals[1];
                edvJSData = (EDVJSData)locals[2];
                echoCode = (System.Text.StringBuilder)locals[3];
                session = locals[16];
                arguments = locals[17];
                return_ln_0 = locals[18];
                // Points the Main binding at the {WEB} entry, then takes the Main value through
                // GetNonMissingValue and points the Where binding at it.
                mainBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
                whereBinding.obj = Microsoft.JScript.Convert.ToObject(mainBinding.GetNonMissingValue(), engine);
                // Three arguments for Main.Where, filled after the options object is built: the
                // extended options, the sender and the client.
                object[] whereArgs = new object[3];
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = return_ln_0;
                object[] extendArgs = new object[2];
                // Builds a plain script object with edvStatsMenu = true, matching the literal
                // {edvStatsMenu : true} in the script text.
                Microsoft.JScript.JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
                options.SetMemberValue2("edvStatsMenu", true);
                extendArgs[0] = options;
                extendArgs[1] = arguments;
                // Extend receives the options object first and the caller's arguments second; its
                // result becomes the first argument to Main.Where.
                object extended = EDV.EDVServer.edvjs.Extend(extendArgs);
                // Reads the frame back after Extend, following the same rule as after every other
                // call.
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                edvClient = (Client)locals[0];
                edvSender = (Variable)locals[1];
                edvJSData = (EDVJSData)locals[2];
                echoCode = (System.Text.StringBuilder)locals[3];
                session = locals[16];
                arguments = locals[17];
                return_ln_0 = locals[18];
                // The argument order is fixed by the script: extended options, then edvSender,
                // then edvClient.
                whereArgs[0] = extended;
                whereArgs[1] = edvSender;
                whereArgs[2] = edvClient;
                // Calls Main.Where; its result is the value echoed next, not the value this method
                // returns.
                object whereResult = whereBinding.Call(whereArgs, false, false, engine);
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                edvClient = (Client)locals[0];
                edvSender = (Variable)locals[1];
                edvJSData = (EDVJSData)locals[2];
                echoCode = (System.Text.StringBuilder)locals[3];
                session = locals[16];
                arguments = locals[17];
                return_ln_0 = locals[18];
                // Passes the Where result to echo. Echo turns it into text (for example the number
                // 42 becomes "42", and null or undefined becomes "") and appends it to the buffer
                // in slot 3.
                echoArgs[0] = whereResult;
                Microsoft.JScript.LateBinding.CallValue(
                    echoThis,
                    echoFunction,
                    echoArgs,
                    false,
                    false,
                    engine);
                // Reading slot 3 back here is what lets Where see the builder that Echo created;
                // without it echoCode would stay null.
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                edvClient = (Client)locals[0];
                edvSender = (Variable)locals[1];
                edvJSData = (EDVJSData)locals[2];
                echoCode = (System.Text.StringBuilder)locals[3];
                session = locals[16];
                arguments = locals[17];
                return_ln_0 = locals[18];
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = return_ln_0;
                // Echoes two CRLF pairs after the Where output, through the frame's current
                // default this object.
                Microsoft.JScript.LateBinding.CallValue(
                    ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop())
                        .GetDefaultThisObject(),
                    echo,
                    new object[] {"\r\n\r\n"},
                    false,
                    false,
                    engine);
                // Picks up the buffer again after the second echo so the check below uses the
                // builder that now holds both pieces.
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                edvClient = (Client)locals[0];
                edvSender = (Variable)locals[1];
                edvJSData = (EDVJSData)locals[2];
                echoCode = (System.Text.StringBuilder)locals[3];
                session = locals[16];
                arguments = locals[17];
                return_ln_0 = locals[18];
                // After the two echo calls, slot 3 holds a builder, so the result is its text. For
                // a Where result of "abc", the method returns "abc\r\n\r\n". The other branch
                // returns DBNull.Value, the JScript null.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
                {
                    // The frame is written before ToString and read back after it, the same as
                    // around the other calls.
                    locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
                    locals[18] = return_ln_0;
                    // Takes the whole buffered output as one string.
                    string text = echoCode.ToString();
                    locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (Client)locals[0];
                    edvSender = (Variable)locals[1];
                    edvJSData = (EDVJSData)locals[2];
                    echoCode = (System.Text.StringBuilder)locals[3];
                    session = locals[16];
                    arguments = locals[17];
                    return_ln_0 = locals[18];
                    // Overwrites the value just read from slot 18 with the buffer text; this
                    // becomes the method's result.
                    return_ln_0 = text;
                }
                else
                {
                    // No buffer means nothing was echoed, so the result is the JScript null.
                    return_ln_0 = System.DBNull.Value;
                }
                // Final write of the frame, including the result in slot 18, before the frame is
                // popped.
                locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = return_ln_0;
            }
            finally
            {
                // Pops the frame pushed at the start; without this the engine's scope stack would
                // keep Where's frame after the method returns or throws.
                engine.PopScriptObject();
            }
            // Returns the buffer text, or DBNull.Value when there was no buffer.
            return return_ln_0;
        }

        
        /// <summary>
        /// Appends expr as text to the output buffer held in slot 3 of the enclosing Where frame.
        /// It creates the buffer when the slot is empty and stores it back so later calls and Where
        /// see the same builder. Conversion follows typeof: strings pass through, booleans become
        /// "true" or "false", datetime values and other objects use ToString, and undefined or null
        /// become "".
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // Echo is nested, so the parent of the top scope is Where's frame; slot 3 there holds
            // the shared StringBuilder, or null before the first echo.
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode =
                (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars[3];
            parent_ln_0.GetParent();
            // Two ToString bindings: one for the datetime branch and one for the general branch.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // The JScript typeof name picks the conversion; "string" skips all conversion.
            string typeName = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(typeName, "string"))
            {
                if (string.Equals(typeName, "boolean"))
                {
                    // Booleans become the literal words, so true is appended as "true" rather than
                    // the .NET "True".
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(typeName, "datetime"))
                {
                    // datetime values are converted by calling their own ToString through late
                    // binding.
                    dateToString.obj =
                        Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(typeName, "undefined"))
                {
                    // undefined produces an empty string, so echoing a missing value adds nothing.
                    expr = "";
                }
                else
                {
                    object text;
                    // A JScript null gives an empty string. Any other value (number, object and so
                    // on) uses its own ToString, so 3.5 becomes "3.5".
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                        text = "";
                    else
                    {
                        defaultToString.obj =
                            Microsoft.JScript.Convert.ToObject(expr, v);
                        text = defaultToString.Call(new object[0], false, false, v);
                    }
                    expr = text;
                }
            }
            // Creates the builder on first use. Because the new builder is written back to Where's
            // frame below, every later echo appends to it instead of starting over.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine)
            {
                // With newLine true, the text is converted to a string and AppendLine adds
                // Environment.NewLine after it.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                // Without newLine, expr is appended as is by Append(object), which uses its text
                // form.
                _echocode.Append(expr);
            }
            // Stores the builder back into slot 3 of Where's frame. A builder created above would
            // otherwise be lost, and Where's final check would not see the echoed text.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars[3] = _echocode;
            parent2_ln_0.GetParent();
        }

        /// <summary>
        /// Runs edvServer.edvcode for pvar and echoes the result into the shared buffer. args, when
        /// not null, is wrapped in new EDVJSData; otherwise the frame's edvJSData is used. The
        /// method never assigns its result, so it returns null; its output goes only through echo.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            string return_ln_0 = null;
            // Reads the client, data and echo function from the enclosing frame. echo is converted
            // to a ScriptFunction because slot 4 holds it as an object.
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            Microsoft.JScript.ScriptFunction echo =
                (Microsoft.JScript.ScriptFunction)
                    Microsoft.JScript.Convert.ToObject2(vars_ln_0[4], v);
            parent_ln_0.GetParent();
            // Writes the values back before calling echo, because Echo reads and writes the same
            // parent frame.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            vars2_ln_0[4] = echo;
            parent2_ln_0.GetParent();
            // The edvcode argument is evaluated before echo runs, so any output produced by
            // edvcode itself is appended before this result.
            Microsoft.JScript.LateBinding.CallValue(
                ((Microsoft.JScript.IActivationObject)(object)(v.ScriptObjectStackTop()))
                    .GetDefaultThisObject(),
                echo,
                new object[]
                    {
                        EDV.EDVServer.edvServer.edvcode(
                            pvar,
                            edvClient,
                            args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
                    },
                false,
                false,
                v);
            // Reads the slots back after echo and writes them again, keeping this method's copies
            // and the frame in step.
            ScriptObject parent3_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars3_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent3_ln_0).localVars;
            edvClient = (Client)vars3_ln_0[0];
            edvJSData = (EDVJSData)vars3_ln_0[2];
            echo =
                (Microsoft.JScript.ScriptFunction)
                    Microsoft.JScript.Convert.ToObject2(vars3_ln_0[4], v);
            parent3_ln_0.GetParent();
            ScriptObject parent4_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars4_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent4_ln_0).localVars;
            vars4_ln_0[0] = edvClient;
            vars4_ln_0[2] = edvJSData;
            vars4_ln_0[4] = echo;
            parent4_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Echoes the code of a variable whose name is held in another variable. The value of
        /// pvarlink is turned into a string. If psubvar is non-empty and that name does not already
        /// end with it, psubvar is appended. For a value "Stats.Menu" with psubvar ".Item", the
        /// name becomes "Stats.Menu.Item"; a value already ending in ".Item" is left unchanged.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            object varName;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            Microsoft.JScript.ScriptFunction echo =
                (Microsoft.JScript.ScriptFunction)
                    Microsoft.JScript.Convert.ToObject2(vars_ln_0[4], v);
            parent_ln_0.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // Looks up pvarlink through the server and calls ToString on its Value by late
            // binding; the result is the base name.
            toStringBinding.obj =
                Microsoft.JScript.Convert.ToObject(
                    EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar is coerced to Boolean the JScript way, so null, undefined and "" all skip
            // the suffix step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is called late-bound on the name; only when it returns false is the
                // suffix added, which avoids doubling a suffix that is already present.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {psubvar}, false, false, v), true))
                {
                    // Plus.DoOp concatenates the string form of the name with psubvar, following
                    // the script's + operator.
                    varName = Microsoft.JScript.Plus.DoOp(
                        (object)Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Writes the client, data and echo back to the frame before echo runs, since Echo
            // works on the same parent frame.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            vars2_ln_0[4] = echo;
            parent2_ln_0.GetParent();
            // Runs edvServer.edvcode for the final name with the frame's edvJSData and echoes the
            // result.
            Microsoft.JScript.LateBinding.CallValue(
                ((Microsoft.JScript.IActivationObject)(object)(v.ScriptObjectStackTop()))
                    .GetDefaultThisObject(),
                echo,
                new object[]
                    {
                        EDV.EDVServer.edvServer.edvcode(
                            varName,
                            edvClient,
                            edvJSData)
                    },
                false,
                false,
                v);
            // Refreshes the local copies from the frame after echo and stores them again.
            ScriptObject parent3_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars3_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent3_ln_0).localVars;
            edvClient = (Client)vars3_ln_0[0];
            edvJSData = (EDVJSData)vars3_ln_0[2];
            echo =
                (Microsoft.JScript.ScriptFunction)
                    Microsoft.JScript.Convert.ToObject2(vars3_ln_0[4], v);
            parent3_ln_0.GetParent();
            ScriptObject parent4_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars4_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent4_ln_0).localVars;
            vars4_ln_0[0] = edvClient;
            vars4_ln_0[2] = edvJSData;
            vars4_ln_0[4] = echo;
            parent4_ln_0.GetParent();
        }

        /// <summary>
        /// Returns edvServer.edvcode for the name held in the value of pvarlink with psubvar always
        /// appended. Unlike EdvEchoCodeLinked, there is no EndsWith check. A null psubvar adds
        /// nothing, because C# string concatenation with null keeps the left side: a value "A" with
        /// null gives "A".
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(
            object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object return_ln_0;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            parent_ln_0.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value is turned into text with a late-bound ToString, then
            // Convert.ToString makes it a .NET string before the suffix is added.
            toStringBinding.obj =
                Microsoft.JScript.Convert.ToObject(
                    EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return_ln_0 = EDV.EDVServer.edvServer.edvcode(
                (object)
                    (Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) +
                     psubvar),
                edvClient,
                edvJSData);
            // Writes the client and data back to the enclosing frame; this helper does not touch
            // the echo slot.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            parent2_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Returns a variable by name. When edvSender is given, the child is taken from edvSender's
        /// indexer. Otherwise the name is looked up through edvServer.edvar with the frame's client
        /// and data.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(
            object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            EDV.EDVInterfaces.IVariable return_ln_0;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            parent_ln_0.GetParent();
            // A non-null sender decides the source; with a sender, the client and data from the
            // frame are not used for the lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                return_ln_0 = edvSender[varName];
            }
            else
            {
                return_ln_0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // The client and data are stored back unchanged, following the write-back rule every
            // helper keeps.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            parent2_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Follows one link. It looks up varLinkName, takes its Value as text, and looks up a
        /// variable of that name. If the variable "link" holds "Target", the result is the variable
        /// "Target".
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            EDV.EDVInterfaces.IVariable return_ln_0;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            parent_ln_0.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's Value is turned into text with a late-bound ToString and then
            // Convert.ToString before the second lookup.
            toStringBinding.obj =
                Microsoft.JScript.Convert.ToObject(
                    EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return_ln_0 =
                EDV.EDVServer.edvServer.edvar(
                    Microsoft.JScript.Convert.ToString(
                        toStringBinding.Call(
                            new object[0],
                            false,
                            false,
                            v),
                        true),
                    edvClient,
                    edvJSData);
            // Writes the client and data back to the enclosing frame.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            parent2_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Returns the Value of the variable found by name through edvServer.edvar with the frame's
        /// client and data.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object return_ln_0;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            parent_ln_0.GetParent();
            return_ln_0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Writes the client and data back to the enclosing frame.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            parent2_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Returns the ValueSerialized of a variable found by name, except when that value's
        /// runtime type is an array, in which case it returns DBNull.Value, the JScript null.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object return_ln_0;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            object value;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            parent_ln_0.GetParent();
            // GetType is called on the value, and IsArray is read from the returned Type through
            // late bindings, as in the script expression value.GetType().IsArray.
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(
                getTypeBinding.Call(new object[0], false, false, v), v);
            // The IsArray property value is fetched with GetNonMissingValue and converted to
            // Boolean to choose between null and the value.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                return_ln_0 = System.DBNull.Value;
            }
            else
            {
                return_ln_0 = value;
            }
            // Writes the client and data back to the enclosing frame.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            parent2_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Returns the Name of a variable, found in the same two ways as EdvVar: from edvSender's
        /// indexer when a sender is given, or through edvServer.edvar otherwise.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            string return_ln_0;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            parent_ln_0.GetParent();
            // A non-null sender decides which lookup supplies the name.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                return_ln_0 = edvSender[varName].Name;
            }
            else
            {
                return_ln_0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Writes the client and data back to the enclosing frame.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            parent2_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Creates a variable from source with Variable.FromModel. When newName is given, the
        /// client clones that variable under newName and the clone is returned.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            EDV.EDVInterfaces.IVariable return_ln_0;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            Client edvClient = (Client)vars_ln_0[0];
            parent_ln_0.GetParent();
            // A null newName means no clone; the variable made from the model is returned as it
            // is.
            if (newName == null)
            {
                return_ln_0 = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                return_ln_0 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only slot 0 is written back, since this helper reads only the client from the frame.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars[0] = edvClient;
            parent2_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Returns edvServer.edvcode for pvar with the frame's client. When args is not null it is
        /// wrapped in new EDVJSData, otherwise the frame's edvJSData is used. It is the returning
        /// counterpart of EdvEchoCode.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
            JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object return_ln_0;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars;
            Client edvClient = (Client)vars_ln_0[0];
            EDVJSData edvJSData = (EDVJSData)vars_ln_0[2];
            parent_ln_0.GetParent();
            // The data argument is chosen per call; the frame's edvJSData itself is not replaced
            // by the new EDVJSData.
            return_ln_0 =
                EDV.EDVServer.edvServer.edvcode(
                    pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            // Writes the client and data back to the enclosing frame.
            ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
            object[] vars2_ln_0 = ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars;
            vars2_ln_0[0] = edvClient;
            vars2_ln_0[2] = edvJSData;
            parent2_ln_0.GetParent();
            return return_ln_0;
        }

        /// <summary>
        /// Debug pause loop. It repeatedly calls EDVDebug.Pause with the debug id, the line, the
        /// current localValues and a this object. Each non-null string it gets back is evaluated in
        /// the engine, and the result, or "Error : " plus the message on failure, becomes
        /// localValues for the next Pause. The loop ends when Pause returns null. HasStackFrame
        /// gives this method its own seven-slot frame.
        /// </summary>
        [JSFunctionAttribute(
            JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame |
            JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            // msg keeps the last exception value; returnValue is only carried through the frame
            // slots.
            object msg = null;
            object returnValue = null;
            ScriptObject parent_ln_0 = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Reads edvJSData from slot 2 of the enclosing frame; it supplies the debug id passed
            // to Pause.
            EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)(object)parent_ln_0).localVars[2];
            parent_ln_0.GetParent();
            // The debug id is 0 when edvJSData is the JScript null. When thisObject is null or
            // DBNull.Value, the function's own this is passed instead.
            while ((toEval =
                       EDV.EDVServer.EDVDebug.Pause(
                           Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                               ? 0
                               : edvJSData.edvDebugId,
                           line,
                           localValues,
                           Microsoft.JScript.Equality.JScriptEquals(thisObject, null) ||
                           Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)
                               ? @this
                               : thisObject)) != null)
            {
                try
                {
                    // Before eval, the data goes back to the parent frame and every local goes
                    // into this method's own frame, so code run by eval sees the current line,
                    // localValues, thisObject and the other values by name.
                    ScriptObject parent2_ln_0 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)parent2_ln_0).localVars[2] = edvJSData;
                    parent2_ln_0.GetParent();
                    object[] vars3_ln_0 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    vars3_ln_0[0] = line;
                    vars3_ln_0[1] = localValues;
                    vars3_ln_0[2] = thisObject;
                    vars3_ln_0[3] = toEval;
                    vars3_ln_0[4] = msg;
                    vars3_ln_0[5] = returnValue;
                    vars3_ln_0[6] = edvJSData;
                    // Evaluates the text returned by Pause in the engine's current scope; the
                    // result becomes the next localValues.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads the values back from both frames after eval, because the evaluated
                    // code may have assigned to them.
                    ScriptObject parent3_ln_0 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)(object)parent3_ln_0).localVars[2];
                    parent3_ln_0.GetParent();
                    object[] vars5_ln_0 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    // line is coerced back to int because eval may have stored any value in its
                    // slot.
                    line = (int)Microsoft.JScript.Convert.Coerce2(vars5_ln_0[0], System.TypeCode.Int32, false);
                    localValues = vars5_ln_0[1];
                    thisObject = vars5_ln_0[2];
                    toEval = Microsoft.JScript.Convert.ToString(vars5_ln_0[3], true);
                    msg = vars5_ln_0[4];
                    returnValue = vars5_ln_0[5];
                    edvJSData = (EDVJSData)vars5_ln_0[6];
                    // The eval result replaces localValues after the read-back, so it is what the
                    // next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // A failure in eval does not end the loop. The exception becomes a script
                    // value, and localValues becomes for example "Error : x is undefined", which
                    // is passed to the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues =
                        "Error : " +
                        Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, the data goes back to the parent frame and the locals go back to
            // this method's own frame.
            ScriptObject parent4_ln_0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)parent4_ln_0).localVars[2] = edvJSData;
            parent4_ln_0.GetParent();
            object[] vars6_ln_0 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            vars6_ln_0[0] = line;
            vars6_ln_0[1] = localValues;
            vars6_ln_0[2] = thisObject;
            vars6_ln_0[3] = toEval;
            vars6_ln_0[4] = msg;
            vars6_ln_0[5] = returnValue;
            vars6_ln_0[6] = edvJSData;
        }
        #endregion
    }
}
