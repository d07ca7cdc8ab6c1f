/*
 * Produces a fragment of HTML page-head output for a barcode print page by running a fixed script
 * against the server's variable tree. The class is linked to the parent of the variable it is
 * built for. Where pushes a JScript stack frame with numbered slots and declares nested helper
 * functions bound to that frame. It then runs the script's steps in order: echo text, merge
 * default arguments, echo the result of the web object's HEAD.Where, and echo a print stylesheet's
 * code. Every helper reaches the caller's locals only through the frame's slots, so Where copies
 * its locals into the slots before each call and reads them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Classe JSC du fichier VELDETEC\ADMIN\CODEBARRES\PRINT\HEAD\WHERE.JSC
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text this class runs, assigned once in the static constructor and shared by every
        /// instance; Where reproduces its steps by hand rather than reading it at run time.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016653864E+21;
        
        /// <summary>
        /// Static and shared by all instances; its only assignment in this class is in the static
        /// constructor.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type, before first use, so both static fields are set before any instance
        /// exists.
        /// </summary>
        static __VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE() {
            // The script echoes a stylesheet link, merges defaults into arguments, echoes
            // HEAD.Where of the web object, then echoes the print CSS code, with blank lines
            // between each step.
            _edvjsc_source = "echo(\"<link type=\\\"text/css\\\" href=\\\"/edv/font/barcode39/barcode39.css\\\" rel=\\\"stylesheet\\\"/>\\r\\n\\r\\n" +
                "\");\r\narguments = edvjs.Extend({\r\n\t\"miniJS\" : true\r\n\t, \"headCheckJS\" : false\r\n\t, \"UI\" : fal" +
                "se\r\n\t}, arguments);\r\necho(\"\\r\\n\\r\\n\");\r\necho(edv[\"{WEB}\"].HEAD.Where(arguments, edvS" +
                "ender, edvClient));\r\necho(\"\\r\\n\\r\\n\");\r(edvechocode(\".{WEB}.PRINT.CSS\"));\r\necho(\"\\r\\n\\r\\n" +
                "\");";
            _edvjsc_line = 47338;
        }
        
        /// <summary>
        /// Empty, but the constructor still calls it first, so field setup added here runs before
        /// the parent lookup.
        /// </summary>
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Constructeur : associe cet objet JSC à la variable parente
        /// </summary>
        public __VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // Declared as the interface type so the parent can be compared with DBNull before it
            // is stored in the me member.
            EDV.EDVInterfaces.IVariable parent;
            InitializeFields();
            // The object attaches to the parent of v, not to v itself, and the parent is stored in
            // me before any check is made.
            me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality treats DBNull.Value as a null-like value, so a missing parent ends
            // construction here and nothing is linked back to this object.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Back-link from the parent variable to this object; skipped when there is no parent.
            me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method pushes its own frame, which is
        /// the frame the nested helpers find as their parent scope.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Stays null unless the echo buffer exists at the end, and is mirrored into frame slot
            // 18 at every sync point.
            object return_value = default(object);
            // The engine comes from this instance and is shared by all nested calls; every frame
            // lookup below goes through it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot order is a contract: the helpers read and write the parent frame by index (0
            // client, 2 data, 3 echo buffer, 4 echo function). Reordering this array without
            // changing those indexes would make them read the wrong values. The frame is popped in
            // the finally block.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // Whatever any step throws, the finally block still pops the frame, so a failed script
            // call leaves the engine stack balanced.
            try {
                // Null until the first echo; echo creates the StringBuilder inside the frame, and
                // Where picks it up from slot 3.
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(null));
                object session;
                object arguments;
                // Binds the name echo to the static method Where_echo. The field list names the
                // helper's own parameters and the parent slot it uses, _echocode at index 3, and
                // the text argument holds the function's script form.
                Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "echo", "Where_echo", new string[] {
                            "expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t" +
                            "\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" " +
                            ": \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
                            "\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == " +
                            "null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null" +
                            ")\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine)" +
                            " _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Wraps Where_edvechocode. Its fields mark that it uses the parent's edvClient,
                // edvJSData and echo.
                Microsoft.JScript.ScriptFunction edvechocode = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvechocode", "Where_edvechocode", new string[] {
                            "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edv" +
                            "code(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));" +
                            "\r\n\t\t\t}", null, engine);
                // Wraps Where_edvechocodelinked, which echoes code for a variable name read from
                // another variable.
                Microsoft.JScript.ScriptFunction edvechocodelinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvechocodelinked", "Where_edvechocodelinked", new string[] {
                            "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar va" +
                            "rName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t" +
                            "\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(ed" +
                            "vServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Wraps Where_edvcodelinked, which returns code for a linked name instead of
                // echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvcodelinked", "Where_edvcodelinked", new string[] {
                            "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn e" +
                            "dvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStri" +
                            "ng() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Wraps Where_edvar, which looks a variable up on a sender when one is given, or
                // else on the server.
                Microsoft.JScript.ScriptFunction edvar = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvar", "Where_edvar", new string[] {
                            "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t" +
                            "\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Wraps Where_edvarlinked: a double lookup in which one variable's value names the
                // second variable.
                Microsoft.JScript.ScriptFunction edvarlinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvarlinked", "Where_edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServe" +
                            "r.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(),"+
                            " edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Wraps Where_edvarvalue; only the client and data slots are read.
                Microsoft.JScript.ScriptFunction edvarvalue = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvarvalue", "Where_edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varNa" +
                            "me, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Wraps Where_edvarvalueserialized, which hides array-typed serialized values.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "Where_edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = ed" +
                            "vServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (val" +
                            "ue.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Wraps Where_edvarname; same lookup rule as edvar, but it returns only the Name.
                Microsoft.JScript.ScriptFunction edvarname = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvarname", "Where_edvarname", new string[] {
                            "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
                            "tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name" +
                            ";\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;" +
                            "\r\n\t\t\t}", null, engine);
                // Wraps Where_edvnew; it reads only parent slot 0, the client.
                Microsoft.JScript.ScriptFunction edvnew = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvnew", "Where_edvnew", new string[] {
                            "source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName ==" +
                            " undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Cl" +
                            "one(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Wraps Where_edvcode; the same call as edvechocode, but the result is returned
                // rather than echoed.
                Microsoft.JScript.ScriptFunction edvcode = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvcode", "Where_edvcode", new string[] {
                            "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edv" +
                            "code(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r" +
                            "\n\t\t\t}", null, engine);
                // The first flag is true only for this function, which matches the HasStackFrame
                // attribute on Where_edvDebugPause: it gets its own frame with slots for toEval
                // and the caught message, in addition to reading the parent frame.
                Microsoft.JScript.ScriptFunction edvDebugPause = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_HEAD__WHERE).TypeHandle, "edvDebugPause", "Where_edvDebugPause", new string[] {
                            "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:628", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
                            "id {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edv" +
                            "JSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == u" +
                            "ndefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\t" +
                            "localValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues " +
                            "= \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Both bindings start with no target object; their obj is set only once the web
                // variable has been resolved further down.
                Microsoft.JScript.LateBinding headBinding = new Microsoft.JScript.LateBinding("HEAD", null);
                Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where", null);
                _echocode = null;
                // session is the client's jsObject, or null when there is no client. It is stored
                // in slot 16 so nested code can reach it.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                // arguments starts as the caller's EDVJSData.Arguments, or null when no data was
                // passed. It is replaced by the merged object before HEAD.Where runs.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                // Sync point: copies every local into the frame so a nested function called next
                // sees current values. Each such block is paired with a reload after the call,
                // because helpers can replace slots, for example echo storing a new buffer in slot
                // 3.
                object[] frameVars1 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars1[0] = edvClient;
                frameVars1[1] = edvSender;
                frameVars1[2] = edvJSData;
                frameVars1[3] = _echocode;
                frameVars1[4] = echo;
                frameVars1[5] = edvechocode;
                frameVars1[6] = edvechocodelinked;
                frameVars1[7] = edvcodelinked;
                frameVars1[8] = edvar;
                frameVars1[9] = edvarlinked;
                frameVars1[10] = edvarvalue;
                frameVars1[11] = edvarvalueserialized;
                frameVars1[12] = edvarname;
                frameVars1[13] = edvnew;
                frameVars1[14] = edvcode;
                frameVars1[15] = edvDebugPause;
                frameVars1[16] = session;
                frameVars1[17] = arguments;
                frameVars1[18] = return_value;
                // First echo, passing only the stylesheet link text; newLine is not supplied, and
                // its JScript conversion from the missing value gives false, so nothing extra is
                // appended.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "<link type=\"text/css\" href=\"/edv/font/barcode39/barcode39.css\" rel=\"stylesheet\"/>\r\n\r\n"}, false, false, engine);
                // Reload after the call: slot 3 now holds the StringBuilder that echo created, so
                // _echocode is no longer null from here on.
                object[] frameVars2 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars2[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars2[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars2[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars2[3]));
                session = frameVars2[16];
                arguments = frameVars2[17];
                return_value = frameVars2[18];
                // The same frame is written again before Extend; no nested function runs in
                // between, so the values are unchanged.
                object[] frameVars3 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars3[0] = edvClient;
                frameVars3[1] = edvSender;
                frameVars3[2] = edvJSData;
                frameVars3[3] = _echocode;
                frameVars3[4] = echo;
                frameVars3[5] = edvechocode;
                frameVars3[6] = edvechocodelinked;
                frameVars3[7] = edvcodelinked;
                frameVars3[8] = edvar;
                frameVars3[9] = edvarlinked;
                frameVars3[10] = edvarvalue;
                frameVars3[11] = edvarvalueserialized;
                frameVars3[12] = edvarname;
                frameVars3[13] = edvnew;
                frameVars3[14] = edvcode;
                frameVars3[15] = edvDebugPause;
                frameVars3[16] = session;
                frameVars3[17] = arguments;
                frameVars3[18] = return_value;
                // Extend receives two positional arguments: the default object first, then the
                // caller's arguments.
                object[] extendArguments = new object[2];
                // A fresh script object made with the engine's Object constructor, so it carries
                // the three default flags and nothing else.
                Microsoft.JScript.JSObject defaults = engine.GetOriginalObjectConstructor().ConstructObject();
                // Defaults: miniJS true, headCheckJS false, UI false. How these combine with keys
                // the caller passed is decided by edvjs.Extend.
                defaults.SetMemberValue2("miniJS", true);
                defaults.SetMemberValue2("headCheckJS", false);
                defaults.SetMemberValue2("UI", false);
                extendArguments[0] = defaults;
                extendArguments[1] = arguments;
                // The merged result becomes the new arguments only after the reload below, so the
                // reload cannot overwrite it with the old value.
                object extendedArguments = EDV.EDVServer.edvjs.Extend(extendArguments);
                object[] frameVars4 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars4[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars4[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars4[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars4[3]));
                session = frameVars4[16];
                arguments = frameVars4[17];
                return_value = frameVars4[18];
                // Assigned after the frame reload on purpose. Placed earlier, reading slot 17
                // would restore the unmerged arguments.
                arguments = extendedArguments;
                object[] frameVars5 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars5[0] = edvClient;
                frameVars5[1] = edvSender;
                frameVars5[2] = edvJSData;
                frameVars5[3] = _echocode;
                frameVars5[4] = echo;
                frameVars5[5] = edvechocode;
                frameVars5[6] = edvechocodelinked;
                frameVars5[7] = edvcodelinked;
                frameVars5[8] = edvar;
                frameVars5[9] = edvarlinked;
                frameVars5[10] = edvarvalue;
                frameVars5[11] = edvarvalueserialized;
                frameVars5[12] = edvarname;
                frameVars5[13] = edvnew;
                frameVars5[14] = edvcode;
                frameVars5[15] = edvDebugPause;
                frameVars5[16] = session;
                frameVars5[17] = arguments;
                frameVars5[18] = return_value;
                // Echoes the blank-line separator between the stylesheet link and the HEAD output.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "\r\n\r\n"}, false, false, engine);
                object[] frameVars6 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars6[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars6[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars6[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars6[3]));
                session = frameVars6[16];
                arguments = frameVars6[17];
                return_value = frameVars6[18];
                object[] frameVars7 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars7[0] = edvClient;
                frameVars7[1] = edvSender;
                frameVars7[2] = edvJSData;
                frameVars7[3] = _echocode;
                frameVars7[4] = echo;
                frameVars7[5] = edvechocode;
                frameVars7[6] = edvechocodelinked;
                frameVars7[7] = edvcodelinked;
                frameVars7[8] = edvar;
                frameVars7[9] = edvarlinked;
                frameVars7[10] = edvarvalue;
                frameVars7[11] = edvarvalueserialized;
                frameVars7[12] = edvarname;
                frameVars7[13] = edvnew;
                frameVars7[14] = edvcode;
                frameVars7[15] = edvDebugPause;
                frameVars7[16] = session;
                frameVars7[17] = arguments;
                frameVars7[18] = return_value;
                // Captured before the web lookup and reused for the echo of the HEAD result, so
                // that echo runs with the same this object that was current before the lookup.
                object echoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // Single-slot array that will carry the HEAD.Where result into echo.
                object[] echoArguments = new object[1];
                // Two sync blocks run back to back with no call between them; both copy the same
                // values.
                object[] frameVars8 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars8[0] = edvClient;
                frameVars8[1] = edvSender;
                frameVars8[2] = edvJSData;
                frameVars8[3] = _echocode;
                frameVars8[4] = echo;
                frameVars8[5] = edvechocode;
                frameVars8[6] = edvechocodelinked;
                frameVars8[7] = edvcodelinked;
                frameVars8[8] = edvar;
                frameVars8[9] = edvarlinked;
                frameVars8[10] = edvarvalue;
                frameVars8[11] = edvarvalueserialized;
                frameVars8[12] = edvarname;
                frameVars8[13] = edvnew;
                frameVars8[14] = edvcode;
                frameVars8[15] = edvDebugPause;
                frameVars8[16] = session;
                frameVars8[17] = arguments;
                frameVars8[18] = return_value;
                object[] frameVars9 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars9[0] = edvClient;
                frameVars9[1] = edvSender;
                frameVars9[2] = edvJSData;
                frameVars9[3] = _echocode;
                frameVars9[4] = echo;
                frameVars9[5] = edvechocode;
                frameVars9[6] = edvechocodelinked;
                frameVars9[7] = edvcodelinked;
                frameVars9[8] = edvar;
                frameVars9[9] = edvarlinked;
                frameVars9[10] = edvarvalue;
                frameVars9[11] = edvarvalueserialized;
                frameVars9[12] = edvarname;
                frameVars9[13] = edvnew;
                frameVars9[14] = edvcode;
                frameVars9[15] = edvDebugPause;
                frameVars9[16] = session;
                frameVars9[17] = arguments;
                frameVars9[18] = return_value;
                // The brackets flag set to true makes this an index read of edv with the key
                // {WEB}, matching the script's edv["{WEB}"], rather than a call.
                object web = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edv, new object[] {
                            "{WEB}"}, false, true, engine);
                object[] frameVars10 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars10[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars10[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars10[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars10[3]));
                session = frameVars10[16];
                arguments = frameVars10[17];
                return_value = frameVars10[18];
                // The HEAD property is read late-bound from the web object, so a web value without
                // HEAD fails only at this point.
                headBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
                // GetNonMissingValue reads HEAD, and its value becomes the target on which Where
                // is looked up.
                whereBinding.obj = Microsoft.JScript.Convert.ToObject(headBinding.GetNonMissingValue(), engine);
                // Calls HEAD.Where with the merged arguments, the sender and the client, in that
                // order. The result is echoed next, so a null or undefined result adds empty text.
                object headWhere = whereBinding.Call(new object[] {
                            arguments, 
                            edvSender, 
                            edvClient}, false, false, engine);
                object[] frameVars11 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars11[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars11[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars11[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars11[3]));
                session = frameVars11[16];
                arguments = frameVars11[17];
                return_value = frameVars11[18];
                // The HEAD result becomes echo's only argument.
                echoArguments[0] = headWhere;
                Microsoft.JScript.LateBinding.CallValue(echoThis, echo, echoArguments, false, false, engine);
                object[] frameVars12 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars12[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars12[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars12[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars12[3]));
                session = frameVars12[16];
                arguments = frameVars12[17];
                return_value = frameVars12[18];
                object[] frameVars13 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars13[0] = edvClient;
                frameVars13[1] = edvSender;
                frameVars13[2] = edvJSData;
                frameVars13[3] = _echocode;
                frameVars13[4] = echo;
                frameVars13[5] = edvechocode;
                frameVars13[6] = edvechocodelinked;
                frameVars13[7] = edvcodelinked;
                frameVars13[8] = edvar;
                frameVars13[9] = edvarlinked;
                frameVars13[10] = edvarvalue;
                frameVars13[11] = edvarvalueserialized;
                frameVars13[12] = edvarname;
                frameVars13[13] = edvnew;
                frameVars13[14] = edvcode;
                frameVars13[15] = edvDebugPause;
                frameVars13[16] = session;
                frameVars13[17] = arguments;
                frameVars13[18] = return_value;
                // Blank-line separator between the HEAD output and the print CSS.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "\r\n\r\n"}, false, false, engine);
                object[] frameVars14 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars14[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars14[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars14[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars14[3]));
                session = frameVars14[16];
                arguments = frameVars14[17];
                return_value = frameVars14[18];
                object[] frameVars15 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars15[0] = edvClient;
                frameVars15[1] = edvSender;
                frameVars15[2] = edvJSData;
                frameVars15[3] = _echocode;
                frameVars15[4] = echo;
                frameVars15[5] = edvechocode;
                frameVars15[6] = edvechocodelinked;
                frameVars15[7] = edvcodelinked;
                frameVars15[8] = edvar;
                frameVars15[9] = edvarlinked;
                frameVars15[10] = edvarvalue;
                frameVars15[11] = edvarvalueserialized;
                frameVars15[12] = edvarname;
                frameVars15[13] = edvnew;
                frameVars15[14] = edvcode;
                frameVars15[15] = edvDebugPause;
                frameVars15[16] = session;
                frameVars15[17] = arguments;
                frameVars15[18] = return_value;
                // Goes through the edvechocode helper, so the code for .{WEB}.PRINT.CSS is
                // appended to the same buffer, not returned. With only one argument, args reaches
                // the helper as the converted missing value, and it uses this call's EDVJSData.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvechocode, new object[] {
                            ".{WEB}.PRINT.CSS"}, false, false, engine);
                object[] frameVars16 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars16[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars16[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars16[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars16[3]));
                session = frameVars16[16];
                arguments = frameVars16[17];
                return_value = frameVars16[18];
                object[] frameVars17 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars17[0] = edvClient;
                frameVars17[1] = edvSender;
                frameVars17[2] = edvJSData;
                frameVars17[3] = _echocode;
                frameVars17[4] = echo;
                frameVars17[5] = edvechocode;
                frameVars17[6] = edvechocodelinked;
                frameVars17[7] = edvcodelinked;
                frameVars17[8] = edvar;
                frameVars17[9] = edvarlinked;
                frameVars17[10] = edvarvalue;
                frameVars17[11] = edvarvalueserialized;
                frameVars17[12] = edvarname;
                frameVars17[13] = edvnew;
                frameVars17[14] = edvcode;
                frameVars17[15] = edvDebugPause;
                frameVars17[16] = session;
                frameVars17[17] = arguments;
                frameVars17[18] = return_value;
                // Final blank-line separator, the script's last step.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "\r\n\r\n"}, false, false, engine);
                object[] frameVars18 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars18[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars18[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars18[2]));
                _echocode = ((System.Text.StringBuilder)(frameVars18[3]));
                session = frameVars18[16];
                arguments = frameVars18[17];
                return_value = frameVars18[18];
                // The result is the buffer's text when echo ever created the buffer; if slot 3 was
                // still null-like, Where returns DBNull.Value instead of an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    object[] frameVars19 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frameVars19[0] = edvClient;
                    frameVars19[1] = edvSender;
                    frameVars19[2] = edvJSData;
                    frameVars19[3] = _echocode;
                    frameVars19[4] = echo;
                    frameVars19[5] = edvechocode;
                    frameVars19[6] = edvechocodelinked;
                    frameVars19[7] = edvcodelinked;
                    frameVars19[8] = edvar;
                    frameVars19[9] = edvarlinked;
                    frameVars19[10] = edvarvalue;
                    frameVars19[11] = edvarvalueserialized;
                    frameVars19[12] = edvarname;
                    frameVars19[13] = edvnew;
                    frameVars19[14] = edvcode;
                    frameVars19[15] = edvDebugPause;
                    frameVars19[16] = session;
                    frameVars19[17] = arguments;
                    frameVars19[18] = return_value;
                    // All echoed fragments in order: link tag, blank lines, HEAD output, blank
                    // lines, CSS code, blank lines.
                    string output = _echocode.ToString();
                    object[] frameVars20 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameVars20[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameVars20[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars20[2]));
                    _echocode = ((System.Text.StringBuilder)(frameVars20[3]));
                    session = frameVars20[16];
                    arguments = frameVars20[17];
                    return_value = frameVars20[18];
                    // Set after the reload so that slot 18, which still holds the old null, does
                    // not overwrite the output.
                    return_value = output;
                }
                else {
                    return_value = System.DBNull.Value;
                }
                // Final sync so the frame matches the locals before it is popped.
                object[] frameVars21 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars21[0] = edvClient;
                frameVars21[1] = edvSender;
                frameVars21[2] = edvJSData;
                frameVars21[3] = _echocode;
                frameVars21[4] = echo;
                frameVars21[5] = edvechocode;
                frameVars21[6] = edvechocodelinked;
                frameVars21[7] = edvcodelinked;
                frameVars21[8] = edvar;
                frameVars21[9] = edvarlinked;
                frameVars21[10] = edvarvalue;
                frameVars21[11] = edvarvalueserialized;
                frameVars21[12] = edvarname;
                frameVars21[13] = edvnew;
                frameVars21[14] = edvcode;
                frameVars21[15] = edvDebugPause;
                frameVars21[16] = session;
                frameVars21[17] = arguments;
                frameVars21[18] = return_value;
            }
            finally {
                // Pops the frame pushed at the start. Skipping this on any path would leave the
                // helpers' parent lookups pointing at a stale frame for later scripts.
                engine.PopScriptObject();
            }
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.echo (ligne 6480)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The scope just under the engine's top is Where's frame; slot 3 there holds the
            // shared echo buffer.
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)Parent).localVars[3]));
            Parent.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // The text is chosen by JScript typeof. Strings pass unchanged, for example a boolean
            // true becomes "true", undefined becomes "", and other values use their own ToString.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (string.Equals(exprType, "string")) {
            }
            else if (string.Equals(exprType, "boolean")) {
                // ToBoolean rather than a cast, so any value typeof reports as boolean is mapped
                // to the literal text.
                expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true");
            }
            else if (string.Equals(exprType, "datetime")) {
                // Late-bound ToString on the date value, so its text follows the runtime's default
                // date formatting.
                dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = dateToString.Call(new object[0], false, false, v);
            }
            else if (string.Equals(exprType, "undefined")) {
                expr = "";
            }
            else {
                object text;
                // null and DBNull both compare equal here under JScript equality, so either
                // becomes an empty string rather than causing a ToString call on nothing.
                if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    text = "";
                }
                else {
                    valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    text = valueToString.Call(new object[0], false, false, v);
                }
                expr = text;
            }
            // Lazy creation: the first echo makes the buffer and later echoes append to it,
            // because the new builder is written back to slot 3 below.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, AppendLine adds Environment.NewLine after the text; for example
            // "a" gives "a" followed by CR LF on Windows. Otherwise the text is appended bare.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the buffer back to the parent's slot 3. Without this, a buffer created here
            // would be lost, and Where would read null and return DBNull.
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)Parent1).localVars[3] = _echocode;
            Parent1.GetParent();
        }
        
        /// <summary>
        /// Méthode Where.edvechocode (ligne 6481)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads client (slot 0), data (slot 2) and the echo function (slot 4) from Where's
            // frame.
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            string return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            Parent.GetParent();
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            // Writes the same values back before echo runs, so echo and anything it triggers see
            // them.
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            parentVars1[4] = echo;
            Parent1.GetParent();
            // Passing args replaces the data with new EDVJSData(args); otherwise the caller's
            // EDVJSData is reused. The code is echoed, not returned, so return_value stays null.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            // Reload and write-back after echo, keeping the parent slots in step with this
            // function's locals.
            Microsoft.JScript.ScriptObject Parent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars2 = ((Microsoft.JScript.StackFrame)Parent2).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentVars2[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars2[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars2[4], v)));
            Parent2.GetParent();
            Microsoft.JScript.ScriptObject Parent3 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars3 = ((Microsoft.JScript.StackFrame)Parent3).localVars;
            parentVars3[0] = edvClient;
            parentVars3[2] = edvJSData;
            parentVars3[4] = echo;
            Parent3.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvechocodelinked (ligne 6482)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Same parent-slot reads as edvechocode: client, data and echo.
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            Parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // Late-bound ToString on the linked variable's Value gives the target variable name.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar is coerced to Boolean, so null or an empty string skips the suffix step.
            // Example: value "A.B" with psubvar ".C" gives "A.B.C"; value "A.B.C" with ".C" stays
            // "A.B.C" because EndsWith is true.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                    psubvar}, false, false, v), true)) {
                    // JScript Plus on two strings concatenates them.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            parentVars1[4] = echo;
            Parent1.GetParent();
            // Uses the caller's EDVJSData unchanged, because this helper takes no args parameter.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject Parent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars2 = ((Microsoft.JScript.StackFrame)Parent2).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentVars2[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars2[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars2[4], v)));
            Parent2.GetParent();
            Microsoft.JScript.ScriptObject Parent3 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars3 = ((Microsoft.JScript.StackFrame)Parent3).localVars;
            parentVars3[0] = edvClient;
            parentVars3[2] = edvJSData;
            parentVars3[4] = echo;
            Parent3.GetParent();
        }
        
        /// <summary>
        /// Méthode Where.edvcodelinked (ligne 6483)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Only the client and data slots are needed; this helper does not echo.
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Unlike edvechocodelinked, the suffix is always appended, with no EndsWith check.
            // Value "X" with ".Y" gives "X.Y", but value "X.Y" with ".Y" gives "X.Y.Y"; a null
            // psubvar adds nothing because string.Concat treats null as empty.
            return_value = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            Parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvar (ligne 6484)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Parent.GetParent();
            // A sender given by the script takes precedence: the lookup uses its indexer, and the
            // server is consulted only when the sender is null-like.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            Parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvarlinked (ligne 6485)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // First lookup: the value of varLinkName, converted to text, is the name of the
            // variable to return.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Second lookup by that name. Example: a link variable whose value is "ITEM" returns
            // the variable named ITEM.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            Parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvarvalue (ligne 6486)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Parent.GetParent();
            // Returns Value directly, without conversion; a missing variable's behaviour depends
            // on edvServer.edvar.
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            Parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvarvalueserialized (ligne 6487)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            object value;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Parent.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType", null);
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray", null);
            // ValueSerialized is read once, and its runtime type is then checked late-bound.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // Array-typed serialized values are hidden: the helper returns DBNull.Value, the
            // script's null, for them and returns every other value as it is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            Parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvarname (ligne 6488)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            string return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Parent.GetParent();
            // Same sender-first rule as edvar, but only the Name is returned.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            Parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvnew (ligne 6489)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // Only the client slot is needed, for Clone.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)Parent).localVars[0]));
            Parent.GetParent();
            // Without newName the model is only converted by FromModel; with one, the client
            // clones the converted variable under that name.
            if ((object)newName == null) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)Parent1).localVars[0] = edvClient;
            Parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvcode (ligne 6490)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)Parent).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Parent.GetParent();
            // args equal to null selects the caller's EDVJSData; any other value is wrapped in a
            // new EDVJSData and passed to edvcode.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
            object[] parentVars1 = ((Microsoft.JScript.StackFrame)Parent1).localVars;
            parentVars1[0] = edvClient;
            parentVars1[2] = edvJSData;
            Parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Méthode Where.edvDebugPause (ligne 6491)
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // msg and return_value exist so they can be mirrored into this function's own frame
            // slots 4 and 5.
            object msg = null;
            object return_value = null;
            Microsoft.JScript.ScriptObject Parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only slot 2, the data, is read from Where's frame; its debug id tags the pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)Parent).localVars[2]));
            Parent.GetParent();
            // Loop: Pause receives the debug id (0 when there is no data), the line, the current
            // localValues and thisObject, or this function's this when thisObject is null-like.
            // Pause returns text to evaluate, and a null return ends the loop. Each evaluation
            // result becomes the next localValues.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, the parent's data slot and this function's own slots are
                    // refreshed, so the evaluated text can read them by name.
                    Microsoft.JScript.ScriptObject Parent1 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)Parent1).localVars[2] = edvJSData;
                    Parent1.GetParent();
                    object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = msg;
                    frameVars[5] = return_value;
                    frameVars[6] = edvJSData;
                    // Evaluated in the current engine scope, so the text can read and assign this
                    // frame's variables.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads everything after evaluation, because the evaluated text may have
                    // assigned line, thisObject or the data.
                    Microsoft.JScript.ScriptObject Parent2 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)Parent2).localVars[2]));
                    Parent2.GetParent();
                    object[] frameVars1 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frameVars1[0], System.TypeCode.Int32, false)));
                    localValues = frameVars1[1];
                    thisObject = frameVars1[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameVars1[3], true);
                    msg = frameVars1[4];
                    return_value = frameVars1[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars1[6]));
                    // Set after the reload so the evaluation result, not the stored slot value, is
                    // what goes to the next Pause.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failed evaluation does not end the loop; Pause next receives "Error : "
                    // plus the error text, for example "Error : x is undefined".
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, the final data value and locals are written back to the parent
            // and own frames.
            Microsoft.JScript.ScriptObject Parent3 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)Parent3).localVars[2] = edvJSData;
            Parent3.GetParent();
            object[] frameVars2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            frameVars2[0] = line;
            frameVars2[1] = localValues;
            frameVars2[2] = thisObject;
            frameVars2[3] = toEval;
            frameVars2[4] = msg;
            frameVars2[5] = return_value;
            frameVars2[6] = edvJSData;
        }
    }
}
