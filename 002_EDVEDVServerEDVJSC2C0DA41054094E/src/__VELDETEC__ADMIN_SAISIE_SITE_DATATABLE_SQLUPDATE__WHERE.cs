/*
 * Builds the text of an SQL UPDATE statement for one row and returns it as a string from Where.
 * Where pushes a JScript stack frame whose 21 locals hold the client, sender, call data, an echo
 * buffer, helper script functions and the script's variables. It then looks up the table name,
 * password, designation, IdChai and row id through edvar and appends the pieces with echo. Each
 * helper call goes through CallLocal, which copies Where's local array into the engine frame
 * before the call and back afterwards; the static nested helpers read the client and call data
 * from that frame, and echo's buffer reaches Where the same way. The frame is popped in a finally
 * block, and the accumulated buffer becomes the return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Script handler whose Where override produces the UPDATE text; the slot constants, frame
    /// helpers and static nested functions all serve that one call. The nested functions are static
    /// and hold no instance state, so everything they share with Where travels through the engine
    /// frame arrays.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        
        /// <summary>
        /// Slot indexes into the 21-element local array and the engine frame built by Where. Each
        /// must equal the index given to the same-named JSLocalField in PushStackFrameForMethod, or
        /// the helpers would read the wrong object. Slots 5 to 7 and 9 to 15 hold the other helper
        /// functions and are written by literal index.
        /// </summary>
        private const int ClientSlot = 0;
        
        private const int SenderSlot = 1;
        
        /// <summary>
        /// Call data passed to Where; helpers fall back to it when they get no args of their own,
        /// and edvDebugPause reads its debug id from it.
        /// </summary>
        private const int JSDataSlot = 2;
        
        /// <summary>
        /// Echo buffer slot: null until the first echo call creates a StringBuilder and stores it
        /// back here; Where turns it into the return string at the end.
        /// </summary>
        private const int EchoCodeSlot = 3;
        
        /// <summary>
        /// Echo function slot; CallLocal(locals, EchoSlot, x) appends x to the buffer, and
        /// edvechocode and edvechocodelinked fetch their echo function from this slot of the caller
        /// frame.
        /// </summary>
        private const int EchoSlot = 4;
        
        /// <summary>
        /// edvar function slot; Where resolves each named server variable by calling it through
        /// CallLocal.
        /// </summary>
        private const int EdvarSlot = 8;
        
        /// <summary>
        /// Slots 16 to 20 are the script's plain variables; LoadLocals copies these, together with
        /// slots 0 to 3, back from the frame after every helper call.
        /// </summary>
        private const int SessionSlot = 16;
        
        private const int ArgumentsSlot = 17;
        
        private const int TableNameSlot = 18;
        
        /// <summary>
        /// Holds the raw value of the password variable at first; the if block in Where replaces it
        /// with the quoted SQL fragment before it is echoed.
        /// </summary>
        private const int PasswordSlot = 19;
        
        /// <summary>
        /// Where copies the finished text, or DBNull.Value, into this slot and returns it after the
        /// frame is popped.
        /// </summary>
        private const int ReturnSlot = 20;
        
        /// <summary>
        /// Array length for the locals, covering slots 0 through 20; SaveLocals copies exactly this
        /// many entries into the frame, so the pushed frame must declare at least this many fields.
        /// </summary>
        private const int LocalCount = 21;
        
        private void Initialize() { }
        
        /// <summary>
        /// Script text for this handler, kept as a string and assigned once by the static
        /// constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016659565E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type before first use and only assigns the two static fields.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE()
        {
            _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME\").Value;\r\nvar pwd = edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.PASSWORD\").Value;\r\necho(\"UPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET Nom = '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.DESIGNATION\").Value).ToString().Replace(\"'\",\"''\"));\r\necho(\"'\\r\\n, IdChai = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.IDCHAI\").Value);\r\necho(\"'\\r\\n\");\r\nif(pwd){\r\n\tif(!pwd.StartsWith(\"*\"))\r\n\t\tpwd = \"PASSWORD('\" + pwd + \"')\";\r\n\telse\r\n\t\tpwd = \"'\" + pwd + \"'\";\r\necho(\", Password = \");\r\necho(pwd);\r\necho(\"\\r\\n\");\r\n}\r\necho(\"\\r\\nWHERE CodeSite = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
            _edvjsc_line = 14746;
        }
        
        /// <summary>
        /// Attaches this handler to the parent of the given variable rather than to the variable
        /// itself.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            // Assigns both the local and the inherited me field in one expression, so the null
            // check below sees exactly the value stored in me.
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // A null parent matches DBNull.Value under JScript equality; in that case the
            // constructor stops and no jscObject link is set.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            // Registers this instance on the parent variable, so code holding the parent can reach
            // this handler through its jscObject member.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Looks up the engine through INeedEngine on each call instead of caching it; every frame
        /// helper below starts from the engine returned here.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine CurrentEngine()
        {
            return ((Microsoft.JScript.INeedEngine)this).GetEngine();
        }
        
        /// <summary>
        /// Locals of the frame on top of the engine's scope stack. Called from Where after
        /// PushStackFrameForMethod, this is Where's own frame; called from edvDebugPause, it is the
        /// frame that function writes its own variables into.
        /// </summary>
        private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Locals of the frame directly under the top one. The nested helpers use it to read and
        /// write Where's slots, so the slot constants above apply to this array too.
        /// </summary>
        private static object[] CallerLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        /// <summary>
        /// this object supplied by the current scope; CallLocal and the nested helpers pass it as
        /// this when invoking script functions.
        /// </summary>
        private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Late-bound property read, used for Value, IsArray and similar members whose types are
        /// not known statically; the target is first converted to a JScript object with the given
        /// engine.
        /// </summary>
        private static object GetMember(string name, object target, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
            member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return member.GetNonMissingValue();
        }
        
        /// <summary>
        /// Late-bound method call with the given arguments on a target converted to a JScript
        /// object; used for ToString, Replace, StartsWith, EndsWith and GetType on values of
        /// unknown type.
        /// </summary>
        private static object CallMember(string name, object target, object[] arguments, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
            member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return member.Call(arguments, false, false, engine);
        }
        
        /// <summary>
        /// Doubles backslashes and then single quotes in string values, so the text can sit between
        /// single quotes in the generated statement. Non-string values, including null, come back
        /// unchanged and are turned into text later by echo. Example: a\b'c becomes a\\b''c.
        /// </summary>
        private static object EscapeSqlText(object value)
        {
            string text = value as string;
            if (text == null)
            {
                return value;
            }
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
        
        /// <summary>
        /// Publishes every slot of Where's array into the engine frame so the next script call sees
        /// the current client, call data, echo buffer and variables. It copies locals.Length
        /// entries, so the frame must hold at least LocalCount slots.
        /// </summary>
        private void SaveLocals(object[] locals)
        {
            System.Array.Copy(locals, OwnLocals(this.CurrentEngine()), locals.Length);
        }
        
        /// <summary>
        /// Copies back from the frame what a call may have changed: slots 0 to 3 (client, sender,
        /// call data, echo buffer) and 16 to the end. Helper function slots 4 to 15 are left as
        /// Where set them. After the first echo call, this step brings the new StringBuilder from
        /// frame slot 3 into locals[3].
        /// </summary>
        private void LoadLocals(object[] locals)
        {
            object[] frame = OwnLocals(this.CurrentEngine());
            for (int i = ClientSlot; i <= EchoCodeSlot; i++)
            {
                locals[i] = frame[i];
            }
            for (int i = SessionSlot; i < locals.Length; i++)
            {
                locals[i] = frame[i];
            }
        }
        
        /// <summary>
        /// Runs one script function held in a slot with a save, call, load sequence. Without
        /// SaveLocals the callee would read stale frame values, and without LoadLocals Where would
        /// lose what the callee wrote, such as the echo buffer. Example: CallLocal(locals,
        /// EchoSlot, "UPDATE ") calls echo, which appends to the buffer in frame slot 3, and
        /// LoadLocals copies that buffer back.
        /// </summary>
        private object CallLocal(object[] locals, int function, params object[] arguments)
        {
            this.SaveLocals(locals);
            object result = Microsoft.JScript.LateBinding.CallValue(DefaultThis(this.CurrentEngine()), locals[function], arguments, false, false, this.CurrentEngine());
            this.LoadLocals(locals);
            return result;
        }
        
        /// <summary>
        /// Produces the UPDATE text for the current row. The frame pushed first must list its
        /// locals in slot order, and every later step relies on CallLocal to keep the locals array
        /// and the frame in step. Each edvar lookup returns a variable object whose Value is read
        /// by late binding. If any step throws, the frame is still popped and the exception
        /// propagates, so no partial text is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // C# copy of the frame's locals; it stays readable after the frame is popped, which is
            // why the return at the end reads from it.
            object[] locals = new object[LocalCount];
            // Declares the 21 named locals on the engine's stack; the third argument of each
            // JSLocalField is the slot index used by the constants above and by the nested
            // helpers.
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
                        new Microsoft.JScript.JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("pwd", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 20)}
                , this.CurrentEngine());
            // The try covers everything after the push, so the pop in finally always pairs with
            // it.
            try
            {
                // Script function objects for the helpers, each bound to the static method of this
                // class with the same name and given its own local layout and script text. They
                // are created on every Where call and stored in slots 4 to 15 below.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}
                , false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}
                , false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}
                , false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
                , false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
                , false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
                , false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
                , false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
                , false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
                , false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}
                , false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
                , false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, this.CurrentEngine());
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}
                , new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:201", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}
                , true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, this.CurrentEngine());
                // Fills the slots in the order the frame declares them; the echo buffer starts as
                // null so that the first echo call creates it.
                locals[ClientSlot] = edvClient;
                locals[SenderSlot] = edvSender;
                locals[JSDataSlot] = edvJSData;
                locals[EchoCodeSlot] = null;
                locals[EchoSlot] = echo;
                locals[5] = edvechocode;
                locals[6] = edvechocodelinked;
                locals[7] = edvcodelinked;
                locals[EdvarSlot] = edvar;
                locals[9] = edvarlinked;
                locals[10] = edvarvalue;
                locals[11] = edvarvalueserialized;
                locals[12] = edvarname;
                locals[13] = edvnew;
                locals[14] = edvcode;
                locals[15] = edvDebugPause;
                // session and arguments are derived from the inputs; a null client or null call
                // data gives null instead of a member read.
                locals[SessionSlot] = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
                locals[ArgumentsSlot] = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;
                
                // The table name and password are read once up front and kept in slots 18 and 19.
                // Each edvar call is made with a name only and goes through CallLocal, so the
                // lookup uses the client and call data from the frame.
                object tableNameVariable = this.CallLocal(locals, EdvarSlot, ".{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME");
                locals[TableNameSlot] = GetMember("Value", tableNameVariable, this.CurrentEngine());
                object passwordVariable = this.CallLocal(locals, EdvarSlot, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.PASSWORD");
                locals[PasswordSlot] = GetMember("Value", passwordVariable, this.CurrentEngine());
                
                // The statement is built in this fixed order, and the literal pieces supply the
                // line breaks and quote marks. With table Sites, designation a'b, IdChai 3, no
                // password and id 7, the lines are UPDATE Sites, SET Nom = 'a''b', , IdChai = '3',
                // an empty line, then WHERE CodeSite = '7', each ending in CR LF.
                this.CallLocal(locals, EchoSlot, "UPDATE ");
                this.CallLocal(locals, EchoSlot, locals[TableNameSlot]);
                this.CallLocal(locals, EchoSlot, "\r\nSET Nom = '");
                
                // The designation is always turned into text before escaping, unlike IdChai and
                // the row id, so numbers or other values here also get their quotes and
                // backslashes doubled.
                object designationVariable = this.CallLocal(locals, EdvarSlot, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.DESIGNATION");
                object designation = GetMember("Value", designationVariable, this.CurrentEngine());
                // A non-null value uses .NET ToString; null goes through the late-bound ToString
                // call instead.
                object designationText = designation != null ? designation.ToString() : CallMember("ToString", designation, new object[0], this.CurrentEngine());
                // Backslashes are doubled by string.Replace, then single quotes by a late-bound
                // Replace on the result; example: a\b'c becomes a\\b''c between the quotes that
                // the surrounding echo calls add.
                this.CallLocal(locals, EchoSlot, CallMember("Replace", Microsoft.JScript.Convert.ToString(designationText, true).Replace("\\", "\\\\"), new object[] { "'", "''" }, this.CurrentEngine()));
                
                this.CallLocal(locals, EchoSlot, "'\r\n, IdChai = '");
                object cellarVariable = this.CallLocal(locals, EdvarSlot, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.IDCHAI");
                // EscapeSqlText only changes strings; a numeric IdChai passes through unchanged
                // and echo formats it with ToString, so 3 is written as 3.
                this.CallLocal(locals, EchoSlot, EscapeSqlText(GetMember("Value", cellarVariable, this.CurrentEngine())));
                this.CallLocal(locals, EchoSlot, "'\r\n");
                
                // JScript truthiness decides whether a Password line is added: null, an empty
                // string, false or 0 give no clause, so the statement leaves that column out of
                // the SET list.
                if (Microsoft.JScript.Convert.ToBoolean(locals[PasswordSlot], true))
                {
                    // The * test runs on the raw value before its quotes are doubled. A value not
                    // starting with * is wrapped in PASSWORD(...), while one starting with * is
                    // emitted as a quoted literal; e.g. p'w becomes PASSWORD('p''w') and *x
                    // becomes '*x'.
                    object isHashed = CallMember("StartsWith", locals[PasswordSlot], new object[] { "*" }, this.CurrentEngine());
                    string password = Microsoft.JScript.Convert.ToString(locals[PasswordSlot], true).Replace("'", "''");
                    if (!Microsoft.JScript.Convert.ToBoolean(isHashed, true))
                    {
                        locals[PasswordSlot] = "PASSWORD('" + password + "')";
                    }
                    else
                    {
                        locals[PasswordSlot] = "'" + password + "'";
                    }
                    // Echoed only inside the if, so the Password line and its trailing line break
                    // appear together or not at all.
                    this.CallLocal(locals, EchoSlot, ", Password = ");
                    this.CallLocal(locals, EchoSlot, locals[PasswordSlot]);
                    this.CallLocal(locals, EchoSlot, "\r\n");
                }
                
                // The WHERE condition follows the optional password line on every run; the row id
                // is escaped like IdChai, so only string ids have their quotes and backslashes
                // doubled.
                this.CallLocal(locals, EchoSlot, "\r\nWHERE CodeSite = '");
                object idVariable = this.CallLocal(locals, EdvarSlot, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID");
                this.CallLocal(locals, EchoSlot, EscapeSqlText(GetMember("Value", idVariable, this.CurrentEngine())));
                this.CallLocal(locals, EchoSlot, "'\r\n");
                
                // A buffer that is still null matches DBNull.Value under JScript equality and
                // yields DBNull.Value; because the UPDATE prefix is echoed on every run before
                // this point, a run that reaches here ends in the first branch.
                if (!Microsoft.JScript.Equality.JScriptEquals(locals[EchoCodeSlot], System.DBNull.Value))
                {
                    locals[ReturnSlot] = locals[EchoCodeSlot].ToString();
                }
                else
                {
                    locals[ReturnSlot] = System.DBNull.Value;
                }
                // Publishes the final locals, including the return slot, into the frame before it
                // is popped.
                this.SaveLocals(locals);
            }
            finally
            {
                // Removes the frame pushed at the start, on success or exception, so the engine's
                // scope stack is left as Where found it.
                this.CurrentEngine().PopScriptObject();
            }
            // Reads the C# array, not the popped frame, so the value survives the pop.
            return locals[ReturnSlot];
        }
        
        /// <summary>
        /// Appends one value to the echo buffer held in slot 3 of the caller frame, creating the
        /// buffer on first use and storing it back so that CallLocal's LoadLocals can pick it up.
        /// Values are turned into text by JScript type: strings as they are, booleans as true or
        /// false, undefined and null as an empty string, anything else through ToString. Where
        /// passes a single argument, so newLine is false there and Append is used.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
        {
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder)CallerLocals(engine)[EchoCodeSlot];
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                // The datetime case calls ToString on the value through late binding.
                case "datetime":
                    expr = CallMember("ToString", expr, new object[0], engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Null reaches the default case and matches DBNull.Value under JScript
                    // equality, giving an empty string instead of a ToString call on null.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        expr = CallMember("ToString", expr, new object[0], engine);
                    }
                    break;
            }
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }
            if (newLine)
            {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            // Writes the buffer back even when it already existed; this is what makes a newly
            // created buffer visible to the caller.
            CallerLocals(engine)[EchoCodeSlot] = echoCode;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar and echoes the result through the echo function stored
        /// in the caller frame, then returns null. With null args the current call data is reused;
        /// otherwise a new EDVJSData is built from args. The caller's client, call data and echo
        /// slots are written back before and after the inner echo call, so the frame holds them for
        /// whoever reads it next.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            // The echo function is taken from the frame rather than called directly, so whatever
            // function sits in slot 4 receives the text.
            Microsoft.JScript.ScriptFunction echoFunction = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(caller[EchoSlot], engine);
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            caller[EchoSlot] = echoFunction;
            Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), echoFunction, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData) }, false, false, engine);
            caller = CallerLocals(engine);
            client = (EDV.EDVServer.Client)caller[ClientSlot];
            jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            echoFunction = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(caller[EchoSlot], engine);
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            caller[EchoSlot] = echoFunction;
            return null;
        }
        
        /// <summary>
        /// Resolves a name stored in another variable and echoes the edvcode result for it. The
        /// value of pvarlink becomes the variable name, and psubvar is appended only if it is
        /// non-empty and the name does not already end with it. Example: value .A.B with psubvar .C
        /// gives .A.B.C, while value .A.B.C stays .A.B.C.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            Microsoft.JScript.ScriptFunction echoFunction = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(caller[EchoSlot], engine);
            object varName = CallMember("ToString", EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, new object[0], engine);
            if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
            {
                object endsWith = CallMember("EndsWith", varName, new object[] { psubvar }, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith, true))
                {
                    varName = string.Concat(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            caller[EchoSlot] = echoFunction;
            Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), echoFunction, new object[] { EDV.EDVServer.edvServer.edvcode(varName, client, jsData) }, false, false, engine);
            caller = CallerLocals(engine);
            client = (EDV.EDVServer.Client)caller[ClientSlot];
            jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            echoFunction = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(caller[EchoSlot], engine);
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            caller[EchoSlot] = echoFunction;
        }
        
        /// <summary>
        /// Like edvechocodelinked, but it returns the edvcode result instead of echoing it and
        /// appends psubvar without the EndsWith check: .A.B.C with psubvar .C gives .A.B.C.C. A
        /// null psubvar adds nothing, since string.Concat treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            object linkedName = CallMember("ToString", EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, new object[0], engine);
            object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), client, jsData);
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            return result;
        }
        
        /// <summary>
        /// Returns a variable: indexed from edvSender by name when a sender is given, otherwise
        /// looked up through edvServer.edvar with the client and call data taken from the caller
        /// frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            EDV.EDVInterfaces.IVariable result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
            }
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            return result;
        }
        
        /// <summary>
        /// Two-step lookup: the value of varLinkName, as text, names the variable that is returned.
        /// Example: if varLinkName holds .A.B, the result is the variable .A.B.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            object linkedName = CallMember("ToString", EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, new object[0], engine);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), client, jsData);
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            return result;
        }
        
        /// <summary>
        /// Returns only the Value of the looked-up variable, using the client and call data from
        /// the caller frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            object result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            return result;
        }
        
        /// <summary>
        /// Returns ValueSerialized, except that an array value yields DBNull.Value, which JScript
        /// code sees as null; the type test goes through a late-bound GetType call and IsArray
        /// read.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            object value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            object valueType = CallMember("GetType", value, new object[0], engine);
            object result;
            if (Microsoft.JScript.Convert.ToBoolean(GetMember("IsArray", valueType, engine), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            return result;
        }
        
        /// <summary>
        /// Same branch rule as edvar, but returns the Name of the chosen variable instead of the
        /// variable itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            string result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
            }
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            return result;
        }
        
        /// <summary>
        /// Builds a variable from source through Variable.FromModel; with a newName, the client
        /// clones that variable under the new name and the clone is returned. Only the client slot
        /// is read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)CallerLocals(engine)[ClientSlot];
            EDV.EDVInterfaces.IVariable result;
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            CallerLocals(engine)[ClientSlot] = client;
            return result;
        }
        
        /// <summary>
        /// Returns edvServer.edvcode for pvar; null args reuse the caller's call data, and any
        /// other args are wrapped in a new EDVJSData. Unlike edvechocode, the result is returned,
        /// not echoed.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] caller = CallerLocals(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)caller[ClientSlot];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)caller[JSDataSlot];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
            caller = CallerLocals(engine);
            caller[ClientSlot] = client;
            caller[JSDataSlot] = jsData;
            return result;
        }
        
        /// <summary>
        /// Debug loop: each EDVDebug.Pause call reports the line, current values and this object
        /// and may return a string to evaluate. Each returned string is run with JScript eval in
        /// the engine, its result becomes localValues for the next Pause call, and an exception
        /// becomes the text Error : followed by the message. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)CallerLocals(engine)[JSDataSlot];
            object[] own;
            // The debug id is 0 when no call data is present, and @this is reported when
            // thisObject is null or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before eval, the function's variables are written to its own frame and the
                    // call data to the caller frame, so the evaluated text can read them by name.
                    CallerLocals(engine)[JSDataSlot] = jsData;
                    own = OwnLocals(engine);
                    own[0] = line;
                    own[1] = localValues;
                    own[2] = thisObject;
                    own[3] = toEval;
                    own[4] = message;
                    own[5] = returnValue;
                    own[6] = jsData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // After eval, the variables are read back so that assignments made by the
                    // evaluated text take effect; localValues is then replaced by the eval result.
                    jsData = (EDV.EDVServer.EDVJSData)CallerLocals(engine)[JSDataSlot];
                    own = OwnLocals(engine);
                    // line is coerced back to int because eval may have stored any JScript value
                    // in its slot.
                    line = (int)Microsoft.JScript.Convert.Coerce2(own[0], System.TypeCode.Int32, false);
                    localValues = own[1];
                    thisObject = own[2];
                    toEval = Microsoft.JScript.Convert.ToString(own[3], true);
                    message = own[4];
                    returnValue = own[5];
                    jsData = (EDV.EDVServer.EDVJSData)own[6];
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // Final publish of the variables and call data once Pause returns null, so both frames
            // match the function's last state.
            CallerLocals(engine)[JSDataSlot] = jsData;
            own = OwnLocals(engine);
            own[0] = line;
            own[1] = localValues;
            own[2] = thisObject;
            own[3] = toEval;
            own[4] = message;
            own[5] = returnValue;
            own[6] = jsData;
        }
    }
}
