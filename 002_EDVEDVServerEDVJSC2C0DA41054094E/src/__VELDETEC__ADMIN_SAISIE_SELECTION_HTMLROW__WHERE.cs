/*
 * Renders the HTML edit form for one row of a selection table and returns it as a string. Where
 * pushes a JScript stack frame whose twenty slots hold the client, the sender, the request data,
 * an output StringBuilder and a set of script helper functions. It then emits the form piece by
 * piece through the echo helper and reads row fields with edvar. Each script helper is bound to
 * one of the static methods below, which reach the caller's slots through the parent of the
 * engine's top scope, so the slots must be filled before the first helper call and the frame must
 * stay pushed until Where is done. Echo appends to the builder kept in slot 3 and writes it back
 * there, and Where reads the finished text from that slot at the end. The NEWROW flag switches the
 * form between inserting a new row (editable Id, submit value Insert) and updating an existing one
 * (read-only Id, delete link, submit value Update).
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Where carries out the statements of this JScript text in the same order. Each echo of
        /// markup becomes a literal string passed to CallScript, and each edvar(...).Value becomes
        /// a CallScript plus GetMember pair. Where also passes the row values through HtmlValue,
        /// which this text does not do.
        /// </summary>
        public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"\\r\\n<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\t\\r\\n\\t<table>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value); \r\n\t\t\t\t\t\telse {\r\necho(\"<input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Designation\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DESIGNATION\").Value);\r\necho(\"\\\" size=\\\"45\\\"></td>\\r\\n\\t<tr><td>Degrés requis</td><td><input type=\\\"checkbox\\\" \");\r\nif(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESREQUIS\").Value) {\r\necho(\"checked\");\r\n}\r\necho(\"\\r\\n\\t\\t\\t\\t\\t\\t\\tonchange=\\\"javascript:document.getElementById('txtDegresRequis').value=this.checked\\\">\\r\\n\\t\\t\\t\\t\\t\\t<input id=\\\"txtDegresRequis\\\" type=\\\"hidden\\\" name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.DegresRequis\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESREQUIS\").Value);\r\necho(\"\\\">\\r\\n\\t\\t<span style=\\\"margin-left:2em;\\\">minimum : <input id='txtDegresMini' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.DegresMini\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESMINI\").Value);\r\necho(\"\\\" size=\\\"4\\\"></span>\\r\\n\\t</td>\\r\\n\\t<tr><td>Quota par surface</td><td><input name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.QuotasSurface\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.QUOTASSURFACE\").Value);\r\necho(\"\\\" size=\\\"7\\\">\\r\\n\\t\\t<span style=\\\"font-size:small; font-style:italic; float: right; margin-left: 6px;\\\">\");\r\n\r\necho(\"pour que le pupitre contrôle<br>le dépassement de quota, mettre au moins 1.</span>\\r\\n\\t<tr><td>Gestion des quotas</td><td>\");\r\necho(edv.HTML.SELECT({}, edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.GESTIONQUOTAS\"), edvClient));\r\necho(\"</td>\\r\\n\\t</td>\\r\\n\\t\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.Selection.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n\\t<a edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\t\\r\\n</form>\\r\\n\");";
        public const double _edvjsc_time = 1.8331867016659426E+21;
        
        public static int _edvjsc_line = 15284;
        
        /// <summary>
        /// Indexes into the frame's localVars array. Each one equals the position of the same-named
        /// JSLocalField in the list Where pushes: edvClient 0, edvSender 1, _echocode 3, _RootPath
        /// 18, return value 19. The helpers below use the bare literals 2 (edvJSData) and 4 (echo)
        /// for the other slots they read, so reordering the field list means changing both these
        /// constants and those literals.
        /// </summary>
        private const int SlotClient = 0;
        
        private const int SlotSender = 1;
        
        /// <summary>
        /// Shared by Where and Echo. Echo reads the builder from this slot of the caller's frame,
        /// creates it when empty and stores it back, and Where collects the final text from the
        /// same slot, so both sides depend on this index.
        /// </summary>
        private const int SlotEchoCode = 3;
        
        /// <summary>
        /// Holds edvSender.Domain, the prefix placed in front of every posted input name.
        /// </summary>
        private const int SlotRootPath = 18;
        
        private const int SlotReturnValue = 19;
        
        static __VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE() {
        }
        
        private void Initialize() {
        }
        
        /// <summary>
        /// Works with the parent of v, not v itself, and stores that parent before the check below.
        /// When the parent compares equal to DBNull.Value under JScript equality, the constructor
        /// returns early and this instance is not set as the parent's jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            this.me = (EDV.EDVServer.Variable) (parent = v.Parent);
            if (Microsoft.JScript.Equality.JScriptEquals(((object) (parent)), ((object) (System.DBNull.Value)))) {
                return ;
            }
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable) (this));
        }

        /// <summary>
        /// Returns the locals of whatever stack frame is on top of the engine's script object
        /// stack. Where calls it after PushStackFrameForMethod and before the pop in finally, when
        /// that top is its own frame. The static helpers have their own scope on top while they
        /// run, so they reach the same array through GetParent() instead.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame) (((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }

        /// <summary>
        /// Reads slot 18 as a string on every call instead of keeping a local copy. Names are built
        /// by plain concatenation with no separator added: a Domain of "A.B." gives
        /// "A.B.DataTable.Row.Designation", while "A.B" would give "A.BDataTable.Row.Designation".
        /// </summary>
        private string RootPath() {
            return Microsoft.JScript.Convert.ToString(this.FrameLocals()[SlotRootPath], true);
        }

        /// <summary>
        /// Calls a script function with exactly one argument, using the default this object of the
        /// current top scope, and returns its result. Every echo of markup and every edvar lookup
        /// in Where goes through here, so edvar's second parameter, edvSender, is never supplied
        /// from this class.
        /// </summary>
        private object CallScript(Microsoft.JScript.ScriptFunction function, object argument) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            object thisObject = ((Microsoft.JScript.IActivationObject) (engine.ScriptObjectStackTop())).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, ((object) (function)), new object[] { argument }, false, false, engine);
        }

        /// <summary>
        /// Encodes only string values with WebUtility.HtmlEncode, so a designation such as a "b"
        /// &amp; c is written as a &amp;quot;b&amp;quot; &amp;amp; c inside the value attribute.
        /// Numbers, booleans, dates and null come back unchanged and are turned into text later by
        /// Echo; for example, true becomes "true".
        /// </summary>
        private object HtmlValue(object value) {
            string text = value as string;
            if (text == null) {
                return value;
            }
            return System.Net.WebUtility.HtmlEncode(text);
        }

        /// <summary>
        /// Reads a named property through a LateBinding, so the member is looked up at run time on
        /// whatever object the script lookup returned. The target is first converted to a script
        /// object with the current engine.
        /// </summary>
        private object GetMember(object target, string memberName) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            return binding.GetNonMissingValue();
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object retObj = null;
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Declares the twenty locals of the frame. Their positions matter, because the Slot
            // constants, the assignments below and the literal indices in the static helpers all
            // address these fields by number.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object) (this)), new Microsoft.JScript.JSLocalField[] {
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
                        new Microsoft.JScript.JSLocalField("_RootPath", typeof(string).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            // Everything between the push and the return runs inside this try, so PopScriptObject
            // in finally always balances the push even when a lookup or an echo throws. Otherwise
            // this frame would still be the engine's top scope after Where returns.
            try {
                // Each JScriptFunctionDeclaration binds a script name (here echo) to a static
                // method of this class by its name (Echo). It also supplies the formal parameter
                // names, the method's own local fields and the script text of its body. The
                // resulting function objects are stored in the frame below, which lets helpers
                // such as EdvEchoCode fetch echo from slot 4.
                Microsoft.JScript.ScriptFunction _echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Of all the functions declared here, only _echo and edvar are called by the
                // rendering below; the others are only placed in their frame slots.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Unlike the other declarations, this one passes true for the flag after the field
                // list. That matches the HasStackFrame attribute on EdvDebugPause, whose body
                // reads and writes its own frame's localVars.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField []{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:209", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Starts empty, and Echo creates the builder on first use. Echo stores the builder
                // only in slot 3, never in this local, which is why the text is read back from the
                // frame after the last echo.
                System.Text.StringBuilder _echocode = null;
                // The client's jsObject, or null when edvClient compares equal to DBNull.Value
                // under JScript equality.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(((object) (edvClient)), ((object) (System.DBNull.Value)))) ? ((object) (edvClient.jsObject)) : null;
                // The arguments object taken from edvJSData.Arguments, or null when edvJSData
                // fails the same test.
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(((object) (edvJSData)), ((object) (System.DBNull.Value)))) ? ((object) (edvJSData.Arguments)) : null;
                // Domain of the sender. It is stored in slot 18 and read back through RootPath for
                // each input name.
                string _RootPath = edvSender.Domain;
                // The slots are filled before the first CallScript because Echo, EdvVar and the
                // other helpers read from this frame: the client from slot 0, the request data
                // from slot 2, the builder from slot 3 and echo from slot 4.
                object[] frameLocals = this.FrameLocals();
                frameLocals[SlotClient] = edvClient;
                frameLocals[SlotSender] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[SlotEchoCode] = _echocode;
                frameLocals[4] = _echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = session;
                frameLocals[17] = arguments;
                frameLocals[SlotRootPath] = _RootPath;
                frameLocals[SlotReturnValue] = retObj;
                // The form posts back to "?". Its hidden edvcode input carries the Name of the
                // SUBMIT variable, read from the IVariable that edvar returns rather than from its
                // Value.
                this.CallScript(_echo, "\r\n<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
                this.CallScript(_echo, this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SUBMIT"), "Name"));
                this.CallScript(_echo, "\">\r\n\t\r\n\t<table>\r\n\t<tr><td>Identifiant</td><td>");
                // NEWROW is tested with JScript truthiness, so 0, an empty string or null all
                // count as an existing row. For an existing row the Id is printed as plain text;
                // for a new one it becomes an input. With a Domain of "D." and an Id of 7, a new
                // row gives <input id='txtId' name="D.DataTable.Row.Id" value="7" size="4">.
                if (!Microsoft.JScript.Convert.ToBoolean(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW"), "Value"), true)) {
                    this.CallScript(_echo, this.HtmlValue(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"), "Value")));
                }
                else {
                    this.CallScript(_echo, "<input id=\'txtId\' name=\"");
                    this.CallScript(_echo, this.RootPath());
                    this.CallScript(_echo, "DataTable.Row.Id\" value=\"");
                    this.CallScript(_echo, this.HtmlValue(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"), "Value")));
                    this.CallScript(_echo, "\" size=\"4\">");
                }
                this.CallScript(_echo, "</td>\r\n\t<tr><td>Désignation</td><td><input id=\'txtDesignation\' name=\"");
                this.CallScript(_echo, this.RootPath());
                this.CallScript(_echo, "DataTable.Row.Designation\" value=\"");
                this.CallScript(_echo, this.HtmlValue(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DESIGNATION"), "Value")));
                // The checkbox has no name attribute, so it is never posted itself. The checked
                // attribute only sets its initial state from DEGRESREQUIS, again by JScript
                // truthiness.
                this.CallScript(_echo, "\" size=\"45\"></td>\r\n\t<tr><td>Degrés requis</td><td><input type=\"checkbox\" ");
                if (Microsoft.JScript.Convert.ToBoolean(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESREQUIS"), "Value"), true)) {
                    this.CallScript(_echo, "checked");
                }
                // On every change the checkbox writes this.checked into the hidden txtDegresRequis
                // input. That hidden field is the one posted as DataTable.Row.DegresRequis, so
                // once the box has been toggled the posted value is "true" or "false".
                this.CallScript(_echo, "\r\n\t\t\t\t\t\t\tonchange=\"javascript:document.getElementById(\'txtDegresRequis\').value=this.checked\">\r\n\t\t\t\t\t\t<input id=\"txtDegresRequis\" type=\"hidden\" name=\"");
                this.CallScript(_echo, this.RootPath());
                this.CallScript(_echo, "DataTable.Row.DegresRequis\" value=\"");
                // Initial value of the hidden field. A boolean DEGRESREQUIS passes through
                // HtmlValue unchanged and Echo writes it as "true" or "false", the same text the
                // onchange handler produces; other types are written in their own string form.
                this.CallScript(_echo, this.HtmlValue(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESREQUIS"), "Value")));
                this.CallScript(_echo, "\">\r\n\t\t<span style=\"margin-left:2em;\">minimum : <input id=\'txtDegresMini\' name=\"");
                this.CallScript(_echo, this.RootPath());
                this.CallScript(_echo, "DataTable.Row.DegresMini\" value=\"");
                this.CallScript(_echo, this.HtmlValue(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESMINI"), "Value")));
                // The QUOTASSURFACE input gets a name but no id, unlike the Id, Designation and
                // DegresMini inputs.
                this.CallScript(_echo, "\" size=\"4\"></span>\r\n\t</td>\r\n\t<tr><td>Quota par surface</td><td><input name=\"");
                this.CallScript(_echo, this.RootPath());
                this.CallScript(_echo, "DataTable.Row.QuotasSurface\" value=\"");
                this.CallScript(_echo, this.HtmlValue(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.QUOTASSURFACE"), "Value")));
                this.CallScript(_echo, "\" size=\"7\">\r\n\t\t<span style=\"font-size:small; font-style:italic; float: right; margin-left: 6px;\">");
                this.CallScript(_echo, "pour que le pupitre contrôle<br>le dépassement de quota, mettre au moins 1.</span>\r\n\t<tr><td>Gestion des quotas</td><td>");
                // Calls edv.HTML.SELECT({}, variable, client) by late binding. HTML is read from
                // the shared JSCVariable.edv object, SELECT is called on that result, and its
                // return value is echoed as is, without HtmlValue.
                Microsoft.JScript.LateBinding htmlBinding = new Microsoft.JScript.LateBinding("HTML");
                Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("SELECT");
                htmlBinding.obj = Microsoft.JScript.Convert.ToObject(((object) (EDV.EDVServer.EDVJSC.JSCVariable.edv)), engine);
                selectBinding.obj = Microsoft.JScript.Convert.ToObject(htmlBinding.GetNonMissingValue(), engine);
                object[] selectArguments = new object[3];
                // A fresh empty script object, the equivalent of the {} literal in the script
                // text.
                selectArguments[0] = engine.GetOriginalObjectConstructor().ConstructObject();
                // The GESTIONQUOTAS variable is passed as the IVariable that edvar returned, not
                // as its Value.
                selectArguments[1] = this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.GESTIONQUOTAS");
                // The client comes from slot 0 of this frame, the value stored there at the start
                // of Where.
                selectArguments[2] = this.FrameLocals()[SlotClient];
                this.CallScript(_echo, selectBinding.Call(selectArguments, false, false, engine));
                // The validate image sends the row through submitRow.onclick() only when the
                // client-side CheckAndValidate returns a truthy value.
                this.CallScript(_echo, "</td>\r\n\t</td>\r\n\t\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\t\t\tonclick=\"if(edv.Veldetec.saisie.Selection.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n");
                // Second read of NEWROW: the delete link is emitted only for an existing row. The
                // flag is looked up again at each of its three uses rather than cached in a local.
                if (!Microsoft.JScript.Convert.ToBoolean(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW"), "Value"), true)) {
                    this.CallScript(_echo, "\r\n\t<a edvroot=\"");
                    // The link's edvroot and name attributes carry the Domain and ShortName of the
                    // SELECTION variable. The image's onclick asks for confirmation before calling
                    // deleteRow.onclick with the image element.
                    this.CallScript(_echo, this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION"), "Domain"));
                    this.CallScript(_echo, "\" name=\"");
                    this.CallScript(_echo, this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION"), "ShortName"));
                    this.CallScript(_echo, "\" href=\"#\" title=\"Suppression de l\'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm(\'Cet enregistrement va être supprimé\')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>");
                }
                this.CallScript(_echo, "</td>\r\n\t</table>\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
                // The hidden tableName is the ShortName of the sender's parent, read from slot 1
                // rather than from the edvSender parameter.
                this.CallScript(_echo, ((EDV.EDVServer.Variable) (this.FrameLocals()[SlotSender])).Parent.ShortName);
                this.CallScript(_echo, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
                // Third read of NEWROW: a truthy flag posts Insert and anything else posts Update,
                // matching the editable or read-only Id above.
                this.CallScript(_echo, (Microsoft.JScript.Convert.ToBoolean(this.GetMember(this.CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW"), "Value"), true) ? "Insert" : "Update"));
                this.CallScript(_echo, "\">\r\n\t\r\n</form>\r\n");
                // Echo replaced the contents of slot 3 with its builder, so the local declared at
                // the start is reloaded from the frame before use.
                _echocode = ((System.Text.StringBuilder) (this.FrameLocals()[SlotEchoCode]));
                if (!Microsoft.JScript.Equality.JScriptEquals(((object) (_echocode)), ((object) (System.DBNull.Value)))) {
                    retObj = _echocode.ToString();
                }
                else {
                    retObj = System.DBNull.Value;
                }
                // The result is also stored in the frame's return value slot before the frame is
                // popped.
                this.FrameLocals()[SlotReturnValue] = retObj;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return retObj;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotEchoCode]));
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (string.Equals(exprType, "string")) {
            }
            else if (string.Equals(exprType, "boolean")) {
                expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false");
            }
            else if (string.Equals(exprType, "datetime")) {
                dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = dateToString.Call(new object[0], false, false, v);
            }
            else if (string.Equals(exprType, "undefined")) {
                expr = "";
            }
            else if (Microsoft.JScript.Equality.JScriptEquals(expr, ((object) (System.DBNull.Value)))) {
                expr = "";
            }
            else {
                defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = defaultToString.Call(new object[0], false, false, v);
            }
            // Creates the builder on the first call of a rendering; later calls find it in slot 3.
            if ((Microsoft.JScript.Equality.JScriptEquals(((object) (_echocode)), ((object) (System.DBNull.Value))))) {
                _echocode = new System.Text.StringBuilder();
            }
            // CallScript passes a single argument, so newLine is false for every echo made by
            // Where and text is appended without added line breaks.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Stores the builder back into the caller's slot 3. Without this write, a builder
            // created above would be lost and Where would find no text.
            Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) (writeBackScope)).localVars[SlotEchoCode] = _echocode;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame) (stackFrame)).localVars[4], v)));
            object thisObject = ((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject();
            Microsoft.JScript.LateBinding.CallValue(thisObject, ((object) (echo)), new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null)) ? edvJSData : new EDV.EDVServer.EDVJSData(args))}, false, false, v);
            return null;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame) (stackFrame)).localVars[4], v)));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar is tested with JScript truthiness, so null or an empty string skips the
            // suffix step.
            if (((bool) (Microsoft.JScript.Convert.Coerce2(((object) (psubvar)), System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if ((false == Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                            psubvar}, false, false, v), true))) {
                    varName = ((object) (Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), ((object) (psubvar)))));
                }
            }
            object thisObject = ((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject();
            Microsoft.JScript.LateBinding.CallValue(thisObject, ((object) (echo)), new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        
        /// <summary>
        /// Unlike EdvEchoCodeLinked, the suffix here is always appended, even when the name already ends with it.
        /// The result is returned, not echoed.
        /// </summary>
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Plain C# concatenation. With psubvar ".C", a linked value of "A.B" gives "A.B.C" and
            // "A.B.C" gives "A.B.C.C"; a null psubvar adds nothing.
            varName = EDV.EDVServer.edvServer.edvcode(((object) ((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar))), edvClient, edvJSData);
            return varName;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable retObj;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(((object) (edvSender)), null)) {
                retObj = edvSender[varName];
            }
            else {
                retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            return retObj;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable retObj;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            retObj = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            return retObj;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object retObj;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            return retObj;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object value;
            object retObj;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                retObj = System.DBNull.Value;
            }
            else {
                retObj = value;
            }
            return retObj;
        }
        
        /// <summary>
        /// Same lookup rule as EdvVar, but returns only the full name.
        /// </summary>
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            string retObj;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(((object) (edvSender)), null)) {
                retObj = edvSender[varName].Name;
            }
            else {
                retObj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            return retObj;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable retObj;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            if ((null == newName)) {
                retObj = ((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source)));
            }
            else {
                retObj = ((EDV.EDVInterfaces.IVariable) (edvClient.Clone(((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source))), newName)));
            }
            return retObj;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object retObj;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[SlotClient]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (stackFrame)).localVars[2]));
            retObj = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null)) ? edvJSData : new EDV.EDVServer.EDVJSData(args));
            return retObj;
        }
        
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object message = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2]));
            // The debug id comes from edvJSData, or is 0 when edvJSData compares equal to
            // DBNull.Value. The this object shown is thisObject unless it is null or DBNull.Value,
            // in which case the function's own @this is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(((object) (edvJSData)), ((object) (System.DBNull.Value)))) ? edvJSData.edvDebugId : 0L, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, ((object) (System.DBNull.Value))))) ? thisObject : @this)) != null) {
                // Before each evaluation the current values are copied into this function's frame
                // slots, in the order of its declared fields (line, localValues, thisObject,
                // toEval, msg:209, return value, edvJSData). edvJSData is also copied into the
                // parent's slot 2, so the evaluated text can read and assign all of them by name.
                try {
                    ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    object[] tLocalVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
                    tLocalVars[0] = line;
                    tLocalVars[1] = localValues;
                    tLocalVars[2] = thisObject;
                    tLocalVars[3] = toEval;
                    tLocalVars[4] = message;
                    tLocalVars[5] = returnValue;
                    tLocalVars[6] = edvJSData;
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(((object) (toEval)), v);
                    // After evaluation the slots are read back, which picks up any assignment the
                    // evaluated text made. localValues is then overwritten by the evaluation
                    // result, so an assignment to localValues inside the text does not carry over.
                    tLocalVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
                    line = ((int) (Microsoft.JScript.Convert.Coerce2(tLocalVars[0], System.TypeCode.Int32, false)));
                    localValues = tLocalVars[1];
                    thisObject = tLocalVars[2];
                    message = tLocalVars[4];
                    returnValue = tLocalVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData) (tLocalVars[6]));
                    localValues = result;
                }
                catch (System.Exception msg) {
                    // An exception does not end the loop. Its script value is kept in message, and
                    // "Error : " followed by that value is passed to Pause as the next
                    // localValues.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(((object) (msg)), v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            // Once Pause has returned null, the final values are written back to both frames. The
            // debug function's locals and the caller's edvJSData slot therefore end in the state
            // left by the last evaluation.
            object[] finalLocalVars = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars;
            finalLocalVars[0] = line;
            finalLocalVars[1] = localValues;
            finalLocalVars[2] = thisObject;
            finalLocalVars[3] = toEval;
            finalLocalVars[4] = message;
            finalLocalVars[5] = returnValue;
            finalLocalVars[6] = edvJSData;
        }
    }
}
