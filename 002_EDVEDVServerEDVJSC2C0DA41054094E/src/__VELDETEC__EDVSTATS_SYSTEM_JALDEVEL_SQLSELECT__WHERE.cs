/*
 * Builds the text of a query for one server variable by running a fixed series of script steps on
 * the Microsoft.JScript engine. Where pushes a stack frame with 19 slots. The slots hold the
 * client, the sender, the call data, an output buffer and a set of helper script functions. Where
 * then runs the helpers through CallScriptFunction, which copies the slot array into the frame
 * before each call and copies chosen slots back afterwards. The static helper methods find their
 * inputs by reading the caller's frame slots by index, and write them back when done. echo appends
 * to the StringBuilder kept in slot 3, and Where returns that buffer's text at the end.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    
    
    /// <summary>
    /// Serializable marks the type for runtime serialization, so any instance field added here must
    /// also be serializable, or serializing an instance fails.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Script text stored as a string. It echoes a SELECT header, chooses a FROM target from
        /// SUBDOMAIN, ROOTDOMAIN or a variable's Domain, then echoes DEPTH 0. The field is public,
        /// static and not readonly, so any code with access can replace it.
        /// </summary>
        public static object _edvjsc_source = "echo(\"SELECT ShortName, Domain, ValueType, ImageKey\\r\\nFROM \");\r\nif(edvar(\".{VELDETEC}.EDVSTATS.SYSTEM.JALDEVEL" +
            ".SQLSELECT.SUBDOMAIN\").Value){\r\n    echo(edvTools.EnsureIsDomain(edvar(\".{VELDETEC}.EDVSTATS" +
            ".SYSTEM.JALDEVEL.SQLSELECT.SUBDOMAIN\").Value));\r\n    edvar(\".{VELDETEC}.EDVSTATS.SYSTEM.EDV" +
            "ARIABLES.SQLSELECT.SUBDOMAIN\").Value = \"\";\r\n}\r\nelse if(edvar(\".{VELDETEC}.EDVSTATS.SYSTEM.EDVA" +
            "RIABLES.SQLSELECT.ROOTDOMAIN\").Value)\r\n    echo(edvTools.EnsureIsDomain(edvar(\".{VELDETEC}.EDVST" +
            "ATS.SYSTEM.JALDEVEL.SQLSELECT.ROOTDOMAIN\").Value));\r\nelse\r\n    echo(edvar(\".{VELDETEC}.ED" +
            "VSTATS.SYSTEM.JALDEVEL.SQLSELECT\").Domain);\r\necho(\"\\r\\nDEPTH 0\");";
        
        /// <summary>
        /// A const double is copied into every assembly that reads it when that assembly is built,
        /// so a changed value is only seen after those assemblies are rebuilt.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016678366e+21;
        
        /// <summary>
        /// Public, static and writable, unlike the const above, so its value can change at run
        /// time.
        /// </summary>
        public static int _edvjsc_line = 10414;
        
        static __VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE() {
        }

        private void __initialize() {
        }

        /// <summary>
        /// Binds the inherited me field to the parent of v. It also registers this object as that
        /// parent's jscObject, unless the parent compares equal to DBNull.Value under JScript
        /// equality.
        /// </summary>
        public __VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.__initialize();
            EDV.EDVInterfaces.IVariable parentVariable;
            // me is assigned before the check, so it holds the parent even when the early return
            // skips registration.
            this.me = ((EDV.EDVServer.Variable)(parentVariable = v.Parent));
            // A parent that compares equal to DBNull.Value under JScript equality ends the
            // constructor here, and its jscObject is left unset.
            if (Microsoft.JScript.Equality.JScriptEquals(parentVariable, global::System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// HasStackFrame tells the engine that this method keeps its locals in a StackFrame. The
        /// static helpers below read that frame through the engine's scope stack.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this object through INeedEngine. Every later step, including
            // each helper, works on this engine's scope stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Stays null until the final step stores either the buffer's text or DBNull.Value in
            // it. If an exception escapes the try block, the frame is popped and the exception
            // propagates, so no value is returned.
            object returnValue = null;
            // The slot order here is a contract. The locals array below uses the same order, and
            // CallScriptFunction copies back slots 0–3 and 16–18 by index. The static helpers read
            // slot 0 as the client, slot 2 as the call data, slot 3 as the buffer and slot 4 as
            // echo. Inserting or reordering a field shifts those indices and breaks all of them.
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
            // The try/finally pairs the frame pushed above with PopScriptObject, so the engine's
            // scope stack is restored even when a lookup or an echo throws.
            try {
                // The buffer starts as null. echo creates it on first use and stores it in frame
                // slot 3, where Where picks it up again at the end.
                System.Text.StringBuilder _echocode = null;
                // Each helper is declared as a ScriptFunction bound to the static method of the
                // same name on this class. The string array names its parameters, the JSLocalField
                // array lays out its own locals, and the long string is its script text.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tc" +
                            "ase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; br" +
                            "eak;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined" +
                            "\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString" +
                            "(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode echoes the result of running another variable's code, so that output
                // lands in the same buffer as Where's own echo calls.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edv" +
                            "Client, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked reads a variable whose value names another variable, then
                // echoes the code result of that named variable.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName" +
                            " = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(" +
                            "psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServ" +
                            "er.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked resolves a link the same way but returns the code result instead
                // of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn ed" +
                            "vServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString()" +
                            " + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the lookup used by every step of Where below. It returns an IVariable
                // whose Value or Domain member is then read or written through late binding.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
                            "\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSe" +
                            "rver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked does a two-step lookup: a variable's Value is used as the name of
                // the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServe" +
                            "r.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edv" +
                            "Client, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
                            "Client, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the ValueSerialized of the named variable, with
                // array values replaced.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                            "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()" +
                            ".IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of the variable found by the same rule as edvar.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tre" +
                            "turn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model and clones it under a new name when one is
                // given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
                            "ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variabl" +
                            "e.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs another variable's code and returns the result without echoing it.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar" +
                            ", edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is the only helper declared with must-save stack locals set (the
                // true argument). Its static method relies on this when it reads and writes its
                // own frame slots.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_SYSTEM_JALDEVEL_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:146", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
                            "\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSDa" +
                            "ta == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefin" +
                            "ed || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tloca" +
                            "lValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Erro" +
                            "r : \" + msg; }\r\n\t\t\t}", null, engine);
                // session and arguments fill slots 16 and 17. Both are computed once, before any
                // step runs.
                object session;
                object arguments;
                // There is one late binding per member access, each named after the member it
                // reads or writes: Value on the subdomain and root domain variables, and Domain on
                // the SQLSELECT variable. Each one is bound to a fresh lookup result just before
                // use.
                Microsoft.JScript.LateBinding subDomainCheck = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding subDomainEcho = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding subDomainClear = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rootDomainCheck = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rootDomainEcho = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding sqlSelectDomain = new Microsoft.JScript.LateBinding("Domain");
                // session is the client's jsObject. It is null when edvClient compares equal to
                // DBNull.Value under JScript equality, so a missing client does not throw here.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments follows the same rule: edvJSData.Arguments, or null when the call data
                // compares equal to DBNull.Value.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Uses the same order as the JSLocalField array pushed above: index 3 is the
                // buffer and index 18 the return value. Changing one list without the other puts
                // values into the wrong frame slots.
                object[] locals = new object[] {
                            edvClient,
                            edvSender,
                            edvJSData,
                            _echocode,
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
                            edvDebugPause,
                            session,
                            arguments,
                            returnValue};
                // The header always goes first, so the buffer exists before any domain text is
                // appended. If SUBDOMAIN holds "X", the full output is "SELECT ShortName, Domain,
                // ValueType, ImageKey\r\nFROM " followed by the result of EnsureIsDomain("X"),
                // then "\r\nDEPTH 0".
                this.CallScriptFunction(locals, echo, "SELECT ShortName, Domain, ValueType, ImageKey\r\nFROM ");
                // Looks up the SUBDOMAIN variable and binds its Value for the truth test.
                subDomainCheck.obj = Microsoft.JScript.Convert.ToObject(this.CallScriptFunction(locals, edvar, ".{VELDETEC}.EDVSTATS.SYSTEM.JALDEVEL.SQLSELECT.SUBDOMAIN"), engine);
                // Convert.ToBoolean applies JScript truthiness. A Value of empty string, zero,
                // null or false skips this branch and moves on to the ROOTDOMAIN test.
                if (Microsoft.JScript.Convert.ToBoolean(subDomainCheck.GetNonMissingValue(), true)) {
                    // The variable is looked up again rather than reusing the earlier binding, so
                    // the echoed text is the Value as it reads at this moment.
                    subDomainEcho.obj = Microsoft.JScript.Convert.ToObject(this.CallScriptFunction(locals, edvar, ".{VELDETEC}.EDVSTATS.SYSTEM.JALDEVEL.SQLSELECT.SUBDOMAIN"), engine);
                    // EnsureIsDomain receives the Value converted to a string, and its result is
                    // echoed as the FROM target.
                    this.CallScriptFunction(locals, echo, EDV.edvTools.EnsureIsDomain(Microsoft.JScript.Convert.ToString(subDomainEcho.GetNonMissingValue(), true)));
                    // Writing an empty string back to SUBDOMAIN makes it falsy. The next run of
                    // Where therefore takes the ROOTDOMAIN or Domain path, unless something sets
                    // SUBDOMAIN again.
                    subDomainClear.obj = Microsoft.JScript.Convert.ToObject(this.CallScriptFunction(locals, edvar, ".{VELDETEC}.EDVSTATS.SYSTEM.JALDEVEL.SQLSELECT.SUBDOMAIN"), engine);
                    subDomainClear.SetValue("");
                }
                else {
                    // Reached only when SUBDOMAIN is falsy. ROOTDOMAIN gets the same truth test,
                    // but unlike SUBDOMAIN it is not cleared after use, so it applies on every run
                    // for as long as it stays truthy.
                    rootDomainCheck.obj = Microsoft.JScript.Convert.ToObject(this.CallScriptFunction(locals, edvar, ".{VELDETEC}.EDVSTATS.SYSTEM.JALDEVEL.SQLSELECT.ROOTDOMAIN"), engine);
                    if (Microsoft.JScript.Convert.ToBoolean(rootDomainCheck.GetNonMissingValue(), true)) {
                        rootDomainEcho.obj = Microsoft.JScript.Convert.ToObject(this.CallScriptFunction(locals, edvar, ".{VELDETEC}.EDVSTATS.SYSTEM.JALDEVEL.SQLSELECT.ROOTDOMAIN"), engine);
                        // Same conversion as the subdomain case: the Value is converted to a
                        // string, passed through EnsureIsDomain, and the result is echoed.
                        this.CallScriptFunction(locals, echo, EDV.edvTools.EnsureIsDomain(Microsoft.JScript.Convert.ToString(rootDomainEcho.GetNonMissingValue(), true)));
                    }
                    else {
                        // Fallback when both variables are falsy. The Domain member of the
                        // SQLSELECT variable itself is read, with no EnsureIsDomain step.
                        sqlSelectDomain.obj = Microsoft.JScript.Convert.ToObject(this.CallScriptFunction(locals, edvar, ".{VELDETEC}.EDVSTATS.SYSTEM.JALDEVEL.SQLSELECT"), engine);
                        // The Domain value is passed to echo as it is, and echo decides how it
                        // becomes text from its JScript type.
                        this.CallScriptFunction(locals, echo, sqlSelectDomain.GetNonMissingValue());
                    }
                }
                // The closing line of the query, appended after whichever domain branch ran.
                this.CallScriptFunction(locals, echo, "\r\nDEPTH 0");
                // The buffer is read from the locals array, which CallScriptFunction refreshed
                // from frame slot 3 after the last echo. The C# local declared earlier is never
                // assigned by echo.
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                // If no builder was stored, the result is DBNull.Value instead of text.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, global::System.DBNull.Value)) {
                    returnValue = _echocode.ToString();
                }
                else {
                    returnValue = global::System.DBNull.Value;
                }
                // The final state, including the return value in slot 18, is copied into the frame
                // before the frame is popped.
                locals[18] = returnValue;
                locals.CopyTo(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars, 0);
            }
            finally {
                // Runs on every exit path. Without it, this method's frame would stay on the
                // engine's scope stack for later callers.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Runs one helper with a single argument inside Where's frame. It copies the whole locals
        /// array into the top frame so the helper sees current values, then calls the function.
        /// Afterwards it copies back the client, sender, call data, buffer, session, arguments and
        /// return value (slots 0–3 and 16–18). Slots 4–15 hold the helper functions and are not
        /// read back.
        /// </summary>
        private object CallScriptFunction(object[] locals, Microsoft.JScript.ScriptFunction function, object argument) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // This copy must happen before the call, because the helpers read their inputs from
            // these frame slots, not from the array.
            locals.CopyTo(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars, 0);
            // The this object is the default this of the top activation object. The argument list
            // holds only the one argument, so each parameter after the first is left to how the
            // engine handles a missing argument.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
            object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            // These casts throw InvalidCastException if a helper left a value of another type in
            // slots 0–3; null passes through unchanged.
            locals[0] = ((EDV.EDVServer.Client)(frame[0]));
            locals[1] = ((EDV.EDVServer.Variable)(frame[1]));
            locals[2] = ((EDV.EDVServer.EDVJSData)(frame[2]));
            locals[3] = ((System.Text.StringBuilder)(frame[3]));
            locals[16] = frame[16];
            locals[17] = frame[17];
            locals[18] = frame[18];
            return result;
        }

        /// <summary>
        /// Appends expr as text to the buffer in slot 3 of the caller's frame, creating the buffer
        /// when none is there, and writes it back to that slot. Where reads the buffer from there
        /// once all its steps are done.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The caller's frame is the parent of the engine's top scope. Its slot 3 holds the
            // buffer, which is null before the first echo.
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            // The cast accepts null; any value in slot 3 that is not a StringBuilder makes it
            // throw.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(callerScope)).localVars[3]));
            callerScope.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding exprToString = new Microsoft.JScript.LateBinding("ToString");
            // The JScript typeof name of expr decides how it becomes text; strings skip every
            // conversion.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(exprType, "string")) {
                if (string.Equals(exprType, "boolean")) {
                    // Booleans become the words true and false; for example, echo(true) appends
                    // "true".
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(exprType, "datetime")) {
                    // Values whose type name is datetime are turned into text by calling their own
                    // ToString through late binding.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(exprType, "undefined")) {
                    // undefined appends nothing.
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, global::System.DBNull.Value)) {
                    // A value equal to DBNull.Value under JScript equality also appends nothing,
                    // so ToString is never called on it.
                    expr = "";
                }
                else {
                    // Any other value is turned into text by its own ToString; for example, the
                    // number 3 gives "3".
                    exprToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = exprToString.Call(new object[0], false, false, v);
                }
            }
            // When slot 3 held nothing that counts as a builder, a new one is created here.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, global::System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, the text is followed by a line break; otherwise it is appended as
            // it is.
            if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else _echocode.Append(expr);
            // The builder is stored back into slot 3 of the caller's frame, so a builder created
            // here survives for the next echo and for Where.
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars[3] = _echocode;
            callerScopeAfter.GetParent();
        }

        /// <summary>
        /// Runs the code of variable pvar through edvServer.edvcode and echoes the result into the
        /// shared buffer. A non-null args is wrapped in a new EDVJSData; a null args reuses the
        /// caller's call data. The result variable is never assigned, so the method returns null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads the client (slot 0), the call data (slot 2) and echo (slot 4) from the
            // caller's frame. These indices follow the frame layout that Where sets up.
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            string result = null;
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(callerSlots[4], v)));
            callerScope.GetParent();
            // The three values are written back before echo is called, because echo reaches the
            // frame through the engine's scope stack rather than through its arguments.
            Microsoft.JScript.ScriptObject callerScopeBeforeEcho = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsBeforeEcho = ((Microsoft.JScript.StackFrame)(callerScopeBeforeEcho)).localVars;
            callerSlotsBeforeEcho[0] = edvClient;
            callerSlotsBeforeEcho[2] = edvJSData;
            callerSlotsBeforeEcho[4] = echo;
            callerScopeBeforeEcho.GetParent();
            // edvcode runs first, and its result, of whatever type, is handed to echo, which
            // converts it to text.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            // After echo returns, the three slots are read again and then written back, so the
            // caller sees whatever the frame held after echo.
            Microsoft.JScript.ScriptObject callerScopeAfterEcho = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfterEcho = ((Microsoft.JScript.StackFrame)(callerScopeAfterEcho)).localVars;
            edvClient = ((EDV.EDVServer.Client)(callerSlotsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlotsAfterEcho[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(callerSlotsAfterEcho[4], v)));
            callerScopeAfterEcho.GetParent();
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerSlotsAfter[4] = echo;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            // Same slot reads as edvechocode: slot 0 holds the client, slot 2 the call data and
            // slot 4 echo.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(callerSlots[4], v)));
            callerScope.GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding nameEndsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The link's Value is turned into text by its own ToString to form the target name.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = linkToString.Call(new object[0], false, false, v);
            // psubvar is coerced to a JScript boolean, so null or an empty string skips the suffix
            // step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                nameEndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // The suffix is added only when the name does not already end with it, so a suffix
                // that is already present is not added a second time.
                if (!Microsoft.JScript.Convert.ToBoolean(nameEndsWith.Call(new object[] {
                                    psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Slots 0, 2 and 4 are written back before echo runs, as in edvechocode.
            Microsoft.JScript.ScriptObject callerScopeBeforeEcho = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsBeforeEcho = ((Microsoft.JScript.StackFrame)(callerScopeBeforeEcho)).localVars;
            callerSlotsBeforeEcho[0] = edvClient;
            callerSlotsBeforeEcho[2] = edvJSData;
            callerSlotsBeforeEcho[4] = echo;
            callerScopeBeforeEcho.GetParent();
            // The caller's call data is used as it is; this helper has no args parameter to
            // replace it.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            // Slots 0, 2 and 4 are re-read after echo and then written back to the caller's frame.
            Microsoft.JScript.ScriptObject callerScopeAfterEcho = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfterEcho = ((Microsoft.JScript.StackFrame)(callerScopeAfterEcho)).localVars;
            edvClient = ((EDV.EDVServer.Client)(callerSlotsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlotsAfterEcho[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(callerSlotsAfterEcho[4], v)));
            callerScopeAfterEcho.GetParent();
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerSlotsAfter[4] = echo;
            callerScopeAfter.GetParent();
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            callerScope.GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Only slots 0 and 2 are written back, since this helper never touches echo or the
            // buffer.
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            callerScope.GetParent();
            // A sender that compares equal to null under JScript equality takes the server lookup
            // path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // The client and call data are written back to slots 0 and 2 of the caller's frame
            // before returning.
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            callerScope.GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            callerScope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            callerScope.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // IsArray is read from the runtime Type of the value, so every array type, whatever
            // its element type, takes the DBNull.Value branch.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) result = global::System.DBNull.Value;
            else result = value;
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            callerScope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(callerScope)).localVars[0]));
            callerScope.GetParent();
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars[0] = edvClient;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            callerScope.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            // The call data comes from slot 2 of the caller's frame and supplies the debug id.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerScope)).localVars[2]));
            callerScope.GetParent();
            string toEval;
            // Call data equal to DBNull.Value sends id 0, and a null or DBNull thisObject is
            // replaced by @this. For example, if the first Pause returns 1+1, that text is
            // evaluated and the next Pause receives 2 as localValues. The loop ends only when
            // Pause returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before each evaluation, the caller's slot 2 and this method's own slots 0–6
                    // are filled from the C# locals, because the evaluated text works through
                    // these frames.
                    Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentScope)).localVars[2] = edvJSData;
                    parentScope.GetParent();
                    // The slot order matches the JSLocalField list declared for edvDebugPause in
                    // Where: line, localValues, thisObject, toEval, msg:146, return value,
                    // edvJSData.
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    // Evaluated against the engine's current scope stack, so it runs with the
                    // frames just filled.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After evaluation, the C# locals are reloaded from both frames, so
                    // assignments made by the evaluated text take effect. line is coerced to
                    // Int32.
                    Microsoft.JScript.ScriptObject callerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerScopeAfterEval)).localVars[2]));
                    callerScopeAfterEval.GetParent();
                    object[] ownSlotsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownSlotsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = ownSlotsAfterEval[1];
                    thisObject = ownSlotsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownSlotsAfterEval[3], true);
                    msg = ownSlotsAfterEval[4];
                    returnValue = ownSlotsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownSlotsAfterEval[6]));
                    // The evaluation result replaces localValues last, overriding whatever slot 1
                    // held, and is what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its JScript value and reported to the next
                    // Pause as "Error : " followed by its text; the loop then continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final values are written back to the caller's slot 2 and to this
            // method's own frame slots.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerScope)).localVars[2] = edvJSData;
            outerScope.GetParent();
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
