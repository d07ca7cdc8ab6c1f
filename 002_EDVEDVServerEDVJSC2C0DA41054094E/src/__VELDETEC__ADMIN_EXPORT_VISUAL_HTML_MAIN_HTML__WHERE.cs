/*
 * Builds an XHTML page for a variable by writing text into a shared StringBuilder. The same logic
 * appears as JScript text in _edvjsc_source. Where pushes a JScript stack frame with numbered
 * slots and fills them with the client, the sender, the call data, the output buffer (slot 3) and
 * a set of helper functions. The static nested helpers reach back into that parent frame through
 * the engine's scope stack to read the client, the call data and the buffer, and Echo writes the
 * buffer back to that frame. Where then reads slot 3 to return the finished page. Slot order and
 * the push-then-pop pairing are what keep Where and the helpers in step.
 */
using System;
using System.Text;
using EDV;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// A script variable whose Where override renders the page. An instance hooks itself onto the
    /// parent of the variable it is built for.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// The JScript text of the page logic, stored as an object. It is assigned once, in the
        /// static constructor.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.83318670166542e+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once per AppDomain before the first use of the type. It fills the source text and
        /// the line number, so both fields are set before any instance exists.
        /// </summary>
        static __VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE()
        {
            _edvjsc_source = "var subVar;\r\necho(\"<!DOCTYPE html PUBLIC \\\"-//W3C//DTD XHTML 1.0 Transitional//EN\\\"\\r\\n\\t\\t\\tSYSTEM \\\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\\\">\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n\\r\\n<head>\\r\\n<!--Required-->\\r\\n\\t<meta http-equiv=\\\"X-UA-Compatible\\\" content=\\\"IE=edge,chrome=1\\\"/>\\r\\n<!--/Required-->\\r\\n\\t\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html;charset=utf-8\\\" />\\r\\n<meta name=\\\"edvRoot\\\" content=\\\"\");\r\necho(arguments && arguments.Main && arguments.Main.Inner \r\n\t? edvTools.Domain(arguments.Main.Inner) \r\n\t: edvSender.NameUpper.EndsWith(\"VISUAL.HTML.MAIN.HTML\")\r\n\t\t? edvSender.Name.Substring(0, edvSender.Name.Length - \"VISUAL.HTML.MAIN.HTML\".length)\r\n\t\t: (subVar = edvSender[\"..edvAppli\"]) != null\r\n\t\t\t? subVar.Domain\r\n\t\t\t: edvTools.Domain(edvSender.Domain));\r\necho(\"\\\"/>\\r\\n\\r\\n\\t\");\r\nif((subVar = me[\"..CSS\"]) == null) edvechocode(edv[\"{WEB}\"].CSS); else edvechocode(subVar);\r\necho(\"\\r\\n\\t\");\r\nif((subVar = me[\"..HEAD\"]) == null) edvechocode(edv[\"{WEB}\"].HEAD); else edvechocode(subVar);\r\necho(\"\\r\\n\\t<title>\");\r\nvar lTitle; if((subVar = me[\"..Title\"]) == null && (subVar = me[\"..edvAppli.Title\"]) == null)\r\necho(\"JaldeVel\");\r\nelse echo(lTitle = subVar.Value);\r\necho(\"</title>\\r\\n</head>\\r\\n\\r\\n<body class=\\\"edv\\\">\\r\\n\");\r\nif(arguments && arguments.Main && arguments.Main.Inner){\r\necho(\"\\r\\n\\t<div id=\\\"MainInner\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t\");\r\nedvechocode(edvSender[arguments.Main.Inner]);\r\necho(\"\\r\\n\\t</div>\\r\\n\");\r\n}\r\nelse {\r\necho(\"<div id=\\\"MainHeader\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t<div id=\\\"MainTitle\\\">\\r\\n\\t\\t\\t\");\r\nif(lTitle==null){\r\necho(\"<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDV.png\\\" border=\\\"0\\\" width=\\\"16\\\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDVInv.png\\\" border=\\\"0\\\" height=\\\"16\\\"/></a>\");\r\n} else echo(lTitle);\r\necho(\"\\r\\n\\t\\t</div>\\r\\n\\t</div>\\r\\n\\t<div id=\\\"MainInner\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t\");\r\nif((subVar = edvClient.GetVarLinked(edvSender[\"...\"])) != null && subVar.ValueType == EDVType.Code && subVar.ShortName==\"HTML\") edvechocode(subVar); \r\n\t\t\r\n\t\telse if (edvSender.NameUpper.EndsWith(\".MAIN.HTML\"))\r\n\t\t\tedvechocode(edvSender.Parent.Parent);\r\n\t\telse if (edvSender != edv[\"{WEB}\"].Main) \r\n\t\t\tedvechocode(edvSender);\r\n\t\telse {\r\necho(\"<div class=\\\"edvError\\\">Appel récursif de .{WEB}.Main</div>\");\r\n}\r\necho(\"\\r\\n\\t</div>\\r\\n\");\r\n}\r\necho(\"\\r\\n</body>\\r\\n</html>\");";
            _edvjsc_line = 3481;
        }

        private void uk()
        {
        }

        /// <summary>
        /// Assigns the parent of v to base.me. If that parent compares equal to DBNull.Value under
        /// JScript equality, the constructor returns early and nothing is registered. Otherwise
        /// this instance is stored as the parent's jscObject, so later lookups on that variable can
        /// reach this object.
        /// </summary>
        public __VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
        {
            uk();
            EDV.EDVInterfaces.IVariable parent;
            base.me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
            if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value)) {
                return;
            }

            base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }

        /// <summary>
        /// Asks the runtime for the engine on each access through INeedEngine rather than caching
        /// it. Every caller therefore sees the engine that is current at that moment.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine Engine
        {
            get { return ((Microsoft.JScript.INeedEngine)this).GetEngine(); }
        }

        /// <summary>
        /// Returns the local slots of whatever frame is on top of the scope stack. Inside Where,
        /// that is the frame pushed at the start, so the indices match the slot numbers declared
        /// there (for example, 3 is the output buffer and 18 is subVar).
        /// </summary>
        private object[] FrameLocals()
        {
            return ((Microsoft.JScript.StackFrame)(object)Engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Invokes a script function with exactly one argument, using the top activation object's
        /// default this. Because only one argument is passed, Echo always receives newLine as false
        /// from these calls, so output is appended without a line break.
        /// </summary>
        private object CallFunction(Microsoft.JScript.ScriptFunction function, object argument)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = Engine;
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)function, new object[]{ argument }, false, false, engine);
        }

        /// <summary>
        /// Reproduces the script's edv[key] lookup. It calls the static edv value with
        /// bracket-style access (the fifth argument is true) and the key as the single argument, so
        /// "{WEB}" yields whatever edv returns for that key.
        /// </summary>
        private object EdvItem(string key)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = Engine;
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[]{ key }, false, true, engine);
        }

        /// <summary>
        /// Reads a named member by late binding, the way a dotted access in the script would. The
        /// target is first converted to an object so primitives can be accessed as well. It is used
        /// for chains such as arguments.Main.Inner and {WEB}.CSS.
        /// </summary>
        private object GetMember(object target, string name)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, Engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Mirrors the script test `arguments &amp;&amp; arguments.Main &amp;&amp;
        /// arguments.Main.Inner` using JScript truthiness. It returns at the first falsy step, so
        /// Main is never read when arguments is null. For example, null arguments gives false; a
        /// Main whose Inner is an empty string also gives false, because an empty string is falsy
        /// in JScript.
        /// </summary>
        private bool ArgumentsHaveMainInner(object arguments)
        {
            if (!Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                return false;
            }

            if (!Microsoft.JScript.Convert.ToBoolean(GetMember(arguments, "Main"), true)) {
                return false;
            }

            // Main is fetched a second time here rather than reused from the check above. Each
            // read is a fresh late-bound access.
            return Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(arguments, "Main"), "Inner"), true);
        }

        /// <summary>
        /// Produces the full page text for edvSender and returns it as a string, or DBNull.Value if
        /// nothing was written. The returned value is also stored in the frame's "return value"
        /// slot (20). It must run with its own stack frame, because every nested helper reads its
        /// data from the parent frame that is pushed here.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // C# copies of the script locals. Each time one of these changes, it is also written
            // into its frame slot, so the slot always holds the current value.
            EDV.EDVInterfaces.IVariable subVar = null;
            object lTitle = null;
            object result = null;
            Microsoft.JScript.Vsa.VsaEngine engine = Engine;
            // The slot numbers given here are the indices used everywhere else. Slot 0 is the
            // client, 2 the call data, 3 the output buffer, 4 echo, 17 arguments, 18 subVar, 19
            // lTitle and 20 the return value. The static helpers read slots 0, 2, 3 and 4 from
            // this frame by number, so reordering this list would break them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this,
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
                    new Microsoft.JScript.JSLocalField("subVar", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("lTitle", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 20) },
                engine);

            // The finally block pops the frame pushed above even if rendering throws. Without it,
            // the scope stack would stay one frame too deep for later calls on the same engine.
            try {
                // Creates the script-visible echo function and binds it to the static Echo method.
                // Echo's buffer slot (3) lines up with Where's slot 3. The text argument is the
                // JScript body of the function.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "Echo", new string[]{ "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (object)null, engine);
                // Binds edvechocode to EdvEchoCode. Page fragments such as CSS, HEAD and the main
                // content are rendered through this function, which runs a variable's code and
                // echoes the result.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{ "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (object)null, engine);
                // Binds edvechocodelinked to EdvEchoCodeLinked, which resolves a link variable to
                // a name before running and echoing its code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{ "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (object)null, engine);
                // Binds edvcodelinked to EdvCodeLinked. This works like the function above but
                // returns the result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{ "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
                // The functions from here through edvcode resolve variables by name or from a
                // model. Each one reads the client and call data from this frame at call time.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{ "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{ "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{ "varName" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{ "varName" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{ "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{ "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{ "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, engine);
                // Binds edvDebugPause to EdvDebugPause. This is the only declaration here with the
                // fifth argument set to true, matching the HasStackFrame flag on EdvDebugPause,
                // which needs its own frame for evaluated debug text.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{ "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("msg:44", typeof(object).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, engine);

                // Under JScript equality, a null client or call data counts as DBNull.Value. In
                // that case session or arguments becomes null instead of triggering a member read.
                object session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Fills the slots in the declared order. Slot 3 starts as null so that the first
                // Echo call creates the buffer. Leaving stale data there would prefix the page
                // with old output.
                object[] locals = FrameLocals();
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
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
                locals[18] = subVar;
                locals[19] = lTitle;
                locals[20] = result;

                // Writes the fixed document head up to the opening quote of the edvRoot meta
                // content. The root value computed next is written directly inside that attribute.
                CallFunction(echo, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\"\r\n\t\t\tSYSTEM \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n\r\n<head>\r\n<!--Required-->\r\n\t<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>\r\n<!--/Required-->\r\n\t\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html;charset=utf-8\" />\r\n<meta name=\"edvRoot\" content=\"");

                // Chooses the edvRoot value in order: the domain of arguments.Main.Inner, then the
                // sender name with its trailing page suffix cut off, then the domain of the
                // ..edvAppli variable, then the domain of the sender's own domain.
                string root;
                if (ArgumentsHaveMainInner(arguments)) {
                    root = EDV.edvTools.Domain(Microsoft.JScript.Convert.ToString(GetMember(GetMember(arguments, "Main"), "Inner"), true));
                }
                else if (edvSender.NameUpper.EndsWith("VISUAL.HTML.MAIN.HTML")) {
                    // The suffix test uses NameUpper, but the cut is made on Name. The suffix is
                    // 21 characters long. For example, "APP.visual.html.main.html" (25 characters)
                    // gives Substring(0, 4) = "APP.", keeping the dot. This only works as intended
                    // if Name and NameUpper have the same length.
                    root = edvSender.Name.Substring(0, checked(edvSender.Name.Length - "VISUAL.HTML.MAIN.HTML".Length));
                }
                else {
                    subVar = edvSender["..edvAppli"];
                    // Keeps frame slot 18 equal to the C# subVar, so the script variable it stands
                    // for always holds the current lookup.
                    locals[18] = subVar;
                    if (!Microsoft.JScript.Equality.JScriptEquals((object)subVar, (object)System.DBNull.Value)) {
                        root = subVar.Domain;
                    }
                    else {
                        // Reached when ..edvAppli resolves to null. The fallback takes the
                        // sender's Domain and passes it through edvTools.Domain, instead of
                        // reading an application variable.
                        root = EDV.edvTools.Domain(edvSender.Domain);
                    }
                }

                CallFunction(echo, root);
                // Closes the meta tag that the root value was written inside.
                CallFunction(echo, "\"/>\r\n\r\n\t");

                // A ..CSS variable found relative to base.me takes priority. Otherwise the CSS
                // member of edv["{WEB}"] is rendered. Either way, the chosen variable's code is
                // run and its output is echoed in place.
                subVar = base.me["..CSS"];
                locals[18] = subVar;
                if (Microsoft.JScript.Equality.JScriptEquals((object)subVar, (object)System.DBNull.Value)) {
                    CallFunction(edvechocode, GetMember(EdvItem("{WEB}"), "CSS"));
                }
                else {
                    CallFunction(edvechocode, subVar);
                }

                CallFunction(echo, "\r\n\t");

                // Same override rule as CSS, applied to HEAD: ..HEAD on base.me first, then
                // {WEB}.HEAD.
                subVar = base.me["..HEAD"];
                locals[18] = subVar;
                if (Microsoft.JScript.Equality.JScriptEquals((object)subVar, (object)System.DBNull.Value)) {
                    CallFunction(edvechocode, GetMember(EdvItem("{WEB}"), "HEAD"));
                }
                else {
                    CallFunction(edvechocode, subVar);
                }

                CallFunction(echo, "\r\n\t<title>");

                // Title lookup goes from the local Title to the application Title to the literal
                // "JaldeVel". lTitle is set only when a variable is found, so it stays null on
                // the literal fallback.
                subVar = base.me["..Title"];
                locals[18] = subVar;
                if (Microsoft.JScript.Equality.JScriptEquals((object)subVar, (object)System.DBNull.Value)) {
                    subVar = base.me["..edvAppli.Title"];
                    locals[18] = subVar;
                }

                if (Microsoft.JScript.Equality.JScriptEquals((object)subVar, (object)System.DBNull.Value)) {
                    CallFunction(echo, "JaldeVel");
                }
                else {
                    // lTitle keeps the title's Value so the body header can reuse it later without
                    // looking it up again.
                    lTitle = (object)subVar.Value;
                    locals[19] = lTitle;
                    CallFunction(echo, lTitle);
                }

                CallFunction(echo, "</title>\r\n</head>\r\n\r\n<body class=\"edv\">\r\n");

                // Two layouts. If arguments.Main.Inner is set, only that inner variable is
                // rendered, inside a single MainInner div. Otherwise a header with a title is
                // followed by the main content.
                if (ArgumentsHaveMainInner(arguments)) {
                    CallFunction(echo, "\r\n\t<div id=\"MainInner\">");
                    CallFunction(echo, "\r\n\t\t");
                    // Inner is converted to a string and used as a name relative to edvSender. The
                    // variable it names is run and echoed.
                    CallFunction(edvechocode, edvSender[Microsoft.JScript.Convert.ToString(GetMember(GetMember(arguments, "Main"), "Inner"), true)]);
                    CallFunction(echo, "\r\n\t</div>\r\n");
                }
                else {
                    CallFunction(echo, "<div id=\"MainHeader\">");
                    CallFunction(echo, "\r\n\t\t<div id=\"MainTitle\">\r\n\t\t\t");
                    // lTitle is still null when neither title variable was found. In that case the
                    // header shows two image links whose mailto targets both come from
                    // edv["{Sys}"].Admin.User.EMail.
                    if (Microsoft.JScript.Equality.JScriptEquals(lTitle, (object)System.DBNull.Value)) {
                        CallFunction(echo, "<a href=\"mailto:");
                        // The e-mail chain is read twice, once for each link, with a fresh
                        // late-bound lookup each time.
                        CallFunction(echo, GetMember(GetMember(GetMember(EdvItem("{Sys}"), "Admin"), "User"), "EMail"));
                        CallFunction(echo, "\"><img src=\"Images/EDV.png\" border=\"0\" width=\"16\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\"mailto:");
                        CallFunction(echo, GetMember(GetMember(GetMember(EdvItem("{Sys}"), "Admin"), "User"), "EMail"));
                        CallFunction(echo, "\"><img src=\"Images/EDVInv.png\" border=\"0\" height=\"16\"/></a>");
                    }
                    else {
                        CallFunction(echo, lTitle);
                    }

                    CallFunction(echo, "\r\n\t\t</div>\r\n\t</div>\r\n\t<div id=\"MainInner\">");
                    CallFunction(echo, "\r\n\t\t");

                    // Picks the main content in order. First, the variable linked from
                    // edvSender["..."], but only if it holds code and its short name is exactly
                    // "HTML". Next, the grandparent of a sender whose name ends in .MAIN.HTML.
                    // Next, the sender itself. Finally, an error block.
                    subVar = edvClient.GetVarLinked(edvSender["..."]);
                    locals[18] = subVar;
                    // The checks are joined with &&, so ValueType and ShortName are read only
                    // after the null check passes. The ShortName comparison is ordinal and
                    // case-sensitive.
                    if (!Microsoft.JScript.Equality.JScriptEquals((object)subVar, (object)System.DBNull.Value) && Microsoft.JScript.Equality.JScriptEquals((object)subVar.ValueType, (object)EDV.EDVType.Code) && string.Equals(subVar.ShortName, "HTML")) {
                        CallFunction(edvechocode, subVar);
                    }
                    else if (edvSender.NameUpper.EndsWith(".MAIN.HTML")) {
                        // For a sender named like X.MAIN.HTML, Parent.Parent is the variable that
                        // the page is about, and it is rendered as the content.
                        CallFunction(edvechocode, edvSender.Parent.Parent);
                    }
                    else if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, GetMember(EdvItem("{WEB}"), "Main"))) {
                        CallFunction(edvechocode, edvSender);
                    }
                    else {
                        CallFunction(echo, "<div class=\"edvError\">Appel récursif de .{WEB}.Main</div>");
                    }

                    CallFunction(echo, "\r\n\t</div>\r\n");
                }

                CallFunction(echo, "\r\n</body>\r\n</html>");

                // The buffer is read back from slot 3, not from a C# variable, because Echo
                // replaces the buffer in that slot. If nothing was echoed, the slot is null and
                // the result is DBNull.Value.
                System.Text.StringBuilder echoCode = (System.Text.StringBuilder)FrameLocals()[3];
                if (!Microsoft.JScript.Equality.JScriptEquals((object)echoCode, (object)System.DBNull.Value)) {
                    result = echoCode.ToString();
                }
                else {
                    result = System.DBNull.Value;
                }

                // Stores the result in the "return value" slot so the frame holds the same value
                // that Where returns.
                FrameLocals()[20] = result;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }

            return result;
        }

        /// <summary>
        /// Converts expr to text and adds it to the buffer in slot 3 of the parent frame, which is
        /// Where's frame, then writes the buffer back there. Conversions: strings are used as they
        /// are; booleans become "true" or "false"; undefined becomes ""; a value equal to null
        /// becomes ""; anything else uses its ToString. For example, echo(true) appends "true" and
        /// echo(42) appends "42".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
        {
            // The parent of the top scope object is the caller's frame. Reading slot 3 from it is
            // what lets every echo call add to one shared page buffer.
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[3];
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                // Dates get an explicit late-bound ToString call, so their text comes from the
                // object's own ToString instead of a JScript conversion.
                case "datetime":
                    expr = CallToString(expr, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    expr = Microsoft.JScript.Equality.JScriptEquals(expr, (object)System.DBNull.Value) ? "" : CallToString(expr, engine);
                    break;
            }

            // Creates the buffer on the first call. Because it is written back below, the same
            // buffer instance collects all later calls.
            if (Microsoft.JScript.Equality.JScriptEquals((object)echoCode, (object)System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }

            // Only the newLine path converts expr with Convert.ToString. Append receives the
            // converted value as it is.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }

            ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
        }

        /// <summary>
        /// Calls ToString on the target by late binding, after wrapping it as an object, so both
        /// primitives and .NET objects are handled.
        /// </summary>
        private static object CallToString(object target, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString");
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(new object[0], false, false, engine);
        }

        /// <summary>
        /// Runs pvar's code through edvServer.edvcode and passes the result to the echo function
        /// stored in the parent frame's slot 4. With args null, the page's own call data is reused;
        /// otherwise a new EDVJSData is built from args. It always returns null because the output
        /// goes to the buffer.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, new object[]{ EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, engine);
            return null;
        }

        /// <summary>
        /// Treats pvarlink as a variable whose Value is another variable's name. That name gets
        /// psubvar added if needed, then its code is run and echoed. For example, a value of
        /// "Site.Page" with psubvar ".HTML" runs "Site.Page.HTML", and a value that already ends in
        /// ".HTML" is left unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
            object varName = CallToString((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // A null or empty psubvar coerces to false, so the name is used exactly as read from
            // the link.
            if ((bool)Microsoft.JScript.Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true)) {
                Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // EndsWith is called by late binding on the converted name. Its result decides
                // whether psubvar still needs to be added.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{ psubvar }, false, false, engine), true)) {
                    varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
                }
            }

            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, new object[]{ EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);
        }

        /// <summary>
        /// Resolves the linked name the same way as EdvEchoCodeLinked, but always appends psubvar
        /// and returns edvcode's result instead of echoing it. For example, "Site.Page" + ".HTML"
        /// gives "Site.Page.HTML", and a null psubvar leaves the name as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            object linkedName = CallToString((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
        }

        /// <summary>
        /// When edvSender is given, varName is looked up relative to that variable through its
        /// indexer. Otherwise it is resolved through edvServer.edvar with the page's client and
        /// call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
                return edvSender[varName];
            }

            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Resolves in two steps. The first variable's Value, as text, is the name of the second
        /// variable, which is returned. For example, if "Link" has the value "Site.Page", the
        /// result is the variable "Site.Page".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            object linkedName = CallToString((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
        }

        /// <summary>
        /// Returns the raw Value of the named variable, resolved with the page's client and call
        /// data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Returns the named variable's serialized value, except that an array-typed value becomes
        /// DBNull.Value. Both GetType and IsArray are late-bound, so any .NET value can be tested.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                return System.DBNull.Value;
            }

            return value;
        }

        /// <summary>
        /// Same resolution rule as EdvVar, relative to edvSender when given, but returns only the
        /// variable's Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
                return edvSender[varName].Name;
            }

            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the client
        /// clones that new variable under newName, and the clone is returned instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[0];
            if ((object)newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }

            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }

        /// <summary>
        /// Runs pvar's code and returns the result. args follows the same rule as in EdvEchoCode:
        /// null reuses the page's call data, and anything else is wrapped in a new EDVJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Blocks inside EDVDebug.Pause until it returns null. Each non-null string it returns is
        /// evaluated in this function's own frame, and the result, or an "Error : " message,
        /// becomes localValues for the next Pause call. The debug id is 0 when there is no call
        /// data, and thisObject falls back to this when it is null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
         | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
         | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame
         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object exceptionValue = null, returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2];
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = (object)line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = exceptionValue;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, engine);
                    // After eval, the slots are read back so any assignments made by the evaluated
                    // text take effect in the C# copies. Then localValues is replaced by the eval
                    // result, which is what Pause receives next.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    object[] updated = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(updated[0], System.TypeCode.Int32, false);
                    localValues = updated[1];
                    thisObject = updated[2];
                    toEval = Microsoft.JScript.Convert.ToString(updated[3], true);
                    exceptionValue = updated[4];
                    returnValue = updated[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)updated[6];
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failed evaluation does not end the loop. The error text is sent to Pause
                    // as localValues, and the loop asks for the next string.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }

            ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
            finalLocals[0] = (object)line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = exceptionValue;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
