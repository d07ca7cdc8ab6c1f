/*
 * Builds an HTML preview of a barcode label. Where picks a format object, echoes the CSS that
 * another variable's Where returns for that format, then echoes fixed label markup. It adds a
 * second barcode row when the format's code["double"] entry is truthy. Output collects in a
 * StringBuilder kept in slot 3 of the script stack frame that Where pushes, and its text is
 * returned at the end. The static helper methods are wrapped as script functions stored in slots 4
 * to 15 of that frame, and each reads the client, the call data and the buffer back from there, so
 * Where writes its C# locals into the frame before every script call and reads them back
 * afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using System.Text;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using System.Runtime.CompilerServices;
    using System.Runtime;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// Script variable object attached to the parent of the Variable it is built with; Where
    /// produces the label preview and the static methods serve as the functions the script can
    /// call.
    /// </summary>
    [System.Serializable()]
public class __VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE : JSCVariable {
        
        /// <summary>
        /// JScript text of the template; the statements in Where follow it step by step: format
        /// choice, CSS echo, label markup, optional second barcode row, closing markup.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016653864e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Static constructor; it runs once, before the type is first used, and fills the two
        /// static fields.
        /// </summary>
        static __VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE() {
            _edvjsc_source = "var format = arguments && arguments.format ? arguments.format : (edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.JSO\").Value)();\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.PRINT.CSS\").Where({noSize: true, format: format}));\r\necho(\"\\r\\n<style>\\r\\n.jltCAB .etiquette {\\r\\n\\tborder: 3px outset black;\\r\\n\\tmargin: 0.5em;\\r\\n\\tpadding: 0.5em;\\r\\n}\\r\\n.jltCAB .etiquette div {\\r\\n\\tbackground-color: white;\\r\\n\\tpadding-left : 1em;\\r\\n\\tpadding-right : 1em;\\r\\n}\\r\\n</style>\\r\\n<div class=\\\"etiquette\\\">\\r\\n\\t<div class=\\\"cave\\\">nom de la cave<span class=\\\"year\\\"> - année</span></div>\\r\\n\\t<div class=\\\"ligne1\\\">l li lig lign ligne ligne 1</div>\\r\\n\\t<div class=\\\"ligne2\\\">l li lig lign ligne ligne 2</div>\\r\\n\\t<div class=\\\"code\\\">*codeBar*</div>\\r\\n\\t\");\r\nif(format.code[\"double\"]){\r\necho(\"\\r\\n\\t<div class=\\\"code\\\">*codeBar*</div>\\r\\n\\t\");\r\n}\r\necho(\"<div class=\\\"codeSub\\\">*code*</div>\\r\\n\\t<div class=\\\"ligne3\\\">l li lig lign ligne ligne 3</div>\\r\\n</div>\");";
            _edvjsc_line = 47261;
        }
        
        private void InitializeScript() {
        }
        
        /// <summary>
        /// Attaches the script object to v.Parent, not to v itself: me is set to the parent, and
        /// jscObject is pointed back at this instance only when that parent is not null.
        /// </summary>
        public __VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeScript();
            IVariable parent;
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // Under JScript equality a null reference counts as equal to DBNull.Value, so a
            // missing parent ends construction here and nothing links back to this object.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Stores this instance on the parent variable so the parent can reach its script
            // object.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Locals array of the frame on top of the engine's script object stack; inside Where this
        /// is the frame pushed at the start of Where, laid out by the JSLocalField list there.
        /// </summary>
        private static object[] FrameLocals(VsaEngine engine) {
            return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Locals of the frame just below the top one. The helpers use it to reach the frame Where
        /// pushed, so their slot indexes (0 client, 2 call data, 3 echo buffer, 4 echo function)
        /// must match Where's layout.
        /// </summary>
        private static object[] ParentFrameLocals(VsaEngine engine) {
            return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        /// <summary>
        /// Default this object of the current activation; it is passed as the this argument of each
        /// script call.
        /// </summary>
        private static object DefaultThis(VsaEngine engine) {
            return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Copies Where's C# locals into the frame so script functions reading it see current
        /// values. The functions fill slots 4 onward in array order; with the 12 functions Where
        /// builds, that is slots 4 through 15 (4 + 11 = 15), leaving 16 to 19 for session,
        /// arguments, format and return value. A longer array would overwrite slot 16 and beyond.
        /// </summary>
        private static void StoreLocals(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, StringBuilder echoCode, ScriptFunction[] functions, object session, object arguments, object format, object returnValue) {
            object[] locals = FrameLocals(engine);
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            for (int i = 0; i < functions.Length; i++) {
                locals[4 + i] = functions[i];
            }
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = format;
            locals[19] = returnValue;
        }
        
        /// <summary>
        /// Reverse of StoreLocals: it reloads Where's locals from the frame, so changes a script
        /// function made there become visible to Where, above all a StringBuilder that Echo created
        /// and stored in slot 3. The function slots 4 to 15 are not read back.
        /// </summary>
        private static void LoadLocals(VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref StringBuilder echoCode, ref object session, ref object arguments, ref object format, ref object returnValue) {
            object[] locals = FrameLocals(engine);
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echoCode = ((StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            format = locals[18];
            returnValue = locals[19];
        }
        
        /// <summary>
        /// Returns the label preview as a string, or DBNull.Value if no buffer exists at the end.
        /// The frame is pushed before the try and popped in its finally block, so it is removed
        /// even when a step throws.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object format = null;
            // Declared before the try because it is returned after the finally block and is also
            // captured by the save and load closures.
            object returnValue = null;
            // Frame layout shared with StoreLocals, LoadLocals and every helper; the third
            // argument of each JSLocalField is its slot index. Changing an index here requires the
            // same change in all of those methods.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new JSLocalField("session", typeof(System.Object).TypeHandle, 16),
                        new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
                        new JSLocalField("format", typeof(System.Object).TypeHandle, 18),
                        new JSLocalField("return value", typeof(System.Object).TypeHandle, 19)}, engine);
            try {
                // Each helper becomes a script function backed by the static method named in the
                // third argument (Echo here); its JSLocalField list names its parameters, its
                // return slot and the outer variables its script text uses.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvar", "EdvAr", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvarlinked", "EdvArLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvarvalue", "EdvArValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvarvalueserialized", "EdvArValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvarname", "EdvArName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Unlike the other helpers, edvDebugPause is declared with its first boolean flag
                // set, which goes with the HasStackFrame attribute on EdvDebugPause: that method
                // keeps its own locals in a frame so the text it evaluates can reach them.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_MODEL__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                            new JSLocalField("msg:627", typeof(System.Object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // This order fixes each function's slot: echo lands in slot 4, which the helpers
                // read back as the echo function, and edvDebugPause in slot 15.
                ScriptFunction[] functions = new ScriptFunction[] {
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
                // Each member access gets its own LateBinding; two bindings both read
                // arguments.format, once for the truth test and once for the value.
                LateBinding argumentsFormatTest = new LateBinding("format");
                LateBinding argumentsFormat = new LateBinding("format");
                LateBinding valueBinding = new LateBinding("Value");
                LateBinding whereBinding = new LateBinding("Where");
                LateBinding codeBinding = new LateBinding("code");
                // The buffer starts null; the first echo creates it in frame slot 3, and
                // loadLocals brings it back into this variable.
                StringBuilder _echocode = null;
                // session holds the client's jsObject and arguments holds the call's Arguments;
                // either becomes null when its source is null, because JScript equality counts
                // null as DBNull.Value.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // Both closures capture Where's own locals, so loadLocals assigns straight into
                // them through ref. Each script call is wrapped in saveLocals before and
                // loadLocals after: the callee reads frame slots and may replace them, and
                // skipping either step would leave the buffer or the format out of step.
                Action saveLocals = () => StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, format, returnValue);
                Action loadLocals = () => LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref format, ref returnValue);
                
                bool hasFormatArgument = false;
                // JScript truthiness applies: null, undefined, false, 0 or an empty string skip
                // the test. A missing or falsy format member also falls through to the stored
                // default. Example: arguments {format: F} uses F; arguments {} or null loads the
                // default.
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                    argumentsFormatTest.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    hasFormatArgument = Microsoft.JScript.Convert.ToBoolean(argumentsFormatTest.GetNonMissingValue(), true);
                }
                object formatValue;
                if (hasFormatArgument) {
                    argumentsFormat.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                    formatValue = argumentsFormat.GetNonMissingValue();
                }
                else {
                    // Default path: edvar looks up the format variable through the server, then
                    // its Value member is called with no arguments, and the result of that call
                    // becomes the format.
                    saveLocals();
                    object formatVariable = LateBinding.CallValue(DefaultThis(engine), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.JSO"}, false, false, engine);
                    loadLocals();
                    valueBinding.obj = Microsoft.JScript.Convert.ToObject(formatVariable, engine);
                    formatValue = valueBinding.Call(new object[0], false, false, engine);
                    loadLocals();
                }
                // The chosen format is saved into slot 18 before the CSS lookup, so script code
                // reading the frame sees it.
                format = formatValue;
                saveLocals();
                
                object echoThis = DefaultThis(engine);
                object cssVariable = LateBinding.CallValue(DefaultThis(engine), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.CSS"}, false, false, engine);
                loadLocals();
                whereBinding.obj = Microsoft.JScript.Convert.ToObject(cssVariable, engine);
                // A new plain script object {noSize: true, format: format} is the only argument to
                // the CSS variable's Where; the string it returns is the first thing echoed.
                JSObject whereArguments = engine.GetOriginalObjectConstructor().ConstructObject();
                whereArguments.SetMemberValue2("noSize", true);
                whereArguments.SetMemberValue2("format", format);
                object css = whereBinding.Call(new object[] {
                                whereArguments}, false, false, engine);
                loadLocals();
                // echo appends to the buffer in slot 3 of this frame; the loadLocals call below
                // picks up the buffer it may have created.
                LateBinding.CallValue(echoThis, echo, new object[] {
                            css}, false, false, engine);
                loadLocals();
                
                saveLocals();
                // Fixed markup: a style block for the label, then the label's first rows up to the
                // first barcode div. Text such as *codeBar* is echoed as is.
                LateBinding.CallValue(DefaultThis(engine), echo, new object[] {
                            "\r\n<style>\r\n.jltCAB .etiquette {\r\n\tborder: 3px outset black;\r\n\tmargin: 0.5em;\r\n\tpadding: 0.5em;\r\n}\r\n.jltCAB .etiquette div {\r\n\tbackground-color: white;\r\n\tpadding-left : 1em;\r\n\tpadding-right : 1em;\r\n}\r\n</style>\r\n<div class=\"etiquette\">\r\n\t<div class=\"cave\">nom de la cave<span class=\"year\"> - année</span></div>\r\n\t<div class=\"ligne1\">l li lig lign ligne ligne 1</div>\r\n\t<div class=\"ligne2\">l li lig lign ligne ligne 2</div>\r\n\t<div class=\"code\">*codeBar*</div>\r\n\t"}, false, false, engine);
                loadLocals();
                
                saveLocals();
                // With the brackets flag set, this reads format.code["double"] as an indexed
                // member instead of calling code. Any truthy value, for example format.code =
                // {double: true}, adds a second barcode row; an absent entry is undefined and
                // leaves a single row.
                codeBinding.obj = Microsoft.JScript.Convert.ToObject(format, engine);
                object doubleCode = codeBinding.Call(new object[] {
                                "double"}, false, true, engine);
                loadLocals();
                if (Microsoft.JScript.Convert.ToBoolean(doubleCode, true)) {
                    saveLocals();
                    LateBinding.CallValue(DefaultThis(engine), echo, new object[] {
                                "\r\n\t<div class=\"code\">*codeBar*</div>\r\n\t"}, false, false, engine);
                    loadLocals();
                }
                
                saveLocals();
                // Closing rows: the code text row and the third line, then the label's outer div
                // is closed, so the markup is balanced whichever branch ran above.
                LateBinding.CallValue(DefaultThis(engine), echo, new object[] {
                            "<div class=\"codeSub\">*code*</div>\r\n\t<div class=\"ligne3\">l li lig lign ligne ligne 3</div>\r\n</div>"}, false, false, engine);
                loadLocals();
                
                // The buffer's text becomes the result; when no buffer exists, DBNull.Value, which
                // scripts see as null, is returned instead.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    saveLocals();
                    string echoed = _echocode.ToString();
                    loadLocals();
                    returnValue = echoed;
                }
                else {
                    returnValue = System.DBNull.Value;
                }
                // The final save leaves the result in slot 19 before the frame is popped.
                saveLocals();
            } finally {
                // Pops the frame pushed at the top of Where whether the body succeeded or threw,
                // keeping the engine's script object stack balanced for the caller.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Script echo: turns expr into text and appends it to the buffer in slot 3 of the
        /// enclosing frame. Strings pass through, booleans become "true" or "false", undefined and
        /// null become empty, and other values use their ToString. newLine switches to AppendLine.
        /// Example: echo(true) then echo(5, true) leave "true5" followed by a line terminator.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine v, object expr, bool newLine) {
            StringBuilder _echocode = ((StringBuilder)(ParentFrameLocals(v)[3]));
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Null reaches this default case; because JScript equality maps it to
                    // DBNull.Value, it becomes empty text instead of a ToString call on null.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The buffer is created here on first use, so a caller never has to set up slot 3
            // before calling echo.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // The write-back is needed because a newly created StringBuilder exists only in this
            // local; without it the text of the first echo would be lost.
            ParentFrameLocals(v)[3] = _echocode;
        }
        
        /// <summary>
        /// Runs edvcode on pvar and echoes its result instead of returning it, so the return value
        /// is null. A non-null args is wrapped in a new EDVJSData for that call; otherwise the
        /// enclosing frame's call data is passed on. echo is taken from slot 4 of that frame, so
        /// the buffer is handled by Echo.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args) {
            object[] parentLocals = ParentFrameLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            LateBinding.CallValue(DefaultThis(v), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            return null;
        }
        
        /// <summary>
        /// Looks up the variable named by pvarlink and uses its value's text as a variable name,
        /// appending psubvar unless the name already ends with it, then echoes edvcode's result for
        /// that name. Example: value "A.B" with psubvar ".C" runs "A.B.C"; value "A.B.C" stays
        /// "A.B.C".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            object[] parentLocals = ParentFrameLocals(v);
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding endsWithBinding = new LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // A null or empty psubvar coerces to false and leaves the name unchanged.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                        psubvar}, false, false, v), true)) {
                    varName = (Microsoft.JScript.Convert.ToString(varName, true) + psubvar);
                }
            }
            LateBinding.CallValue(DefaultThis(v), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        
        /// <summary>
        /// Like EdvEchoCodeLinked, but returns edvcode's result and appends psubvar without the
        /// EndsWith check: value "A.B.C" with ".C" becomes "A.B.C.C". In C# string concatenation a
        /// null psubvar adds nothing.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            object[] parentLocals = ParentFrameLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Variable lookup: with an edvSender it indexes the sender by varName; otherwise it asks
        /// the server, passing the client and call data read from the enclosing frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvAr(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ParentFrameLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Two-step lookup: the text of varLinkName's value names the variable that is returned.
        /// Example: if variable X holds "Y", edvarlinked("X") returns variable Y.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvArLinked(object @this, VsaEngine v, string varLinkName) {
            object[] parentLocals = ParentFrameLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns the Value of the named variable, resolved through the server with the enclosing
        /// frame's client and call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvArValue(object @this, VsaEngine v, string varName) {
            object[] parentLocals = ParentFrameLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, but any value whose runtime type is an
        /// array is replaced by DBNull.Value, which scripts see as null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvArValueSerialized(object @this, VsaEngine v, string varName) {
            object[] parentLocals = ParentFrameLocals(v);
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// Name counterpart of EdvAr: the same choice between sender and server, returning the
        /// variable's Name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvArName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ParentFrameLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// Builds a Variable from source with FromModel; when newName is given, the client clones
        /// it under that name and the clone is returned. Only slot 0, the client, is read from the
        /// enclosing frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentFrameLocals(v)[0]));
            if (((object)newName) == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
        }
        
        /// <summary>
        /// Returns edvcode's result for pvar. A non-null args is wrapped in a new EDVJSData;
        /// otherwise the enclosing frame's call data is reused, as in EdvEchoCode.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args) {
            object[] parentLocals = ParentFrameLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
        }
        
        /// <summary>
        /// Debug loop: EDVDebug.Pause gets the call's debug id (0 without call data), the line, the
        /// current localValues and a this object. It returns text to evaluate, or null to let the
        /// script go on. Each text is evaluated, and its result, or "Error : " plus the exception,
        /// is passed to the next Pause as localValues.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
            object exceptionValue = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(ParentFrameLocals(v)[2]));
            string toEval;
            // thisObject is passed only when it is neither null nor DBNull.Value; otherwise the
            // helper's own this is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L),
                        line,
                        localValues,
                        (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Locals are written into both frames before the eval so the evaluated text
                    // can read them, and read back after it so assignments the text makes carry
                    // over to later iterations.
                    ParentFrameLocals(v)[2] = edvJSData;
                    object[] locals = FrameLocals(v);
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = exceptionValue;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ParentFrameLocals(v)[2]));
                    locals = FrameLocals(v);
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    exceptionValue = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The eval result replaces localValues after the reload, so Pause sees the
                    // result rather than whatever the text assigned to localValues.
                    localValues = evaluated;
                }
                catch (System.Exception msg) {
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            // The final write-back matches the one in each iteration and leaves both frames
            // holding the values current when Pause returned null.
            ParentFrameLocals(v)[2] = edvJSData;
            object[] finalLocals = FrameLocals(v);
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = exceptionValue;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
