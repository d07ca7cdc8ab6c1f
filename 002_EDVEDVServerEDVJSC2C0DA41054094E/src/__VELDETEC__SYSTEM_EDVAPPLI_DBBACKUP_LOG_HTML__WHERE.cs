/*
 * Renders a log variable as HTML and handles requests to clear it. Where pushes a JScript stack
 * frame with 25 numbered slots, declares the script helper functions, fills a WhereLocals object
 * and calls Render. Render chooses between three outputs: a plain escaped value, a clear action,
 * or the value block followed by the queue rows in reverse array order. All output goes through
 * the echo function, whose static body Echo appends to a StringBuilder kept in frame slot 3, and
 * EchoResult turns that builder into the return value. Because the frame and WhereLocals hold the
 * same state, Run and Write store the fields into the frame before each call and load them back
 * afterwards. The static helper bodies reach the caller's client, JS data and echo function only
 * through the fixed slots 0, 2 and 4 of the parent frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Each instance is tied to one server variable. The constructor keeps v.Parent in me and,
    /// unless that parent tests equal to DBNull.Value under JScript equality, stores the instance
    /// in the parent's jscObject field.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {

        /// <summary>
        /// Operator token codes passed to the Microsoft.JScript Equality, Relational and
        /// NumericBinary constructors, which choose the operator from the code they receive. The
        /// values must match that library's token numbering for the comparisons in Render to behave
        /// as intended.
        /// </summary>
        private const int EqualToken = 53;

        private const int NotEqualToken = 54;

        private const int MinusToken = 47;

        private const int GreaterThanToken = 57;
        
        /// <summary>
        /// Script text held as data. Nothing in this class parses or runs it. Render carries out
        /// the same sequence of checks and writes directly in C#.
        /// </summary>
        public static object _edvjsc_source = "var htmlSubVar = \"HTML\";\r\nif(edvSender.ClassName != \"VarLog\")\r\n\tif(edvSender.Parent == null || edvSender.Parent.ClassName != \"VarLog\"){\r\necho(\"\\r\\n\\t\\t<pre>\");\r\necho(edvTools.EscapeHtml(edvSender.Value));\r\necho(\"</pre></div>\\r\\n\\t\");\r\nreturn(\"\");\r\n\t}\r\n\telse {\r\n\t\thtmlSubVar = edvSender.ShortName;\r\n\t\tedvSender = edvSender.Parent;\t\r\n\t}\r\n\t\r\nif(arguments && arguments.clear)\r\n\tif(arguments.clear == \"log\")\r\n\t\treturn(edvSender.Value = \"\");\r\n\telse if(arguments.clear == \"queue\"){\r\n\t\tedvSender[\"LogQueue.Clear\"].Value = true;\r\n\t\treturn(\"\");\r\n\t}\r\n\t\r\nvar value = edvSender.Value;\r\nif(value != null && value != \"\"){\r\necho(\"<div><img src=\\\"/edv/Images/delete.png\\\" onclick=\\\"edvGetCode('\");\r\necho(edvSender.Name);\r\necho(\".\");\r\necho(htmlSubVar);\r\necho(\"','edvargs.clear=log');$(this.parentNode).hide();\\\" style=\\\"cursor:pointer\\\">\");\r\necho(edvSender.Name);\r\necho(\"\\r\\n<pre>\");\r\necho(edvTools.EscapeHtml(value));\r\necho(\"</pre></div>\");\r\n}\r\necho(\"\\r\\n\");\r\nvar queue;\r\nif((queue = edvSender[\"LogQueue\"]) != null \r\n&& (queue = queue.Value) != null \r\n&& queue.Count > 1){\r\n\tedvSender[\"LogQueue.Reduce\"].Value=true;\r\n\tvar eraser;\r\n\tif(arguments && arguments.erase)\r\n\t\teraser = new Regex(Regex.Escape(arguments.erase));\r\necho(\"<ul><img src=\\\"/edv/Images/delete.png\\\" onclick=\\\"edvGetCode('\");\r\necho(edvSender.Name);\r\necho(\".\");\r\necho(htmlSubVar);\r\necho(\"','edvargs.clear=queue');$(this.parentNode).hide();\\\" style=\\\"cursor:pointer\\\">Log\\r\\n\\t\");\r\nvar rows = queue.ToArray();\r\n\tfor(var i : int = rows.Length - 1; i>=0; --i)\r\n\t\tif(!String.IsNullOrEmpty(rows[i])){\r\necho(\"\\t<li>\");\r\necho(edvTools.EscapeHtml(eraser ? eraser.Replace(rows[i],\"\") : rows[i]));\r\necho(\"</li>\\r\\n\\t\\t\");\r\n}\r\necho(\"</ul>\\r\\n\");\r\n}";
        
        public const double _edvjsc_time = 1.83318670166830463E+21;
        
        public static int _edvjsc_line = 40667;
        
        public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable parent;
            // me is assigned before the check, so it holds the parent even when the early return
            // leaves jscObject unset.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// Each access asks the engine-owning object for its engine. Every frame push, pop and
        /// late-bound call in this class uses the engine returned here.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine ScriptEngine {
            get { return ((Microsoft.JScript.INeedEngine)this).GetEngine(); }
        }
        
        /// <summary>
        /// Builds the JScript execution context for one render and returns Render's result. That
        /// result is the accumulated echo text, the empty string for the plain and clear paths, or
        /// DBNull.Value when no builder reached EchoCode. While Render runs, the frame pushed here
        /// is the one CurrentFrame returns.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object result;
            // Declares 25 local slots, numbered 0 to 24. The index in each JSLocalField is the
            // slot number that WhereLocals.Store and Load use, and the one the static helpers read
            // as parentLocals[0], [2], [3] and [4]. Reordering or inserting entries here without
            // changing those indices would make the helpers read the wrong objects.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(
                        this, 
                        new Microsoft.JScript.JSLocalField[] {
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
                                new Microsoft.JScript.JSLocalField("htmlSubVar", typeof(string).TypeHandle, 18), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19), 
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 20), 
                                new Microsoft.JScript.JSLocalField("queue", typeof(object).TypeHandle, 21), 
                                new Microsoft.JScript.JSLocalField("eraser", typeof(object).TypeHandle, 22), 
                                new Microsoft.JScript.JSLocalField("rows", typeof(object).TypeHandle, 23), 
                                new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 24)}, 
                        this.ScriptEngine);
            // The frame is popped in finally, so an exception from a declaration or from Render
            // still balances the push above.
            try {
                // Each declaration binds a script name to a static method of this class (here echo
                // to Echo), together with its parameter names, its own local slots and its script
                // text. The ScriptFunction objects created here end up in frame slots 4 to 15.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "echo", 
                            "Echo", 
                            new string[] {
                                    "expr", 
                                    "newLine"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, 
                            false, 
                            false, 
                            "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                // The remaining declarations follow the same pattern. Their local lists name the
                // caller locals they use, such as edvClient, edvJSData and echo, which the static
                // bodies read from the parent frame's slots 0, 2 and 4.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvechocode", 
                            "EdvEchoCode", 
                            new string[] {
                                    "pvar", 
                                    "args"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, 
                            false, 
                            false, 
                            "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvechocodelinked", 
                            "EdvEchoCodeLinked", 
                            new string[] {
                                    "pvarlink", 
                                    "psubvar"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, 
                            false, 
                            false, 
                            "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvcodelinked", 
                            "EdvCodeLinked", 
                            new string[] {
                                    "pvarlink", 
                                    "psubvar"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, 
                            false, 
                            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvar", 
                            "EdvVar", 
                            new string[] {
                                    "varName", 
                                    "edvSender"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, 
                            false, 
                            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvarlinked", 
                            "EdvVarLinked", 
                            new string[] {
                                    "varLinkName"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                            false, 
                            false, 
                            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvarvalue", 
                            "EdvVarValue", 
                            new string[] {
                                    "varName"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                            false, 
                            false, 
                            "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvarvalueserialized", 
                            "EdvVarValueSerialized", 
                            new string[] {
                                    "varName"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, 
                            false, 
                            "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvarname", 
                            "EdvVarName", 
                            new string[] {
                                    "varName", 
                                    "edvSender"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, 
                            false, 
                            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvnew", 
                            "EdvNew", 
                            new string[] {
                                    "source", 
                                    "newName"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, 
                            false, 
                            false, 
                            "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvcode", 
                            "EdvCode", 
                            new string[] {
                                    "pvar", 
                                    "args"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                            false, 
                            false, 
                            "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                // This is the only declaration that passes true for the first of the two flags.
                // Its static body is the only helper whose JSFunction attribute includes
                // HasStackFrame, and it fills its seven listed slots before each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                            typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_LOG_HTML__WHERE).TypeHandle, 
                            "edvDebugPause", 
                            "EdvDebugPause", 
                            new string[] {
                                    "line", 
                                    "localValues", 
                                    "thisObject"}, 
                            new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("msg:539", typeof(object).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
                            true, 
                            false, 
                            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
                            null, 
                            this.ScriptEngine);
                // Locals start from the parameters. EchoCode starts null, so the first echo call
                // creates the builder.
                WhereLocals locals = new WhereLocals();
                locals.Client = edvClient;
                locals.Sender = edvSender;
                locals.JSData = edvJSData;
                locals.EchoCode = null;
                // This order fixes slots 4 to 15 through Store, which writes entry n to slot 4 +
                // n. echo must stay at index 0, because WhereLocals.Echo reads Functions[0] and
                // the helpers read slot 4 as echo. Twelve entries fill exactly up to slot 15; a
                // thirteenth would overwrite Session in slot 16.
                locals.Functions = new Microsoft.JScript.ScriptFunction[] {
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
                        edvDebugPause};
                // Session and Arguments become null when the client or the JS data tests equal to
                // DBNull.Value under JScript equality, so their members are only read otherwise.
                // Render's truthiness tests on Arguments then see a falsy value.
                locals.Session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
                locals.Arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;
                // Default sub-variable name used in the delete-button targets. Render replaces it
                // with the sender's ShortName when the sender is a child of a VarLog variable.
                locals.HtmlSubVar = "HTML";
                result = this.Render(locals);
                // The final Store leaves the frame holding the last state, including the return
                // value in slot 19, before finally pops it.
                locals.ReturnValue = result;
                locals.Store(this.CurrentFrame());
            }
            finally {
                this.ScriptEngine.PopScriptObject();
            }
            return result;
        }

        /// <summary>
        /// Decides what to emit for the sender and returns the result that Where passes on. Every
        /// piece of output goes through Write, and the paths that reach the value block return
        /// EchoResult, so the caller receives the echoed HTML.
        /// </summary>
        private object Render(WhereLocals locals) {
            // There are three cases. If the sender is a VarLog, it is used as is and HtmlSubVar
            // stays "HTML". If its parent is a VarLog, rendering moves up to the parent. If
            // neither, the sender is handled by the plain branch below.
            if (string.Equals(locals.Sender.ClassName, "VarLog") == false) {
                // When the parent tests equal to DBNull.Value the || short-circuits, so
                // Parent.ClassName is only read for a parent that passes that test.
                if (Microsoft.JScript.Equality.JScriptEquals(locals.Sender.Parent, System.DBNull.Value) || (string.Equals(locals.Sender.Parent.ClassName, "VarLog") == false)) {
                    this.Write(locals, "\r\n\t\t<pre>");
                    // The sender's own value is escaped inside Run, so the frame stays in sync
                    // around the server call.
                    this.Write(locals, this.Run(locals, () => EDV.edvTools.EscapeHtml(locals.Sender.Value)));
                    this.Write(locals, "</pre></div>\r\n\t");
                    // Returns the empty string rather than EchoResult, so the markup written just
                    // above is not part of Where's result; it remains only in the builder in slot
                    // 3.
                    return "";
                }
                // Example: if the parent VarLog's Name is P and this child's ShortName is S, the
                // delete buttons below call edvGetCode with the target 'P.S' instead of 'P.HTML'.
                locals.HtmlSubVar = locals.Sender.ShortName;
                // From here on Sender is the VarLog itself. Every later read of Value and Name,
                // and every lookup of a LogQueue sub-variable, uses it.
                locals.Sender = (EDV.EDVServer.Variable)locals.Sender.Parent;
            }

            // Both Arguments and its clear member must be truthy under JScript conversion. The
            // delete buttons written further down pass 'edvargs.clear=log' and
            // 'edvargs.clear=queue' in their onclick handlers, and those two values are the ones
            // tested here.
            if (Microsoft.JScript.Convert.ToBoolean(locals.Arguments, true)
                && Microsoft.JScript.Convert.ToBoolean(GetMember(locals.Arguments, "clear", this.ScriptEngine), true)) {
                Microsoft.JScript.Equality equal = new Microsoft.JScript.Equality(EqualToken);
                // clear equal to "log" empties the log value itself and returns "" without echoing
                // anything.
                if (equal.EvaluateEquality(GetMember(locals.Arguments, "clear", this.ScriptEngine), "log")) {
                    locals.Sender.Value = "";
                    return "";
                }
                // clear equal to "queue" only raises the LogQueue.Clear flag and returns "". Any
                // other truthy clear value matches neither test, and rendering continues normally.
                if (equal.EvaluateEquality(GetMember(locals.Arguments, "clear", this.ScriptEngine), "queue")) {
                    // The sub-variable lookup runs inside Run, so the frame is synced around the
                    // indexer call.
                    EDV.EDVInterfaces.IVariable clearFlag = this.Run(locals, () => locals.Sender["LogQueue.Clear"]);
                    clearFlag.Value = true;
                    return "";
                }
            }

            // Value is cached in locals so the emptiness tests and the escaped output below use
            // the same read of Sender.Value.
            locals.Value = locals.Sender.Value;
            Microsoft.JScript.Equality notEqual = new Microsoft.JScript.Equality(NotEqualToken);
            // The block is skipped when Value tests equal to DBNull.Value. The second condition
            // applies the operator built from NotEqualToken against the empty string and requires
            // that evaluation to be false.
            if ((Microsoft.JScript.Equality.JScriptEquals(locals.Value, System.DBNull.Value) == false) && (notEqual.EvaluateEquality(locals.Value, "") == false)) {
                // The onclick handler asks edvGetCode for Name.HtmlSubVar with edvargs.clear=log
                // and hides the enclosing div on the client. The sender's Name is then written as
                // label text before the escaped value.
                this.Write(locals, "<div><img src=\"/edv/Images/delete.png\" onclick=\"edvGetCode(\'");
                this.Write(locals, locals.Sender.Name);
                this.Write(locals, ".");
                this.Write(locals, locals.HtmlSubVar);
                this.Write(locals, "\',\'edvargs.clear=log\');$(this.parentNode).hide();\" style=\"cursor:pointer\">");
                this.Write(locals, locals.Sender.Name);
                this.Write(locals, "\r\n<pre>");
                this.Write(locals, this.Run(locals, () => EDV.edvTools.EscapeHtml(locals.Value)));
                this.Write(locals, "</pre></div>");
            }
            // This line break is written on every path that reaches it, even when the value block
            // was skipped, so EchoCode always holds a builder by the time the queue checks run.
            this.Write(locals, "\r\n");

            // The queue list needs three checks to pass: the LogQueue sub-variable must exist, its
            // Value must not test equal to DBNull.Value, and its Count must exceed 1. Each failure
            // returns whatever has been echoed so far.
            EDV.EDVInterfaces.IVariable queueVariable = this.Run(locals, () => locals.Sender["LogQueue"]);
            locals.Queue = queueVariable;
            if (Microsoft.JScript.Equality.JScriptEquals(queueVariable, System.DBNull.Value)) {
                return this.EchoResult(locals);
            }
            // From here Queue holds the collection object rather than the variable. Count, ToArray
            // and the row lookups all run late-bound against it.
            locals.Queue = GetMember(locals.Queue, "Value", this.ScriptEngine);
            if (Microsoft.JScript.Equality.JScriptEquals(locals.Queue, System.DBNull.Value)) {
                return this.EchoResult(locals);
            }
            Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational(GreaterThanToken);
            // EvaluateRelational returns a comparison number, and a positive result means Count is
            // greater than 1. A queue with zero or one entries therefore gets no list, and its
            // Reduce flag is not set.
            if (greaterThan.EvaluateRelational(GetMember(locals.Queue, "Count", this.ScriptEngine), 1) > 0) {
                // Whenever the list is rendered, the LogQueue.Reduce flag is set to true before
                // any row is written.
                EDV.EDVInterfaces.IVariable reduceFlag = this.Run(locals, () => locals.Sender["LogQueue.Reduce"]);
                reduceFlag.Value = true;
                // Optional erase argument. Regex.Escape turns its text into a literal pattern, so
                // every occurrence of exactly that text is removed from each row. Example: erase
                // 'a.b' becomes the pattern 'a\.b', which removes 'a.b' but leaves 'axb'
                // unchanged. Without erase, Eraser stays null and rows are written unchanged.
                if (Microsoft.JScript.Convert.ToBoolean(locals.Arguments, true)
                    && Microsoft.JScript.Convert.ToBoolean(GetMember(locals.Arguments, "erase", this.ScriptEngine), true)) {
                    string pattern = this.Run(locals, () => System.Text.RegularExpressions.Regex.Escape(
                                Microsoft.JScript.Convert.ToString(GetMember(locals.Arguments, "erase", this.ScriptEngine), true)));
                    locals.Eraser = this.Run(locals, () => new System.Text.RegularExpressions.Regex(pattern));
                }
                // A second delete button with the same target as the value button, but it sends
                // edvargs.clear=queue and hides the enclosing ul.
                this.Write(locals, "<ul><img src=\"/edv/Images/delete.png\" onclick=\"edvGetCode(\'");
                this.Write(locals, locals.Sender.Name);
                this.Write(locals, ".");
                this.Write(locals, locals.HtmlSubVar);
                this.Write(locals, "\',\'edvargs.clear=queue\');$(this.parentNode).hide();\" style=\"cursor:pointer\">Log\r\n\t");
                // Rows holds the result of a late-bound ToArray call on the queue. Every row in
                // the loop below is read from this result.
                locals.Rows = this.Run(locals, () => CallMember(locals.Queue, "ToArray", this.ScriptEngine));
                Microsoft.JScript.NumericBinary minus = new Microsoft.JScript.NumericBinary(MinusToken);
                // The start index is Length minus 1, coerced to Int32. The loop walks down to 0,
                // so the last array element is written first. Example: three rows give indices 2,
                // 1, 0. A zero-length array starts at -1 and writes no items.
                locals.Index = (int)Microsoft.JScript.Convert.Coerce2(minus.EvaluateNumericBinary(GetMember(locals.Rows, "Length", this.ScriptEngine), 1), System.TypeCode.Int32, false);
                while (locals.Index >= 0) {
                    // The row is converted to a string only for the emptiness test. Rows whose
                    // string form is null or empty produce no li element.
                    string row = this.Run(locals, () => Microsoft.JScript.Convert.ToString(this.RowAt(locals), true));
                    bool empty = this.Run(locals, () => string.IsNullOrEmpty(row));
                    if (!empty) {
                        this.Write(locals, "\t<li>");
                        object text;
                        // With an eraser, the row is fetched again through RowAt and passed
                        // through the eraser's Replace with the empty string before escaping.
                        // Without one, the raw row object is escaped as is.
                        if (Microsoft.JScript.Convert.ToBoolean(locals.Eraser, true)) {
                            object rowValue = this.Run(locals, () => this.RowAt(locals));
                            text = this.Run(locals, () => CallMember(locals.Eraser, "Replace", this.ScriptEngine, rowValue, ""));
                        }
                        else {
                            text = this.Run(locals, () => this.RowAt(locals));
                        }
                        // EscapeHtml receives the row object or the Replace result, not the string
                        // built for the emptiness check.
                        this.Write(locals, this.Run(locals, () => EDV.edvTools.EscapeHtml(text)));
                        this.Write(locals, "</li>\r\n\t\t");
                    }
                    // The loop ends once Index reaches -1. Because Index started at Length - 1 and
                    // only counts down to there, the checked subtraction cannot overflow.
                    locals.Index = checked(locals.Index - 1);
                }
                this.Write(locals, "</ul>\r\n");
            }
            return this.EchoResult(locals);
        }

        /// <summary>
        /// Turns the echo buffer into the method's result: the accumulated string when a builder
        /// reached EchoCode, otherwise DBNull.Value.
        /// </summary>
        private object EchoResult(WhereLocals locals) {
            if (Microsoft.JScript.Equality.JScriptEquals(locals.EchoCode, System.DBNull.Value) == false) {
                return this.Run(locals, () => locals.EchoCode.ToString());
            }
            return System.DBNull.Value;
        }

        /// <summary>
        /// Returns the slot array of the frame on top of the engine's script-object stack. While
        /// Render runs this is the frame Where pushed, with slots in the order of the JSLocalField
        /// list there.
        /// </summary>
        private object[] CurrentFrame() {
            return ((Microsoft.JScript.StackFrame)this.ScriptEngine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// The this object for late-bound calls, taken from the activation object on top of the
        /// stack.
        /// </summary>
        private object DefaultThisObject() {
            return ((Microsoft.JScript.IActivationObject)this.ScriptEngine.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Wraps each call that reaches server or script code. Store runs first so the frame
        /// reflects the current C# state, and Load runs afterwards so any slot changed during the
        /// call flows back into locals. Without the Load, such changes would be overwritten by the
        /// next Store.
        /// </summary>
        private T Run<T>(WhereLocals locals, System.Func<T> call) {
            locals.Store(this.CurrentFrame());
            T result = call();
            locals.Load(this.CurrentFrame());
            return result;
        }

        /// <summary>
        /// Calls the script echo function late-bound with a single argument; the false brackets
        /// flag makes it a plain call. The Store beforehand lets echo find the current builder in
        /// slot 3. The Load afterwards picks up the builder echo writes back, which matters on the
        /// first write, when EchoCode is still null.
        /// </summary>
        private void Write(WhereLocals locals, object text) {
            locals.Store(this.CurrentFrame());
            Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), locals.Echo, new object[] { text }, false, false, this.ScriptEngine);
            locals.Load(this.CurrentFrame());
        }

        /// <summary>
        /// Performs a bracket lookup, Rows[Index]. The true brackets flag makes CallValue index
        /// into Rows with Index instead of invoking it.
        /// </summary>
        private object RowAt(WhereLocals locals) {
            return Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), locals.Rows, new object[] { locals.Index }, false, true, this.ScriptEngine);
        }

        /// <summary>
        /// Reads a named member through JScript late binding after converting the target to an
        /// object with the given engine. Used for clear, erase, Value, Count, Length and IsArray.
        /// </summary>
        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Calls a named method late-bound with the given arguments. Used for ToArray, Replace,
        /// ToString, EndsWith and GetType on values whose type is only known at run time.
        /// </summary>
        private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] arguments) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(arguments, false, false, engine);
        }
        
        /// <summary>
        /// Static body of the script function echo. It treats the parent of the engine's stack top
        /// as the caller frame and keeps the output buffer in slot 3 of that frame, so successive
        /// echo calls in one Where run append to one StringBuilder. Strings are kept as they are,
        /// booleans become 'true' or 'false', datetime and other values go through ToString, and
        /// undefined or values equal to DBNull.Value become ''. Example: echo(true) appends 'true',
        /// while echo(undefined) appends nothing.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static void Echo(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parentScope).localVars[3];
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallMember(expr, "ToString", engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", engine);
                    break;
            }
            // The first echo in a run creates the builder. The write-back at the end stores it, so
            // later calls and WhereLocals.Load see the same instance.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // AppendLine adds the environment newline after the text. Write passes only expr.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
        }
        
        /// <summary>
        /// Body of edvechocode. It reads the client from slot 0, the JS data from slot 2 and the
        /// echo function from slot 4 of the caller frame, runs edvServer.edvcode for pvar and
        /// echoes the result. A non-null args is wrapped in a new EDVJSData, while null args reuse
        /// the caller's data. Always returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static string EdvEchoCode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
            Microsoft.JScript.LateBinding.CallValue(
                        ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), 
                        echo, 
                        new object[] { EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data) }, 
                        false, 
                        false, 
                        engine);
            return null;
        }
        
        /// <summary>
        /// Two-step lookup: the Value of the variable named pvarlink, taken through ToString, is
        /// the name of the variable whose code is echoed. psubvar is appended only when it is
        /// truthy and the name does not already end with it. Example: link value 'A' with psubvar
        /// '.HTML' gives 'A.HTML', and link value 'A.HTML' stays 'A.HTML'. Slots 0, 2 and 4 are
        /// written back before echo is called.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static void EdvEchoCodeLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
            object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString", engine);
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            object[] scopeLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            scopeLocals[0] = client;
            scopeLocals[2] = data;
            scopeLocals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(
                        ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), 
                        echo, 
                        new object[] { EDV.EDVServer.edvServer.edvcode(varName, client, data) }, 
                        false, 
                        false, 
                        engine);
        }
        
        /// <summary>
        /// Returns edvcode's result for the linked name joined with psubvar, without the suffix
        /// check that EdvEchoCodeLinked makes. Link value 'A.HTML' with psubvar '.HTML' therefore
        /// gives 'A.HTML.HTML'. A null psubvar adds nothing, since string.Concat treats null as
        /// empty.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvCodeLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString", engine);
            object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), client, data);
            object[] scopeLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            scopeLocals[0] = client;
            scopeLocals[2] = data;
            return result;
        }
        
        /// <summary>
        /// Resolves a name relatively or globally. With a sender (anything not JScript-equal to
        /// null), the name goes through the sender's indexer; otherwise edvServer.edvar resolves it
        /// with the caller's client and data. Like the other helpers, it writes client and data
        /// back into slots 0 and 2 after the lookup, with the values it read at entry.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            EDV.EDVInterfaces.IVariable result;
            if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
            object[] scopeLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            scopeLocals[0] = client;
            scopeLocals[2] = data;
            return result;
        }
        
        /// <summary>
        /// Resolves one variable through another: the Value of varLinkName, taken through ToString,
        /// is the name looked up in the second edvar call. Example: if variable L holds the text
        /// 'T', the result is the variable named T.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, "ToString", engine);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), client, data);
            object[] scopeLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            scopeLocals[0] = client;
            scopeLocals[2] = data;
            return result;
        }
        
        /// <summary>
        /// Returns only the Value of the globally resolved variable; unlike EdvVar, it has no
        /// sender-relative form.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvVarValue(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            object[] scopeLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            scopeLocals[0] = client;
            scopeLocals[2] = data;
            return result;
        }
        
        /// <summary>
        /// Returns ValueSerialized unless its runtime type is an array, in which case it returns
        /// DBNull.Value. GetType and IsArray are reached through late binding.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvVarValueSerialized(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            object isArray = GetMember(CallMember(value, "GetType", engine), "IsArray", engine);
            object result = Microsoft.JScript.Convert.ToBoolean(isArray, true) ? System.DBNull.Value : value;
            object[] scopeLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            scopeLocals[0] = client;
            scopeLocals[2] = data;
            return result;
        }
        
        /// <summary>
        /// Uses the same resolution rules as EdvVar but returns the Name reported by the variable
        /// it finds.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static string EdvVarName(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            string result;
            if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            object[] scopeLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            scopeLocals[0] = client;
            scopeLocals[2] = data;
            return result;
        }
        
        /// <summary>
        /// Without newName, the variable from Variable.FromModel is returned as is. With a newName,
        /// it is passed through the client's Clone under that name. Only the client slot, 0, is
        /// read and restored; no JS data is involved.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
            EDV.EDVInterfaces.IVariable result;
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = client;
            return result;
        }
        
        /// <summary>
        /// Works like EdvEchoCode but returns edvcode's result instead of echoing it. A non-null
        /// args gets a fresh EDVJSData, while null args reuse the caller's data.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvCode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data);
            object[] scopeLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            scopeLocals[0] = client;
            scopeLocals[2] = data;
            return result;
        }
        
        /// <summary>
        /// Pause loop. EDVDebug.Pause is called with the debug id (0 when the JS data tests equal
        /// to DBNull.Value), the line, the current localValues and a this object, which is thisObj
        /// when thisObject is null or DBNull.Value. Each non-null string it returns is evaluated,
        /// and the result becomes the localValues passed to the next Pause. A null return ends the
        /// loop.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))))]
        public static void EdvDebugPause(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object message = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
            string toEval;
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) ? 0L : data.edvDebugId, 
                        line, 
                        localValues, 
                        (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObj : thisObject)) != null) {
                // Before each evaluation, all seven locals are copied into this function's own
                // frame slots 0 to 6, so the evaluated text can read and assign them by name. They
                // are read back afterwards, which is how an assignment such as line = 12 in the
                // evaluated text changes the line passed to the next Pause.
                try {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = data;
                    object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = message;
                    frame[5] = returnValue;
                    frame[6] = data;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // data is read twice, first from the parent frame's slot 2 and then from slot
                    // 6 of this frame; the second read wins.
                    data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    message = frame[4];
                    returnValue = frame[5];
                    data = (EDV.EDVServer.EDVJSData)frame[6];
                    // The evaluation result replaces localValues last, overriding any value the
                    // evaluated text assigned to localValues itself.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failed evaluation does not end the loop. The JScript exception value is
                    // kept in message, and 'Error : ' followed by its string form becomes
                    // localValues for the next pause. On this path the locals are not read back
                    // from the frame.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = data;
            // After the loop, the final write-back leaves both frames holding the last values, as
            // the loop body does before each evaluation.
            object[] finalFrame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalFrame[0] = line;
            finalFrame[1] = localValues;
            finalFrame[2] = thisObject;
            finalFrame[3] = toEval;
            finalFrame[4] = message;
            finalFrame[5] = returnValue;
            finalFrame[6] = data;
        }

        /// <summary>
        /// C# copy of the Where frame's 25 slots. Store writes every field into its slot; Load
        /// reads back every slot except the function slots 4 to 15, which Render never reassigns.
        /// Both need a frame of at least 25 entries laid out as declared in Where.
        /// </summary>
        private sealed class WhereLocals {
            public EDV.EDVServer.Client Client;
            public EDV.EDVServer.Variable Sender;
            public EDV.EDVServer.EDVJSData JSData;
            public System.Text.StringBuilder EchoCode;
            public Microsoft.JScript.ScriptFunction[] Functions;
            public object Session;
            public object Arguments;
            public string HtmlSubVar;
            public object ReturnValue;
            public object Value;
            public object Queue;
            public object Eraser;
            public object Rows;
            public int Index;

            /// <summary>
            /// Functions[0] must be the echo function, because Write calls whatever sits at this
            /// index.
            /// </summary>
            public Microsoft.JScript.ScriptFunction Echo {
                get { return this.Functions[0]; }
            }

            public void Store(object[] frame) {
                frame[0] = this.Client;
                frame[1] = this.Sender;
                frame[2] = this.JSData;
                frame[3] = this.EchoCode;
                for (int n = 0; n < this.Functions.Length; n++) {
                    frame[4 + n] = this.Functions[n];
                }
                frame[16] = this.Session;
                frame[17] = this.Arguments;
                frame[18] = this.HtmlSubVar;
                frame[19] = this.ReturnValue;
                frame[20] = this.Value;
                frame[21] = this.Queue;
                frame[22] = this.Eraser;
                frame[23] = this.Rows;
                frame[24] = this.Index;
            }

            public void Load(object[] frame) {
                this.Client = (EDV.EDVServer.Client)frame[0];
                this.Sender = (EDV.EDVServer.Variable)frame[1];
                this.JSData = (EDV.EDVServer.EDVJSData)frame[2];
                this.EchoCode = (System.Text.StringBuilder)frame[3];
                this.Session = frame[16];
                this.Arguments = frame[17];
                // HtmlSubVar goes through JScript string conversion and Index through Int32
                // coercion, so a slot changed to another compatible type during a call is
                // converted rather than cast. The remaining fields are cast or copied directly.
                this.HtmlSubVar = Microsoft.JScript.Convert.ToString(frame[18], true);
                this.ReturnValue = frame[19];
                this.Value = frame[20];
                this.Queue = frame[21];
                this.Eraser = frame[22];
                this.Rows = frame[23];
                this.Index = (int)Microsoft.JScript.Convert.Coerce2(frame[24], System.TypeCode.Int32, false);
            }
        }
    }
}
