/*
 * Builds the HTML for the next unfinished step of an import assistant. Where reads the steps
 * variable, keeps the rows whose Date is null ordered by Index, and asks each step's ".Html"
 * variable for markup until one returns a truthy result; a step whose call returns nothing gets
 * its Date set to now. The echoed text, which ends with a restart link, becomes the return value.
 * Helper functions such as echo and edvar are created on each call as ScriptFunction objects bound
 * to the static methods below. They share state with Where through the slots of Where's JScript
 * stack frame, which Where keeps in step with its WhereLocals copy by calling Store before each
 * call and Load after it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using EDV;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using System;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
        
    
    /// <summary>
    /// JSCVariable whose Where override produces the page text. The nested static methods are the
    /// bodies behind the script functions that Where declares on each call.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE : JSCVariable
    {
        
        /// <summary>
        /// Holds, as one JScript text, the statements that Where carries out step by step: the
        /// steps lookup, the pending-row loop, the echo of the result or the completion heading,
        /// and the restart link.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1833186701665554000000.0000000000;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, so _edvjsc_source and _edvjsc_line are set
        /// before any instance or static member reads them.
        /// </summary>
        static __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE()
        {
            // The text is built from adjacent literals joined with +, so it is one constant
            // string. The escaped \r\n and \t make it a multi-line script.
            _edvjsc_source = "var varSteps = edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS\");\r\nvar steps =" +
                " varSteps.Value.Select(\"Date IS NULL\", \"Index\");\r\nvar varStepHtml;\r\nvar html;\r\nf" +
                "or(var nStep : int = 0; nStep < steps.Length; nStep++){\r\n\tvarStepHtml = varSteps[steps" +
                "[nStep][\"Variable\"] + \".Html\"]\r\n\tif(varStepHtml != null){\r\n\t\thtml = varStepHtml.Whe" +
                "re({fromSteps : true}, edvClient);\r\n\t\tif(html)\r\n\t\t\tbreak;\r\n\t\tsteps[nStep][\"Date" +
                "\"] = DateTime.Now;\r\n\t}\r\n}\r\nif(!html){\r\necho(\"<h2>Procédure terminée.</h2>\");\r\n}\r" +
                "\nelse\r\n\techo(html);\r\necho(\"\\r\\n<div style=\\\"margin-top: 1em; font-size:smaller;\\" +
                "\" oldstyle=\\\"display:inline-block; position:absolute; left:1em; top:1em;\\\">\\r\\n<a class" +
                "=\\\"edvicon edvimgRefresh\\\" style=\\\"color:blue;\\\"\\r\\n onclick=\\\"edvSend('\");\r\necho(e" +
                "dvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.RESETDATES\").Name);\r\necho(\"=1'); document" +
                ".location.reload();\\\">recommencer la procédure</a>\\r\\n</div>\\r\\n\");";
            _edvjsc_line = 46811;
        }

        /// <summary>
        /// Binds this object to the parent of the given variable rather than to v itself, so me
        /// refers to v.Parent from here on.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            // me is assigned before the null test, so a variable without a parent still leaves
            // base.me set, just to null.
            base.me = ((EDV.EDVServer.Variable)(parent));
            // JScript equality is used here, under which a null parent matches DBNull.Value, so
            // the early return covers a missing parent.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            // Links the parent variable back to this instance; this only happens when a parent
            // exists.
            base.me.jscObject = this;
        }

        /// <summary>
        /// C# copy of the 24 slots of the JScript stack frame that Where pushes, one field per slot
        /// in the same order. Where works on these fields and moves them to and from the frame
        /// around every late-bound call.
        /// </summary>
        private sealed class WhereLocals
        {
            public EDV.EDVServer.Client edvClient;
            public EDV.EDVServer.Variable edvSender;
            public EDV.EDVServer.EDVJSData edvJSData;
            public System.Text.StringBuilder echoCode;
            public Microsoft.JScript.ScriptFunction echo;
            public Microsoft.JScript.ScriptFunction edvEchoCode;
            public Microsoft.JScript.ScriptFunction edvEchoCodeLinked;
            public Microsoft.JScript.ScriptFunction edvCodeLinked;
            public Microsoft.JScript.ScriptFunction edvar;
            public Microsoft.JScript.ScriptFunction edvarLinked;
            public Microsoft.JScript.ScriptFunction edvarValue;
            public Microsoft.JScript.ScriptFunction edvarValueSerialized;
            public Microsoft.JScript.ScriptFunction edvarName;
            public Microsoft.JScript.ScriptFunction edvNew;
            public Microsoft.JScript.ScriptFunction edvCode;
            public Microsoft.JScript.ScriptFunction edvDebugPause;
            /// <summary>
            /// Slot 16. It is set from edvClient.jsObject, or null when there is no client.
            /// </summary>
            public object session;
            /// <summary>
            /// Slot 17. It is set from edvJSData.Arguments, or null when there is no data object.
            /// </summary>
            public object arguments;
            /// <summary>
            /// Slot 18. It holds the steps variable returned by edvar, and it is indexed later with
            /// "&lt;Variable&gt;.Html" names.
            /// </summary>
            public object varSteps;
            /// <summary>
            /// Slot 19. It holds the pending step rows returned by Select, and it is indexed by
            /// nStep.
            /// </summary>
            public object steps;
            public object varStepHtml;
            /// <summary>
            /// Slot 21. It holds the last result of a step's Where call; its truthiness decides
            /// both the early loop exit and what gets echoed.
            /// </summary>
            public object html;
            /// <summary>
            /// Slot 22. It is typed int here, but the frame stores it as an object, which is why
            /// Load converts it back.
            /// </summary>
            public int nStep;
            public object returnValue;

            /// <summary>
            /// Writes every field into the frame at the top of the script stack, so helper
            /// functions that read Where's frame see current values. It must run while Where's own
            /// frame is on top, that is, before a late-bound call and not inside one.
            /// </summary>
            public void Store(Microsoft.JScript.Vsa.VsaEngine engine)
            {
                // Casting the stack top to StackFrame assumes Where's pushed frame is the current
                // top; any other scope on top would fail the cast.
                object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = echoCode;
                frame[4] = echo;
                frame[5] = edvEchoCode;
                frame[6] = edvEchoCodeLinked;
                frame[7] = edvCodeLinked;
                frame[8] = edvar;
                frame[9] = edvarLinked;
                frame[10] = edvarValue;
                frame[11] = edvarValueSerialized;
                frame[12] = edvarName;
                frame[13] = edvNew;
                frame[14] = edvCode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = varSteps;
                frame[19] = steps;
                frame[20] = varStepHtml;
                frame[21] = html;
                frame[22] = nStep;
                frame[23] = returnValue;
            }

            /// <summary>
            /// Reads back the slots a called function may have changed, chiefly _echocode in slot
            /// 3, which echo creates on its first call. Without this step the StringBuilder created
            /// inside echo would never reach locals.echoCode.
            /// </summary>
            public void Load(Microsoft.JScript.Vsa.VsaEngine engine)
            {
                object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Only slots 0 to 3 and 16 to 23 are read back. The function slots 4 to 15 are set
                // once per call and are never reloaded.
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                echoCode = ((System.Text.StringBuilder)(frame[3]));
                session = frame[16];
                arguments = frame[17];
                varSteps = frame[18];
                steps = frame[19];
                varStepHtml = frame[20];
                html = frame[21];
                // The frame holds nStep as an object. Coerce2 turns it back into an Int32 before
                // the loop compares and increments it.
                nStep = ((int)(Microsoft.JScript.Convert.Coerce2(frame[22], System.TypeCode.Int32, false)));
                returnValue = frame[23];
            }
        }

        /// <summary>
        /// Supplies the this object for late-bound calls of script functions: the default this of
        /// whatever activation object is on top of the script stack.
        /// </summary>
        private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
        }

        /// <summary>
        /// Pushes a 24-slot frame, creates the helper functions, runs the step loop, echoes the
        /// result and the restart link, and returns the echoed text or DBNull.Value. HasStackFrame
        /// matches the frame that PushStackFrameForMethod pushes here and that the finally block
        /// pops.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from this object through INeedEngine and is passed to every
            // conversion, binding and function declaration below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            WhereLocals locals = new WhereLocals();
            // The slot names and indexes declared here must match the frame indexes used by
            // WhereLocals and by the static helpers. For example, echo reads "_echocode" at 3 and
            // edvar reads "edvClient" at 0 and "edvJSData" at 2.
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
                        new Microsoft.JScript.JSLocalField("varSteps", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("steps", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("varStepHtml", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("html", typeof(object).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField("nStep", typeof(int).TypeHandle, 22),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 23)}, engine);
            // Every path out of the body, including an exception from a late-bound call, goes
            // through the finally block, so the pushed frame is removed from the engine's stack.
            try
            {
                // Creates echo as a ScriptFunction bound to the static Echo method by name. Its
                // local list ends with "_echocode", a name taken from the enclosing frame, which
                // Echo reaches at localVars[3] of Where's frame.
                locals.echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
                                "expr",
                                "newLine"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(type" +
                            "of(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" :" +
                            " expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\tex" +
                            "pr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; brea" +
                            "k;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t" +
                            "\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringB" +
                            "uilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocod" +
                            "e.Append(expr);\r\n\t\t\t}", null, engine);
                // Declares edvechocode, bound to EdvEchoCode. Its local list names echo, edvClient
                // and edvJSData, which that method reads from Where's slots 4, 0 and 2.
                locals.edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.ed" +
                            "vcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));" +
                            "\r\n\t\t\t}", null, engine);
                // Declares edvechocodelinked, bound to EdvEchoCodeLinked, which resolves a
                // variable name through a link variable and echoes the edvcode result for it.
                locals.edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar v" +
                            "arName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t" +
                            "\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo" +
                            "(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Declares edvcodelinked, bound to EdvCodeLinked. Unlike the echo variant, it
                // returns the edvcode result instead of echoing it.
                locals.edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tre" +
                            "turn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.T" +
                            "oString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvar, bound to Edvar. Where calls this function to resolve the steps
                // and RESETDATES variables.
                locals.edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVaria" +
                            "ble {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tret" +
                            "urn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarlinked, bound to EdvarLinked: a two-step lookup where the first
                // variable's value is the name of the second.
                locals.edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                                "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\tretur" +
                            "n edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToS" +
                            "tring(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarvalue, bound to EdvarValue, which returns the Value of a variable
                // resolved through the server.
                locals.edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varN" +
                            "ame, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Declares edvarvalueserialized, bound to EdvarValueSerialized, which returns
                // ValueSerialized unless that value is an array.
                locals.edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edv" +
                            "Server.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value" +
                            ".GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Declares edvarname, bound to EdvarName, which returns the Name of a variable
                // resolved relative to a sender or through the server.
                locals.edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) :" +
                            " String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name" +
                            ";\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Declares edvnew, bound to EdvNew, which builds a variable from a model and
                // clones it under a new name when one is given.
                locals.edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName =" +
                            "= undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clon" +
                            "e(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Declares edvcode, bound to EdvCode. It returns the edvcode result for pvar,
                // using a new EDVJSData when extra arguments are passed.
                locals.edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvc" +
                            "ode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t" +
                            "\t\t}", null, engine);
                // Declares edvDebugPause, bound to EdvDebugPause. It is the only helper declared
                // with its own stack frame (the true flag and the HasStackFrame attribute), which
                // it uses to expose its locals to evaluated code.
                locals.edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("msg:621", typeof(object).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
                            ") : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(" +
                            "edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject ==" +
                            " undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {" +
                            "\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValue" +
                            "s = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Late bindings resolve members by name at run time on whatever object is placed
                // in obj. Each is created once and retargeted inside the loop.
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("Select");
                Microsoft.JScript.LateBinding lengthBinding = new Microsoft.JScript.LateBinding("Length");
                // JScript less-than used for nStep < steps.Length. EvaluateRelational returns a
                // negative number only when the left value is smaller, so any other result ends
                // the loop.
                Microsoft.JScript.Relational lessThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
                Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
                // Slots 0 to 2 get the arguments of this call, so that helpers reading Where's
                // frame after the next Store use this request's client and data.
                locals.edvClient = edvClient;
                locals.edvSender = edvSender;
                locals.edvJSData = edvJSData;
                // No text buffer exists yet. echo creates one on its first call and stores it in
                // slot 3, where Load picks it up.
                locals.echoCode = null;
                // With no client, session is null rather than a member read on a missing object.
                locals.session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)(edvClient.jsObject)) : null;
                locals.arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)(edvJSData.Arguments)) : null;

                // Store runs before each late-bound call so the callee sees the current slots, and
                // Load runs after it to pick up what the callee changed.
                locals.Store(engine);
                // edvar is called with one argument, so its edvSender parameter is null and the
                // name is resolved through edvServer.edvar with this call's client and data.
                object stepsVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), locals.edvar, new object[] {
                            ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS"}, false, false, engine);
                locals.Load(engine);
                locals.varSteps = stepsVariable;

                locals.Store(engine);
                // varSteps.Value is read by name, and its Select member is then called with a
                // filter and a sort string: rows with a null Date, ordered by Index.
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(locals.varSteps, engine);
                selectBinding.obj = Microsoft.JScript.Convert.ToObject(valueBinding.GetNonMissingValue(), engine);
                object pendingSteps = selectBinding.Call(new object[] {
                            "Date IS NULL",
                            "Index"}, false, false, engine);
                locals.Load(engine);
                // The selected rows are kept for the whole loop. Setting Date on a row later does
                // not remove it from this list while the loop runs.
                locals.steps = pendingSteps;

                locals.nStep = 0;
                // Runs the JScript for loop as a while(true) with an explicit exit test, so the
                // break on a truthy html can leave from the middle of an iteration.
                while (true)
                {
                    // Length is read again on every pass. When no rows are pending, for example
                    // Length 0, the first test ends the loop at once and html stays null.
                    lengthBinding.obj = Microsoft.JScript.Convert.ToObject(locals.steps, engine);
                    if (!(lessThan.EvaluateRelational(locals.nStep, lengthBinding.GetNonMissingValue()) < 0))
                    {
                        break;
                    }
                    locals.Store(engine);
                    // The lookup varSteps[...] fixes its this, target and argument array before
                    // the row is read, following JScript's left-to-right order. The row read in
                    // between runs Store and Load of its own.
                    object lookupThis = DefaultThisObject(engine);
                    object lookupTarget = locals.varSteps;
                    object[] lookupArgs = new object[1];
                    object rowsOwner = locals.steps;
                    // Reads steps[nStep] by late-bound indexing; the final true argument marks the
                    // call as a property or index access.
                    object row = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), locals.steps, new object[] {
                                locals.nStep}, false, true, engine);
                    locals.Load(engine);
                    // Reads row["Variable"] with the rows list as this and converts the result to
                    // a string. For example, a row whose Variable is "A" gives "A", and the lookup
                    // below uses "A.Html".
                    string stepVariableName = Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(rowsOwner, row, new object[] {
                                        "Variable"}, false, true, engine), true);
                    locals.Load(engine);
                    lookupArgs[0] = (stepVariableName + ".Html");
                    // Indexes the steps variable by the composed name, so each step's markup
                    // source is looked up as a child named after the row.
                    object stepHtml = Microsoft.JScript.LateBinding.CallValue(lookupThis, lookupTarget, lookupArgs, false, true, engine);
                    locals.Load(engine);
                    locals.varStepHtml = stepHtml;
                    // A step without an ".Html" variable is passed over: its Date is not set, and
                    // the loop moves to the next row.
                    if (!Microsoft.JScript.Equality.JScriptEquals(locals.varStepHtml, System.DBNull.Value))
                    {
                        locals.Store(engine);
                        whereBinding.obj = Microsoft.JScript.Convert.ToObject(locals.varStepHtml, engine);
                        object[] whereArgs = new object[2];
                        // Builds a plain JScript object {fromSteps: true}, which is passed as the
                        // first argument to the step's Where, followed by the client.
                        Microsoft.JScript.JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
                        options.SetMemberValue2("fromSteps", true);
                        whereArgs[0] = options;
                        whereArgs[1] = locals.edvClient;
                        object html = whereBinding.Call(whereArgs, false, false, engine);
                        locals.Load(engine);
                        locals.html = html;
                        // A truthy result, such as a non-empty string, stops the loop with this
                        // step still pending, so its Date stays null and it is selected again on
                        // the next request.
                        if (Microsoft.JScript.Convert.ToBoolean(locals.html, true))
                        {
                            break;
                        }
                        // Reached only when the step's Where returned something falsy, for example
                        // an empty string or null. The step counts as done, and its row gets the
                        // current time.
                        locals.Store(engine);
                        object doneRow = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), locals.steps, new object[] {
                                    locals.nStep}, false, true, engine);
                        locals.Load(engine);
                        // Writes row["Date"] = DateTime.Now through an indexed property set, which
                        // keeps the row out of the "Date IS NULL" selection on later requests.
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(doneRow, new object[] {
                                    "Date"}, System.DateTime.Now);
                    }
                    // Checked addition throws OverflowException instead of wrapping to a negative
                    // index.
                    locals.nStep = checked(locals.nStep + 1);
                }

                // html is falsy when no row was pending, when none had an ".Html" variable, or
                // when the last step called returned nothing. In each of these cases the
                // completion heading is echoed.
                if (!Microsoft.JScript.Convert.ToBoolean(locals.html, true))
                {
                    locals.Store(engine);
                    Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), locals.echo, new object[] {
                                "<h2>Procédure terminée.</h2>"}, false, false, engine);
                    locals.Load(engine);
                }
                else
                {
                    locals.Store(engine);
                    // Echoes the markup of the step that stopped the loop.
                    Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), locals.echo, new object[] {
                                locals.html}, false, false, engine);
                    locals.Load(engine);
                }

                locals.Store(engine);
                // Opens the restart link markup. The next two echo calls finish the onclick text,
                // so the three pieces must stay in this order.
                Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), locals.echo, new object[] {
                            "\r\n<div style=\"margin-top: 1em; font-size:smaller;\" oldstyle=\"display:inline-blo" +
                                "ck; position:absolute; left:1em; top:1em;\">\r\n<a class=\"edvicon edvimgRefresh" +
                                "\" style=\"color:blue;\"\r\n onclick=\"edvSend('"}, false, false, engine);
                locals.Load(engine);

                locals.Store(engine);
                // The this object, echo function and argument array are fixed before the edvar
                // call that produces the argument, matching the order in which JScript evaluates
                // echo(edvar(...).Name).
                object echoThis = DefaultThisObject(engine);
                Microsoft.JScript.ScriptFunction echoFunction = locals.echo;
                object[] echoArgs = new object[1];
                object resetDatesVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), locals.edvar, new object[] {
                            ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.RESETDATES"}, false, false, engine);
                locals.Load(engine);
                // The Name of the RESETDATES variable is placed into edvSend('<name>=1'). For a
                // variable named "R", the link sends "R=1" and then reloads the page.
                nameBinding.obj = Microsoft.JScript.Convert.ToObject(resetDatesVariable, engine);
                echoArgs[0] = nameBinding.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(echoThis, echoFunction, echoArgs, false, false, engine);
                locals.Load(engine);

                locals.Store(engine);
                // Closes the onclick attribute, the link text and the surrounding div begun by the
                // earlier echo calls.
                Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), locals.echo, new object[] {
                            "=1\'); document.location.reload();\">recommencer la procédure</a>\r\n</div>\r\n"}, false, false, engine);
                locals.Load(engine);

                // echo has run at least three times above, so under normal flow the buffer exists
                // and its text is returned. DBNull.Value is the result only if slot 3 is still
                // null.
                if (!Microsoft.JScript.Equality.JScriptEquals(locals.echoCode, System.DBNull.Value))
                {
                    locals.Store(engine);
                    string text = locals.echoCode.ToString();
                    locals.Load(engine);
                    locals.returnValue = text;
                }
                else
                {
                    locals.returnValue = System.DBNull.Value;
                }
                // Final Store so the frame holds the return value before it is popped.
                locals.Store(engine);
            }
            finally
            {
                // Pops the frame pushed at the start of Where, even when the body throws.
                engine.PopScriptObject();
            }
            // Returned after the pop, so the value comes from the WhereLocals copy and not from
            // the discarded frame.
            return locals.returnValue;
        }

        /// <summary>
        /// Appends one value to the _echocode buffer in Where's frame, turning it into text first;
        /// the buffer is created on first use. IsNested with HasThisObject and HasEngine gives this
        /// signature: this object, then engine, then the script parameters.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
        {
            // One level above the stack top during this call is Where's frame, and slot 3 there is
            // _echocode.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parent)).localVars[3]));
            parent.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // Chooses the conversion by JScript typeof: a string passes unchanged, true becomes
            // "true", undefined becomes "", and a null falls to the last branch and also becomes
            // "".
            string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!String.Equals(type, "string"))
            {
                if (String.Equals(type, "boolean"))
                {
                    // Booleans become lowercase "true" or "false" instead of the .NET "True" or
                    // "False" that ToString would give.
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                }
                else if (String.Equals(type, "datetime"))
                {
                    // For the "datetime" type name, the value's own ToString is called through
                    // late binding.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                }
                else if (String.Equals(type, "undefined"))
                {
                    expr = "";
                }
                else
                {
                    object text;
                    // JScript equality treats null as matching DBNull.Value, so both yield an
                    // empty string rather than a ToString call on nothing.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        text = "";
                    }
                    else
                    {
                        // Any other value uses its ToString, for example the number 3 becomes "3".
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        text = defaultToString.Call(new object[0], false, false, engine);
                    }
                    expr = text;
                }
            }
            // The first echo in a Where call finds the slot null and creates the buffer here.
            // Later calls reuse the one written back below.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }
            // With newLine, the text is converted to a string and followed by a line break.
            // Otherwise the value is appended as it is.
            if (newLine)
            {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            // Writes the buffer back to slot 3 of Where's frame. Without this, a buffer created in
            // this call would be lost and Where would return DBNull.Value.
            Microsoft.JScript.ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outer)).localVars[3] = echoCode;
            outer.GetParent();
        }

        /// <summary>
        /// Echoes the edvcode result for pvar. It reads client, data and echo from Where's slots 0,
        /// 2 and 4 and writes them back around the nested echo call.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            string result = default(string);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // The echo slot may hold any object, so it is first turned into a JScript object and
            // then cast to ScriptFunction.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parent.GetParent();
            // Copies the three values into Where's frame before calling echo, so echo and any code
            // it reaches see the same client, data and function.
            Microsoft.JScript.ScriptObject beforeCall = engine.ScriptObjectStackTop().GetParent();
            object[] beforeCallLocals = ((Microsoft.JScript.StackFrame)(beforeCall)).localVars;
            beforeCallLocals[0] = client;
            beforeCallLocals[2] = jsData;
            beforeCallLocals[4] = echo;
            beforeCall.GetParent();
            // When args is null the frame's edvJSData is passed on; otherwise a new EDVJSData is
            // built from args.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData)}, false, false, engine);
            // Reads the three slots again after the call, since the called code may have replaced
            // them.
            Microsoft.JScript.ScriptObject afterCall = engine.ScriptObjectStackTop().GetParent();
            object[] afterCallLocals = ((Microsoft.JScript.StackFrame)(afterCall)).localVars;
            client = ((EDV.EDVServer.Client)(afterCallLocals[0]));
            jsData = ((EDV.EDVServer.EDVJSData)(afterCallLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(afterCallLocals[4], engine)));
            afterCall.GetParent();
            // Final write-back to Where's frame, so the slots hold this method's last view of the
            // values.
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitLocals[4] = echo;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Echoes edvcode for a variable whose name is stored as the value of the link variable
        /// pvarlink, with psubvar added when the name lacks it.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object varName = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable is resolved through the server with this call's client and data,
            // and its Value is turned into a string by a late-bound ToString.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
            varName = toStringBinding.Call(new object[0], false, false, engine);
            // psubvar is tested for JScript truthiness, so null and "" both skip the suffix step.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, engine), true)) {
                    // The suffix is appended only when missing. For example, value "X.Y" with
                    // psubvar ".Z" gives "X.Y.Z", while value "X.Y.Z" stays unchanged.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.ScriptObject beforeCall = engine.ScriptObjectStackTop().GetParent();
            object[] beforeCallLocals = ((Microsoft.JScript.StackFrame)(beforeCall)).localVars;
            beforeCallLocals[0] = client;
            beforeCallLocals[2] = jsData;
            beforeCallLocals[4] = echo;
            beforeCall.GetParent();
            // Echoes the code for the resolved name. Client, data and echo were copied to Where's
            // frame just before the call.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, client, jsData)}, false, false, engine);
            Microsoft.JScript.ScriptObject afterCall = engine.ScriptObjectStackTop().GetParent();
            object[] afterCallLocals = ((Microsoft.JScript.StackFrame)(afterCall)).localVars;
            client = ((EDV.EDVServer.Client)(afterCallLocals[0]));
            jsData = ((EDV.EDVServer.EDVJSData)(afterCallLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(afterCallLocals[4], engine)));
            afterCall.GetParent();
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitLocals[4] = echo;
            exit.GetParent();
        }

        /// <summary>
        /// Returns edvcode for the name held in the link variable's value with psubvar appended
        /// every time, without the EndsWith test of EdvEchoCodeLinked.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
            // C# string concatenation treats a null psubvar as empty, so value "X.Y" with psubvar
            // ".Z" gives "X.Y.Z", and with null it gives "X.Y".
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), client, jsData);
            // Writes client and data back to Where's slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Resolves a variable by name. With a sender the lookup is relative to that variable's
        /// indexer; otherwise it goes through edvServer.edvar with the client and data from Where's
        /// frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // Where calls edvar with one argument, so its calls take the server branch.
            if ((edvSender != null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
            }
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Two-step lookup: the Value of the variable named varLinkName, as a string, is the name
        /// of the variable returned.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
            // For example, a link variable whose value is "A.B" returns the variable named "A.B",
            // resolved with the same client and data.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), client, jsData);
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Value of the named variable, resolved through edvServer.edvar with the
        /// client and data from Where's frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized, except that an array value is replaced by
        /// DBNull.Value, the JScript null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object value = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The type test below reads GetType and then IsArray by late binding, so the value has
            // to be an object with a type to inspect.
            value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            object result;
            // A truthy IsArray gives DBNull.Value. Any other value, for example a string, is
            // returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Name of a variable, resolved relative to edvSender when one is given and
        /// through the server otherwise.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            string result = default(string);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            if ((edvSender != null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
            }
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from a model object. When a name is given, the result is the client's
        /// clone of that variable under the new name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent)).localVars[0]));
            parent.GetParent();
            // With no newName, the FromModel result is returned as it is, and the client is not
            // involved.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // Clone is called on the client from Where's slot 0, with the FromModel result
                // cast to IVariable.
                result = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // Only slot 0 is read and written back here; the data slot is not used by this helper.
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(exit)).localVars[0] = client;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Returns edvcode for pvar. A non-null args is wrapped in a new EDVJSData; otherwise the
        /// frame's edvJSData is passed on.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // For example, edvcode(v) uses the request's data, while edvcode(v, extra) runs with
            // new EDVJSData(extra).
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData);
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exit)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exit.GetParent();
            return result;
        }

        /// <summary>
        /// Pauses on a debug line and keeps evaluating whatever strings EDVDebug.Pause hands back
        /// until it returns null. Each result is passed back through localValues on the next Pause
        /// call. HasStackFrame gives this method its own frame, which the evaluated code can read
        /// and change.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = default(object);
            object returnValue = default(object);
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // The debug id comes from the edvJSData in Where's slot 2. When that slot is null, 0
            // is sent instead.
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            parent.GetParent();
            // thisObject is passed unless it is null or DBNull.Value, in which case the function's
            // own this is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try {
                    // Puts the current data object back into Where's frame before evaluating, so
                    // evaluated code sees it there.
                    Microsoft.JScript.ScriptObject beforeEval = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(beforeEval)).localVars[2] = jsData;
                    beforeEval.GetParent();
                    // Copies this method's locals into its own frame, in the slot order of the
                    // declaration, so the evaluated text can read them by name.
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = message;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = jsData;
                    // Evaluates the text with the engine, inside this method's frame, so it can
                    // read and assign line, localValues, thisObject and the rest.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads the data slot of Where's frame again in case the evaluated code
                    // replaced it.
                    Microsoft.JScript.ScriptObject afterEval = engine.ScriptObjectStackTop().GetParent();
                    jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(afterEval)).localVars[2]));
                    afterEval.GetParent();
                    // Reads back every local from this method's frame, picking up assignments made
                    // by the evaluated text; line is converted back to Int32.
                    object[] updatedLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(updatedLocals[0], System.TypeCode.Int32, false)));
                    localValues = updatedLocals[1];
                    thisObject = updatedLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(updatedLocals[3], true);
                    message = updatedLocals[4];
                    returnValue = updatedLocals[5];
                    jsData = ((EDV.EDVServer.EDVJSData)(updatedLocals[6]));
                    // The evaluation result overrides whatever the text assigned to localValues,
                    // so the next Pause call receives the value of the expression.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its JScript value, and localValues becomes
                    // "Error : " followed by the message, so the next Pause call reports the
                    // failure instead of stopping the loop.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // After Pause returns null, the data object is written back to Where's slot 2.
            Microsoft.JScript.ScriptObject exit = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(exit)).localVars[2] = jsData;
            exit.GetParent();
            // Stores the final locals in this method's frame, leaving them as the loop left them.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = message;
            finalLocals[5] = returnValue;
            finalLocals[6] = jsData;
        }
    }
}
