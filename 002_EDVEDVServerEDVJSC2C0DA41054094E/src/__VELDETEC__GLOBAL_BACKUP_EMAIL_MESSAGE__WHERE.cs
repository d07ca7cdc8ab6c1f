/*
 * Builds a short text by running a fixed script against a server variable: "Sauvegarde de ", the
 * Value of the SYSTEM.POSTE.KEY variable, a space, the Value of SYSTEM.POSTE.NOMLONG, a line break
 * and the current date and time. The constructor attaches the handler to the parent of the
 * variable it is given. Where runs inside a 19-slot JScript stack frame holding the client,
 * sender, call data, an output builder and twelve helper functions. Each helper is a static method
 * here that reads and writes that frame by slot index. So Where copies its locals into the frame
 * before every call and reads the changeable ones back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    
    
#pragma warning disable 169
    /// <summary>
    /// Script-backed handler for a server variable that overrides the Where hook of JSCVariable.
    /// Where holds the whole run. The static methods after it are the bodies of the nested script
    /// functions Where declares, and each one reaches Where's frame through the engine's scope
    /// stack. The Serializable attribute covers instance state only; the const and static fields
    /// declared here are not part of a serialized instance.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        public const double _edvjsc_time = 1.833186701667954E+21;
        
        /// <summary>
        /// Script text for the Where hook: six echo statements producing the literal, the KEY
        /// Value, a space, the NOMLONG Value, "\r\n" and DateTime.Now.ToString(). Where performs
        /// these same six steps directly, in this order, rather than reading this string. If either
        /// side changes, the other has to be kept in step by hand.
        /// </summary>
        public static object _edvjsc_source = "echo(\"Sauvegarde de \");\r\necho(edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value);\r\necho(\" \");\r\necho(" +
            "edvar(\".{VELDETEC}.SYSTEM.POSTE.NOMLONG\").Value);\r\necho(\"\\r\\n\");\r\necho(DateTime.Now.ToSt" +
            "ring());";
        
        public static int _edvjsc_line = 7402;
        
        // Static class constructor for __VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE
        static __VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE() {
        }

#line 1 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
        
        /// <summary>
        /// Has nothing to set up. The constructor calls it first, so any per-instance setup added
        /// here runs before base.me is assigned and before the handler registers itself on the
        /// parent.
        /// </summary>
        private void InitializeFields() {
        }

#line hidden
        
        /// <summary>
        /// Binds the handler to the parent of v, not to v itself. base.me receives v.Parent cast to
        /// Variable, so a parent that is not a Variable makes the cast throw here. That cast comes
        /// before the null test, so the test never runs in that case.
        /// </summary>
        public __VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // Chained assignment: parent keeps the IVariable for the test below while base.me gets
            // the Variable view. base.me is written before the test, so it is set to null when
            // there is no parent.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality treats DBNull and null as equal, so this is the "no parent" test. A
            // variable with no parent returns here, and jscObject is never set, leaving the
            // handler registered nowhere.
            if (Equality.JScriptEquals(parent, @System.DBNull.Value)) {
                return ;
            }
            // Registers this instance on the parent variable. Because this is a plain field
            // assignment, constructing another handler for any child of the same parent replaces
            // the earlier registration.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the script and returns the echoed text. It pushes a 19-slot frame, declares the
        /// twelve nested functions, seeds the frame, performs the six echo statements and then
        /// converts the builder into the result. For example, with KEY Value "12" and NOMLONG Value
        /// "Poste A", the result is "Sauvegarde de 12 Poste A\r\n" followed by the current date and
        /// time text. The frame is popped in finally, so an exception from any lookup still leaves
        /// the engine's scope stack balanced.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Holds the script's return value and mirrors frame slot 18. On normal completion it
            // ends as either the builder's text or DBNull.
            object ret = default(object);
            // The slot indexes fixed here are the contract with the helper methods: 0 client, 1
            // sender, 2 call data, 3 output builder, 4 to 15 the helper functions, 16 session, 17
            // arguments, 18 return value. The helpers read slots 0 and 2, Echo reads and writes
            // slot 3, and the two echoing helpers read slot 4. Reordering this array without
            // changing those hard-coded indexes would hand them the wrong objects.
            StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((INeedEngine)(this)).GetEngine());
#line 96 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
#line 124 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
            // All work after the push sits inside try, so the matching PopScriptObject in finally
            // runs on every exit, including exceptions thrown by server lookups or by evaluated
            // code.
            try {
                System.Text.StringBuilder _echocode;
                // Each FunctionDeclaration call wraps one static method of this class, named by
                // the third argument, as a ScriptFunction. It passes the script parameter names, a
                // slot layout for the call and the script text. This one binds echo to Echo, whose
                // newLine parameter is typed Boolean. Echo takes the builder from slot 3 of the
                // scope one level above the engine's top scope, not from the slot listed in its
                // own layout.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tc" +
                            "ase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false" +
                            "\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcas" +
                            "e \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null " +
                            "? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_e" +
                            "chocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.Appe" +
                            "ndLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 130 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvechocode to EdvEchoCode. It evaluates a code variable through
                // edvServer.edvcode with the caller's client and passes the outcome to echo, so
                // the text lands in the same builder as direct echo calls. When args is given, a
                // new EDVJSData built from it replaces the current call data for that one
                // evaluation only.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar" +
                            ", edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 138 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvechocodelinked to EdvEchoCodeLinked. It treats the Value of one
                // variable as the name of a code variable, optionally extended by a suffix that is
                // added only when the name does not already end with it. It then echoes the result
                // of running that code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName =" +
                            " edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(ps" +
                            "ubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer." +
                            "edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 144 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvcodelinked to EdvCodeLinked. It uses the same name indirection as
                // edvechocodelinked but returns the code result instead of echoing it, and it
                // always appends psubvar with no ends-with check.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn ed" +
                            "vServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString(" +
                            ") + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 150 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvar to EdvVar, the lookup used twice by this script. With a sender, the
                // name is resolved through the sender's indexer; without one, it goes through
                // edvServer.edvar with the client and call data from the frame.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.e" +
                            "dvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 156 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvarlinked to EdvVarLinked: a double lookup where the first variable's
                // Value, as a string, is the name of the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edv" +
                            "Server.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, ed" +
                            "vJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 162 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvarvalue to EdvVarValue, which returns only the Value of a
                // server-resolved variable rather than the variable object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                            "vClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 168 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvarvalueserialized to EdvVarValueSerialized. It returns the
                // ValueSerialized of a variable, except that an array value becomes null (DBNull
                // on the C# side).
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = " +
                            "edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (valu" +
                            "e.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 176 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvarname to EdvVarName. It resolves a variable the same way edvar does,
                // through the sender's indexer or the server, and returns its Name instead of the
                // variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String" +
                            " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t" +
                            "\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 185 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvnew to EdvNew. It builds a variable from a model source and, when a new
                // name is supplied, clones it through the client under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
                            "ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable" +
                            ".FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 191 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvcode to EdvCode, which runs a code variable through edvServer.edvcode
                // and returns its result. args chooses between the current call data and a fresh
                // EDVJSData for that call.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                            "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
#line 195 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Binds edvDebugPause to EdvDebugPause. This is the only declaration whose first
                // flag after the slot layout is true, in step with the HasStackFrame attribute on
                // that method. Its seven-slot layout gives the function a frame of its own, which
                // is where text evaluated during a pause finds line, localValues, thisObject and
                // the other locals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:102", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : voi" +
                            "d {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSDat" +
                            "a == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefine" +
                            "d || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalVal" +
                            "ues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error :" +
                            " \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Two late-bound readers for the property "Value", one for each variable lookup in
                // the script. Each is aimed at a lookup result through its obj field and read with
                // GetNonMissingValue.
                Microsoft.JScript.LateBinding Value = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding Value0 = new Microsoft.JScript.LateBinding("Value");
#line 97 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Null until the first echo. Echo creates the StringBuilder on demand, and
                // starting from null is what lets the end of Where return DBNull when nothing was
                // echoed, as opposed to returning an empty text.
                _echocode = null;
#line 98 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // Session object visible to the script: the client's jsObject, or null when no
                // client was passed. The conditional keeps a missing client from being
                // dereferenced.
                object session = (Equality.JScriptEquals(edvClient, @System.DBNull.Value) ? null : edvClient.jsObject);
                // Script-visible arguments from the call data, or null when there is no call data,
                // guarded the same way as session.
                object arguments = (Equality.JScriptEquals(edvJSData, @System.DBNull.Value) ? null : edvJSData.Arguments);
                // Copy-in: all 19 locals go into the frame so the called function sees current
                // values. The same block precedes every call below. The function objects in slots
                // 4 to 15 are rewritten each time even though Where never changes them.
                StackFrame stackFrame0 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame0.localVars[0] = edvClient;
                stackFrame0.localVars[1] = edvSender;
                stackFrame0.localVars[2] = edvJSData;
                stackFrame0.localVars[3] = _echocode;
                stackFrame0.localVars[4] = echo;
                stackFrame0.localVars[5] = edvechocode;
                stackFrame0.localVars[6] = edvechocodelinked;
                stackFrame0.localVars[7] = edvcodelinked;
                stackFrame0.localVars[8] = edvar;
                stackFrame0.localVars[9] = edvarlinked;
                stackFrame0.localVars[10] = edvarvalue;
                stackFrame0.localVars[11] = edvarvalueserialized;
                stackFrame0.localVars[12] = edvarname;
                stackFrame0.localVars[13] = edvnew;
                stackFrame0.localVars[14] = edvcode;
                stackFrame0.localVars[15] = edvDebugPause;
                stackFrame0.localVars[16] = session;
                stackFrame0.localVars[17] = arguments;
                stackFrame0.localVars[18] = ret;
                // First statement, echo("Sauvegarde de "). Echo creates the builder on this call
                // and stores it in slot 3 of the frame, not in the local _echocode. That is why
                // the read-back that follows is needed.
                Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), (object)(echo), new object[] {
                        @"Sauvegarde de "}, false, false, ((INeedEngine)(this)).GetEngine());
                // Copy-out: rereads the slots a callee may change, which are 0 to 3 and 16 to 18.
                // Skipping it here would leave _echocode null, so the next copy-in would write
                // null into slot 3. Echo would then start a new builder and the "Sauvegarde de "
                // text would be lost from the result.
                StackFrame stackFrame1 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame1.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame1.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame1.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame1.localVars[3]));
                session = (stackFrame1.localVars[16]);
                arguments = (stackFrame1.localVars[17]);
                ret = (stackFrame1.localVars[18]);
                StackFrame stackFrame2 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame2.localVars[0] = edvClient;
                stackFrame2.localVars[1] = edvSender;
                stackFrame2.localVars[2] = edvJSData;
                stackFrame2.localVars[3] = _echocode;
                stackFrame2.localVars[4] = echo;
                stackFrame2.localVars[5] = edvechocode;
                stackFrame2.localVars[6] = edvechocodelinked;
                stackFrame2.localVars[7] = edvcodelinked;
                stackFrame2.localVars[8] = edvar;
                stackFrame2.localVars[9] = edvarlinked;
                stackFrame2.localVars[10] = edvarvalue;
                stackFrame2.localVars[11] = edvarvalueserialized;
                stackFrame2.localVars[12] = edvarname;
                stackFrame2.localVars[13] = edvnew;
                stackFrame2.localVars[14] = edvcode;
                stackFrame2.localVars[15] = edvDebugPause;
                stackFrame2.localVars[16] = session;
                stackFrame2.localVars[17] = arguments;
                stackFrame2.localVars[18] = ret;
                // Second statement, echo(edvar(KEY).Value). The this object and the echo function
                // are captured before the argument is computed, following script order: the callee
                // is evaluated before its arguments. The argument needs a call of its own, with
                // its own copy-in and copy-out.
                object value = ((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction item = echo;
                // One-slot argument array for echo. It is filled only after the Value read below,
                // once the nested lookup has finished.
                object[] arguments0 = new object[1];
                // val and Value1 are the same LateBinding object under two names: Value1 is given
                // the target and val reads the property from it.
                Microsoft.JScript.LateBinding val = Value;
                Microsoft.JScript.LateBinding Value1 = Value;
                StackFrame stackFrame3 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame3.localVars[0] = edvClient;
                stackFrame3.localVars[1] = edvSender;
                stackFrame3.localVars[2] = edvJSData;
                stackFrame3.localVars[3] = _echocode;
                stackFrame3.localVars[4] = echo;
                stackFrame3.localVars[5] = edvechocode;
                stackFrame3.localVars[6] = edvechocodelinked;
                stackFrame3.localVars[7] = edvcodelinked;
                stackFrame3.localVars[8] = edvar;
                stackFrame3.localVars[9] = edvarlinked;
                stackFrame3.localVars[10] = edvarvalue;
                stackFrame3.localVars[11] = edvarvalueserialized;
                stackFrame3.localVars[12] = edvarname;
                stackFrame3.localVars[13] = edvnew;
                stackFrame3.localVars[14] = edvcode;
                stackFrame3.localVars[15] = edvDebugPause;
                stackFrame3.localVars[16] = session;
                stackFrame3.localVars[17] = arguments;
                stackFrame3.localVars[18] = ret;
                // Looks up the KEY variable through the edvar script function, passing only the
                // name. The sender argument is therefore absent and EdvVar takes its server
                // branch, using the client and call data from slots 0 and 2.
                object o = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), (object)(edvar), new object[] {
                            ".{VELDETEC}.SYSTEM.POSTE.KEY"}, false, false, ((INeedEngine)(this)).GetEngine());
                // Copy-out after the lookup. It runs before the lookup result is used, so the
                // Value read and the echo call below work with whatever the lookup left in the
                // frame.
                StackFrame stackFrame4 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame4.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame4.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame4.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame4.localVars[3]));
                session = (stackFrame4.localVars[16]);
                arguments = (stackFrame4.localVars[17]);
                ret = (stackFrame4.localVars[18]);
                // Aims the Value reader at the lookup result. Convert.ToObject gives a script
                // object for the result, so the late-bound property read can be applied to
                // whatever edvar returned.
                Value1.obj = Microsoft.JScript.Convert.ToObject(o, ((INeedEngine)(this)).GetEngine());
                // Reads Value from the looked-up variable. The result becomes echo's only argument
                // and goes through Echo's type switch, so a null Value is echoed as an empty
                // string.
                arguments0[0] = val.GetNonMissingValue();
                // Calls echo with the this object and function captured before the lookup, as the
                // script's evaluation order requires.
                Microsoft.JScript.LateBinding.CallValue(value, (object)(item), arguments0, false, false, ((INeedEngine)(this)).GetEngine());
                StackFrame stackFrame5 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame5.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame5.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame5.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame5.localVars[3]));
                session = (stackFrame5.localVars[16]);
                arguments = (stackFrame5.localVars[17]);
                ret = (stackFrame5.localVars[18]);
                StackFrame stackFrame6 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame6.localVars[0] = edvClient;
                stackFrame6.localVars[1] = edvSender;
                stackFrame6.localVars[2] = edvJSData;
                stackFrame6.localVars[3] = _echocode;
                stackFrame6.localVars[4] = echo;
                stackFrame6.localVars[5] = edvechocode;
                stackFrame6.localVars[6] = edvechocodelinked;
                stackFrame6.localVars[7] = edvcodelinked;
                stackFrame6.localVars[8] = edvar;
                stackFrame6.localVars[9] = edvarlinked;
                stackFrame6.localVars[10] = edvarvalue;
                stackFrame6.localVars[11] = edvarvalueserialized;
                stackFrame6.localVars[12] = edvarname;
                stackFrame6.localVars[13] = edvnew;
                stackFrame6.localVars[14] = edvcode;
                stackFrame6.localVars[15] = edvDebugPause;
                stackFrame6.localVars[16] = session;
                stackFrame6.localVars[17] = arguments;
                stackFrame6.localVars[18] = ret;
                // Third statement, echo(" "): the separator between the KEY and NOMLONG values.
                Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), (object)(echo), new object[] {
                        " "}, false, false, ((INeedEngine)(this)).GetEngine());
                StackFrame stackFrame7 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame7.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame7.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame7.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame7.localVars[3]));
                session = (stackFrame7.localVars[16]);
                arguments = (stackFrame7.localVars[17]);
                ret = (stackFrame7.localVars[18]);
                StackFrame stackFrame8 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame8.localVars[0] = edvClient;
                stackFrame8.localVars[1] = edvSender;
                stackFrame8.localVars[2] = edvJSData;
                stackFrame8.localVars[3] = _echocode;
                stackFrame8.localVars[4] = echo;
                stackFrame8.localVars[5] = edvechocode;
                stackFrame8.localVars[6] = edvechocodelinked;
                stackFrame8.localVars[7] = edvcodelinked;
                stackFrame8.localVars[8] = edvar;
                stackFrame8.localVars[9] = edvarlinked;
                stackFrame8.localVars[10] = edvarvalue;
                stackFrame8.localVars[11] = edvarvalueserialized;
                stackFrame8.localVars[12] = edvarname;
                stackFrame8.localVars[13] = edvnew;
                stackFrame8.localVars[14] = edvcode;
                stackFrame8.localVars[15] = edvDebugPause;
                stackFrame8.localVars[16] = session;
                stackFrame8.localVars[17] = arguments;
                stackFrame8.localVars[18] = ret;
                // Fourth statement, echo(edvar(NOMLONG).Value). It follows the same pattern as the
                // KEY step, using the second Value reader and its own argument array.
                object value0 = ((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction item0 = echo;
                object[] arguments1 = new object[1];
                Microsoft.JScript.LateBinding val0 = Value0;
                Microsoft.JScript.LateBinding Value2 = Value0;
                StackFrame stackFrame9 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame9.localVars[0] = edvClient;
                stackFrame9.localVars[1] = edvSender;
                stackFrame9.localVars[2] = edvJSData;
                stackFrame9.localVars[3] = _echocode;
                stackFrame9.localVars[4] = echo;
                stackFrame9.localVars[5] = edvechocode;
                stackFrame9.localVars[6] = edvechocodelinked;
                stackFrame9.localVars[7] = edvcodelinked;
                stackFrame9.localVars[8] = edvar;
                stackFrame9.localVars[9] = edvarlinked;
                stackFrame9.localVars[10] = edvarvalue;
                stackFrame9.localVars[11] = edvarvalueserialized;
                stackFrame9.localVars[12] = edvarname;
                stackFrame9.localVars[13] = edvnew;
                stackFrame9.localVars[14] = edvcode;
                stackFrame9.localVars[15] = edvDebugPause;
                stackFrame9.localVars[16] = session;
                stackFrame9.localVars[17] = arguments;
                stackFrame9.localVars[18] = ret;
                // Looks up the NOMLONG variable. As with KEY, only the name is passed, so the
                // lookup is resolved by the server using the frame's client and call data.
                object o0 = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), (object)(edvar), new object[] {
                            ".{VELDETEC}.SYSTEM.POSTE.NOMLONG"}, false, false, ((INeedEngine)(this)).GetEngine());
                StackFrame stackFrame10 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame10.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame10.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame10.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame10.localVars[3]));
                session = (stackFrame10.localVars[16]);
                arguments = (stackFrame10.localVars[17]);
                ret = (stackFrame10.localVars[18]);
                Value2.obj = Microsoft.JScript.Convert.ToObject(o0, ((INeedEngine)(this)).GetEngine());
                arguments1[0] = val0.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(value0, (object)(item0), arguments1, false, false, ((INeedEngine)(this)).GetEngine());
                StackFrame stackFrame11 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame11.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame11.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame11.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame11.localVars[3]));
                session = (stackFrame11.localVars[16]);
                arguments = (stackFrame11.localVars[17]);
                ret = (stackFrame11.localVars[18]);
                StackFrame stackFrame12 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame12.localVars[0] = edvClient;
                stackFrame12.localVars[1] = edvSender;
                stackFrame12.localVars[2] = edvJSData;
                stackFrame12.localVars[3] = _echocode;
                stackFrame12.localVars[4] = echo;
                stackFrame12.localVars[5] = edvechocode;
                stackFrame12.localVars[6] = edvechocodelinked;
                stackFrame12.localVars[7] = edvcodelinked;
                stackFrame12.localVars[8] = edvar;
                stackFrame12.localVars[9] = edvarlinked;
                stackFrame12.localVars[10] = edvarvalue;
                stackFrame12.localVars[11] = edvarvalueserialized;
                stackFrame12.localVars[12] = edvarname;
                stackFrame12.localVars[13] = edvnew;
                stackFrame12.localVars[14] = edvcode;
                stackFrame12.localVars[15] = edvDebugPause;
                stackFrame12.localVars[16] = session;
                stackFrame12.localVars[17] = arguments;
                stackFrame12.localVars[18] = ret;
                // Fifth statement, echo("\r\n"). The line break in the result comes from this
                // literal. No call in this script passes echo's newLine parameter.
                Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), (object)(echo), new object[] {
                        "\r\n"}, false, false, ((INeedEngine)(this)).GetEngine());
                StackFrame stackFrame13 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame13.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame13.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame13.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame13.localVars[3]));
                session = (stackFrame13.localVars[16]);
                arguments = (stackFrame13.localVars[17]);
                ret = (stackFrame13.localVars[18]);
                StackFrame stackFrame14 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame14.localVars[0] = edvClient;
                stackFrame14.localVars[1] = edvSender;
                stackFrame14.localVars[2] = edvJSData;
                stackFrame14.localVars[3] = _echocode;
                stackFrame14.localVars[4] = echo;
                stackFrame14.localVars[5] = edvechocode;
                stackFrame14.localVars[6] = edvechocodelinked;
                stackFrame14.localVars[7] = edvcodelinked;
                stackFrame14.localVars[8] = edvar;
                stackFrame14.localVars[9] = edvarlinked;
                stackFrame14.localVars[10] = edvarvalue;
                stackFrame14.localVars[11] = edvarvalueserialized;
                stackFrame14.localVars[12] = edvarname;
                stackFrame14.localVars[13] = edvnew;
                stackFrame14.localVars[14] = edvcode;
                stackFrame14.localVars[15] = edvDebugPause;
                stackFrame14.localVars[16] = session;
                stackFrame14.localVars[17] = arguments;
                stackFrame14.localVars[18] = ret;
                // Sixth statement, echo(DateTime.Now.ToString()). The this object and echo are
                // captured first, then the argument is computed between a copy-in and a copy-out
                // like every other argument expression.
                object value1 = ((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction item1 = echo;
                object[] arguments2 = new object[1];
                StackFrame stackFrame15 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame15.localVars[0] = edvClient;
                stackFrame15.localVars[1] = edvSender;
                stackFrame15.localVars[2] = edvJSData;
                stackFrame15.localVars[3] = _echocode;
                stackFrame15.localVars[4] = echo;
                stackFrame15.localVars[5] = edvechocode;
                stackFrame15.localVars[6] = edvechocodelinked;
                stackFrame15.localVars[7] = edvcodelinked;
                stackFrame15.localVars[8] = edvar;
                stackFrame15.localVars[9] = edvarlinked;
                stackFrame15.localVars[10] = edvarvalue;
                stackFrame15.localVars[11] = edvarvalueserialized;
                stackFrame15.localVars[12] = edvarname;
                stackFrame15.localVars[13] = edvnew;
                stackFrame15.localVars[14] = edvcode;
                stackFrame15.localVars[15] = edvDebugPause;
                stackFrame15.localVars[16] = session;
                stackFrame15.localVars[17] = arguments;
                stackFrame15.localVars[18] = ret;
                // DateTime.ToString() with no format uses the current thread culture, so the date
                // and time at the end of the result differ in layout between server locales.
                string now = System.DateTime.Now.ToString();
                StackFrame stackFrame16 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame16.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame16.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame16.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame16.localVars[3]));
                session = (stackFrame16.localVars[16]);
                arguments = (stackFrame16.localVars[17]);
                ret = (stackFrame16.localVars[18]);
                arguments2[0] = now;
                Microsoft.JScript.LateBinding.CallValue(value1, (object)(item1), arguments2, false, false, ((INeedEngine)(this)).GetEngine());
                StackFrame stackFrame17 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                edvClient = (EDV.EDVServer.Client)(stackFrame17.localVars[0]);
                edvSender = (EDV.EDVServer.Variable)(stackFrame17.localVars[1]);
                edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame17.localVars[2]);
                _echocode = ((System.Text.StringBuilder)(stackFrame17.localVars[3]));
                session = (stackFrame17.localVars[16]);
                arguments = (stackFrame17.localVars[17]);
                ret = (stackFrame17.localVars[18]);
#line 115 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                // JScript equality treats DBNull as null: with a builder present the result is its
                // text, otherwise DBNull. Echo stores a builder in slot 3 on every call, and the
                // copy-outs bring it back into _echocode, so after the six echoes the text branch
                // is the one reached.
                if (!Equality.JScriptEquals(_echocode, @System.DBNull.Value)) {
#line 116 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                    StackFrame stackFrame18 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                    stackFrame18.localVars[0] = edvClient;
                    stackFrame18.localVars[1] = edvSender;
                    stackFrame18.localVars[2] = edvJSData;
                    stackFrame18.localVars[3] = _echocode;
                    stackFrame18.localVars[4] = echo;
                    stackFrame18.localVars[5] = edvechocode;
                    stackFrame18.localVars[6] = edvechocodelinked;
                    stackFrame18.localVars[7] = edvcodelinked;
                    stackFrame18.localVars[8] = edvar;
                    stackFrame18.localVars[9] = edvarlinked;
                    stackFrame18.localVars[10] = edvarvalue;
                    stackFrame18.localVars[11] = edvarvalueserialized;
                    stackFrame18.localVars[12] = edvarname;
                    stackFrame18.localVars[13] = edvnew;
                    stackFrame18.localVars[14] = edvcode;
                    stackFrame18.localVars[15] = edvDebugPause;
                    stackFrame18.localVars[16] = session;
                    stackFrame18.localVars[17] = arguments;
                    stackFrame18.localVars[18] = ret;
                    // Snapshot of the accumulated text, taken between a copy-in and a copy-out
                    // like the other steps. Later appends to the builder would not change this
                    // string.
                    string _cp_echocode = _echocode.ToString();
                    StackFrame stackFrame19 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                    edvClient = (EDV.EDVServer.Client)(stackFrame19.localVars[0]);
                    edvSender = (EDV.EDVServer.Variable)(stackFrame19.localVars[1]);
                    edvJSData = (EDV.EDVServer.EDVJSData)(stackFrame19.localVars[2]);
                    _echocode = ((System.Text.StringBuilder)(stackFrame19.localVars[3]));
                    session = (stackFrame19.localVars[16]);
                    arguments = (stackFrame19.localVars[17]);
                    ret = (stackFrame19.localVars[18]);
#line 116 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                    // The echoed text becomes the return value and is written into slot 18 by the
                    // final copy-in.
                    ret = _cp_echocode;
                } else {
#line 118 "__VELDETEC__GLOBAL_BACKUP_EMAIL_MESSAGE__WHERE"
                    // DBNull is the script-side null, returned when no echo ever created a
                    // builder.
                    ret = @System.DBNull.Value;
                }
                // Final copy-in, including ret in slot 18, so the frame holds the final values
                // until finally pops it.
                StackFrame stackFrame20 = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
                stackFrame20.localVars[0] = edvClient;
                stackFrame20.localVars[1] = edvSender;
                stackFrame20.localVars[2] = edvJSData;
                stackFrame20.localVars[3] = _echocode;
                stackFrame20.localVars[4] = echo;
                stackFrame20.localVars[5] = edvechocode;
                stackFrame20.localVars[6] = edvechocodelinked;
                stackFrame20.localVars[7] = edvcodelinked;
                stackFrame20.localVars[8] = edvar;
                stackFrame20.localVars[9] = edvarlinked;
                stackFrame20.localVars[10] = edvarvalue;
                stackFrame20.localVars[11] = edvarvalueserialized;
                stackFrame20.localVars[12] = edvarname;
                stackFrame20.localVars[13] = edvnew;
                stackFrame20.localVars[14] = edvcode;
                stackFrame20.localVars[15] = edvDebugPause;
                stackFrame20.localVars[16] = session;
                stackFrame20.localVars[17] = arguments;
                stackFrame20.localVars[18] = ret;
            }
            finally {
                ((INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returned after finally has popped the frame. If anything threw, no value is
            // returned, but the pop has still happened.
            return ret;
        }

#line hidden
        
        /// <summary>
        /// Body of echo(expr, newLine). It converts expr to text by its JScript type and appends it
        /// to the builder kept in slot 3 of the enclosing frame, creating the builder on first use.
        /// A string is used as is, a boolean becomes "true" or "false", undefined and null become
        /// "", and anything else goes through its own ToString. For example, echo(null) appends ""
        /// but still creates the builder, so Where would then return "" rather than DBNull.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine engine, object expr, bool newLine) {
            // Reads the builder from the scope one level above the engine's top scope. Index 3
            // must stay aligned with the _echocode slot in Where's frame.
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((StackFrame)(outerScope)).localVars[3]));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding toString0 = new Microsoft.JScript.LateBinding("ToString");
            // Switches on the JScript type name of expr, not on the .NET type, so each case label
            // must match a name that Typeof.JScriptTypeof can produce.
            switch (Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    // Booleans are spelled out in lower case. For example, echo(true) appends
                    // "true", not the .NET "True".
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                case "datetime":
                    // Date values are turned into text through a late-bound ToString on the value,
                    // so the outcome depends on that value's own ToString.
                    toString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = toString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Catches null and DBNull, which compare equal here, so neither reaches the
                    // late-bound ToString call below.
                    if (Equality.JScriptEquals(expr, @System.DBNull.Value)) {
                        expr = "";
                    } else {
                        toString0.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = toString0.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // Creates the builder lazily on the first echo. Every later echo in the same Where run
            // finds it in slot 3 and keeps appending.
            if (Equality.JScriptEquals(_echocode, @System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, AppendLine adds Environment.NewLine after the text, and the
            // explicit string conversion selects the string overload. For example, echo("a", true)
            // followed by echo("b") gives "a", a line break, then "b".
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            // Stores the builder back into slot 3 of the enclosing frame. Without this, a builder
            // created here would be lost when Echo returns and Where would still see null.
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(outerScope0)).localVars[3] = _echocode;
            outerScope0.GetParent();
        }
        
        /// <summary>
        /// Body of edvechocode(pvar, args). It takes the client, the call data and the echo
        /// function from slots 0, 2 and 4 of the enclosing frame. It runs pvar through
        /// edvServer.edvcode and echoes the outcome through the same Echo logic and builder as
        /// direct echo calls. Client, call data and echo are written back before the echo call and
        /// reread after it, so a change echo makes to those slots carries over.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine engine, object pvar, object args) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            string ret = default(string);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerVars[4], engine));
            outerScope.GetParent();
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerVars0[4] = echo;
            outerScope0.GetParent();
            // edvcode runs first, inside the argument list, and only its result is echoed. A null
            // args keeps the current call data; any other value is wrapped in a new EDVJSData that
            // is used for this evaluation only.
            Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), (object)(echo), new object[] {
                    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, engine);
            ScriptObject outerScope1 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars1 = ((StackFrame)(outerScope1)).localVars;
            edvClient = (EDV.EDVServer.Client)(outerVars1[0]);
            edvJSData = (EDV.EDVServer.EDVJSData)(outerVars1[2]);
            echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerVars1[4], engine));
            outerScope1.GetParent();
            ScriptObject outerScope2 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars2 = ((StackFrame)(outerScope2)).localVars;
            outerVars2[0] = edvClient;
            outerVars2[2] = edvJSData;
            outerVars2[4] = echo;
            outerScope2.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvechocodelinked(pvarlink, psubvar). It reads the Value of the variable named
        /// pvarlink as a string name, adds the suffix when it is missing and echoes the result of
        /// running that code with the current call data. For example, if the Value is "CODE.A" and
        /// psubvar is ".SUB", it runs "CODE.A.SUB". With a Value of "CODE.A.SUB", the name is left
        /// as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerVars[4], engine));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable's Value, turned into text through its own ToString, becomes the
            // base name of the code variable.
            toString.obj = Microsoft.JScript.Convert.ToObject((object)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), engine);
            varName = toString.Call(new object[0], false, false, engine);
            // Coercing psubvar to Boolean makes null and "" skip the suffix step. Any other suffix
            // is appended only when the name does not already end with it, so the same suffix is
            // never added twice.
            if ((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                            psubvar}, false, false, engine), true)) {
                    // Appends the suffix with JScript string concatenation after converting the
                    // name to a string.
                    varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerVars0[4] = echo;
            outerScope0.GetParent();
            // Runs the resolved code with the frame's current call data; there is no args override
            // here. It then passes the result to echo, taken from slot 4.
            Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), (object)(echo), new object[] {
                    EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            ScriptObject outerScope1 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars1 = ((StackFrame)(outerScope1)).localVars;
            edvClient = (EDV.EDVServer.Client)(outerVars1[0]);
            edvJSData = (EDV.EDVServer.EDVJSData)(outerVars1[2]);
            echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerVars1[4], engine));
            outerScope1.GetParent();
            ScriptObject outerScope2 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars2 = ((StackFrame)(outerScope2)).localVars;
            outerVars2[0] = edvClient;
            outerVars2[2] = edvJSData;
            outerVars2[4] = echo;
            outerScope2.GetParent();
        }
        
        /// <summary>
        /// Body of edvcodelinked(pvarlink, psubvar). It builds a name from the Value of the
        /// pvarlink variable plus psubvar and returns edvServer.edvcode for that name.
        /// string.Concat treats a null suffix as empty. With no ends-with check, a Value "A.SUB"
        /// and suffix ".SUB" give "A.SUB.SUB".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            object ret;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject((object)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), engine);
            ret = EDV.EDVServer.edvServer.edvcode((object)(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar)), edvClient, edvJSData);
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerScope0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvar(varName, edvSender). With a sender, the name is resolved through the
        /// sender's indexer and the client and call data are not used. Otherwise edvServer.edvar
        /// resolves it with the frame's client and call data. Both values are written back to slots
        /// 0 and 2 before returning.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            EDV.EDVInterfaces.IVariable ret;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            outerScope.GetParent();
            // A non-null sender takes priority, so the same name can resolve differently depending
            // on whether the script passes a sender.
            if (!Equality.JScriptEquals(edvSender, null)) {
                ret = edvSender[varName];
            } else {
                ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerScope0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvarlinked(varLinkName): a double lookup. For example, if the variable
        /// varLinkName has the Value "X.Y", the variable named "X.Y" is returned. Both lookups use
        /// the frame's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine engine, string varLinkName) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            EDV.EDVInterfaces.IVariable ret;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject((object)(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), engine);
            // The first variable's Value is turned into text through its own ToString and then
            // used as the second lookup name.
            ret = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerScope0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvarvalue(varName). It resolves varName through the server with the frame's
        /// client and call data and returns only its Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine engine, string varName) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            object ret;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            outerScope.GetParent();
            ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerScope0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized(varName). It returns the variable's ValueSerialized unless
        /// that value's runtime type is an array, in which case it returns DBNull. For example, an
        /// int[] value yields DBNull, and a string "x" yields "x".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine engine, string varName) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            object value;
            object ret;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            outerScope.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // IsArray is read from the Type object that the late-bound GetType returned, so the
            // check is made on the runtime type of the serialized value.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                ret = @System.DBNull.Value;
            } else {
                ret = value;
            }
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerScope0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvarname(varName, edvSender). It picks a branch the same way as EdvVar, the
        /// sender's indexer when a sender is given and the server lookup otherwise, and returns the
        /// Name of the resolved variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            string ret;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            outerScope.GetParent();
            if (!Equality.JScriptEquals(edvSender, null)) {
                ret = edvSender[varName].Name;
            } else {
                ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerScope0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvnew(source, newName). With no name it returns Variable.FromModel(source).
        /// With a name, the model result is cloned through the client under newName. Only slot 0 is
        /// read and written back, since the call data is not involved.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine engine, object source, string newName) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable ret;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)(outerScope)).localVars[0]);
            outerScope.GetParent();
            if (newName == null) {
                ret = EDV.EDVServer.Variable.FromModel(source);
            } else {
                ret = edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
            }
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(outerScope0)).localVars[0] = edvClient;
            outerScope0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvcode(pvar, args). It runs pvar through edvServer.edvcode with the frame's
        /// client. A null args keeps the current call data, and anything else is wrapped in a new
        /// EDVJSData for this call only.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine engine, object pvar, object args) {
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((StackFrame)(outerScope)).localVars;
            object ret;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerVars[2]);
            outerScope.GetParent();
            ret = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars0 = ((StackFrame)(outerScope0)).localVars;
            outerVars0[0] = edvClient;
            outerVars0[2] = edvJSData;
            outerScope0.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Body of edvDebugPause. It keeps calling EDVDebug.Pause while that call returns text.
        /// Each text is evaluated, and its result, or "Error : " plus the message, becomes
        /// localValues for the next Pause. Its own frame holds line, localValues, thisObject,
        /// toEval, msg, ret and the call data, so evaluated text can read and change them.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object ret = null;
            ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)(outerScope)).localVars[2]);
            outerScope.GetParent();
            // The debug id is 0 when there is no call data. A null or DBNull thisObject is
            // replaced by the function's own this object. The loop ends only when Pause returns
            // null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, @System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, @System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, the call data goes to the enclosing frame and all seven
                    // locals go to this function's frame, so the evaluated text sees their current
                    // values.
                    ScriptObject outerScope0 = engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(outerScope0)).localVars[2] = edvJSData;
                    outerScope0.GetParent();
                    object[] localVars = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = ret;
                    localVars[6] = edvJSData;
                    // Evaluates the text against the engine's current scope, which is this
                    // function's frame, so names like line and localValues resolve to the slots
                    // just written.
                    object result = Eval.JScriptEvaluate((object)(toEval), engine);
                    // Reads the locals back after evaluation, so assignments made by the evaluated
                    // text, for example to line, take effect in the next Pause call.
                    ScriptObject outerScope1 = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)(outerScope1)).localVars[2]);
                    outerScope1.GetParent();
                    object[] localVars0 = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = (int)(Microsoft.JScript.Convert.Coerce2(localVars0[0], System.TypeCode.Int32, false));
                    localValues = localVars0[1];
                    thisObject = localVars0[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars0[3], true);
                    msg = localVars0[4];
                    ret = localVars0[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)(localVars0[6]);
                    // The evaluation result takes priority over any value the evaluated text
                    // assigned to localValues, and it is what the next Pause receives.
                    localValues = result;
                }
                catch (Exception e) {
                    // Any exception from the evaluation is turned into a script value and reported
                    // to the next Pause as "Error : " plus its text. The loop keeps running rather
                    // than stopping on an error.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop the call data and locals are written back one last time, leaving both
            // frames with the final values.
            ScriptObject outerScope2 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(outerScope2)).localVars[2] = edvJSData;
            outerScope2.GetParent();
            object[] localVars1 = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
            localVars1[0] = line;
            localVars1[1] = localValues;
            localVars1[2] = thisObject;
            localVars1[3] = toEval;
            localVars1[4] = msg;
            localVars1[5] = ret;
            localVars1[6] = edvJSData;
        }

#line hidden
    }
#pragma warning restore 169
}
