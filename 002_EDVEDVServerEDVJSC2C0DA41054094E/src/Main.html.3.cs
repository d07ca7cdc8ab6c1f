/*
 * Builds a complete HTML page for a variable by running a page script through the JScript.NET
 * runtime and gathering everything it writes into one string. Where pushes a script stack frame
 * and fills its slots with the client, the sender variable, the call data, the helper functions
 * and the script's own variables. It then writes the head (root meta, CSS, HEAD code, title), the
 * body attributes and one of three body layouts. The helpers are static methods that reach Where's
 * values through the parent frame's localVars by fixed index, so slot order is a contract. Output
 * goes through echo into a StringBuilder kept in slot 3, which Where returns at the end.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the page script as text, set once by the static constructor. Where carries out the
        /// same steps in the same order, so a change to one should be matched in the other.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016683672E+21;
        
        /// <summary>
        /// Line marker set by the static constructor next to the script text; nothing in this class
        /// reads it.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Index of the StringBuilder slot in Where's frame. echo reads and writes this slot
        /// through the parent frame, and Where reads it at the end to build the result, so all
        /// three must agree on the value.
        /// </summary>
        private const int EchoCodeSlot = 3;
        
        /// <summary>
        /// Slots 16 to 22 hold the script's own variables; each constant must equal the index given
        /// to the matching JSLocalField in the list pushed by Where.
        /// </summary>
        private const int SessionSlot = 16;
        
        private const int ArgumentsSlot = 17;
        
        private const int SubVarSlot = 18;
        
        private const int EdvRootSlot = 19;
        
        private const int EdvAppliSlot = 20;
        
        private const int AppTitleSlot = 21;
        
        private const int ReturnValueSlot = 22;
        
        /// <summary>
        /// Runs once per type, before first use, and sets the script text and its line marker.
        /// </summary>
        static __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE() {
            _edvjsc_source = "var subVar;\r\necho(\"<!DOCTYPE html>\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n<head>\");\r\n\r\necho(\"<meta http-equiv=\\\"X-UA-Compatible\\\" content=\\\"IE=edge,chrome=1\\\"/>\");\r\n\r\n\r\nvar edvRoot, edvAppli;\r\nif(!arguments) arguments = {};\r\nif(arguments.Main && arguments.Main.Inner)\r\n\tedvRoot = edvTools.Domain(arguments.Main.Inner);\r\nelse if(edvSender.NameUpper.EndsWith(\"VISUAL.HTML.MAIN.HTML\"))\r\n\tedvRoot = edvSender.Name.Substring(0, edvSender.Name.Length - \"VISUAL.HTML.MAIN.HTML\".length);\r\nelse {\r\n\tedvAppli = edvSender[\"..edvAppli\"];\r\n\tif(edvAppli != null)\r\n\t\tedvRoot = edvAppli.Domain;\r\n\telse\r\n\t\tedvRoot = edvTools.Domain(edvSender.Domain);\r\n}\r\necho(\"\\r\\n<meta name=\\\"viewport\\\" content=\\\"width=device-width\\\"/>\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html;charset=utf-8\\\"/>\\r\\n<meta name=\\\"edvRoot\\\" content=\\\"\");\r\necho(edvRoot);\r\necho(\"\\\"/>\\r\\n\");\r\nsubVar = edvSender[\"..CSS\"];\r\n\tif(subVar == null) edvechocode(edv[\"{Web}\"].CSS, arguments); else edvechocode(subVar, arguments);\r\n\tsubVar = edvSender[\"..HEAD\"];\r\n\tif(subVar == null) edvechocode(edv[\"{Web}\"].HEAD, arguments); else edvechocode(subVar, arguments);\r\necho(\"<title>\");\r\nvar appTitle;\r\n\t\tsubVar = edvSender[\"..Title\"];\r\n\t\tif(subVar == null)\r\n\t\t\tsubVar = edvAppli && edvAppli != null ? edvAppli[\"Title\"] : edvSender[\"..edvAppli.Title\"];\r\n\t\tif(subVar == null){\r\necho(\"JaldeVel\");\r\n} else {\r\n\t\t\tappTitle = subVar.Value;\r\necho(appTitle);\r\n}\r\necho(\"</title>\\r\\n</head>\\r\\n<body class=\\\"edv\\\"\");\r\n\r\necho(arguments.style ? \" style=\\\"\" + arguments.style + \"\\\"\" : \"\");\r\n\r\necho(arguments.onload ? \" onload=\\\"\" + arguments.onload + \"\\\"\" : \"\");\r\n\r\necho(arguments.spellcheck !== true ? \" spellcheck=\\\"false\\\"\" : \"\");\r\necho(\">\\r\\n\");\r\nif(arguments.mainInnerContent){\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\necho(arguments.mainInnerContent);\r\n\r\necho(\"</div>\");\r\n}\r\nelse if(arguments.Main && arguments.Main.Inner){\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\necho(edvSender[arguments.Main.Inner].Where(arguments, edvClient));\r\n\r\necho(\"</div>\");\r\n}\r\nelse {\r\necho(\"<div id=\\\"MainHeader\\\">\");\r\n\r\necho(\"<div id=\\\"MainTitle\\\">\");\r\nif(appTitle == null){\r\necho(\"<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDV.png\\\" border=\\\"0\\\" width=\\\"16\\\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDVInv.png\\\" border=\\\"0\\\" height=\\\"16\\\"/></a>\");\r\n} else echo(appTitle);\r\necho(\"</div>\");\r\n\r\necho(\"</div>\");\r\n\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\n\t\tsubVar = edvClient.GetVarLinked(edvSender[\"...\"]); \r\n\t\tif(subVar != null && subVar.ValueType == EDVType.Code && subVar.ShortName == \"HTML\")\r\n\t\t\tedvechocode(subVar); \r\n\t\t\r\n\t\telse if (edvSender.NameUpper.EndsWith(\".MAIN.HTML\"))\r\n\t\t\tedvechocode(edvSender.Parent.Parent);\r\n\t\telse if (edvSender != me) \r\n\t\t\tedvechocode(edvSender);\r\n\t\telse {\r\necho(\"<div class=\\\"edvError\\\">Appel récursif de .{Web}.Main</div>\");\r\n}\r\necho(\"</div>\\r\\n\\t<div id=\\\"MainFooter\\\" align=\\\"right\\\">\");\r\n\r\n\tif(!arguments || !arguments.noEDVFoot){\r\necho(\"<br/><br/>\");\r\n\r\necho(\"<i><small>designed with <a href=\\\"http://www.site.example\\\" target=\\\"_blank\\\">JaldeVel</a></small></i>\");\r\n}\r\necho(\"</div>\");\r\n}\r\necho(\"</body>\\r\\n</html>\");";
            _edvjsc_line = 31783;
        }
        
        /// <summary>
        /// Binds this script object to the parent of v, not to v itself: me is taken from v.Parent
        /// before the null test. When the parent is null-like the constructor returns early,
        /// leaving me set but no jscObject registered on it; otherwise the parent's jscObject
        /// points back here.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable parent;
            me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))return;
            me.jscObject = this;
        }
        
        /// <summary>
        /// Reads a named property through JScript late binding, so target can be any script or .NET
        /// object. Where uses it for every dotted access such as arguments.Main.Inner, re-reading
        /// the value on each call.
        /// </summary>
        private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Calls a named method through late binding with the given arguments; used for ToString,
        /// GetType and EndsWith on values whose type is known only at run time.
        /// </summary>
        private static object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }
        
        /// <summary>
        /// Indexes target with key the way script brackets do (edv["{Web}"]), using the default
        /// this object of the scope on top of the engine's stack, which inside Where is Where's own
        /// frame.
        /// </summary>
        private static object GetItem(Microsoft.JScript.Vsa.VsaEngine engine, object target, object key) {
            object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] { key }, false, true, engine);
        }
        
        /// <summary>
        /// Invokes a script function value, such as echo or edvechocode, with the current scope's
        /// default this. Going through the engine instead of a direct static call lets the called
        /// helper find Where's frame as the parent of the top scope.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
        }
        
        /// <summary>
        /// Declares that Where owns a stack frame; the frame pushed at its start is what every
        /// nested helper finds as its parent, and it is popped in the finally block whatever
        /// happens.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this object through INeedEngine; every late-bound call, frame
            // push and function declaration in Where uses this same engine.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            object ret = null;
            // The JSLocalField list fixes the name, type and index of each frame slot. Indices 0,
            // 2 and 4 (client, data, echo) are read by index inside the helpers, 3 by echo, and 16
            // to 22 through the slot constants; reordering the list breaks them all.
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
                        new Microsoft.JScript.JSLocalField("subVar", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("edvRoot", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("edvAppli", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("appTitle", typeof(object).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 22)}, engine);
            // Everything after the frame push runs inside try so that the finally block pops the
            // frame even when rendering throws.
            try {
                // Each helper is wrapped as a ScriptFunction bound to the static method of the
                // same name on this class, together with its parameter names, the outer variables
                // it uses and its script text. echo lists _echocode at index 3 because it writes
                // into that slot of the enclosing frame.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "echo", new System.String[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" " +
                            ": break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t" +
                            "\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\"" +
                            " : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString();" +
                            " break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text" +
                            ".StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _ec" +
                            "hocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvechocode renders a variable through the server and echoes the result; its
                // field list names echo, edvClient and edvJSData because the static method reads
                // all three from the outer frame.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new System.String[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edv" +
                            "Client, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvechocodelinked follows a link variable to a name, adds a suffix when needed,
                // renders that variable and echoes the result.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new System.String[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName " +
                            "= edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubv" +
                            "ar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode" +
                            "(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcodelinked resolves the same kind of link as edvechocodelinked but returns
                // the rendered result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn " +
                            "edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString()" +
                            " + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar looks a name up relative to a given sender, or through the server when no
                // sender is passed.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "edvar", new System.String[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (" +
                            "edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(" +
                            "varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked performs two lookups: the first variable's value, as a string, is
                // the name of the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer" +
                            ".edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCl" +
                            "ient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue returns only the Value of the variable found by name.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
                            "Client, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized returns the serialized value, or null when that value is an
                // array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                            "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArr" +
                            "ay)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname returns the full Name of the variable found, relative to a sender when
                // one is given.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new System.String[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tret" +
                            "urn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew builds a variable from a model, and clones it under a new name through
                // the client when a name is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new System.String[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undef" +
                            "ined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable" +
                            ".FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode renders a variable like edvechocode but hands the result back to the
                // caller.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new System.String[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, ed" +
                            "vClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvDebugPause is the only helper declared with true here, matching the
                // HasStackFrame flag on its static method: it needs its own frame so that debugger
                // text can read and assign its locals by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:427", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
                            "\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == " +
                            "null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || t" +
                            "hisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eva" +
                            "l(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }" +
                            "\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                
                // Where's frame was pushed just above, so the top of the scope stack is that
                // frame; its localVars array is filled slot by slot to match the field list.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // The output builder starts empty (null); echo creates it on first use and writes
                // it back to this slot.
                locals[EchoCodeSlot] = null;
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
                // session is the client's jsObject, or null when there is no client; the loose
                // test against DBNull.Value matches the script's null checks.
                locals[SessionSlot] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments comes from the call data when present; it may still be null here and
                // is replaced with an empty object just below.
                locals[ArgumentsSlot] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                locals[SubVarSlot] = null;
                locals[EdvRootSlot] = null;
                locals[EdvAppliSlot] = null;
                locals[AppTitleSlot] = null;
                locals[ReturnValueSlot] = null;
                
                // These two writes come first so the doctype and opening head tag precede any meta
                // tags or CSS echoed later.
                CallFunction(engine, echo, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n<head>");
                CallFunction(engine, echo, "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");
                
                // A falsy arguments value is replaced with a new empty script object, so every
                // later GetMember on arguments reads from an object instead of failing on null.
                if (!Microsoft.JScript.Convert.ToBoolean(locals[ArgumentsSlot], true))
                    locals[ArgumentsSlot] = engine.GetOriginalObjectConstructor().ConstructObject();
                
                // edvRoot is chosen from three sources in order: the domain of
                // arguments.Main.Inner when Main and Inner are both truthy, then the sender's own
                // name with the page suffix removed, then the domain of an application variable or
                // of the sender.
                if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, locals[ArgumentsSlot], "Main"), true)
                        && Microsoft.JScript.Convert.ToBoolean(GetMember(engine, GetMember(engine, locals[ArgumentsSlot], "Main"), "Inner"), true)) {
                    // The Inner value is converted to a string before edvTools.Domain is applied,
                    // so a number or variable object is passed by its string form.
                    locals[EdvRootSlot] = EDV.edvTools.Domain(Microsoft.JScript.Convert.ToString(GetMember(engine, GetMember(engine, locals[ArgumentsSlot], "Main"), "Inner"), true));
                }
                else if (edvSender.NameUpper.EndsWith("VISUAL.HTML.MAIN.HTML")) {
                    // The test is made on NameUpper but the cut is made on Name, so the root keeps
                    // its original case. Example: Name "Shop.Visual.Html.Main.Html" has 26
                    // characters, the suffix 21, and the result is "Shop.". checked arithmetic
                    // guards the subtraction from going below zero unnoticed.
                    locals[EdvRootSlot] = edvSender.Name.Substring(0, checked(edvSender.Name.Length - "VISUAL.HTML.MAIN.HTML".Length));
                }
                else {
                    // Only this branch sets edvAppli; in the other two it stays null, which
                    // changes how the title is found further down.
                    locals[EdvAppliSlot] = edvSender["..edvAppli"];
                    if (!Microsoft.JScript.Equality.JScriptEquals(locals[EdvAppliSlot], System.DBNull.Value))
                        locals[EdvRootSlot] = GetMember(engine, locals[EdvAppliSlot], "Domain");
                    else
                        locals[EdvRootSlot] = EDV.edvTools.Domain(edvSender.Domain);
                }
                
                // The edvRoot meta tag is written in three pieces so the computed root sits
                // between the fixed opening and closing text of its content attribute.
                CallFunction(engine, echo, "\r\n<meta name=\"viewport\" content=\"width=device-width\"/>\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html;charset=utf-8\"/>\r\n<meta name=\"edvRoot\" content=\"");
                CallFunction(engine, echo, locals[EdvRootSlot]);
                CallFunction(engine, echo, "\"/>\r\n");
                
                // The sender's own CSS variable wins; when it is missing, the CSS of the global
                // {Web} variable is rendered instead. arguments is passed on so the rendered code
                // sees the same call arguments as this page.
                locals[SubVarSlot] = edvSender["..CSS"];
                if (Microsoft.JScript.Equality.JScriptEquals(locals[SubVarSlot], System.DBNull.Value))
                    CallFunction(engine, edvechocode, GetMember(engine, GetItem(engine, edv, "{Web}"), "CSS"), locals[ArgumentsSlot]);
                else
                    CallFunction(engine, edvechocode, locals[SubVarSlot], locals[ArgumentsSlot]);
                
                // HEAD follows the same rule as CSS and is written after it, so HEAD content can
                // rely on the styles already being in the head.
                locals[SubVarSlot] = edvSender["..HEAD"];
                if (Microsoft.JScript.Equality.JScriptEquals(locals[SubVarSlot], System.DBNull.Value))
                    CallFunction(engine, edvechocode, GetMember(engine, GetItem(engine, edv, "{Web}"), "HEAD"), locals[ArgumentsSlot]);
                else
                    CallFunction(engine, edvechocode, locals[SubVarSlot], locals[ArgumentsSlot]);
                
                CallFunction(engine, echo, "<title>");
                // The title comes from the sender's Title variable first, then from the
                // application variable's Title when edvAppli was set, otherwise from the sender's
                // edvAppli.Title lookup.
                locals[SubVarSlot] = edvSender["..Title"];
                if (Microsoft.JScript.Equality.JScriptEquals(locals[SubVarSlot], System.DBNull.Value)) {
                    object edvAppli = locals[EdvAppliSlot];
                    // edvAppli is used only when truthy and not null-like; it can only hold a
                    // value when the third edvRoot branch ran and found an application variable.
                    if (Microsoft.JScript.Convert.ToBoolean(edvAppli, true) && !Microsoft.JScript.Equality.JScriptEquals(edvAppli, System.DBNull.Value))
                        locals[SubVarSlot] = ((EDV.EDVInterfaces.IVariable)edvAppli)["Title", new string[0]];
                    else
                        locals[SubVarSlot] = edvSender["..edvAppli.Title"];
                }
                // When no title variable was found, a fixed product name is written and appTitle
                // stays null; that null later selects the logo header instead of a text title.
                if (Microsoft.JScript.Equality.JScriptEquals(locals[SubVarSlot], System.DBNull.Value)) {
                    CallFunction(engine, echo, "JaldeVel");
                }
                else {
                    // appTitle keeps the title variable's Value so the same text can be reused in
                    // the page header further down.
                    locals[AppTitleSlot] = GetMember(engine, locals[SubVarSlot], "Value");
                    CallFunction(engine, echo, locals[AppTitleSlot]);
                }
                // The body tag is left open so the optional attributes below can be appended
                // before it is closed.
                CallFunction(engine, echo, "</title>\r\n</head>\r\n<body class=\"edv\"");
                
                // Each optional attribute is written only when its argument is truthy. Example:
                // style "color:red" yields  style="color:red", while an empty string or missing
                // style yields nothing.
                CallFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(GetMember(engine, locals[ArgumentsSlot], "style"), true)
                    ? " style=\"" + Microsoft.JScript.Convert.ToString(GetMember(engine, locals[ArgumentsSlot], "style"), true) + "\""
                    : "");
                CallFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(GetMember(engine, locals[ArgumentsSlot], "onload"), true)
                    ? " onload=\"" + Microsoft.JScript.Convert.ToString(GetMember(engine, locals[ArgumentsSlot], "onload"), true) + "\""
                    : "");
                // Spell checking stays on only when arguments.spellcheck is strictly true; any
                // other value, including the string "true" or 1, writes spellcheck="false".
                CallFunction(engine, echo, Microsoft.JScript.StrictEquality.JScriptStrictEquals(GetMember(engine, locals[ArgumentsSlot], "spellcheck"), true)
                    ? ""
                    : " spellcheck=\"false\"");
                CallFunction(engine, echo, ">\r\n");
                
                // Three body layouts, in priority order: ready-made mainInnerContent text, then
                // the output of the variable named by Main.Inner, then the full layout with
                // header, main area and footer.
                if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, locals[ArgumentsSlot], "mainInnerContent"), true)) {
                    CallFunction(engine, echo, "<div id=\"MainInner\">");
                    // mainInnerContent is written as given, through echo's conversion, so a
                    // non-string value appears as its ToString text.
                    CallFunction(engine, echo, GetMember(engine, locals[ArgumentsSlot], "mainInnerContent"));
                    CallFunction(engine, echo, "</div>");
                }
                else if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, locals[ArgumentsSlot], "Main"), true)
                        && Microsoft.JScript.Convert.ToBoolean(GetMember(engine, GetMember(engine, locals[ArgumentsSlot], "Main"), "Inner"), true)) {
                    CallFunction(engine, echo, "<div id=\"MainInner\">");
                    // The Inner name is looked up relative to the sender. If the lookup gives
                    // null, innerContent is null and echo writes an empty string inside the div.
                    EDV.EDVInterfaces.IVariable inner = edvSender[Microsoft.JScript.Convert.ToString(GetMember(engine, GetMember(engine, locals[ArgumentsSlot], "Main"), "Inner"), true)];
                    object innerContent = inner?.Where(new object[] { locals[ArgumentsSlot], edvClient });
                    CallFunction(engine, echo, innerContent);
                    CallFunction(engine, echo, "</div>");
                }
                else {
                    CallFunction(engine, echo, "<div id=\"MainHeader\">");
                    CallFunction(engine, echo, "<div id=\"MainTitle\">");
                    // With no title found earlier, the header shows two logo images, each linked
                    // to the admin user's e-mail; otherwise it shows the title text.
                    if (Microsoft.JScript.Equality.JScriptEquals(locals[AppTitleSlot], System.DBNull.Value)) {
                        CallFunction(engine, echo, "<a href=\"mailto:");
                        // The admin address is read through edv["{Sys}"].Admin.User.EMail each
                        // time it is written, so the two links use the same late-bound lookup
                        // twice.
                        CallFunction(engine, echo, GetMember(engine, GetMember(engine, GetMember(engine, GetItem(engine, edv, "{Sys}"), "Admin"), "User"), "EMail"));
                        CallFunction(engine, echo, "\"><img src=\"Images/EDV.png\" border=\"0\" width=\"16\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\"mailto:");
                        CallFunction(engine, echo, GetMember(engine, GetMember(engine, GetMember(engine, GetItem(engine, edv, "{Sys}"), "Admin"), "User"), "EMail"));
                        CallFunction(engine, echo, "\"><img src=\"Images/EDVInv.png\" border=\"0\" height=\"16\"/></a>");
                    }
                    else {
                        CallFunction(engine, echo, locals[AppTitleSlot]);
                    }
                    CallFunction(engine, echo, "</div>");
                    CallFunction(engine, echo, "</div>");
                    CallFunction(engine, echo, "<div id=\"MainInner\">");
                    
                    // The main area renders, in this order: the linked variable when it is a Code
                    // variable whose ShortName is "HTML", then the grandparent of the sender when
                    // the sender's name ends with ".MAIN.HTML"; the remaining cases compare the
                    // sender with me.
                    locals[SubVarSlot] = edvClient.GetVarLinked(edvSender["..."]);
                    if (!Microsoft.JScript.Equality.JScriptEquals(locals[SubVarSlot], System.DBNull.Value)
                            && new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(GetMember(engine, locals[SubVarSlot], "ValueType"), EDV.EDVType.Code)
                            && new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(GetMember(engine, locals[SubVarSlot], "ShortName"), "HTML"))
                        CallFunction(engine, edvechocode, locals[SubVarSlot]);
                    else if (edvSender.NameUpper.EndsWith(".MAIN.HTML"))
                        CallFunction(engine, edvechocode, edvSender.Parent.Parent);
                    else if (!new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual).EvaluateEquality(edvSender, me))
                        CallFunction(engine, edvechocode, edvSender);
                    else
                        CallFunction(engine, echo, "<div class=\"edvError\">Appel récursif de .{Web}.Main</div>");
                    
                    // The footer div is always written in this layout; only the credit text inside
                    // it is optional.
                    CallFunction(engine, echo, "</div>\r\n\t<div id=\"MainFooter\" align=\"right\">");
                    // The credit line is skipped only when arguments is truthy and its noEDVFoot
                    // member is truthy.
                    if (!(Microsoft.JScript.Convert.ToBoolean(locals[ArgumentsSlot], true)
                            && Microsoft.JScript.Convert.ToBoolean(GetMember(engine, locals[ArgumentsSlot], "noEDVFoot"), true))) {
                        CallFunction(engine, echo, "<br/><br/>");
                        CallFunction(engine, echo, "<i><small>designed with <a href=\"http://www.site.example\" target=\"_blank\">JaldeVel</a></small></i>");
                    }
                    CallFunction(engine, echo, "</div>");
                }
                // The closing tags are written after all three layouts, so every path ends the
                // document the same way.
                CallFunction(engine, echo, "</body>\r\n</html>");
                
                // All echo calls wrote into slot 3; if none had run, the slot would still be null
                // and DBNull.Value would be returned instead of a string.
                object echoCode = locals[EchoCodeSlot];
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
                    ret = ((System.Text.StringBuilder)echoCode).ToString();
                else
                    ret = System.DBNull.Value;
                // The result is also stored in the frame's return-value slot to match the field
                // list.
                locals[ReturnValueSlot] = ret;
            }
            finally {
                // Popping here keeps the engine's scope stack balanced; a frame left behind would
                // become the parent that helpers of later script calls read their slots from.
                engine.PopScriptObject();
            }
            return ret;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void echo(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The parent of the top scope is Where's frame, whose slot 3 holds the output builder
            // shared by every echo call during one Where run.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(scope)).localVars[EchoCodeSlot]));
            // The value is turned into text by its JScript type: booleans become "true" or
            // "false", undefined and null become "", strings pass unchanged, and anything else
            // uses its ToString, so 42 becomes "42".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallMember(v, expr, "ToString");
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Null reaches the default branch because JScript typeof reports it as
                    // "object"; the loose test against DBNull.Value catches it before ToString
                    // would be called on nothing.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                        expr = "";
                    else
                        expr = CallMember(v, expr, "ToString");
                    break;
            }
            // The builder is created lazily on the first echo, which is why Where seeds the slot
            // with null.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                _echocode = new System.Text.StringBuilder();
            // Every call in Where passes only expr, so newLine takes its missing-argument value
            // and the text is appended without a line break.
            if (newLine)
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else
                _echocode.Append(expr);
            // Writing the builder back is required: without it a builder created here would be
            // lost and the next call would start a new one, dropping earlier output.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(frame)).localVars[EchoCodeSlot] = _echocode;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.String edvechocode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Helpers find the caller's client, data and echo function in the parent frame at
            // slots 0, 2 and 4, the same indices Where fills.
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outer[4], v)));
            // A non-null args gets its own EDVJSData so the rendered variable sees those
            // arguments; otherwise the page's current data is reused. The rendered result is
            // echoed and the method itself returns null.
            CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)));
            return null;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void edvechocodelinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outer[4], v)));
            // The link variable's Value, as a string, is the name of the variable to render.
            object varName = CallMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
            // The suffix is added only when psubvar is truthy and the name does not already end
            // with it. Example: value "Site.Page" with ".HTML" gives "Site.Page.HTML", while
            // "Site.Page.HTML" stays unchanged; a null or empty psubvar skips this step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                if (!Microsoft.JScript.Convert.ToBoolean(CallMember(v, varName, "EndsWith", psubvar), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcodelinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            // Unlike edvechocodelinked, this joins psubvar without checking whether the name
            // already ends with it: "Site.Page" and ".HTML" give "Site.Page.HTML", and a null
            // psubvar leaves the name unchanged.
            string varName = Microsoft.JScript.Convert.ToString(CallMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString"), true);
            // The rendered result is returned, not echoed, so the caller decides where it goes.
            return EDV.EDVServer.edvServer.edvcode(string.Concat(varName, psubvar), edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            EDV.EDVInterfaces.IVariable ret;
            // With a sender, the name is resolved by indexing that sender; without one, the server
            // resolves it with the page's client and data.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                ret = edvSender[varName];
            }
            else {
                ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            return ret;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            // The first lookup's Value is converted to a name and resolved again. Example: if
            // variable "Link" holds "Site.Home", the result is the variable "Site.Home".
            object linkedName = CallMember(v, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString");
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object edvarvalue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            // Returns the Value of the resolved variable, not the variable object itself.
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object edvarvalueserialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            // The serialized form is checked through late-bound GetType and IsArray; an array
            // gives DBNull.Value, which the script sees as null, and any other value is returned
            // as is.
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            object valueType = CallMember(v, value, "GetType");
            if (Microsoft.JScript.Convert.ToBoolean(GetMember(v, valueType, "IsArray"), true))
                return System.DBNull.Value;
            return value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.String edvarname(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            System.String ret;
            // Mirrors edvar's choice between the sender and the server, then returns the Name of
            // whatever was found.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                ret = edvSender[varName].Name;
            }
            else {
                ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            return ret;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvnew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
            // Only the client is needed here, for cloning; it is read from slot 0 of the parent
            // frame.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[0]));
            EDV.EDVInterfaces.IVariable ret;
            // Without a new name the model-built variable is returned directly; with one it is
            // first cloned under that name through the client.
            if ((newName == null)) {
                ret = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                ret = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            return ret;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object edvcode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
            object[] outer = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            // Same choice of call data as edvechocode: non-null args get a new EDVJSData,
            // otherwise the page's data is passed through.
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                    | ((Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void edvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
            // The debug id comes from the call data in slot 2 of the parent frame; without data, 0
            // is used.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
            object msg = null;
            object returnValue = null;
            System.String toEval;
            // Pause returns text to evaluate, or null to resume. Each pass shows the current line,
            // localValues and this object: thisObject unless it is null-like, otherwise the
            // script's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    // The C# locals are copied into this helper's frame before evaluating so the
                    // text can read and assign line, localValues and the rest by their script
                    // names.
                    object[] frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = msg;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;
                    // The text runs in the current scope, and its result is shown at the next
                    // pause as localValues.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // The frame is read back after evaluation so that assignments made by the
                    // evaluated text carry over into the C# locals; result then replaces
                    // localValues.
                    frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    msg = frame[4];
                    returnValue = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    localValues = result;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not end the loop: the error becomes "Error : "
                    // plus its message and is shown as localValues at the next pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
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
