/*
 * Runs one server-side action through the JScript engine. When the arguments are present, it
 * writes the action variable's name and the arguments as JSON into edvInfo. If the arguments also
 * carry a tableName, it sets that table's DataTable Delete flag and then its Open flag to true.
 * Where pushes a twenty-slot stack frame, builds twelve script functions, and shares state with
 * them only through that frame's slots: SaveLocals copies its C# locals into the frame before each
 * script call, and LoadLocals copies them back afterwards. The static helper methods behind those
 * functions reach Where's frame as the parent of the engine's top scope, read the client, data and
 * echo buffer from fixed slots, and write them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Script-backed handler for a variable. The constructor attaches the instance to the parent
    /// variable, and Where is the entry point that does the work.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_DELETE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text whose steps Where carries out one by one: the missing-arguments check, the
        /// edvInfo line, and the two DataTable flag writes. It is kept as a string; nothing in this
        /// class parses or runs it.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658034e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, so both static fields are filled before any
        /// instance or static member is reached.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_DELETE__WHERE() {
            _edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\nedvInfo = edvar(\".{VELDETEC}.ADMIN.SAISIE.DELETE\").Name  + \" \" + edvjs.json(arguments);\r\n\r\n\r\nif (arguments.tableName) {\r\n\tvar dtname = me.Domain + arguments.tableName + \".DataTable\";\r\n\tedvar(dtname + \".Delete\").Value = true;\r\n\tedvar(dtname + \".Open\").Value = true;\t\r\n\t}";
            _edvjsc_line = 24919;
        }
        
        private void Initialize() {
        }
        
        /// <summary>
        /// Binds the handler to the parent of v, not to v itself. me receives v.Parent. Only when
        /// that parent is not equal to DBNull.Value under JScript equality does the parent's
        /// jscObject point back at this instance.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_DELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            // Assigns parent and me in one expression. The cast throws InvalidCastException if the
            // parent is an IVariable that is not an EDV.EDVServer.Variable.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // Leaves before the back-link is set, so on this path the handler does not register
            // itself as the parent's jscObject, although me has already been assigned.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Entry point for the action. It returns the string "Arguments manquants" when the
        /// arguments are falsy under JScript rules. Otherwise it returns the echoed text, or
        /// DBNull.Value when nothing was echoed. HasStackFrame marks that it pushes its own frame,
        /// which the nested static helpers rely on to find the client, data and echo buffer. The
        /// frame is popped in the finally block even when a script call throws.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // result and key live in frame slots 18 and 19; key holds the DataTable path and is
            // named dtname in the frame.
            object result = default(object);
            object key = default(object);
            // The slot order here is the contract for every other method: 0 client, 1 sender, 2
            // data, 3 echo buffer, 4 to 15 the twelve functions, 16 session, 17 arguments, 18
            // return value, 19 dtname. SaveLocals, LoadLocals and the static helpers index these
            // positions directly, so inserting or reordering a field shifts every later index and
            // breaks them all.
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
                new Microsoft.JScript.JSLocalField("dtname", typeof(object).TypeHandle, 19)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            try {
                // The same engine the frame was pushed on; it is passed to each late-bound call so
                // conversions and calls run in that engine.
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                // Echo buffer. It stays null until echo creates one, and it is refreshed from slot
                // 3 only by LoadLocals.
                System.Text.StringBuilder _echocode;

                // Each declaration below turns a static method of this class, named by the method
                // argument, into a script function object. It gives the local slot list for that
                // function and the script text it stands for. echo lists _echocode in its own
                // slots, but Echo reads and writes the buffer in the parent frame's slot 3, which
                // is Where's.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"echo", /*method*/"Echo", new string[] {
                        "expr", 
                        "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, /*code*/"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvechocode runs edvcode on pvar and echoes the output into Where's buffer. Its
                // slot list names echo, edvClient and edvJSData because EdvEchoCode copies those
                // from the parent frame.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvechocode", /*method*/"EdvEchoCode", new string[] {
                        "pvar", 
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, /*code*/"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvechocodelinked reads a variable whose value is another variable name,
                // optionally appends a suffix, then echoes the edvcode output for that name.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvechocodelinked", /*method*/"EdvEchoCodeLinked", new string[] {
                        "pvarlink", 
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, /*code*/"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvcodelinked works like edvechocodelinked, but it always appends the suffix and
                // returns the edvcode result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvcodelinked", /*method*/"EdvCodeLinked", new string[] {
                        "pvarlink", 
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, /*code*/"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvar resolves a variable name, relative to edvSender when one is given,
                // otherwise through edvServer with this call's client and data. Where calls only
                // this function, three times.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvar", /*method*/"EdvVar", new string[] {
                        "varName", 
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, /*code*/"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvarlinked does two lookups: the value of the first variable is used as the
                // name of the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvarlinked", /*method*/"EdvVarLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, /*code*/"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvarvalue returns the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvarvalue", /*method*/"EdvVarValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, /*code*/"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvarvalueserialized returns ValueSerialized, or null when that value is an
                // array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvarvalueserialized", /*method*/"EdvVarValueSerialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, /*code*/"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvarname does the same lookup as edvar but returns the variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvarname", /*method*/"EdvVarName", new string[] {
                        "varName", 
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, /*code*/"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvnew builds a variable from a model and, when a new name is given, has the
                // client clone it under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvnew", /*method*/"EdvNew", new string[] {
                        "source", 
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, /*code*/"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // edvcode runs edvServer.edvcode. When args is supplied, it wraps them in a fresh
                // EDVJSData so the callee sees them instead of this call's data.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvcode", /*method*/"EdvCode", new string[] {
                        "pvar", 
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, /*code*/"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // This is the only declaration whose first flag is true. That fits EdvDebugPause,
                // which keeps its seven locals in its own frame so that evaluated text can read
                // and change them.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_DELETE__WHERE).TypeHandle, /*title*/"edvDebugPause", /*method*/"EdvDebugPause", new string[] {
                        "line", 
                        "localValues", 
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("msg:339", typeof(object).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, /*code*/"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Each late binding names a member, and its target object is assigned just before
                // use. There is one instance per use site, which is why tableName and tableName0,
                // and value and value0, are separate objects.
                Microsoft.JScript.LateBinding name = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding tableName = new Microsoft.JScript.LateBinding("tableName");
                Microsoft.JScript.LateBinding tableName0 = new Microsoft.JScript.LateBinding("tableName");
                Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding value0 = new Microsoft.JScript.LateBinding("Value");
                // This order must match frame slots 4 to 15 in the push list, because SaveLocals
                // copies the array into those slots by position. For example, edvar is element 4
                // and lands in slot 8, which the frame names edvar.
                object[] functions = new object[] {
                    echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
                    edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};

                // Starts empty for this call; a buffer only exists once echo creates one and
                // stores it in slot 3.
                _echocode = null;
                // session and arguments fall back to null when the client or data equals
                // DBNull.Value under JScript equality. Otherwise they are the client's jsObject
                // and the data's Arguments.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // JScript truthiness test: null, undefined, false, 0, NaN and the empty string all
                // count as missing. In that case the message is returned without looking up any
                // variable or touching edvInfo.
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                    result = "Arguments manquants";
                }
                else {
                    // Publishes the current locals to the frame before every script call, because
                    // the called helper reads client and data from slots 0 and 2. LoadLocals
                    // afterwards picks up anything the helper wrote back. Dropping either half of
                    // a pair leaves the frame and the C# locals out of step.
                    this.SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result, key);
                    // Called with no sender, so the lookup goes through edvServer.edvar with this
                    // call's client and data.
                    object actionVariable = Microsoft.JScript.LateBinding.CallValue(this.CurrentThisObject(), edvar, new object[] {
                        ".{VELDETEC}.ADMIN.SAISIE.DELETE"}, false, false, engine);
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result, ref key);
                    // Name is read through late binding because the edvar result is held as a
                    // plain object here.
                    name.obj = Microsoft.JScript.Convert.ToObject(actionVariable, engine);
                    // The action name comes from a fixed path, not from edvSender, so every call
                    // reports the same name whichever variable triggered it.
                    string actionName = Microsoft.JScript.Convert.ToString(name.GetNonMissingValue(), true);

                    this.SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result, key);
                    // Serialized between SaveLocals and LoadLocals like the script calls, so the
                    // frame stays current even though json receives arguments directly.
                    string argumentsJson = EDV.EDVServer.edvjs.json(arguments, false);
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result, ref key);
                    // edvInfo is a static member of JSCVariable, so it is shared by all handlers
                    // and overwritten on each call. For example, a name N and a JSON text J give
                    // "N J".
                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = string.Concat(actionName, " ", argumentsJson);

                    tableName.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    // Proceeds only when arguments.tableName is truthy, so a missing, null or
                    // empty table name leaves both flags untouched.
                    if (Microsoft.JScript.Convert.ToBoolean(tableName.GetNonMissingValue(), true)) {
                        string domain = this.me.Domain;
                        tableName0.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        // Builds the DataTable path from the parent's Domain with no separator
                        // inserted. For example, Domain "Site." and tableName "Orders" give
                        // "Site.Orders.DataTable". The next SaveLocals stores it in slot 19.
                        key = string.Concat(domain, Microsoft.JScript.Convert.ToString(tableName0.GetNonMissingValue(), true), ".DataTable");

                        this.SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result, key);
                        // Continuing the example, this resolves "Site.Orders.DataTable.Delete".
                        // key is re-read after LoadLocals, so it reflects slot 19.
                        object deleteVariable = Microsoft.JScript.LateBinding.CallValue(this.CurrentThisObject(), edvar, new object[] {
                            string.Concat(Microsoft.JScript.Convert.ToString(key, true), ".Delete")}, false, false, engine);
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result, ref key);
                        value.obj = Microsoft.JScript.Convert.ToObject(deleteVariable, engine);
                        // The Delete flag is written first; the Open lookup below starts only
                        // after this write has returned.
                        value.SetValue(true);

                        this.SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result, key);
                        // Continuing the example, this resolves "Site.Orders.DataTable.Open" and
                        // sets its Value to true.
                        object openVariable = Microsoft.JScript.LateBinding.CallValue(this.CurrentThisObject(), edvar, new object[] {
                            string.Concat(Microsoft.JScript.Convert.ToString(key, true), ".Open")}, false, false, engine);
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result, ref key);
                        value0.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
                        value0.SetValue(true);
                    }

                    // Slot 3 is where Echo stores any buffer it creates, and LoadLocals copies it
                    // into _echocode. When no echo happened, the result is DBNull.Value rather
                    // than an empty string.
                    if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                        this.SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result, key);
                        // Converts the buffer to a string, so the caller receives plain text
                        // rather than the StringBuilder.
                        string echoed = _echocode.ToString();
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result, ref key);
                        result = echoed;
                    }
                    else {
                        result = System.DBNull.Value;
                    }
                }
                // Final publish of the locals, including the result, just before the frame is
                // popped.
                this.SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result, key);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // result is set on every path inside the try. If a script call throws, the exception
            // propagates after the pop and nothing is returned.
            return result;
        }
        
        /// <summary>
        /// Valid only while Where's frame is on top of the engine's script object stack, which
        /// holds between its push and pop and outside nested helper calls; otherwise the cast
        /// fails.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Supplies the this value for the late-bound edvar calls, taken from the frame Where
        /// pushed.
        /// </summary>
        private object CurrentThisObject() {
            return ((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Copies the C# locals into the frame so helper functions see current values. The twelve
        /// functions fill slots 4 to 15 exactly through Array.Copy; a longer array would spill into
        /// slot 16 and beyond, which are written afterwards.
        /// </summary>
        private void SaveLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, object[] functions, object session, object arguments, object result, object key) {
            object[] locals = this.FrameLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            System.Array.Copy(functions, 0, locals, 4, functions.Length);
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = result;
            locals[19] = key;
        }
        
        /// <summary>
        /// Reverse of SaveLocals for every slot except 4 to 15. The function objects are never read
        /// back, so a helper replacing one in the frame does not affect Where. The casts throw if a
        /// helper stored a value of another type in slots 0 to 3.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref object result, ref object key) {
            object[] locals = this.FrameLocals();
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echoCode = ((System.Text.StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            result = locals[18];
            key = locals[19];
        }
        
        /// <summary>
        /// Body of the echo script function. It converts expr to text by its JScript type: strings
        /// pass through, booleans become "true" or "false", dates and other non-missing values use
        /// their ToString, and undefined or a value equal to DBNull.Value becomes empty text. It
        /// appends the text to the buffer in the parent frame's slot 3, adding a line break when
        /// newLine is true. For example, echo(true, true) then echo(5, false) leave "true", a
        /// newline, then "5".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The stack top is echo's own frame; its parent is the frame Where pushed, whose slot
            // 3 holds the shared buffer.
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[3]));
            execScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding toString0 = new Microsoft.JScript.LateBinding("ToString");

            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                    case "string":
                        break;
                    
                    case "boolean":
                        expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                        break;
                    
                    case "datetime":
                        toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = toString.Call(new object[0], false, false, v);
                        break;
                    
                    case "undefined":
                        expr = "";
                        break;
                    
                    default:
                        if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                            expr = "";
                        }
                        else {
                            toString0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                            expr = toString0.Call(new object[0], false, false, v);
                        }
                        break;
            }

            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }

            if (newLine) {
                // AppendLine needs a string, hence the explicit conversion here, while Append
                // takes the object and formats it itself.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the buffer back to slot 3. A builder created above exists only in this local
            // until it is stored, so without this step Where would never see the text.
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)execScope0).localVars[3] = _echocode;
            execScope0.GetParent();
        }
        
        /// <summary>
        /// Body of edvechocode. It takes the client, data and echo function from the parent frame,
        /// runs edvServer.edvcode on pvar, and passes the result to echo, so the output lands in
        /// Where's buffer. When args is not null, a fresh EDVJSData built from it replaces the
        /// caller's data for that one call. The three values are written back before and after the
        /// echo call.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            object[] localsArray = ((Microsoft.JScript.StackFrame)(object)execScope).localVars;
            string return_v = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsArray[2]));
            // echo comes from slot 4, where SaveLocals placed the first element of the functions
            // array.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsArray[4], v)));
            execScope.GetParent();
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            localsArray0[4] = echo;
            execScope0.GetParent();
            // edvcode is evaluated before echo runs, so nothing is echoed if edvcode throws.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            // Re-reads slots 0, 2 and 4 after echo returns and stores them again, so whatever the
            // frame held after the call is what stays there.
            Microsoft.JScript.ScriptObject execScope1 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray1 = ((Microsoft.JScript.StackFrame)(object)execScope1).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsArray1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsArray1[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsArray1[4], v)));
            execScope1.GetParent();
            Microsoft.JScript.ScriptObject execScope2 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray2 = ((Microsoft.JScript.StackFrame)(object)execScope2).localVars;
            localsArray2[0] = edvClient;
            localsArray2[2] = edvJSData;
            localsArray2[4] = echo;
            execScope2.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvechocodelinked. It reads the Value of the variable named pvarlink and turns
        /// it into a name with ToString. It appends psubvar only when psubvar is truthy and the
        /// name does not already end with it: a value "A.B" with suffix ".C" gives "A.B.C", and a
        /// value "A.B.C" stays as is. The edvcode output for that name is then echoed into Where's
        /// buffer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            object[] localsArray = ((Microsoft.JScript.StackFrame)(object)execScope).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsArray[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsArray[4], v)));
            execScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toString.Call(new object[0], false, false, v);

            // A null or empty suffix is falsy, so in that case the name is used unchanged.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                            psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            localsArray0[4] = echo;
            execScope0.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject execScope1 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray1 = ((Microsoft.JScript.StackFrame)(object)execScope1).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsArray1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsArray1[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsArray1[4], v)));
            execScope1.GetParent();
            Microsoft.JScript.ScriptObject execScope2 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray2 = ((Microsoft.JScript.StackFrame)(object)execScope2).localVars;
            localsArray2[0] = edvClient;
            localsArray2[2] = edvJSData;
            localsArray2[4] = echo;
            execScope2.GetParent();
        }
        
        /// <summary>
        /// Body of edvcodelinked. It builds a name from the Value of pvarlink plus psubvar with no
        /// EndsWith check, so a value "A.B.C" with suffix ".C" gives "A.B.C.C". string.Concat
        /// treats a null suffix as empty. It returns the edvcode result instead of echoing it, and
        /// writes client and data back to the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            object[] localsArray = ((Microsoft.JScript.StackFrame)(object)execScope).localVars;
            object return_v;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsArray[2]));
            execScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);

            return_v = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            execScope0.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvar. With a sender that is not equal to null under JScript equality, the name
        /// is resolved through the sender's indexer. Otherwise edvServer.edvar resolves it with the
        /// client and data read from slots 0 and 2 of Where's frame. Those two values are written
        /// back before returning.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_v;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[2]));
            execScope.GetParent();

            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_v = edvSender[varName];
            }
            else {
                return_v = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            execScope0.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvarlinked. The Value of varLinkName, converted with ToString, is itself used
        /// as the name to resolve. For example, if variable L holds "Site.X", the result is the
        /// variable Site.X. Both lookups use the client and data from Where's frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_v;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[2]));
            execScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);

            return_v = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            execScope0.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvarvalue. It resolves the name through edvServer.edvar with Where's client and
        /// data and returns its Value without any conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            object return_v;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[2]));
            execScope.GetParent();

            return_v = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            execScope0.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized. It returns ValueSerialized unless the runtime type of that
        /// value is an array, in which case it returns DBNull.Value. Client and data come from, and
        /// go back to, slots 0 and 2 of Where's frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            object[] localsArray = ((Microsoft.JScript.StackFrame)(object)execScope).localVars;
            object value;
            object return_v;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsArray[2]));
            execScope.GetParent();
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");

            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;

            // IsArray0 and IsArray1 are the same LateBinding object as IsArray. Setting
            // IsArray1.obj to the Type returned by GetType is therefore what IsArray0 then reads
            // the IsArray property from.
            Microsoft.JScript.LateBinding IsArray0 = IsArray;
            Microsoft.JScript.LateBinding IsArray1 = IsArray;
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            IsArray1.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            // For example, an int[] value yields DBNull.Value, while a string value is returned as
            // is.
            if (Microsoft.JScript.Convert.ToBoolean(IsArray0.GetNonMissingValue(), true)) {
                return_v = System.DBNull.Value;
            }
            else {
                return_v = value;
            }
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            execScope0.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvarname. It takes the same branch as EdvVar, either the sender's indexer or
        /// edvServer.edvar, but returns the Name of the found variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            string return_v;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[2]));
            execScope.GetParent();

            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_v = edvSender[varName].Name;
            }
            else {
                return_v = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            execScope0.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvnew. It builds a variable from source with Variable.FromModel. When newName
        /// is not null, the client from slot 0 of Where's frame clones that variable under the new
        /// name, and the clone is returned. Only the client is read and written back, since this
        /// function does not use the data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_v;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[0]));
            execScope.GetParent();

            // Compared with C# null, so an empty newName still takes the clone path.
            if ((newName == null)) {
                return_v = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_v = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)execScope0).localVars[0] = edvClient;
            execScope0.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvcode. It runs edvServer.edvcode on pvar with Where's client. A non-null args
        /// is wrapped in a new EDVJSData for that call only, while the data in slot 2 is written
        /// back unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(
             Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
             | Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
             | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            object return_v;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[2]));
            execScope.GetParent();

            return_v = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            object[] localsArray0 = ((Microsoft.JScript.StackFrame)(object)execScope0).localVars;
            localsArray0[0] = edvClient;
            localsArray0[2] = edvJSData;
            execScope0.GetParent();
            return return_v;
        }
        
        /// <summary>
        /// Body of edvDebugPause. It repeatedly passes line, localValues and a this object to
        /// EDVDebug.Pause, together with the data's edvDebugId, or 0 when the data equals
        /// DBNull.Value. Each non-null string Pause returns is evaluated in the engine, and the
        /// result becomes localValues for the next round. A thrown exception yields "Error : " plus
        /// the message instead. The loop ends only when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = default(object);
            object return_v = default(object);

            Microsoft.JScript.ScriptObject execScope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is taken from Where's frame; line, localValues and thisObject arrive
            // as arguments.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)execScope).localVars[2]));
            execScope.GetParent();
            // thisObject falls back to this function's own this when it is null or equals
            // DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, the data goes to Where's slot 2 and this function's seven
                    // locals go to its own frame, so the evaluated text can read them by name.
                    Microsoft.JScript.ScriptObject execScopedebugpause = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)execScopedebugpause).localVars[2] = edvJSData;
                    execScopedebugpause.GetParent();
                    object[] localsArrayDebugPause = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    localsArrayDebugPause[0] = (object)line;
                    localsArrayDebugPause[1] = localValues;
                    localsArrayDebugPause[2] = thisObject;
                    localsArrayDebugPause[3] = toEval;
                    localsArrayDebugPause[4] = msg;
                    localsArrayDebugPause[5] = return_v;
                    localsArrayDebugPause[6] = edvJSData;
                    // The text runs in the engine's current scope. Whatever it assigns to these
                    // locals is read back from both frames below.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject execScopedebugpause0 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)execScopedebugpause0).localVars[2]));
                    execScopedebugpause0.GetParent();
                    object[] localsArrayDebugPause0 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(localsArrayDebugPause0[0], System.TypeCode.Int32, false);
                    localValues = localsArrayDebugPause0[1];
                    thisObject = localsArrayDebugPause0[2];
                    toEval = Microsoft.JScript.Convert.ToString(localsArrayDebugPause0[3], true);
                    msg = localsArrayDebugPause0[4];
                    return_v = localsArrayDebugPause0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsArrayDebugPause0[6]));
                    // Overwrites the localValues just reloaded from the frame, so the next Pause
                    // receives the evaluation result rather than any value the text assigned to
                    // localValues.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // The message goes into msg and a string goes into localValues, so the loop
                    // continues and the next Pause shows the error instead of the exception
                    // leaving the loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final state is stored in both frames, just as before each
            // evaluation.
            Microsoft.JScript.ScriptObject execScope0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)execScope0).localVars[2] = edvJSData;
            execScope0.GetParent();
            object[] localsArray = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            localsArray[0] = (object)line;
            localsArray[1] = localValues;
            localsArray[2] = thisObject;
            localsArray[3] = toEval;
            localsArray[4] = msg;
            localsArray[5] = return_v;
            localsArray[6] = edvJSData;
        }
    }
}
