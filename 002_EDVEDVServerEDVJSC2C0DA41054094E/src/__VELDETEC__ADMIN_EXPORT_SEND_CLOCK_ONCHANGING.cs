/*
 * Runs a daily export when the export clock variable reports that it is changing and the local
 * time is 10:00 or later. In that case it sets the export data variable's SQL date range to the
 * whole of yesterday, raises the send flag and waits for the email status to become "Ok". It then
 * either records the sent day and asks for a data save, or writes an error status and message.
 * ValueFromScript is the entry point: it pushes a JScript stack frame of seventeen slots, declares
 * nine script helper functions and hands a ScriptLocals object to RunScript. ScriptLocals copies
 * its fields into that frame before each server call and reads them back after it. The static
 * helpers run as nested script functions that read the client and script data from the outer frame
 * and write them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// JScript text whose steps RunScript performs in the same order: the changing test, the
        /// two early returns with an empty string, the date range on the sender's export variable,
        /// the send and wait, then the success or error branch.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK\").Changing)\r\n{\r\n\tif(DateTime.Now.Hour < 10)\r\n\t\treturn(\"\");\r\n\r\n" +
            "\tvar date = DateTime.Now.Date.AddDays(-1);\r\n\tif(date == (edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.LAST\").Value).Date)\r\n\t\treturn(\"\");\r\n" +
            "\tvar varRef = edvar(\".{VELDETEC}.ADMIN.EXPORT.DATA.@\").Value\r\n\tedvSender[varRef + \".SQLSelect.Date_Debut\"].Value = date;\r\n" +
            "\tedvSender[varRef + \".SQLSelect.Date_Debut_Heure\"].Value = \"00:00\";\r\n\tedvSender[varRef + \".SQLSelect.Date_Fin\"].Value = date;\r\n" +
            "\tedvSender[varRef + \".SQLSelect.Date_Fin_Heure\"].Value = \"23:59\";\r\n\r\n\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND\").Value = true;\r\n" +
            "\tif(edvServer.WaitUntil(\"..EMAIL.Status == \\\"Ok\\\"\", 30000, edvClient, edvSender)){\r\n" +
            "\t\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.LAST\").Value = DateTime.Now.AddDays(-1);\r\n" +
            "\t\tif(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS\").Value == \"Envoi en cours\")\r\n" +
            "\t\t\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS\").Value = \"Message envoyé\";\r\n" +
            "\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE\").Value = true;\r\n\t}\r\n\telse {\r\n" +
            "\t\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS\").Value = \"Erreur d'envoi : \" + edvar(\".{VELDETEC}.ADMIN.EXPORT.EMAIL.STATUS\").Value;\r\n" +
            "\t\tedvError = edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.ONCHANGING\").Name + \" : Erreur d'envoi de mail d'exportation des chargements : \" + edvar(\".{VELDETEC}.ADMIN.EXPORT.EMAIL.STATUS\").Value;\r\n" +
            "\t}\r\n}\r\n";
        
        public const double _edvjsc_time = 1.8331867016654068E+21;
        
        public static int _edvjsc_line = 3842;
        
        private void InitializeScript() {
        }
        
        /// <summary>
        /// base.me is assigned before the test, so it is set whatever v is. Only when v is not
        /// loosely equal (JScript ==) to DBNull.Value does the variable receive this object as its
        /// jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeScript();
            if (Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), (object)System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Every helper that reads or writes the script frame goes through this engine. While
        /// RunScript runs, the top of its script object stack is the frame pushed in
        /// ValueFromScript.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine Engine {
            get { return ((Microsoft.JScript.INeedEngine)(this)).GetEngine(); }
        }
        
        /// <summary>
        /// C# copy of the seventeen frame slots pushed in ValueFromScript. The fields follow the
        /// slot numbers, and the nine script functions fill slots 3 to 11.
        /// </summary>
        private sealed class ScriptLocals {
            public EDV.EDVServer.Client edvClient;
            public EDV.EDVServer.Variable edvSender;
            public EDV.EDVServer.EDVJSData edvJSData;
            /// <summary>
            /// Must hold exactly nine entries in slot order. Store writes entry i to slot 3 + i, so
            /// a tenth entry would land in slot 12 and overwrite session.
            /// </summary>
            public Microsoft.JScript.ScriptFunction[] functions;
            public object session;
            public object arguments;
            /// <summary>
            /// Stays null unless RunScript sets it, which only its two early exits do.
            /// </summary>
            public object returnValue;
            /// <summary>
            /// Yesterday at midnight, kept in slot 15 as a DateTime.
            /// </summary>
            public System.DateTime date;
            /// <summary>
            /// Value of the DATA.@ variable; SenderVariable prefixes it to each SQLSelect field
            /// name.
            /// </summary>
            public object varRef;
            
            /// <summary>
            /// Index 1 is edvar, matching its place in the array built in ValueFromScript and its
            /// frame slot 4.
            /// </summary>
            public Microsoft.JScript.ScriptFunction Edvar {
                get { return this.functions[1]; }
            }
            
            /// <summary>
            /// Pushes every field into the frame on top of the engine's stack so script code and
            /// nested helpers see the current C# values. This frame must be the one pushed in
            /// ValueFromScript when Store is called.
            /// </summary>
            public void Store(Microsoft.JScript.Vsa.VsaEngine engine) {
                // These indices must match the JSLocalField numbers declared in ValueFromScript;
                // moving a slot there means changing Store, Load and the static helpers too.
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = this.edvClient;
                frame[1] = this.edvSender;
                frame[2] = this.edvJSData;
                for (int i = 0; i < this.functions.Length; i++) {
                    frame[3 + i] = this.functions[i];
                }
                frame[12] = this.session;
                frame[13] = this.arguments;
                frame[14] = this.returnValue;
                frame[15] = this.date;
                frame[16] = this.varRef;
            }
            
            /// <summary>
            /// Reads back the slots that a call may have changed, including slots 0 and 2, which
            /// the nested helpers write back. Load leaves the function slots 3 to 11 as they are.
            /// </summary>
            public void Load(Microsoft.JScript.Vsa.VsaEngine engine) {
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                this.edvClient = (EDV.EDVServer.Client)frame[0];
                this.edvSender = (EDV.EDVServer.Variable)frame[1];
                this.edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                this.session = frame[12];
                this.arguments = frame[13];
                this.returnValue = frame[14];
                // Slot 15 is declared as DateTime; Coerce2 turns whatever is stored there back
                // into one.
                this.date = (System.DateTime)Microsoft.JScript.Convert.Coerce2(frame[15], System.TypeCode.DateTime, false);
                this.varRef = frame[16];
            }
            
            /// <summary>
            /// Brackets one server call. Store makes the frame current before the call, and Load
            /// brings any slot changes made during it back into the fields. If action throws, Load
            /// is skipped and the exception propagates.
            /// </summary>
            public T Run<T>(Microsoft.JScript.Vsa.VsaEngine engine, System.Func<T> action) {
                this.Store(engine);
                T result = action();
                this.Load(engine);
                return result;
            }
        }
        
        /// <summary>
        /// Runs the handler once. It returns null when the clock is not changing, and also after a
        /// full send or failed send, since only the early exits set returnValue. It returns an
        /// empty string before 10:00 or when yesterday was already sent.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            ScriptLocals locals = new ScriptLocals();
            // The slot numbers given here are what ScriptLocals.Store and Load and ParentLocals in
            // the helpers address by index.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("date", typeof(System.DateTime).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("varRef", typeof(object).TypeHandle, 16)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The finally pops the frame pushed above even when RunScript throws, so the engine's
            // script object stack stays balanced.
            try {
                // Each declaration binds a script name to the static method of the given name and
                // passes its JScript body text. The parameters and local slots listed become that
                // nested function's own frame.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.ed" +
                            "vcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvC" +
                            "lient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t" +
                            "\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer" +
                            ".edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edv" +
                            "ar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, e" +
                            "dvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvCl" +
                            "ient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.e" +
                            "dvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()." +
                            "IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn ed" +
                            "vServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined" +
                            ") return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.Fr" +
                            "omModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcod" +
                            "e(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Unlike the other helpers this one is declared with its own seven local slots,
                // which EdvDebugPause fills before and reads after each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:49", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : v" +
                            "oid {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSD" +
                            "ata == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined" +
                            " || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValu" +
                            "es = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" +" +
                            " msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                locals.edvClient = edvClient;
                locals.edvSender = edvSender;
                locals.edvJSData = edvJSData;
                // The order fixes each function's frame slot (index + 3), and index 1 is what
                // ScriptLocals.Edvar returns.
                locals.functions = new Microsoft.JScript.ScriptFunction[] {
                            edvcodelinked,
                            edvar,
                            edvarlinked,
                            edvarvalue,
                            edvarvalueserialized,
                            edvarname,
                            edvnew,
                            edvcode,
                            edvDebugPause};
                // session and arguments become null when edvClient or edvJSData is loosely equal
                // to DBNull.Value, so jsObject and Arguments are not read in that case.
                locals.session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
                locals.arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // RunScript may return at three points before sending; any exception it throws
                // still passes through the finally below.
                this.RunScript(locals);
                // This last Store puts the final values, including returnValue, into the frame
                // before it is popped.
                locals.Store(this.Engine);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return locals.returnValue;
        }
        
        /// <summary>
        /// Calls the script-level edvar function with only a name. Its edvSender argument is left
        /// unset, so Edvar takes the server-wide lookup branch. Run keeps the frame and the locals
        /// in step around the call.
        /// </summary>
        private object CallEdvar(ScriptLocals locals, string varName) {
            Microsoft.JScript.Vsa.VsaEngine engine = this.Engine;
            return locals.Run(engine, () => Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals.Edvar, new object[] {
                        varName}, false, false, engine));
        }
        
        /// <summary>
        /// One LateBinding serves each access site. The target is converted to a script object and
        /// set as the binding's object on every use, then the property is read from it.
        /// </summary>
        private object GetProperty(Microsoft.JScript.LateBinding binding, object target) {
            binding.obj = Microsoft.JScript.Convert.ToObject(target, this.Engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Same pattern as GetProperty, but assigns value to the bound property.
        /// </summary>
        private void SetProperty(Microsoft.JScript.LateBinding binding, object target, object value) {
            binding.obj = Microsoft.JScript.Convert.ToObject(target, this.Engine);
            binding.SetValue(value);
        }
        
        /// <summary>
        /// Builds the member name from varRef plus a suffix and looks it up on the sender. For
        /// example, a varRef of "Exp1" with ".SQLSelect.Date_Fin" gives "Exp1.SQLSelect.Date_Fin".
        /// varRef must already hold the DATA.@ value read in RunScript.
        /// </summary>
        private EDV.EDVInterfaces.IVariable SenderVariable(ScriptLocals locals, string suffix) {
            return locals.Run(this.Engine, () => locals.edvSender[string.Concat(Microsoft.JScript.Convert.ToString(locals.varRef, true), suffix)]);
        }
        
        /// <summary>
        /// Carries out the handler steps. Each LateBinding below serves one property access, so the
        /// several bindings named Value are kept apart.
        /// </summary>
        private void RunScript(ScriptLocals locals) {
            Microsoft.JScript.Vsa.VsaEngine engine = this.Engine;
            Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
            Microsoft.JScript.LateBinding lastClockValueBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding dateBinding = new Microsoft.JScript.LateBinding("Date");
            Microsoft.JScript.LateBinding dataRefValueBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding sendValueBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding lastClockSetBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding statusValueBinding = new Microsoft.JScript.LateBinding("Value");
            // Built for the == token, so the status comparison below follows JScript loose
            // equality, not C# reference or string equality.
            Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
            Microsoft.JScript.LateBinding statusSetBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding saveBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding errorStatusBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding emailStatusBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding errorEmailStatusBinding = new Microsoft.JScript.LateBinding("Value");
            
            // Store first, so the frame holds the incoming client, sender and data before edvar is
            // called.
            locals.Store(engine);
            object clock = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK");
            // When the clock is not changing, the method returns without setting returnValue, so
            // the caller gets null rather than an empty string.
            if (!Microsoft.JScript.Convert.ToBoolean(this.GetProperty(changingBinding, clock), true)) {
                return;
            }
            // Uses local server time: hours 0 to 9 end here with an empty result. For example, a
            // change at 09:59 returns, while one at 10:00 goes on.
            if (System.DateTime.Now.Hour < 10) {
                locals.returnValue = "";
                return;
            }
            // Yesterday at 00:00. A run at 11:30 on the 15th gives the 14th, which is both the
            // export's start and end date and the day compared with LAST.
            System.DateTime yesterday = locals.Run(engine, () => System.DateTime.Now.Date.AddDays(-1));
            locals.date = yesterday;
            System.DateTime date = locals.date;
            
            object lastClock = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.LAST");
            object lastClockDate = this.GetProperty(dateBinding, this.GetProperty(lastClockValueBinding, lastClock));
            // Only the day part of LAST is compared. After a success LAST holds a time on
            // yesterday, so its Date equals date and later changes on the same day stop here with
            // an empty result.
            if (date == (System.DateTime)Microsoft.JScript.Convert.Coerce2(lastClockDate, System.TypeCode.DateTime, false)) {
                locals.returnValue = "";
                return;
            }
            
            // The DATA.@ value names the sender member that carries the SQL selection. It is kept
            // in varRef so SenderVariable can build the four field names.
            object dataRef = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.DATA.@");
            locals.varRef = this.GetProperty(dataRefValueBinding, dataRef);
            // Start and end are the same day, at 00:00 and 23:59, so the selection covers the
            // whole of yesterday. All four fields are written before SEND is raised.
            this.SenderVariable(locals, ".SQLSelect.Date_Debut").Value = locals.date;
            this.SenderVariable(locals, ".SQLSelect.Date_Debut_Heure").Value = "00:00";
            this.SenderVariable(locals, ".SQLSelect.Date_Fin").Value = locals.date;
            this.SenderVariable(locals, ".SQLSelect.Date_Fin_Heure").Value = "23:59";
            
            object send = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.SEND");
            // SEND is set to true, then WaitUntil is given the condition that the email status
            // equals "Ok", the limit 30000, and the current client and sender. Its boolean result
            // alone picks the branch below.
            this.SetProperty(sendValueBinding, send, true);
            bool sent = locals.Run(engine, () => EDV.EDVServer.edvServer.WaitUntil("..EMAIL.Status == \"Ok\"", 30000, locals.edvClient, locals.edvSender));
            if (sent) {
                object lastClockVariable = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.LAST");
                // LAST gets the current time minus one day, not date itself, so it keeps a time of
                // day; the check above reads only its Date. For example, if the send succeeds at
                // 11:30 on the 15th, LAST becomes the 14th at 11:30. A change on the 16th then
                // computes the 15th, which differs, so the next export runs.
                object sentDate = locals.Run(engine, () => (object)System.DateTime.Now.AddDays(-1));
                this.SetProperty(lastClockSetBinding, lastClockVariable, sentDate);
                
                object status = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS");
                // The status is replaced only while it still holds the in-progress text, so any
                // other status written during the wait is kept.
                if (equality.EvaluateEquality(this.GetProperty(statusValueBinding, status), "Envoi en cours")) {
                    object statusVariable = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS");
                    this.SetProperty(statusSetBinding, statusVariable, "Message envoyé");
                }
                // The data save is requested only on success, after LAST and the status have been
                // written.
                object save = this.CallEdvar(locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE");
                this.SetProperty(saveBinding, save, true);
            }
            else {
                // On failure LAST is left as it was. The next clock change on the same day, from
                // 10:00 on, therefore tries the same day's export again.
                object status = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS");
                object emailStatus = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.EMAIL.STATUS");
                // The status becomes the fixed error prefix followed by the email status as
                // JScript ToString renders it.
                string statusText = string.Concat("Erreur d'envoi : ", Microsoft.JScript.Convert.ToString(this.GetProperty(emailStatusBinding, emailStatus), true));
                this.SetProperty(errorStatusBinding, status, statusText);
                
                object handler = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.ONCHANGING");
                string handlerName = Microsoft.JScript.Convert.ToString(this.GetProperty(nameBinding, handler), true);
                object errorEmailStatus = this.CallEdvar(locals, ".{VELDETEC}.ADMIN.EXPORT.EMAIL.STATUS");
                // edvError is a static field on JSCVariable, so the message is shared by all
                // instances, not kept per variable. It joins the handler variable's name, a fixed
                // text and the email status, which is read a second time here.
                EDV.EDVServer.EDVJSC.JSCVariable.edvError = string.Concat(handlerName, " : Erreur d'envoi de mail d'exportation des chargements : ", Microsoft.JScript.Convert.ToString(this.GetProperty(errorEmailStatusBinding, errorEmailStatus), true));
            }
        }
        
        /// <summary>
        /// Inside a nested script function the stack top is that function's own frame, and its
        /// parent is the ValueFromScript frame. The helpers read slot 0 (client) and slot 2 (script
        /// data) from that parent frame.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        /// <summary>
        /// Frame of the function now running. In this class only EdvDebugPause uses it, being the
        /// one helper declared with a stack frame.
        /// </summary>
        private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Writes the client and script data read at entry back into slots 0 and 2 of the outer
        /// frame before a helper returns. The caller's ScriptLocals.Load then reads the same values
        /// the helper started with.
        /// </summary>
        private static void RestoreParentLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
            object[] parent = ParentLocals(engine);
            parent[0] = edvClient;
            parent[2] = edvJSData;
        }
        
        /// <summary>
        /// Two-step call: it reads the variable named pvarlink, turns its value into text with a
        /// late-bound ToString call, appends psubvar and passes the result to edvcode. For example,
        /// a value "A.B" with psubvar ".Run" calls edvcode on "A.B.Run".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Looks the name up on edvSender when one is given, using JScript loose comparison with
        /// null. Otherwise it asks the server with the frame's client and data, which is the branch
        /// CallEdvar takes.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parent = ParentLocals(engine);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Follows one level of indirection: the value of varLinkName, turned into text by a
        /// late-bound ToString call, is the name of the variable returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named server variable, looked up with the client and data taken
        /// from the outer frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Reads ValueSerialized and asks its runtime type for IsArray through late binding. An
        /// array comes back as DBNull.Value; any other value is returned as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parent = ParentLocals(engine);
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Same branching as Edvar: the name is taken from edvSender when one is given, otherwise
        /// from the server lookup. Only the variable's Name is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parent = ParentLocals(engine);
            string result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Without newName it returns the variable that Variable.FromModel builds from source. With
        /// a name, the client clones that variable under newName. Only slot 0 is read and written
        /// back, since no script data is needed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
            if ((object)newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(engine)[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Calls edvcode on pvar with the frame's client. A non-null args is wrapped in a new
        /// EDVJSData; otherwise the current script data is passed on, so a caller can supply other
        /// arguments for one call without touching slot 2.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            RestoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Debug loop: EDVDebug.Pause gets the debug id, line, current local values and a this
        /// object. While it returns text, that text is evaluated in the engine and the result
        /// becomes localValues for the next Pause call. A null from Pause ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
            // The debug id falls back to 0 when edvJSData is loosely equal to DBNull.Value. The
            // this object falls back to scriptThis when thisObject is null or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null) {
                try {
                    // Before each evaluation the C# locals go into parent slot 2 and this
                    // function's own seven slots, so the evaluated text can read and assign them
                    // by name.
                    ParentLocals(engine)[2] = edvJSData;
                    object[] frame = OwnLocals(engine);
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = msg;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // After evaluation every slot is read back, so assignments the text made to
                    // line, thisObject or the script data take effect. localValues is then
                    // overwritten with the evaluation result.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
                    frame = OwnLocals(engine);
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    msg = frame[4];
                    returnValue = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // The script exception value is kept in msg, and its text goes back to Pause
                    // in place of a result; the loop then continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // On exit the final values are written to both frames, as after each evaluation, so
            // whatever reads those frames next sees them.
            ParentLocals(engine)[2] = edvJSData;
            object[] ownFrame = OwnLocals(engine);
            ownFrame[0] = line;
            ownFrame[1] = localValues;
            ownFrame[2] = thisObject;
            ownFrame[3] = toEval;
            ownFrame[4] = msg;
            ownFrame[5] = returnValue;
            ownFrame[6] = edvJSData;
        }
    }
}
