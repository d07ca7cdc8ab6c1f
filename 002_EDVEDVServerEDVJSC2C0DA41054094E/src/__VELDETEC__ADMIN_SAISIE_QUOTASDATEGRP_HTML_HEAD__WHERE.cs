/*
 * Builds part of an HTML head as a string. The parts are a line break, the text from the
 * ADMIN.VISUAL.HTML.HEAD variable's Where, and a script tag whose URL carries the Domain of the
 * ADMIN.SAISIE.QUOTASDATEGRP.HTML.HEAD variable and the application version value. Where pushes a
 * script stack frame with 19 named slots and fills them with the client, sender, call data, an
 * output buffer, twelve helper script functions, session, arguments and the return value. It then
 * follows, statement by statement, the script text kept in _edvjsc_source. The helpers are static
 * methods below that read and write those slots through their parent frame, so Where saves its
 * locals into the frame before each helper call and reads them back afterwards. Text collects in a
 * StringBuilder that echo creates on first use in slot 3, and its contents become the return
 * value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using System.Data;

    /// <summary>
    /// Attaches to the parent of a server variable and supplies that parent's Where, which returns
    /// the rendered head text. Apart from what the base class keeps in me, all per-call state lives
    /// in the script frame that Where pushes, not in instance fields.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Script text whose statements Where reproduces in order: extend the arguments with
        /// defaults, echo a line break, echo the visual head's Where output, then echo the pieces
        /// of the script tag.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701665904e+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once before the type is first used and fills the two static fields. The source
        /// string is only stored here; nothing in this class evaluates it.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE() {
            __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE._edvjsc_source = "arguments = edvjs.Extend({\r\n\t\"miniJS\" : false\r\n\t, \"headCheckJS\" : true\r\n\t}, arguments);\r\necho(\"\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD\").Where(edvSender, arguments, edvClient));\r\necho(\"\\r\\n\\r\\n<script src=\\\".js?edvcode=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.HTML.HEAD\").Domain);\r\necho(\".js&edvwbsrv=cache,\");\r\necho(edv.Veldetec.System.Version.Value);\r\necho(\"\\\" type=\\\"text/javascript\\\"></script>\");";

            __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE._edvjsc_line = 18958;
        }

        /// <summary>
        /// Links this script object to the parent of v rather than to v itself. me is set to
        /// v.Parent, and the parent's jscObject is pointed back at this instance only when that
        /// parent exists. With no parent, the constructor returns after setting me and leaves the
        /// instance detached. edvClient is accepted but plays no part in the constructor.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable parent;
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // Script equality treats a null reference and DBNull.Value as equal, so this returns
            // early whenever v has no parent.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)this);
        }

        /// <summary>
        /// Gives the VsaEngine this script object is bound to. Every frame push, late binding and
        /// call in Where goes through this one engine.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine GetScriptEngine() {
            return ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
        }

        /// <summary>
        /// Gives the local-slot array of whatever frame is on top of the script stack. That is
        /// Where's frame only between PushStackFrameForMethod and the pop in finally, and only
        /// while no nested call is running, which is when SaveLocals and RestoreLocals call it.
        /// </summary>
        private object[] GetFrameLocals() {
            return ((Microsoft.JScript.StackFrame)(this.GetScriptEngine().ScriptObjectStackTop())).localVars;
        }

        /// <summary>
        /// Gives the default this object of the current top activation. Where passes it as the this
        /// value for each helper it calls through CallFunction.
        /// </summary>
        private object GetDefaultThisObject() {
            return ((Microsoft.JScript.IActivationObject)(this.GetScriptEngine().ScriptObjectStackTop())).GetDefaultThisObject();
        }

        /// <summary>
        /// Invokes a script function as a plain call (neither constructor nor bracket access) with
        /// exactly one argument. echo and edvar both declare more parameters than this, so their
        /// remaining parameters arrive unset.
        /// </summary>
        private object CallFunction(object thisObject, Microsoft.JScript.ScriptFunction function, object argument) {
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[] {
                        argument}, false, false, this.GetScriptEngine());
        }

        /// <summary>
        /// Copies Where's locals into the frame slots that Where declares, so the nested helpers,
        /// which read only their parent frame, see current values. Slots 0 to 3 take client,
        /// sender, data and the echo buffer. functions[i] goes to slot 4 + i, so the twelve
        /// functions fill slots 4 to 15. Slots 16 to 18 take session, arguments and the return
        /// value. An array longer than twelve would overwrite the session slot.
        /// </summary>
        private void SaveLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object returnValue) {
            object[] locals = this.GetFrameLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            for (int i = 0; i < functions.Length; i++) {
                locals[4 + i] = functions[i];
            }
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = returnValue;
        }

        /// <summary>
        /// Does the reverse of SaveLocals for everything except the function slots, reading the
        /// frame back into Where's locals by reference. This is how a helper's changes reach Where.
        /// The key case is echo storing a newly created StringBuilder in slot 3: without this
        /// read-back the local echoCode would stay null and Where would return DBNull.Value.
        /// </summary>
        private void RestoreLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue) {
            object[] locals = this.GetFrameLocals();
            edvClient = ((EDV.EDVServer.Client)locals[0]);
            edvSender = ((EDV.EDVServer.Variable)locals[1]);
            edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);
            // echoCode stays null until the first echo has created a builder in slot 3 and this
            // line has read it back.
            echoCode = ((System.Text.StringBuilder)locals[3]);
            session = locals[16];
            arguments = locals[17];
            returnValue = locals[18];
        }

        /// <summary>
        /// Renders the head fragment and returns it as a string, or DBNull.Value if nothing was
        /// echoed. Each script statement becomes a save, then a helper call or late-bound member
        /// access, then a restore, so the frame and the C# locals stay equal at every step a helper
        /// could observe.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object returnValue = default(object);
            // Gives every script-visible name a fixed slot, from edvClient at 0 through "return
            // value" at 18. SaveLocals, RestoreLocals and each static helper below index localVars
            // by these numbers, so renumbering or reordering any entry breaks all of them
            // together.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, 
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The frame pushed above must come off the engine's stack on every exit, including
            // when a lookup or the nested Where throws. The finally block below guarantees that.
            try {
                // Starts unset; echo creates the builder on its first call and stores it in slot
                // 3.
                System.Text.StringBuilder echoCode = null;
                // Each declaration here builds a script function whose body is the static method
                // in this class named by the third argument. Its local-field array describes that
                // function's own slots, and the string argument is its script source. echo turns
                // any value into text and appends it to the shared buffer.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "echo", "EchoFunction", new string[] {
                            "expr", 
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvechocode renders a variable or code through edvServer.edvcode and echoes the
                // result instead of returning it.
                Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCodeFunction", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvechocodelinked adds one level of indirection. The named variable's value is
                // read as another variable name, a suffix is added when needed, and that variable
                // is rendered and echoed.
                Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinkedFunction", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcodelinked uses the same indirection as edvechocodelinked. It returns the
                // rendered result instead of echoing it, and it appends the suffix without
                // checking whether the name already ends with it.
                Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinkedFunction", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar resolves a variable name in one of two ways: through a given sender
                // variable, or through edvServer.edvar with the current client and data. Where
                // uses it for both head lookups.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvarFunction", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked returns the variable whose name is stored as the value of another
                // variable.
                Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvarLinkedFunction", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue returns only the Value of the named variable, not the variable
                // itself.
                Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvarValueFunction", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized returns the ValueSerialized of the named variable, or null
                // when that value is an array.
                Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerializedFunction", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname returns the Name of a variable, looked up the same two ways as edvar.
                Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvarNameFunction", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew builds a variable from a model. When a new name is given, it returns a
                // clone made by the client under that name instead.
                Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNewFunction", new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode returns edvServer.edvcode for pvar. It uses a fresh EDVJSData built from
                // args when args is given, and the current call data otherwise.
                Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCodeFunction", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The true argument asks the engine to keep this function's locals in a stack
                // frame of its own, because the text it evaluates must see those locals by name.
                // The function loops on EDVDebug.Pause until no more text is returned.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPauseFunction", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:258", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The order here must match slots 4 to 15 declared for Where's frame. SaveLocals
                // writes functions[i] to slot 4 + i, and the helpers read echo back from slot 4.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
                            echo, 
                            edvEchoCode, 
                            edvEchoCodeLinked, 
                            edvCodeLinked, 
                            edvar, 
                            edvarLinked, 
                            edvarValue, 
                            edvarValueSerialized, 
                            edvarName, 
                            edvNew, 
                            edvCode, 
                            edvDebugPause};
                // Late bindings look members up by name when used, on whatever object is assigned
                // to obj. There is one binding per member access in the script.
                Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding domainBinding = new Microsoft.JScript.LateBinding("Domain");
                Microsoft.JScript.LateBinding applicationBinding = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding systemBinding = new Microsoft.JScript.LateBinding("System");
                Microsoft.JScript.LateBinding versionBinding = new Microsoft.JScript.LateBinding("Version");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when there is no client. arguments is
                // taken the same way from edvJSData.Arguments. Both go into slots 16 and 17 so
                // script code sees them by name.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // First save: client and data have to be in the frame before any helper runs,
                // because the helpers read them only from there.
                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // Builds the defaults {miniJS: false, headCheckJS: true} as a plain script object,
                // the same kind of object a script literal produces, for Extend to combine with
                // the incoming arguments.
                Microsoft.JScript.JSObject defaults = this.GetScriptEngine().GetOriginalObjectConstructor().ConstructObject();
                defaults.SetMemberValue2("miniJS", false);
                defaults.SetMemberValue2("headCheckJS", true);
                // The result of Extend replaces arguments from here on. Both the nested Where call
                // and every later save therefore carry it in slot 17. How keys present in both
                // objects are resolved is decided inside edvjs.Extend.
                object extended = EDV.EDVServer.edvjs.Extend(new object[] {
                            defaults, 
                            arguments});
                // The restore comes first and the assignment after it, so the restore cannot
                // overwrite the extended arguments with the old slot value. The next save puts the
                // extended value into slot 17.
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                arguments = extended;

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // Emits the leading line break. After this call slot 3 holds the builder echo
                // created, and the restore below brings it into echoCode.
                this.CallFunction(this.GetDefaultThisObject(), echo, "\r\n");
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // The this value is captured before the lookup and reused for the echo of the
                // lookup's result.
                object thisObject = this.GetDefaultThisObject();
                // Looks up the shared visual head variable. With no sender passed, edvar resolves
                // it through edvServer.edvar, using the client and data in slots 0 and 2.
                object visualHead = this.CallFunction(this.GetDefaultThisObject(), edvar, ".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD");
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                // Calls Where on the looked-up variable with the current sender, the extended
                // arguments and the client. The text it returns is echoed into this fragment.
                whereBinding.obj = Microsoft.JScript.Convert.ToObject(visualHead, this.GetScriptEngine());
                object visualHeadCode = whereBinding.Call(new object[] {
                            edvSender, 
                            arguments, 
                            edvClient}, false, false, this.GetScriptEngine());
                // The nested Where runs on a frame of its own. Restoring here re-reads this frame
                // so the locals match what it holds before echo runs.
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                // No save is needed before this echo. No local has changed since the last restore,
                // so the frame already matches them.
                this.CallFunction(thisObject, echo, visualHeadCode);
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // The script tag is written in pieces; the src starts with a relative .js path,
                // and its edvcode parameter is completed by the Domain echoed next. With Domain D
                // and version value V, the finished tag reads <script
                // src=".js?edvcode=D.js&edvwbsrv=cache,V" type="text/javascript"></script>.
                this.CallFunction(this.GetDefaultThisObject(), echo, "\r\n\r\n<script src=\".js?edvcode=");
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                thisObject = this.GetDefaultThisObject();
                // Resolves the page's own head variable, but only its Domain member is read.
                object pageHead = this.CallFunction(this.GetDefaultThisObject(), edvar, ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.HTML.HEAD");
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                domainBinding.obj = Microsoft.JScript.Convert.ToObject(pageHead, this.GetScriptEngine());
                // GetNonMissingValue reads Domain through the late binding. echo writes a
                // non-string value using its ToString, and writes a null or undefined value as
                // empty text, which leaves edvcode empty in the URL.
                this.CallFunction(thisObject, echo, domainBinding.GetNonMissingValue());
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // Closes the edvcode value with a .js suffix and starts the edvwbsrv parameter.
                // Its text after the comma is the version echoed next.
                this.CallFunction(this.GetDefaultThisObject(), echo, ".js&edvwbsrv=cache,");
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                thisObject = this.GetDefaultThisObject();
                // Walks edv.Veldetec.System.Version.Value one member at a time; appending the
                // version to the URL makes each release a new address, so browsers do not reuse a
                // cached bundle from an earlier version.
                applicationBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, this.GetScriptEngine());
                systemBinding.obj = Microsoft.JScript.Convert.ToObject(applicationBinding.GetNonMissingValue(), this.GetScriptEngine());
                versionBinding.obj = Microsoft.JScript.Convert.ToObject(systemBinding.GetNonMissingValue(), this.GetScriptEngine());
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(versionBinding.GetNonMissingValue(), this.GetScriptEngine());
                // The version value goes through echo's type conversion, so a non-string value is
                // written using its ToString text.
                this.CallFunction(thisObject, echo, valueBinding.GetNonMissingValue());
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // Ends the src attribute and the script element; this is the last text added to
                // the buffer.
                this.CallFunction(this.GetDefaultThisObject(), echo, "\" type=\"text/javascript\"></script>");
                this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                // The buffer decides the result: its full text when any echo created it, otherwise
                // DBNull.Value, the script null.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    returnValue = echoCode.ToString();
                }
                else {
                    returnValue = System.DBNull.Value;
                }

                // The final save puts the return value into slot 18, where it stays until the pop
                // below discards the frame.
                this.SaveLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Reached only when no step threw. If a step throws, the exception propagates after
            // the finally block has popped the frame.
            return returnValue;
        }

        /// <summary>
        /// Implements echo. It takes the caller's frame as the parent of the top script object,
        /// reads the buffer from slot 3, converts expr to text by its script type and appends it.
        /// The buffer is then written back to slot 3, which is how Where's RestoreLocals picks it
        /// up. For example, true appends "true", undefined or null appends nothing, and a number
        /// appends its ToString text. Where's one-argument calls leave newLine false, so no line
        /// breaks are added.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EchoFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            // This is null on the first echo of a render; the builder is created further down.
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parentFrame).localVars[3]);
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding objectToString = new Microsoft.JScript.LateBinding("ToString");
            // Strings need no conversion. Every other script type is mapped either to a string or
            // to empty text.
            string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(type, "string")) {
                if (string.Equals(type, "boolean")) {
                    // Booleans are written as the lowercase words "true" and "false".
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                }
                else if (string.Equals(type, "datetime")) {
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                }
                else if (string.Equals(type, "undefined")) {
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    expr = "";
                }
                else {
                    objectToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = objectToString.Call(new object[0], false, false, engine);
                }
            }

            // The buffer is created on first use, so the first echo of a render is what makes
            // Where's result non-null.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }

            // With newLine, the text is converted to a string and followed by a line terminator
            // through AppendLine. Otherwise the already converted value is appended as it is.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }

            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
        }

        /// <summary>
        /// Implements edvechocode. It reads client, data and echo from the caller's slots 0, 2 and
        /// 4, renders pvar through edvServer.edvcode and passes the result to echo, so the text
        /// lands in the shared buffer. A non-null args is wrapped in a new EDVJSData for this call
        /// only, and the caller's data in slot 2 is left as it was.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            string result = default(string);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            // echo is taken from the frame rather than built again, so it writes into the same
            // slot-3 buffer as every other echo.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine));
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null ? new EDV.EDVServer.EDVJSData(args) : data))}, false, false, engine);
            return result;
        }

        /// <summary>
        /// Implements edvechocodelinked. The variable named pvarlink holds, as its value, the name
        /// of the variable to render. psubvar is appended unless it is empty or already a suffix.
        /// For example, value "A.B" with psubvar ".C" renders "A.B.C", while value "A.B.C" with the
        /// same psubvar stays "A.B.C". The rendered text is then echoed.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, engine);
            varName = toStringBinding.Call(new object[0], false, false, engine);
            // Coercion to Boolean follows script truthiness, so a null or empty psubvar skips the
            // suffix step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }

            // The frame is fetched again and client, data and echo are written back before the
            // echo call, so the slots hold exactly the values this function used.
            parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = data;
            parentLocals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, client, data)}, false, false, engine);
        }

        /// <summary>
        /// Implements edvcodelinked. The lookup is the same as in edvechocodelinked, but psubvar is
        /// always concatenated and the edvcode result is returned. Value "A.B" with psubvar ".C"
        /// gives edvcode("A.B.C"), and value "A.B.C" gives "A.B.C.C". A null psubvar adds nothing,
        /// because C# concatenation treats a null string as empty.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, engine);
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), client, data);
            // Writes client and data back into slots 0 and 2 after the work is done. Each helper
            // below follows the same pattern, so the frame ends with the values the helper used.
            parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = data;
            return result;
        }

        /// <summary>
        /// Implements edvar. With a sender, the name is resolved by the sender's indexer; without
        /// one, it goes through edvServer.edvar with client and data from slots 0 and 2.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            // Script equality with null also matches DBNull.Value, so a sender given as the script
            // null takes the server lookup too.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }

            parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = data;
            return result;
        }

        /// <summary>
        /// Implements edvarlinked with two lookups: the first reads a variable whose value is a
        /// name, and the second returns the variable with that name. If variable L has the value
        /// "X.Y", the result is the variable X.Y.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, engine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), client, data);
            parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = data;
            return result;
        }

        /// <summary>
        /// Implements edvarvalue: a single lookup through edvServer.edvar that returns only the
        /// Value.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = data;
            return result;
        }

        /// <summary>
        /// Implements edvarvalueserialized. It reads ValueSerialized and checks its runtime type
        /// through late-bound GetType and IsArray. An array is replaced by DBNull.Value, the script
        /// null; any other value is returned as read.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerializedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object value;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value;
            else result = value;
            parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = data;
            return result;
        }

        /// <summary>
        /// Implements edvarname. The variable is resolved the same two ways as in EdvarFunction,
        /// and its Name is returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarNameFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            string result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }

            parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = data;
            return result;
        }

        /// <summary>
        /// Implements edvnew. Without newName the result is Variable.FromModel(source). With
        /// newName, that variable is passed to client.Clone under the new name and the clone is
        /// returned. Only the client slot is read and written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNewFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0]);
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }

            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = client;
            return result;
        }

        /// <summary>
        /// Implements edvcode. It returns edvServer.edvcode for pvar, using a new EDVJSData
        /// wrapping args when args is non-null, and the caller's data from slot 2 otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null ? new EDV.EDVServer.EDVJSData(args) : data));
            parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = data;
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPauseFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object message = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2]);
            // Each round gives Pause the current line, the result of the last evaluation and the
            // object to inspect. Its return value decides whether another round runs.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) ? data.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                // Before evaluating, data goes back to the caller's slot 2 and all seven locals go
                // into this function's own frame. The evaluated text can then read and assign
                // line, localValues, thisObject, toEval, msg, the return value and edvJSData by
                // name.
                try {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = data;
                    object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = message;
                    locals[5] = returnValue;
                    locals[6] = data;
                    // The text is evaluated in the current engine scope, which is this function's
                    // frame. Any exception it raises is caught below, so a failing expression does
                    // not end the loop.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // After evaluation, data and every local are read back from the frames, so
                    // assignments made by the evaluated text carry into the next round.
                    data = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2]);
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = ((int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    message = locals[4];
                    returnValue = locals[5];
                    data = ((EDV.EDVServer.EDVJSData)locals[6]);
                    // This is set last, so the evaluation result replaces any value the text
                    // assigned to localValues; that result is what the next Pause receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Converts the exception into its script-level error value. If that value's
                    // text is M, the next Pause receives "Error : M". message keeps the value, and
                    // it is copied into slot 4 before the next evaluation.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }

            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = data;
            // On exit, data and the final locals are written back to the frames, so both hold the
            // state left by the last round.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = message;
            finalLocals[5] = returnValue;
            finalLocals[6] = data;
        }
    }
}
