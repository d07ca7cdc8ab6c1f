/*
 * Renders a settings form as HTML text: an on/off checkbox mirrored into a hidden field, a check
 * period in seconds, a client script that reloads a Sources block, and that block's content. Where
 * pushes a JScript stack frame with nineteen local slots holding the client, sender, data, the
 * output buffer and one ScriptFunction per helper, then runs a fixed sequence of echo calls. Each
 * static helper reaches that frame as the parent of the engine's top script object, reads the
 * slots it needs and writes them back before returning. Slot 3 is the shared StringBuilder: echo
 * creates it on first use and stores it there, and Where reads it back after the last call to
 * build its result.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using System.Text;
    using EDV.EDVServer;
    using Convert = Microsoft.JScript.Convert;
    
    
    /// <summary>
    /// A serializable JSCVariable whose Where returns the form markup. Each instance registers
    /// itself on the parent of the variable it is built for.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML__WHERE : JSCVariable {
        /// <summary>
        /// JScript text of the same steps Where performs: the same echo calls, edvar lookups and
        /// edvechocode call, in the same order. Where uses its own string literals, so editing this
        /// text alone does not change the rendered output.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016685913E+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once, before the type is first used, and fills the two static fields.
        /// </summary>
        static __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML__WHERE() {
            _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RESTORE.VISUAL\").Name);\r\necho(\"\\\">\\r\\n<fieldset><legend>Récupération automatique des sauvegardes</legend>\\r\\n<input type=\\\"checkbox\\\" \");\r\nif(edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC\").Value)  echo(\"checked\")\r\necho(\" onclick=\\\"javascript:document.getElementById('txtchkAutomatic').value=this.checked\\\">\\r\\n    <input type=\\\"hidden\\\" id=\\\"txtchkAutomatic\\\" name=\\\".{Veldetec}.System.Restore.Automatic\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC\").Value);\r\necho(\"\\\">\\r\\nContrôle automatique d'un poste toutes les <input name=\\\".{Veldetec}.System.Restore.Automatic.Period\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC.PERIOD\").Value);\r\necho(\"\\\" size=\\\"2\\\"> secondes\\r\\n&nbsp;&nbsp;&nbsp;<input type=\\\"submit\\\" value=\\\"Valider\\\">\\r\\n</fieldset>\\r\\n</form>\\r\\n\\r\\n<script>\\r\\n\\tfunction RefreshSources()\\r\\n\\t{\\r\\n\\t\\tedvGetHTML(\\\"Sources\\\");\\r\\n\\t\\tsetTimeout(RefreshSources,10000);\\r\\n\\t}\\r\\n\\tsetTimeout(RefreshSources,5000);\\r\\n\\r\\n</script>\\r\\n<div id=\\\"Sources\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RESTORE.SOURCES.VISUAL.HTML\").Name);\r\necho(\"\\\">\\r\\n\");\r(edvechocode(\".{VELDETEC}.SYSTEM.RESTORE.SOURCES.VISUAL.HTML\"));\r\necho(\"\\r\\n</div>\");";
            _edvjsc_line = 0x9bb;
        }

        private void __constructor__() {
        }

        /// <summary>
        /// The variable passed in is not stored; only its Parent is kept, as base.me.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.__constructor__();
            EDV.EDVInterfaces.IVariable parent;
            // base.me is assigned before the null test, so a variable without a parent still
            // leaves base.me set, to null.
            base.me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
            // Comparing to DBNull.Value with JScriptEquals is the JScript null test used
            // throughout this class. Returning here skips the registration below, so a parentless
            // variable never receives this object.
            if (Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Links the parent variable back to this instance, so the parent's jscObject and this
            // object's base.me point at each other.
            base.me.jscObject = this;
        }

        /// <summary>
        /// Calls a ScriptFunction with exactly one argument, the way the script calls echo(x) or
        /// edvar(name). Any second parameter of the target is left to the late-binding call to
        /// supply.
        /// </summary>
        private static object CallNested(VsaEngine engine, ScriptFunction function, object argument) {
            // The default this object comes from the activation object on top of the engine's
            // stack, which during Where is the frame pushed there. Nested helpers therefore run
            // with that frame's this.
            object thisObject = ((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return LateBinding.CallValue(thisObject, function, new object[] { argument }, false, false, engine);
        }

        /// <summary>
        /// Reads the property that the LateBinding was created for, such as "Name" or "Value", from
        /// target. The same binding object is reused by rebinding its obj field.
        /// </summary>
        private static object GetMember(VsaEngine engine, LateBinding binding, object target) {
            // The target is first turned into a script object so late binding can find the member
            // on CLR values such as IVariable instances.
            binding.obj = Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Prepares a value for an HTML attribute. Only strings are HTML-encoded; numbers, booleans
        /// and other values pass through unchanged and echo turns them into text later.
        /// </summary>
        private static object AttributeText(object value) {
            string text = value as string;
            // Example: the string 5"x becomes 5&quot;x, while the number 30 stays 30 and echo
            // writes it as 30.
            return text != null ? System.Net.WebUtility.HtmlEncode(text) : value;
        }

        /// <summary>
        /// Builds and returns the form markup; returns DBNull.Value only when no echo has put
        /// anything into slot 3. The frame pushed here must stay on the engine stack for the whole
        /// body, because every helper finds its data through it.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is obtained from this object and is passed to every helper and late-bound
            // call.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The type handle tells FunctionDeclaration where to find the static methods, named
            // echo, edvar and so on, that implement each ScriptFunction below. Renaming those
            // methods breaks this binding.
            RuntimeTypeHandle type = typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML__WHERE).TypeHandle;
            object return_value = null;
            // Slot layout shared with the helpers: 0 client, 1 sender, 2 data, 3 output buffer, 4
            // to 15 the helper functions, 16 session, 17 arguments, 18 return value. Helpers read
            // slots 0, 2, 3 and 4 by index, so the order here must not change.
            JSLocalField[] localFields = new JSLocalField[] {
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
                    new JSLocalField("return value", typeof(object).TypeHandle, 18)};
            // From this point the top script object is this frame. Helpers call GetParent on the
            // top object to reach it, because when a helper runs its own activation sits above
            // this frame.
            StackFrame.PushStackFrameForMethod(this, localFields, engine);
            // The finally block pops the frame even if a lookup or echo throws, keeping the engine
            // stack balanced for the next caller.
            try {
                StringBuilder _echocode;
                // Wraps the static echo method as a ScriptFunction. The listed locals include
                // _echocode at index 3, matching the slot echo uses in the parent frame.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "echo", new string[] { "expr", "newLine" }, new JSLocalField[] {
                        new JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode's local list names echo, edvClient and edvJSData because its body
                // uses them from the enclosing frame, slots 4, 0 and 2.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "edvechocode", new string[] { "pvar", "args" }, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "edvechocodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "edvarvalue", new string[] { "varName" }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("value", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "edvnew", new string[] { "source", "newName" }, new JSLocalField[] {
                        new JSLocalField("source", typeof(object).TypeHandle, 0),
                        new JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "edvcode", new string[] { "pvar", "args" }, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The true flag gives edvDebugPause a frame of its own with seven locals, matching
                // the HasStackFrame attribute on its static method. That frame lets evaluated
                // debug text read and assign line, localValues and the rest.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
                        new JSLocalField("line", typeof(int).TypeHandle, 0),
                        new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new JSLocalField("msg:33", typeof(object).TypeHandle, 4),
                        new JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                object session;
                object arguments;
                // One LateBinding per property read, each named after the property it fetches; two
                // bindings for "Value" are never shared between reads.
                LateBinding visualName = new LateBinding("Name");
                LateBinding automaticChecked = new LateBinding("Value");
                LateBinding automaticValue = new LateBinding("Value");
                LateBinding automaticPeriod = new LateBinding("Value");
                LateBinding sourcesName = new LateBinding("Name");
                // The buffer starts null; echo creates it lazily, so the value in slot 3 rather
                // than this local is the one that ends up filled.
                _echocode = null;
                // session is the client's jsObject and arguments is the data's Arguments; either
                // is null when the client or data is null.
                session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // All slots are filled before the first call, since echo reads slot 3 and edvar
                // reads slots 0 and 2 from this array. Calling a helper first would make it read
                // empty slots.
                object[] localVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = _echocode;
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
                localVars[18] = return_value;
                // The form's name attribute is taken from the Name of the VISUAL variable, echoed
                // between the two literal pieces.
                CallNested(engine, echo, "<form class=\"EDVVisual\" method=\"post\" name=\"");
                CallNested(engine, echo, GetMember(engine, visualName, CallNested(engine, edvar, ".{VELDETEC}.SYSTEM.RESTORE.VISUAL")));
                CallNested(engine, echo, "\">\r\n<fieldset><legend>Récupération automatique des sauvegardes</legend>\r\n<input type=\"checkbox\" ");
                // Value is coerced to a JScript boolean: true, a non-zero number or a non-empty
                // string adds the checked attribute; false, 0, an empty string or null leave it
                // out.
                if (Convert.ToBoolean(GetMember(engine, automaticChecked, CallNested(engine, edvar, ".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC")), true)) {
                    CallNested(engine, echo, "checked");
                }
                // The checkbox has no name, so it is never posted itself. Its onclick copies
                // this.checked, as the text true or false, into the hidden input that carries the
                // posted field.
                CallNested(engine, echo, " onclick=\"javascript:document.getElementById('txtchkAutomatic').value=this.checked\">\r\n    <input type=\"hidden\" id=\"txtchkAutomatic\" name=\".{Veldetec}.System.Restore.Automatic\" value=\"");
                // The hidden field starts with the AUTOMATIC variable's current Value. A boolean
                // true is written by echo as true, matching what the onclick handler stores.
                CallNested(engine, echo, AttributeText(GetMember(engine, automaticValue, CallNested(engine, edvar, ".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC"))));
                CallNested(engine, echo, "\">\r\nContrôle automatique d'un poste toutes les <input name=\".{Veldetec}.System.Restore.Automatic.Period\" value=\"");
                // The period field shows the PERIOD variable's Value, HTML-encoded when it is a
                // string; the label after it gives the unit as seconds.
                CallNested(engine, echo, AttributeText(GetMember(engine, automaticPeriod, CallNested(engine, edvar, ".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC.PERIOD"))));
                // The emitted client script first reloads the element with id Sources after 5000
                // ms and then reschedules itself every 10000 ms through edvGetHTML.
                CallNested(engine, echo, "\" size=\"2\"> secondes\r\n&nbsp;&nbsp;&nbsp;<input type=\"submit\" value=\"Valider\">\r\n</fieldset>\r\n</form>\r\n\r\n<script>\r\n\tfunction RefreshSources()\r\n\t{\r\n\t\tedvGetHTML(\"Sources\");\r\n\t\tsetTimeout(RefreshSources,10000);\r\n\t}\r\n\tsetTimeout(RefreshSources,5000);\r\n\r\n</script>\r\n<div id=\"Sources\" name=\"");
                // The Sources div carries the Name of the SOURCES.VISUAL.HTML variable as its name
                // attribute, written without HTML encoding.
                CallNested(engine, echo, GetMember(engine, sourcesName, CallNested(engine, edvar, ".{VELDETEC}.SYSTEM.RESTORE.SOURCES.VISUAL.HTML")));
                CallNested(engine, echo, "\">\r\n");
                // edvechocode writes into the same buffer through echo, so the code output of
                // SOURCES.VISUAL.HTML lands between the div tags. Its own return value is ignored
                // here.
                CallNested(engine, edvechocode, ".{VELDETEC}.SYSTEM.RESTORE.SOURCES.VISUAL.HTML");
                CallNested(engine, echo, "\r\n</div>");
                // The buffer is read from slot 3 because echo stored the StringBuilder there; the
                // local _echocode is still null at this point.
                _echocode = (StringBuilder)localVars[3];
                // The first echo call above runs unconditionally, so on normal completion the
                // buffer exists and the else branch is reached only if slot 3 holds null.
                if (!Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    return_value = _echocode.ToString();
                } else {
                    return_value = System.DBNull.Value;
                }
                // Slot 18 mirrors the return value in the frame before it is popped.
                localVars[18] = return_value;
            }
            finally {
                // Pops the frame pushed at the start, whether the body finished or threw.
                engine.PopScriptObject();
            }
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The top script object is echo's own activation; its parent is the Where frame whose
            // slot 3 holds the buffer.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            StringBuilder _echocode = (StringBuilder)((StackFrame)(object)parent).localVars[3];
            parent.GetParent();
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // Converts expr to text by its JScript type: a string stays as is, true becomes
            // "true", false "false", undefined becomes an empty string, and any other value uses
            // its ToString, for example the number 30 becomes "30".
            string exprType = Typeof.JScriptTypeof(expr);
            if (!exprType.Equals("string")) {
                if (exprType.Equals("boolean")) {
                    expr = Convert.ToBoolean(expr, true) ? "true" : "false";
                }
                else if (exprType.Equals("datetime")) {
                    // Dates are turned into text with ToString called through late binding on the
                    // boxed value.
                    dateToString.obj = Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (exprType.Equals("undefined")) {
                    expr = "";
                }
                else {
                    object text;
                    // Null, tested against DBNull.Value, becomes an empty string instead of
                    // calling ToString on it.
                    if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    }
                    else {
                        valueToString.obj = Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[0], false, false, v);
                    }

                    expr = text;
                }
            }

            // The first echo of a render creates the buffer; later calls find it in slot 3 and
            // append to it.
            if (Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new StringBuilder();
            }

            // With newLine true the text is converted to a string and followed by a line break;
            // otherwise it is appended as is.
            if (newLine) {
                _echocode.AppendLine(Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }

            // The buffer is stored back in slot 3 because the local copy is the only reference to
            // a newly created StringBuilder. Without this every call would start a fresh buffer
            // and Where would find slot 3 still null.
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)scope).localVars[3] = _echocode;
            scope.GetParent();
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Looks up client, data and echo in the Where frame, runs the server's code for pvar
            // and echoes its result into the shared buffer.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            string return_value = default(string);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentVars[4], v);
            parent.GetParent();
            // The slots are written back before the call so that code run by echo sees the same
            // client, data and echo function.
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentVars[4] = echo;
            // When args is null the caller's edvJSData is reused; otherwise the server code
            // receives a new EDVJSData built from args.
            LateBinding.CallValue(((IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, v);
            // The three slots are read again after the call and written back, so any change made
            // to them during the echo is kept.
            edvClient = (EDV.EDVServer.Client)parentVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            echo = (ScriptFunction)Convert.ToObject2(parentVars[4], v);
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentVars[4] = echo;
            // return_value is never assigned, so this returns null; the visible result is the text
            // appended to the buffer.
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Echoes the code of a variable whose name is stored as the Value of another variable,
            // pvarlink, optionally extended by the suffix psubvar.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentVars[4], v);
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding endsWithBinding = new LateBinding("EndsWith");
            // The link variable's Value is converted with ToString to obtain the target variable's
            // name.
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar counts only when JScript-truthy: null and the empty string skip the suffix
            // step.
            if (Convert.ToBoolean(Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)) {
                endsWithBinding.obj = Convert.ToObject(varName, v);
                if (!Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                    psubvar}, false, false, v), true)) {
                    // Example: a link Value of .A.B with psubvar .HTML gives .A.B.HTML; a Value
                    // already ending in .HTML is left as is, so the suffix is never doubled.
                    varName = Convert.ToString(varName, true) + psubvar;
                }
            }

            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentVars[4] = echo;
            // The slots were written back just before, so the echo and the server code see the
            // same client and data; the result is appended to the shared buffer.
            LateBinding.CallValue(((IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            edvClient = (EDV.EDVServer.Client)parentVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            echo = (ScriptFunction)Convert.ToObject2(parentVars[4], v);
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentVars[4] = echo;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Like edvechocodelinked but returns the server code result instead of echoing it, and
            // appends psubvar unconditionally.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            object return_value = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Example: a link Value of .A.B and psubvar .HTML give .A.B.HTML. A null psubvar
            // leaves the name unchanged, since C# concatenation treats null as empty; unlike the
            // echo variant, an existing suffix is appended again.
            return_value = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Client and data are written back to the parent frame's slots 0 and 2 before
            // returning, the same tail every lookup helper below uses.
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(object)scope).localVars;
            scopeVars[0] = edvClient;
            scopeVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Resolves a variable by name, either relative to a given sender variable or through
            // edvServer using the frame's client and data.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            parent.GetParent();
            // A non-null sender takes precedence: the name is resolved with the sender's indexer
            // and edvServer is not consulted.
            if (!Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = edvServer.edvar(varName, edvClient, edvJSData);
            }

            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(object)scope).localVars;
            scopeVars[0] = edvClient;
            scopeVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            // Follows one level of indirection: reads the variable named varLinkName and uses its
            // Value, as text, as the name of the variable to return.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Example: if varLinkName's variable has Value .X.Y, the result is the variable .X.Y,
            // looked up with the same client and data.
            return_value = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(object)scope).localVars;
            scopeVars[0] = edvClient;
            scopeVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            // Returns only the Value of the named variable, looked up through edvServer with the
            // frame's client and data.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            object return_value = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            parent.GetParent();
            return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(object)scope).localVars;
            scopeVars[0] = edvClient;
            scopeVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            // Returns the named variable's ValueSerialized, except that an array value yields
            // null.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            object value = default(object);
            object return_value = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            parent.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Convert.ToObject(value, v);
            isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // IsArray is read from the value's runtime type; an array returns DBNull.Value, which
            // the script sees as null, and anything else is returned unchanged.
            if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }

            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(object)scope).localVars;
            scopeVars[0] = edvClient;
            scopeVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Returns the Name of a variable, resolved through the sender's indexer when a sender
            // is given, otherwise through edvServer.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            string return_value = default(string);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            parent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }

            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(object)scope).localVars;
            scopeVars[0] = edvClient;
            scopeVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            // Creates a variable from the model source; only the client slot is needed, since data
            // is not used here.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)(object)parent).localVars[0];
            parent.GetParent();
            // Without newName the variable from FromModel is returned directly; with newName the
            // client clones it under that name and the clone is returned.
            if (newName == null) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }

            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)scope).localVars[0] = edvClient;
            scope.GetParent();
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Runs the server code for pvar and returns its result instead of echoing it.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(object)parent).localVars;
            object return_value = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            parent.GetParent();
            // As in edvechocode, a null args keeps the frame's edvJSData and any other value is
            // wrapped in a new EDVJSData.
            return_value = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] scopeVars = ((StackFrame)(object)scope).localVars;
            scopeVars[0] = edvClient;
            scopeVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // Repeatedly hands the current state to EDVDebug.Pause and evaluates each string it
            // returns, until Pause returns null.
            object msg = null;
            object return_value = null;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)(object)parent).localVars[2];
            parent.GetParent();
            // The debug id is 0 when edvJSData is null, and a null or DBNull thisObject is
            // replaced by the function's own this. Each pass sends the latest localValues, which
            // after an evaluation holds its result.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, the parent's data slot and this function's seven locals
                    // are written to their frames, so the evaluated text can read and assign them
                    // by name.
                    ScriptObject scope = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(object)scope).localVars[2] = edvJSData;
                    scope.GetParent();
                    object[] ownVars = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    ownVars[0] = line;
                    ownVars[1] = localValues;
                    ownVars[2] = thisObject;
                    ownVars[3] = toEval;
                    ownVars[4] = msg;
                    ownVars[5] = return_value;
                    ownVars[6] = edvJSData;
                    // Evaluates the text in the current scope; its result becomes the next
                    // localValues sent to Pause.
                    object info = Eval.JScriptEvaluate(toEval, v);
                    // The frames are read back after evaluation, so an assignment made by the
                    // evaluated text to line, thisObject, edvJSData and the rest takes effect in
                    // the loop.
                    scope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)(object)scope).localVars[2];
                    scope.GetParent();
                    ownVars = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = (int)Convert.Coerce2(ownVars[0], System.TypeCode.Int32, false);
                    localValues = ownVars[1];
                    thisObject = ownVars[2];
                    toEval = Convert.ToString(ownVars[3], true);
                    msg = ownVars[4];
                    return_value = ownVars[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)ownVars[6];
                    // Overwrites whatever localValues the evaluated text assigned with the
                    // evaluation result itself.
                    localValues = info;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not end the loop; the message is sent to Pause as
                    // the text Error : followed by the message.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }

            // After Pause returns null, the final values are stored once more in the parent slot
            // and this function's own frame.
            ScriptObject lastScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)lastScope).localVars[2] = edvJSData;
            lastScope.GetParent();
            object[] lastVars = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            lastVars[0] = line;
            lastVars[1] = localValues;
            lastVars[2] = thisObject;
            lastVars[3] = toEval;
            lastVars[4] = msg;
            lastVars[5] = return_value;
            lastVars[6] = edvJSData;
        }
    }
}
