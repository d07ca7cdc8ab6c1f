/*
 * Renders an HTML administration menu by running a JScript body on the engine and collecting
 * everything it echoes into one string. Where pushes a stack frame with twenty named slots,
 * declares nested script functions backed by the static methods below, and calls them one by one
 * through the engine. The nested functions find the client, the script data, the output builder
 * and echo by reading fixed slot indexes of the enclosing frame, and write those slots back after
 * their work. Output goes into a StringBuilder that echo creates on first use and stores in slot
 * 3, where Where reads it after the last echo.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    
    
    /// <summary>
    /// Script-backed variable whose Where runs the script held in _edvjsc_source. Its instance
    /// helpers reach the engine's current frame, and its static methods act as the bodies of the
    /// nested script functions Where declares.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_APPORTS_HTML__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the script text whose statements Where carries out step by step; the static
        /// constructor sets it once, before any instance exists.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016653832e+21;
        
        public static int _edvjsc_line;
        
        static __VELDETEC__ADMIN_APPORTS_HTML__WHERE() {
            // The script first looks up the statistics root variable and keeps its Name. It then
            // echoes a menu of four links, a commented-out entry, two expander entries, an empty
            // content div, a ready handler and a div with a long station name.
            _edvjsc_source = "var edvStatsRoot = edvar(\".{VELDETEC}.EDVSTATS\").Name;\r\necho(\"<ul id=\\\"PageMenu\\\">\\r\\n\\t<li><a href=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN\").Name);\r\necho(\".edvvisual?edvmaster=true\\\">Administration</a></li>\\r\\n\\t<li><a href=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT\").Name);\r\necho(\".edvvisual?edvmaster=true\\\">\\r\\n\\t\\tImportation</a></li>\\r\\n\\t<li><a href=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SYNCHRO\").Name);\r\necho(\".edvvisual?edvmaster=true\\\">Synchronisation</a></li>\\r\\n\\t<li><a href=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.EXPORT\").Name);\r\necho(\".edvvisual?edvmaster=true\\\">Exportation</a></li>\\r\\n\\t<!--li><span class=\\\"edvExpander\\\" name=\\\"edvcode=.{HTML}.edvStat\");\r\n\r\necho(\"&edvSender=\");\r\necho(edvStatsRoot);\r\necho(\".Export.Chargement.Default\");\r\n\r\necho(\"&edvArgs.provider=Document\\\">\\r\\n\\t\\t<param class=\\\"edvExpanderOption\\\" name=\\\"destination\\\" value=\\\"#PageInner\\\"/>\\r\\n\\t\\tExportation</span></li-->\\r\\n\\t<li><span class=\\\"edvExpander\\\" name=\\\"edvcode=\");\r\necho(edvStatsRoot);\r\necho(\".FinJournee.edvDocument&edvSender=\");\r\necho(edvStatsRoot);\r\necho(\".FinJournee\\\">\\r\\n\\t\\t<param class=\\\"edvExpanderOption\\\" name=\\\"destination\\\" value=\\\"#PageInner\\\"/>\\r\\n\\t\\tApports</span></li>\\r\\n\\t<li><span class=\\\"edvExpander\\\" name=\\\"edvcode=\");\r\necho(edvStatsRoot);\r\necho(\".edvExpander.Provider&edvSender=\");\r\necho(edvStatsRoot);\r\necho(\"&edvArgs.isRoot=true\\\">\\r\\n\\t\\t<param class=\\\"edvExpanderOption\\\" name=\\\"destination\\\" value=\\\"#PageInner\\\"/>\\r\\n\\t\\tStatistiques</span></li>\\r\\n</ul>\\r\\n<div id=\\\"PageInner\\\">\\r\\n</div>\\r\\n<script>\\r\\n\\t$('body').ready(function(){\\r\\n\\t\\t$(\\\"#PageMenu\\\").edvExpander(\\\"init\\\");\\r\\n\\t});\\r\\n</script>\\r\\n<div style=\\\"font-size:small;position:absolute;right:1em;\\\">\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.POSTE.NOMLONG\").Value);\r\necho(\"</div>\");";
            _edvjsc_line = 49478;
        }
        
        /// <summary>
        /// Has no body; the constructor still calls it first, so it is the place for member setup
        /// that must run before the parent is bound.
        /// </summary>
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Binds this script object to the parent of the given variable and not to v itself;
        /// edvClient is accepted but not used here.
        /// </summary>
        public __VELDETEC__ADMIN_APPORTS_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeMembers();
            EDV.EDVInterfaces.IVariable temp;
            // The assignment also keeps the parent in temp, so the null check below tests the
            // parent that was just stored in base.me.
            base.me = ((EDV.EDVServer.Variable)(temp = v.Parent));
            // If the parent is script-null, the constructor stops here and base.me.jscObject is
            // left unset. Dereferencing a null parent in the next step would throw.
            if (Microsoft.JScript.Equality.JScriptEquals(temp, System.DBNull.Value)) {
                return;
            }
            // Links the parent back to this instance, so the parent variable and this script
            // object each refer to the other.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Gets the engine by casting this instance to INeedEngine; the cast throws if the instance
        /// does not implement it. Every other helper and Where go through this method.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine GetScriptEngine() {
            return ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
        }
        
        /// <summary>
        /// Returns the local slot array of the script object on top of the engine stack. This is
        /// only the Where frame between the push in Where and the pop in its finally block; the
        /// cast fails if another kind of scope is on top.
        /// </summary>
        private object[] GetFrameLocals() {
            // Returns the array itself, so writes through it land in the frame that the nested
            // functions read via GetParent.
            return ((Microsoft.JScript.StackFrame)(this.GetScriptEngine().ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Calls a nested script function with exactly one argument. Parameters after the first
        /// arrive as missing: echo's newLine becomes false and edvar's edvSender becomes null, so
        /// every call here appends without a line break and looks names up on the server.
        /// </summary>
        private object CallScript(Microsoft.JScript.ScriptFunction function, object argument) {
            Microsoft.JScript.Vsa.VsaEngine engine = this.GetScriptEngine();
            // The this object comes from the activation object on top of the stack, which during
            // Where is the Where frame, so nested functions see the same this as the script body.
            object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
            // The two false flags mark a plain call rather than a constructor call or a bracket
            // access.
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[] {
                        argument}, false, false, engine);
        }
        
        /// <summary>
        /// Reads a named member of a script value through a LateBinding that already carries the
        /// member name, for example the Name of an IVariable returned by edvar.
        /// </summary>
        private object ReadMember(Microsoft.JScript.LateBinding binding, object target) {
            // Points the binding at the target after converting it to an object the engine can
            // bind on. Because the binding keeps this target, each call site uses its own
            // LateBinding.
            binding.obj = Microsoft.JScript.Convert.ToObject(target, this.GetScriptEngine());
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Runs the script for the given client and sender and returns the echoed HTML. If nothing
        /// was echoed, it returns DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Mirrors the script's edvStatsRoot variable; the copy in frame slot 18 is kept in
            // step with it after assignment.
            object edvStatsRoot = null;
            object return_value = null;
            // Pushes the frame whose slot order is the contract with the nested functions. Slot 0
            // is the client, 2 the script data, 3 the output builder and 4 echo. Reordering these
            // entries would make the static methods read the wrong values.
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
                        new Microsoft.JScript.JSLocalField("edvStatsRoot", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, this.GetScriptEngine());
            // Everything after the push runs inside try, so the finally block can pop the frame
            // even when a lookup or echo throws.
            try {
                // This local is only seeded into slot 3. echo updates the slot and not this
                // variable, so the final output is read back from the frame.
                System.Text.StringBuilder _echocode;
                // Declares echo backed by the static Echo method. Its frame has slots for expr,
                // newLine, a return value and its own _echocode, and the source text is kept next
                // to the declaration.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvechocode backed by EdvEchoCode. It renders a variable's code with
                // edvServer.edvcode and echoes the result, using the current script data unless
                // args is given.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvechocodelinked backed by EdvEchoCodeLinked. It reads a name stored
                // in one variable, may add a suffix, and echoes the code of the variable with that
                // name.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvcodelinked backed by EdvCodeLinked. It is like the linked echo, but
                // always adds the suffix and returns the code instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvar backed by EdvVar, the lookup every statement of this script uses
                // to turn a dotted path into an IVariable.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvarlinked backed by EdvVarLinked. It resolves a variable whose Value
                // is itself the name of the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvarvalue backed by EdvVarValue, which returns the Value of a named
                // variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvarvalueserialized backed by EdvVarValueSerialized. It returns a
                // variable's serialized value, but gives null when that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvarname backed by EdvVarName. It returns the Name of a variable,
                // found either under a sender or through the server.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvnew backed by EdvNew. It builds a variable from a model and clones
                // it under a new name when one is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvcode backed by EdvCode, which returns the code of a variable without
                // echoing it.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, this.GetScriptEngine());
                // Declares edvDebugPause backed by EdvDebugPause. Its first true flag gives it its
                // own stack frame, which the eval in its body needs for reading and writing its
                // locals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:652", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, this.GetScriptEngine());
                // One binding for each member read below: five read Name from different variables,
                // and the last reads Value.
                Microsoft.JScript.LateBinding Name = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding Name0 = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding Name1 = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding Name2 = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding Name3 = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding Value = new Microsoft.JScript.LateBinding("Value");
                // Starts with no builder; echo allocates one the first time it writes, so a script
                // that never echoes leaves slot 3 null.
                _echocode = null;
                // session is the client's jsObject, or null when the client is script-null, so a
                // missing client does not throw here.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // arguments comes from the script data in the same way and is null when edvJSData
                // is script-null.
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // Fills the frame slots in the order declared in the push above; the nested
                // functions depend on slots 0, 2, 3 and 4 being set before the first CallScript.
                object[] localVars = this.GetFrameLocals();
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
                localVars[18] = edvStatsRoot;
                localVars[19] = return_value;
                // Looks up the statistics root and keeps only its Name. The later expander entries
                // join this name with suffixes: with a Name of R, the Apports entry gets
                // edvcode=R.FinJournee.edvDocument&edvSender=R.FinJournee.
                edvStatsRoot = this.ReadMember(Name, this.CallScript(edvar, ".{VELDETEC}.EDVSTATS"));
                // Stores the result in slot 18 as well, so the frame and the C# local hold the
                // same value.
                this.GetFrameLocals()[18] = edvStatsRoot;
                // Opens the menu list. Each echo call appends its text straight after the previous
                // one, with no separator.
                this.CallScript(echo, "<ul id=\"PageMenu\">\r\n\t<li><a href=\"");
                // The first link's href is the ADMIN variable's Name followed by the query text
                // echoed next, so a Name of N gives N.edvvisual?edvmaster=true.
                this.CallScript(echo, this.ReadMember(Name0, this.CallScript(edvar, ".{VELDETEC}.ADMIN")));
                this.CallScript(echo, ".edvvisual?edvmaster=true\">Administration</a></li>\r\n\t<li><a href=\"");
                // Same pattern for the import assistant, synchronisation and export links: the
                // variable Name, then .edvvisual?edvmaster=true, then the label.
                this.CallScript(echo, this.ReadMember(Name1, this.CallScript(edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT")));
                this.CallScript(echo, ".edvvisual?edvmaster=true\">\r\n\t\tImportation</a></li>\r\n\t<li><a href=\"");
                this.CallScript(echo, this.ReadMember(Name2, this.CallScript(edvar, ".{VELDETEC}.ADMIN.SYNCHRO")));
                this.CallScript(echo, ".edvvisual?edvmaster=true\">Synchronisation</a></li>\r\n\t<li><a href=\"");
                this.CallScript(echo, this.ReadMember(Name3, this.CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT")));
                // Starts an HTML comment in the output, so the Exportation expander built over the
                // next four echoes reaches the page only as commented-out markup.
                this.CallScript(echo, ".edvvisual?edvmaster=true\">Exportation</a></li>\r\n\t<!--li><span class=\"edvExpander\" name=\"edvcode=.{HTML}.edvStat");
                this.CallScript(echo, "&edvSender=");
                this.CallScript(echo, edvStatsRoot);
                this.CallScript(echo, ".Export.Chargement.Default");
                // Closes that comment and starts the Apports expander. Its name attribute is built
                // from the statistics root Name over the following echoes.
                this.CallScript(echo, "&edvArgs.provider=Document\">\r\n\t\t<param class=\"edvExpanderOption\" name=\"destination\" value=\"#PageInner\"/>\r\n\t\tExportation</span></li-->\r\n\t<li><span class=\"edvExpander\" name=\"edvcode=");
                this.CallScript(echo, edvStatsRoot);
                this.CallScript(echo, ".FinJournee.edvDocument&edvSender=");
                this.CallScript(echo, edvStatsRoot);
                // Closes Apports and starts the Statistiques expander, whose name ends with
                // &edvArgs.isRoot=true.
                this.CallScript(echo, ".FinJournee\">\r\n\t\t<param class=\"edvExpanderOption\" name=\"destination\" value=\"#PageInner\"/>\r\n\t\tApports</span></li>\r\n\t<li><span class=\"edvExpander\" name=\"edvcode=");
                this.CallScript(echo, edvStatsRoot);
                this.CallScript(echo, ".edvExpander.Provider&edvSender=");
                this.CallScript(echo, edvStatsRoot);
                // Closes the list and writes an empty PageInner div, the destination named by
                // every expander option. It also writes a ready handler that runs edvExpander init
                // on PageMenu, and opens the small right-aligned div.
                this.CallScript(echo, "&edvArgs.isRoot=true\">\r\n\t\t<param class=\"edvExpanderOption\" name=\"destination\" value=\"#PageInner\"/>\r\n\t\tStatistiques</span></li>\r\n</ul>\r\n<div id=\"PageInner\">\r\n</div>\r\n<script>\r\n\t$('body').ready(function(){\r\n\t\t$(\"#PageMenu\").edvExpander(\"init\");\r\n\t});\r\n</script>\r\n<div style=\"font-size:small;position:absolute;right:1em;\">");
                // Fills the small div with the Value, not the Name, of the long station-name
                // variable.
                this.CallScript(echo, this.ReadMember(Value, this.CallScript(edvar, ".{VELDETEC}.SYSTEM.POSTE.NOMLONG")));
                this.CallScript(echo, "</div>");
                // Reads the builder from slot 3, where echo stored it, because the local declared
                // above was never updated by the calls.
                _echocode = ((System.Text.StringBuilder)(this.GetFrameLocals()[3]));
                // Slot 3 stays null when echo never ran; in that case the method returns
                // DBNull.Value instead of an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    return_value = _echocode.ToString();
                }
                else {
                    return_value = System.DBNull.Value;
                }
                // Also stores the result in slot 19, the frame's return value slot.
                this.GetFrameLocals()[19] = return_value;
            }
            finally {
                // Pops the frame pushed at the start, on success and on failure alike. Leaving it
                // on the stack would make later GetFrameLocals calls read a stale frame.
                this.GetScriptEngine().PopScriptObject();
            }
            return return_value;
        }
        
        /// <summary>
        /// Body of the script's echo. It turns expr into text, appends it to the builder kept in
        /// the caller's frame slot 3, and writes the builder back there.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The top of the stack is echo's own frame; its parent is the Where frame that owns
            // the shared builder.
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(my)).localVars[3]));
            my.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding otherToString = new Microsoft.JScript.LateBinding("ToString");
            // Chooses the conversion by JScript typeof. Strings pass unchanged, booleans become
            // "true" or "false", dates and other objects go through their own ToString, and
            // undefined or null become an empty string.
            string typeName = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(typeName, "string")) {
                if (string.Equals(typeName, "boolean")) {
                    // For example, echo(true) appends the four letters true and echo(false)
                    // appends false.
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                }
                else if (string.Equals(typeName, "datetime")) {
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(typeName, "undefined")) {
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    expr = "";
                }
                else {
                    // Any other value, such as a number, is converted by calling its ToString
                    // through late binding.
                    otherToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = otherToString.Call(new object[0], false, false, v);
                }
            }
            // Creates the builder on first use only; later calls keep appending to the same
            // instance.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // AppendLine adds a line break after the text. Where's calls never set newLine, so all
            // of its output is appended without breaks.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the builder back to the parent frame. A builder created here would otherwise
            // be lost, and Where would find slot 3 still null.
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(my0)).localVars[3] = _echocode;
            my0.GetParent();
        }
        
        /// <summary>
        /// Body of edvechocode. It renders the code of pvar through edvServer.edvcode and passes
        /// the result to echo, using the caller's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads the client (slot 0), the script data (slot 2) and echo (slot 4) from the
            // enclosing frame, which is the frame of the function that declared these nested
            // functions.
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            string return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
            my.GetParent();
            // Writes the three values back to the enclosing frame before calling echo, so the echo
            // call sees the same client, script data and echo.
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            localVars0[4] = echo;
            my0.GetParent();
            // When args is null (an omitted script argument), the current script data is used;
            // otherwise a new EDVJSData is built from args for this render only.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, v);
            // Reads the shared slots again after echo returns and then stores them once more,
            // leaving the enclosing frame consistent with this function's copies.
            Microsoft.JScript.ScriptObject my1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(my1)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars1[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars1[4], v)));
            my1.GetParent();
            Microsoft.JScript.ScriptObject my2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(my2)).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            localVars2[4] = echo;
            my2.GetParent();
            // return_value is never assigned in this body, so the declared String result is null.
            return return_value;
        }
        
        /// <summary>
        /// Body of edvechocodelinked. It reads a variable name from the Value of pvarlink, adds
        /// psubvar when the name does not already end with it, and echoes that variable's code.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
            my.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // Turns the linked variable's Value into text with its own ToString; that text is the
            // name of the variable to render.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar counts only when it is truthy, so a null or empty suffix leaves the name
            // unchanged.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // Adds the suffix only when it is missing. For example, a value of A.B with suffix
                // .C becomes A.B.C, and A.B.C stays A.B.C.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Stores the shared slots back before echo runs, as in EdvEchoCode, so echo works
            // against the same enclosing frame values.
            Microsoft.JScript.ScriptObject my1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my1)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            localVars0[4] = echo;
            my1.GetParent();
            // Renders with the caller's script data unchanged; this function never builds a new
            // EDVJSData.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            // Refreshes the local copies from the enclosing frame after echo and writes them back
            // again.
            Microsoft.JScript.ScriptObject my2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(my2)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars1[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars1[4], v)));
            my2.GetParent();
            Microsoft.JScript.ScriptObject my3 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(my3)).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            localVars2[4] = echo;
            my3.GetParent();
        }
        
        /// <summary>
        /// Body of edvcodelinked. It builds a variable name from the linked variable's Value plus
        /// psubvar and returns that variable's rendered code instead of echoing it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            my.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Unlike the echoing form, this always appends the suffix: a value of A.B with suffix
            // .C gives A.B.C, and a value already ending in .C gets it twice. A null suffix adds
            // nothing, because string.Concat treats null as empty.
            return_value = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Stores client and script data back to the enclosing frame; echo is not involved
            // here, so slot 4 is left alone.
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            my0.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of edvar. It resolves a variable name either under the given sender or globally
        /// through the server, with the caller's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            my.GetParent();
            // A sender that is null or missing, as in every Where call made through CallScript,
            // sends the lookup to edvServer.edvar; otherwise the sender's indexer is used.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            my0.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of edvarlinked. It is a two-step lookup: the first variable's Value, turned to
        /// text, is the name of the variable returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            my.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // For example, if the variable named by varLinkName has the Value X.Y, the result is
            // the variable named X.Y.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            my0.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of edvarvalue. It returns the Value of a variable looked up through the server,
        /// with no sender form.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            my.GetParent();
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            my0.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized. It returns a variable's ValueSerialized unless that
        /// value's runtime type is an array.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            my.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // GetType is called on the value through late binding, so a null serialized value
            // fails at this point.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            object return_value;
            // Array values, such as a byte or object array, come back as DBNull.Value, which the
            // script sees as null; every other value is returned as is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            my0.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of edvarname. It returns the Name of a variable found under the sender when one is
        /// given, and through the server otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            string return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            my.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            my0.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of edvnew. It builds a variable from a model source and, when a new name is given,
        /// returns a client clone of it under that name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // Only the client is taken from the enclosing frame; script data plays no part in
            // creating variables.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(my)).localVars[0]));
            my.GetParent();
            // An omitted newName arrives as null, and the variable from Variable.FromModel is then
            // returned directly, without cloning.
            if (newName == null) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars[0] = edvClient;
            my0.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of edvcode. It returns the rendered code of pvar, using the caller's script data
        /// unless args supplies new data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(my)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            my.GetParent();
            // A null args keeps the current script data; any other value is wrapped in a new
            // EDVJSData for this call only.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(my0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            my0.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of edvDebugPause. It hands the current line and locals to EDVDebug.Pause and keeps
        /// evaluating the text Pause returns until Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)  
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object return_value = null;
            string toEval;
            Microsoft.JScript.ScriptObject my = v.ScriptObjectStackTop().GetParent();
            // Takes the script data from the enclosing frame; its edvDebugId identifies the
            // session passed to Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(my)).localVars[2]));
            my.GetParent();
            // The debug id falls back to 0 when the script data is script-null, and a null or
            // DBNull thisObject is replaced by the caller's this. Each pass sends the latest
            // localValues, so Pause receives the result of the previous evaluation.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null) {
                try {
                    // Before eval, the enclosing script data and this function's seven locals are
                    // written to the frames, so evaluated text can read them by name.
                    Microsoft.JScript.ScriptObject my0 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(my0)).localVars[2] = edvJSData;
                    my0.GetParent();
                    object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = return_value;
                    localVars[6] = edvJSData;
                    // Evaluates the returned text in this function's frame, so the text can also
                    // assign those locals.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads every local back from the frames, because the evaluated text may have
                    // changed any of them.
                    Microsoft.JScript.ScriptObject my1 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(my1)).localVars[2]));
                    my1.GetParent();
                    object[] localVars0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars0[0], System.TypeCode.Int32, false)));
                    localValues = localVars0[1];
                    thisObject = localVars0[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars0[3], true);
                    msg = localVars0[4];
                    return_value = localVars0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars0[6]));
                    // The evaluation result then replaces localValues and is passed to Pause on
                    // the next pass.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failure does not end the loop: localValues becomes Error : followed by the
                    // message, and Pause receives that text on the next pass.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Once Pause returns null, the final script data and locals are written back to the
            // frames, so the caller sees any change made by evaluated text.
            my = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(my)).localVars[2] = edvJSData;
            my.GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            localVars1[0] = line;
            localVars1[1] = localValues;
            localVars1[2] = thisObject;
            localVars1[3] = toEval;
            localVars1[4] = msg;
            localVars1[5] = return_value;
            localVars1[6] = edvJSData;
        }
    }
}
