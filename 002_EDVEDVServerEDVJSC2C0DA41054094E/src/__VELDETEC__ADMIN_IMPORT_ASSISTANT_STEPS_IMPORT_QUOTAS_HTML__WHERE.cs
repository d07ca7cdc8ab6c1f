/*
 * Renders the quota-import upload form as one HTML string, using the JScript.NET runtime. Where
 * pushes a stack frame with 19 named slots and fills them with the client, the sender, the request
 * data, an empty output slot and script closures backed by the static nested methods. It then
 * appends form fragments to a shared StringBuilder through echo, in page order, and returns the
 * builder's text. Each nested method finds its context in the parent frame's slots (0 client, 2
 * data, 3 builder, 4 echo) and writes those values back after it runs. The form embeds the Name of
 * one server variable, a fromSteps flag from the request arguments, two file inputs, and the
 * output of another variable's Where.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [global::System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {

        /// <summary>
        /// Set once by the static constructor to a script text whose echo calls emit the same form
        /// fragments that Where appends.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701665554e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used and assigns both static fields.
        /// </summary>
        static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE() {
            _edvjsc_source = "echo(\"<form class=\\\"EDVVisual jlt-import-assist\\\" enctype=\\\"multipart/form-data\\\" method=\\\"post\\\" action=\\\".edv?\\\">\\r\\n<fieldset><legend>Importation des quotas</legend></fieldset>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.IMPORT.QUOTAS\").Name);\r\necho(\"\\\"/>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvArgs.fromSteps\\\" value=\\\"\");\r\necho(arguments && arguments.fromSteps  && arguments.fromSteps != \"false\" ? true : false);\r\necho(\"\\\"/>\\r\\n<table>\\r\\n<tr><td>Fichier des quotas par métayage : <td><input type=\\\"file\\\" name=\\\"edvArgs.fileQuotas\\\"/>\\r\\n<tr><td>Fichier des quotas par groupement : <td><input type=\\\"file\\\" name=\\\"edvArgs.fileQuotasGrp\\\"/>\\r\\n</table>\\r\\n<br><br>\\r\\n<button class=\\\"edvicon edvimgOk\\\"\\r\\n\\tonclick=\\\"edv.Wait.Show(); edvSubmit(this, undefined, function(answer){\");\r\n\r\necho(\"if(answer && typeof answer === 'string') {edv.Wait.Hide(); return alert(answer);}\");\r\n\r\necho(\"document.location.reload();\");\r\n\r\necho(\"}); return false;\\\">Importer les données</button>\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A\").Where(arguments, edvSender, edvClient));\r\necho(\"\\r\\n</form>\\r\\n\");";
            _edvjsc_line = 45910;
        }

        private void jeu() {
        }

        /// <summary>
        /// Binds the instance to a server variable: the constructor works from v's parent, not from
        /// v itself.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            jeu();
            // The assignment inside the test sets me to v.Parent first. If that parent is
            // null-like the constructor stops there; otherwise the parent's jscObject points back
            // to this instance.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = (EDV.EDVServer.Variable)v.Parent, global::System.DBNull.Value)) return;
            this.me.jscObject = this;
        }

        /// <summary>
        /// Returns the local-variable array of the frame on top of the engine's scope stack. Inside
        /// Where that is the 19-slot frame Where pushed; inside EdvDebugPause it is that function's
        /// own 7-slot frame.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Returns the locals of the frame just under the top one. The nested methods treat it as
        /// Where's frame, so their indices 0, 2, 3 and 4 must match the JSLocalField order Where
        /// pushes.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Invokes a script function with exactly one argument, late-bound, using the current
        /// scope's default this object. For echo this means newLine is never supplied, so Echo
        /// takes the Append branch and adds no line break.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, object argument) {
            object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[] { argument }, false, false, engine);
        }

        /// <summary>
        /// Builds the page for this variable. The frame pushed here is the shared state for every
        /// closure, so it must be pushed before any closure runs and popped in the finally block
        /// even when a step throws.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this object's INeedEngine implementation; every frame,
            // conversion and late-bound call below uses it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            object returnValue = null;
            // Slot indices are fixed by the position of each JSLocalField in this array (edvClient
            // 0 through "return value" 18). FrameLocals, ParentLocals and every nested method
            // index by these positions, so reordering or inserting a field means updating every
            // index.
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
                engine);
            // Without the finally, an exception would leave this frame on the scope stack, and
            // later ParentLocals lookups would read the wrong frame.
            try {
                // Declares the script function echo and binds it to the static Echo method. The
                // JSLocalField list gives echo its own frame layout, with _echocode at index 3.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr", 
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode is bound to EdvEchoCode; it renders a variable's code and echoes it
                // instead of returning it.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked is bound to EdvEchoCodeLinked: it resolves a variable name
                // stored in another variable's value, then echoes that variable's code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked is bound to EdvCodeLinked: it is the returning counterpart of
                // edvechocodelinked and appends the suffix unconditionally.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is bound to EdvVar, the lookup that Where itself uses to fetch the two
                // server variables below.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked is bound to EdvVarLinked, a two-step lookup through a variable whose
                // value is another variable's name.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue is bound to EdvVarValue and returns the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized is bound to EdvVarValueSerialized, which hides array-typed
                // serialized values behind null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname is bound to EdvVarName and resolves through the sender when one is
                // given.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew is bound to EdvNew, which builds a variable from a model and clones it
                // under a new name when a name is passed.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode is bound to EdvCode and returns the rendered code of a variable,
                // optionally with fresh arguments.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is bound to EdvDebugPause. The true flag here matches the
                // HasStackFrame attribute on that method, which gives it its own frame for
                // FrameLocals to reach.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:610", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // These late binders read members by name at run time. key reads Name, fromSteps
                // and fromStepsValue both read fromSteps, and where invokes Where. The equality
                // object compares with the NotEqual token.
                Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding fromSteps = new Microsoft.JScript.LateBinding("fromSteps");
                Microsoft.JScript.LateBinding fromStepsValue = new Microsoft.JScript.LateBinding("fromSteps");
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
                Microsoft.JScript.LateBinding where = new Microsoft.JScript.LateBinding("Where");
                // session and arguments stay null when there is no client or no request data. This
                // lets the fromSteps test below fall through to false instead of dereferencing a
                // missing object.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? (object)edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                object[] locals = FrameLocals(engine);
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // Slot 3 starts empty so that the first echo call creates the StringBuilder. Every
                // later echo then appends to that same builder.
                locals[3] = null;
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
                locals[18] = returnValue;
                // Opens a multipart POST form, which the file inputs need, and starts the hidden
                // edvcode input whose value is echoed next.
                CallFunction(engine, echo, "<form class=\"EDVVisual jlt-import-assist\" enctype=\"multipart/form-data\" method=\"post\" action=\".edv?\">\r\n<" +
                        "fieldset><legend>Importation des quotas</legend></fieldset>\r\n<input type=\"hidden\"" +
                        " name=\"edvcode\" value=\"");
                // Looks up the quota-import variable through edvar with no sender, so the lookup
                // goes to edvServer.edvar. Its Name becomes the hidden edvcode value.
                key.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.IMPORT.QUOTAS"), engine);
                CallFunction(engine, echo, key.GetNonMissingValue());
                CallFunction(engine, echo, "\"/>\r\n<input type=\"hidden\" name=\"edvArgs.fromSteps\" value=\"");
                // Reloads arguments from frame slot 17, so the flag is computed from whatever the
                // frame holds after the preceding calls.
                arguments = locals[17];
                // The flag stays false unless all three tests pass. For example, with no request
                // data arguments is null and the flag is false; if arguments has no fromSteps
                // value, the second test fails and the flag is also false.
                object fromStepsFlag = false;
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                    fromSteps.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    if (Microsoft.JScript.Convert.ToBoolean(fromSteps.GetNonMissingValue(), true)) {
                        fromStepsValue.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                        // Compares the fromSteps value against the string "false" with the
                        // NotEqual equality object, which is what decides the flag once both
                        // earlier tests have passed.
                        if (!equality.EvaluateEquality(fromStepsValue.GetNonMissingValue(), "false")) {
                            fromStepsFlag = true;
                        }
                    }
                }
                // Echo turns a boolean into the text "true" or "false", so the hidden input always
                // receives one of those two words.
                CallFunction(engine, echo, fromStepsFlag);
                // Adds the two file inputs (edvArgs.fileQuotas and edvArgs.fileQuotasGrp) and
                // opens the button's onclick handler. The next three echoes finish that handler's
                // callback.
                CallFunction(engine, echo, "\"/>\r\n<table>\r\n<tr><td>Fichier des quotas par métayage : <td><input type=\"fi" +
                        "le\" name=\"edvArgs.fileQuotas\"/>\r\n<tr><td>Fichier des quotas par groupement" +
                        " : <td><input type=\"file\" name=\"edvArgs.fileQuotasGrp\"/>\r\n</table>\r\n<b" +
                        "r><br>\r\n<button class=\"edvicon edvimgOk\"\r\n\tonclick=\"edv.Wait.Show(); edvSubmi" +
                        "t(this, undefined, function(answer){");
                // Inside the browser callback, a string answer is treated as a message: the wait
                // overlay is hidden and the text is shown in an alert. Any other answer falls
                // through to the page reload.
                CallFunction(engine, echo, "if(answer && typeof answer === \'string\') {edv.Wait.Hide(); return alert(answer);}");
                CallFunction(engine, echo, "document.location.reload();");
                // The trailing "return false" keeps the button's default form submission from
                // firing, since edvSubmit handles sending.
                CallFunction(engine, echo, "}); return false;\">Importer les données</button>\r\n");
                where.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A"), engine);
                // Calls Where on the step-done variable, passing arguments, the sender and the
                // client in that order, and echoes whatever it returns into the form before it is
                // closed.
                CallFunction(engine, echo, where.Call(new object[] { locals[17], locals[1], locals[0] }, false, false, engine));
                CallFunction(engine, echo, "\r\n</form>\r\n");
                // Reads the builder back from slot 3 rather than from a C# local, because Echo
                // stores it only in the frame.
                System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
                // When no builder was ever created the result is DBNull.Value; otherwise it is the
                // full accumulated HTML text.
                returnValue = !Microsoft.JScript.Equality.JScriptEquals(_echocode, global::System.DBNull.Value) ? (object)_echocode.ToString() : global::System.DBNull.Value;
                locals[18] = returnValue;
            }
            finally {
                // Pops the frame pushed at the start of Where, restoring the scope stack for the
                // caller.
                engine.PopScriptObject();
            }
            return returnValue;
        }


        /// <summary>
        /// Appends one value to the shared builder as text. Strings pass through unchanged;
        /// booleans become "true" or "false"; undefined and null-like values become empty;
        /// datetimes and everything else go through their own ToString.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Echo's state lives in the caller's frame, not in this call, so successive echo calls
            // all see one builder.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(v)[3];
            Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding key0 = new Microsoft.JScript.LateBinding("ToString");
            // The JScript typeof name selects the branch. For example, echo(true) appends "true",
            // echo(null) appends nothing, and echo(5) appends "5".
            string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(type, "string")) {
                if (string.Equals(type, "boolean")) {
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                }
                else if (string.Equals(type, "datetime")) {
                    key.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = key.Call(new object[0], false, false, v);
                }
                else if (string.Equals(type, "undefined")) {
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, global::System.DBNull.Value)) {
                    expr = "";
                }
                else {
                    // Late binding calls ToString on the converted object, so numbers and host
                    // objects use their own formatting.
                    key0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = key0.Call(new object[0], false, false, v);
                }
            }
            // On the first call the slot holds no builder yet, so one is created here. It is
            // stored back at the end of the method.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, global::System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // Only AppendLine needs an explicit string conversion. Append receives expr, which
            // every branch above has already turned into text or ToString output.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writing the builder back is what lets the next echo, and Where's final read of slot
            // 3, see the appended text.
            ParentLocals(v)[3] = _echocode;
        }

        /// <summary>
        /// Renders a variable's code and echoes it into the shared builder. The rendering uses
        /// fresh EDVJSData built from args when args is given, and the caller's data otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] _values = ParentLocals(v);
            string returnValue = null;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            // ToObject2 converts the slot's content into an object for the cast, because slot 4 is
            // declared as a generic local.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_values[4], v);
            _values = ParentLocals(v);
            // The context values are rewritten into the parent frame before the nested echo call,
            // so echo and anything it triggers read the same client, data and function.
            _values[0] = edvClient;
            _values[2] = edvJSData;
            _values[4] = echo;
            // A null args reuses the caller's request data. Any other value is wrapped in a new
            // EDVJSData.
            CallFunction(v, echo, global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData));
            // After echo returns, the slots are read again and written back. This keeps the frame
            // consistent if the call changed them.
            _values = ParentLocals(v);
            edvClient = (EDV.EDVServer.Client)_values[0];
            edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_values[4], v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            _values[4] = echo;
            // Nothing assigns returnValue, so the result is null; the rendered code reaches the
            // page through echo.
            return returnValue;
        }

        /// <summary>
        /// Finds a variable name stored as the value of pvarlink, adds psubvar as a suffix when it
        /// is missing, and echoes that variable's rendered code.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] _values = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_values[4], v);
            Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding key0 = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is turned into text with ToString and used as the target
            // variable's name.
            key.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object varName = key.Call(new object[0], false, false, v);
            // psubvar is coerced with JScript truthiness, so a null or empty suffix skips the
            // suffix step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                key0.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // The suffix is added only when the name doesn't already end with it. For example,
                // a value of "A.B" with psubvar ".X" gives "A.B.X", while "A.B.X" stays as it is.
                if (!Microsoft.JScript.Convert.ToBoolean(key0.Call(new object[] { psubvar }, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            _values = ParentLocals(v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            _values[4] = echo;
            // The slots are written before the call because echo reads the builder and context
            // from this same parent frame.
            CallFunction(v, echo, global::EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
            _values = ParentLocals(v);
            edvClient = (EDV.EDVServer.Client)_values[0];
            edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_values[4], v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            _values[4] = echo;
        }

        /// <summary>
        /// Like EdvEchoCodeLinked but returns the rendered code and always concatenates the suffix.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] _values = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("ToString");
            key.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // string.Concat treats a null suffix as empty. For example, a value of "A.B" with
            // psubvar ".X" looks up "A.B.X", and with a null psubvar it looks up "A.B".
            object code = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(key.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            _values = ParentLocals(v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            return code;
        }

        /// <summary>
        /// Resolves a variable by name and returns the variable object, not its value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] _values = ParentLocals(v);
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            // A non-null sender takes priority, and the name is resolved through the sender's
            // indexer. Without a sender the server-wide lookup uses the frame's client and request
            // data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                variable = edvSender[varName];
            }
            else {
                variable = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            _values = ParentLocals(v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            return variable;
        }

        /// <summary>
        /// Two-step lookup: the value of varLinkName is read, turned into text, and used as the
        /// name of the variable returned. For example, if variable L has the value "T", variable T
        /// is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] _values = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("ToString");
            key.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable variable = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(key.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            _values = ParentLocals(v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            return variable;
        }

        /// <summary>
        /// Returns the raw Value of the named variable, resolved through the server with the
        /// frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] _values = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            _values = ParentLocals(v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            return value;
        }

        /// <summary>
        /// Returns the named variable's serialized value, except that array-typed values come back
        /// as DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] _values = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            Microsoft.JScript.LateBinding key = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding key0 = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            key.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Late-binds GetType on the value and then IsArray on the resulting type, so the test
            // works for any runtime type the value has.
            key0.obj = Microsoft.JScript.Convert.ToObject(key.Call(new object[0], false, false, v), v);
            // DBNull.Value plays the role of the script's null here. A string or number passes
            // through, and an array of any element type is replaced.
            object result = Microsoft.JScript.Convert.ToBoolean(key0.GetNonMissingValue(), true) ? global::System.DBNull.Value : value;
            _values = ParentLocals(v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the Name of a variable resolved either through the given sender's indexer or,
        /// without a sender, through the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] _values = ParentLocals(v);
            string name;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                name = edvSender[varName].Name;
            }
            else {
                name = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            _values = ParentLocals(v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            return name;
        }

        /// <summary>
        /// Builds a variable from a model with Variable.FromModel. When newName is null the built
        /// variable is returned as is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
            // With a name, the client clones the built variable under that name. This makes the
            // client a required frame slot only in that branch.
            if (newName == null) {
                variable = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                variable = edvClient.Clone((EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(v)[0] = edvClient;
            return variable;
        }

        /// <summary>
        /// Returns a variable's rendered code without echoing it. Callers choose between the
        /// request's data and fresh EDVJSData made from args.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] _values = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_values[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_values[2];
            // As in EdvEchoCode, a null args keeps the caller's data, and any other value is
            // wrapped in a new EDVJSData.
            object _htmlcode = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
            _values = ParentLocals(v);
            _values[0] = edvClient;
            _values[2] = edvJSData;
            return _htmlcode;
        }

        /// <summary>
        /// Pauses in EDVDebug at a given line. Each string the debugger hands back is evaluated in
        /// this function's frame, and the result or error text is fed into the next pause, until
        /// the debugger returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null, returnValue = null;
            string toEval;
            // The request data comes from the parent frame. Its edvDebugId identifies the session
            // to the debugger, and 0 is sent when there is no data.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
            object[] locals;
            // When no thisObject is passed, or it is null-like, the function's own this object is
            // reported instead. The loop ends only when Pause returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, every C# local is copied into this function's frame, so
                    // the evaluated text can read the current line, values and data by name.
                    ParentLocals(v)[2] = edvJSData;
                    locals = FrameLocals(v);
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluation runs against the engine's current scope. The frame is read back
                    // afterwards because the evaluated text may have assigned to any of these
                    // names.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
                    locals = FrameLocals(v);
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    // The evaluation result becomes localValues, which is what the next Pause call
                    // shows to the debugger.
                    localValues = evaluated;
                }
                catch (global::System.Exception exception) {
                    // Any exception is converted to its script value. Its text, prefixed with
                    // "Error : ", is sent to the debugger on the next pause instead of ending the
                    // loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop the final values are written back to the parent's data slot and to
            // this frame, leaving both in the state the last evaluation produced.
            ParentLocals(v)[2] = edvJSData;
            locals = FrameLocals(v);
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
