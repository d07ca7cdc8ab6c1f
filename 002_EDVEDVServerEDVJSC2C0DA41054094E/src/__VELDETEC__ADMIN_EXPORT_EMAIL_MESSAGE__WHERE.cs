/*
 * Builds the text of an export e-mail by carrying out, in order, the statements of the script kept
 * in _edvjsc_source: a greeting with the export date, a red-bordered block when ticket rows have
 * no Dernier value, and a sign-off with the process user, a workstation variable and the host.
 * Where pushes a 20-slot JScript frame and keeps a local array in step with it through SaveLocals
 * and LoadLocals around each call that may run script code. The nested static functions take the
 * client from slot 0 and the script data from slot 2 of the enclosing frame. Echo keeps the
 * growing StringBuilder in slot 3.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Holds the script whose statements Where reproduces one by one; Where never parses this
        /// text, so editing it alone does not change what Where emits.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701665404e+21;
        /// <summary>
        /// Set only by the static constructor; no member of this class reads it.
        /// </summary>
        public static int _edvjsc_line;

        /// <summary>
        /// Frame slot of the StringBuilder that echo fills. Echo reads and writes this slot in the
        /// enclosing frame, and Where reads it from its mirror array at the end, so both depend on
        /// the _echocode entry being declared at index 3 in Where's frame.
        /// </summary>
        private const int EchoCodeIndex = 3;
        /// <summary>
        /// Slot of varTicketsManquants, the missing-tickets variable; it serves as the target of
        /// two indexed calls and as the second argument handed to edvStat.
        /// </summary>
        private const int TicketsIndex = 18;
        /// <summary>
        /// Slot declared as "return value" in Where's frame; the finished message is stored here
        /// and the final SaveLocals also copies it into the live frame.
        /// </summary>
        private const int ReturnValueIndex = 19;
        /// <summary>
        /// Must equal the number of JSLocalField entries pushed by Where (20): SaveLocals copies
        /// exactly this many values and LoadLocals stops just below it, so adding a frame slot
        /// without raising this constant leaves the new slot unsynchronised.
        /// </summary>
        private const int LocalCount = 20;

        /// <summary>
        /// Runs once before the type is first used and only fills the two static fields.
        /// </summary>
        static __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE() {
            _edvjsc_source = "echo(\"Bonjour,\\r\\nCi-joint les données du \");\r\necho((edvar(\".{VELDETEC}.ADMIN.EXPORT.DATE\").Value).ToString(\"dd/MM/yyyy\"));\r\necho(\".\\r\\n\");\r\nvar varTicketsManquants = edvar(\".{VELDETEC}.EDVSTATS.CONTROLES.TICKETSMANQUANTS\");\r\nvarTicketsManquants[\"Open\"].Value = true;\r\nif(varTicketsManquants.Value.Select(\"Dernier IS NULL\").Length > 0){\r\n\tvarTicketsManquants[\"SQLSelect.inEMail\"].Value = true;\r\necho(\"\\r\\n\\t<div style=\\\"border:2px solid red;\\\">Attention, il manque des tickets\\r\\n\\t\");\r\necho(Regex.Replace(edv.HTML.edvStat({inEmail : true}, varTicketsManquants, edvClient)\r\n\t\t, \"<style[^>]*>.*</style>|(\\r\\n)+\", \"\", RegexOptions.Singleline));\r\necho(\"\\r\\n\\t</div>\\r\\n\");\r\n}\r\necho(\"\\r\\nBonne réception,\\r\\n\");\r\necho(Environment.UserName);\r\necho(\"\\r\\n<i>depuis le poste \\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.POSTE.NOMLONG\").Value);\r\necho(\"\\\" (<code>\");\r\necho(edvar(\".{SYS}.HOST\").Value);\r\necho(\"</code>)</i>\\r\\n\");";
            _edvjsc_line = 4371;
        }

        private void InitializeFields() {
        }
        
        /// <summary>
        /// Attaches this instance to the parent of the given variable, not to the variable itself;
        /// edvClient is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // base.me is assigned before the check below, so it holds the parent even when the
            // constructor returns early.
            base.me = ((EDV.EDVServer.Variable)(parent = variable.Parent));
            // JScript loose equality against DBNull also holds for a null parent, so a variable
            // without a parent leaves the parent unregistered.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            // Only reached with a real parent, which then keeps a reference back to this object.
            base.me.jscObject = this;
        }

        /// <summary>
        /// Returns the live slot array of the frame on top of the engine's script-object stack;
        /// inside Where that is the frame Where pushed, so writes here are what the nested
        /// functions find in their enclosing frame.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }

        /// <summary>
        /// Copies all 20 mirrored values into the live frame. Where calls it before any call that
        /// may run script code, so the nested functions see the current client, script data,
        /// builder and tickets variable in their slots.
        /// </summary>
        private void SaveLocals(object[] locals) {
            System.Array.Copy(locals, FrameLocals(), LocalCount);
        }

        /// <summary>
        /// Pulls back slots 0 to 3 and 16 to 19 after such a call, which picks up a builder that
        /// Echo created or replaced in slot 3. Slots 4 to 15, the nested function objects, are kept
        /// as they already are in the array.
        /// </summary>
        private void LoadLocals(object[] locals) {
            object[] frame = FrameLocals();
            for (int i = 0; i <= EchoCodeIndex; i++) locals[i] = frame[i];
            for (int i = 16; i < LocalCount; i++) locals[i] = frame[i];
        }

        /// <summary>
        /// Runs one script call with the frame synchronised before and after. With brackets false,
        /// function is invoked with argument as its only parameter. With brackets true the call is
        /// an indexed access, so CallInFrame(locals, tickets, "Open", true) yields tickets["Open"],
        /// matching the script's bracket syntax. The this value is the default this object of the
        /// activation object on top of the stack.
        /// </summary>
        private object CallInFrame(object[] locals, object function, object argument, bool brackets) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            SaveLocals(locals);
            // Only one argument is ever passed, so nested functions reached this way get just
            // their first parameter; Where never supplies echo's newLine or edvar's edvSender.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {
                        argument
                    }, false, brackets, engine);
            // Reloading here is what carries the builder that the first echo creates back into
            // locals[3].
            LoadLocals(locals);
            return result;
        }
        
        /// <summary>
        /// HasStackFrame marks that Where manages its own frame: it pushes one below and pops it in
        /// the finally block. Where returns the finished message text.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object returnValue = null;
            // These function objects are created anew on each call to Where and stored both here
            // and in frame slots 4 to 15.
            Microsoft.JScript.ScriptFunction echo;
            Microsoft.JScript.ScriptFunction edvechocode;
            Microsoft.JScript.ScriptFunction edvechocodelinked;
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            // Declares Where's frame layout: 0 edvClient, 1 edvSender, 2 edvJSData, 3 _echocode, 4
            // to 15 the nested functions, 16 session, 17 arguments, 18 varTicketsManquants, 19
            // return value. The static functions read slots 0, 2, 3 and 4 by number, so reordering
            // these entries breaks them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object)(this)), new Microsoft.JScript.JSLocalField[] {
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
                        new Microsoft.JScript.JSLocalField("varTicketsManquants", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Everything after the push runs inside try, so the frame is popped in finally even
            // when a lookup or script call throws; the exception still reaches Where's caller.
            try {
                // Binds the script name echo to the static Echo method. Its trailing _echocode
                // field stands for the builder in the enclosing frame, and the text argument is
                // the script source that Echo carries out.
                echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvechocode to EdvEchoCode; echo, edvClient and edvJSData in its field
                // list are the names it takes from the enclosing frame.
                edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvechocodelinked to EdvEchoCodeLinked, which echoes the code of a
                // variable named by another variable's value.
                edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvcodelinked to EdvCodeLinked, which returns rather than echoes the code
                // result.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvar to EdvVar, the lookup Where uses for the date, tickets, workstation
                // and host variables.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarlinked to EdvVarLinked, a two-step lookup through a variable whose
                // value is another variable's name.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarvalue to EdvVarValue, which returns a variable's Value directly.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarvalueserialized to EdvVarValueSerialized, which yields DBNull for
                // array values.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarname to EdvVarName, which returns the Name of the variable it finds.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvnew to EdvNew; only edvClient is taken from the enclosing frame,
                // because edvJSData is not needed.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvcode to EdvCode, the returning counterpart of edvechocode.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvDebugPause to EdvDebugPause. Its seven fields, line through edvJSData
                // at index 6, are the slots EdvDebugPause fills by number in its own frame, and it
                // is the only declaration here passing true as the first flag.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE__WHERE).TypeHandle,
                        "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:56", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                // Each LateBinding names a member resolved at run time on whatever object its obj
                // field is later set to; one binding per access site mirrors each member access in
                // the script.
                Microsoft.JScript.LateBinding dateValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding ticketsValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding ticketsSelect = new Microsoft.JScript.LateBinding("Select");
                Microsoft.JScript.LateBinding selectLength = new Microsoft.JScript.LateBinding("Length");
                // Its EvaluateRelational result is compared with zero below to reproduce the
                // script's > test.
                Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan);
                Microsoft.JScript.LateBinding inEmailValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding edvHtml = new Microsoft.JScript.LateBinding("HTML");
                Microsoft.JScript.LateBinding edvStat = new Microsoft.JScript.LateBinding("edvStat");
                Microsoft.JScript.LateBinding posteValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding hostValue = new Microsoft.JScript.LateBinding("Value");
                // Mirror of Where's frame; index i here is frame slot i as declared above.
                object[] locals = new object[LocalCount];
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // The builder starts null, so the first echo has to create it.
                locals[EchoCodeIndex] = null;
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
                // session slot: the client's jsObject, or null when edvClient is null or DBNull
                // under JScript equality.
                locals[16] = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((System.Object)(edvClient.jsObject)) : null);
                // arguments slot: the script data's Arguments, with the same null rule.
                locals[17] = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((System.Object)(edvJSData.Arguments)) : null);
                locals[TicketsIndex] = null;
                locals[ReturnValueIndex] = null;
                // First piece of the message. Because this echo always runs, slot 3 holds a
                // builder from here on.
                CallInFrame(locals, echo, "Bonjour,\r\nCi-joint les données du ", false);
                // Looks up the export-date variable and binds Value on it; GetNonMissingValue then
                // reads that value, and ToString("dd/MM/yyyy") gives two-digit day, two-digit
                // month and four-digit year separated by slashes.
                dateValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.EXPORT.DATE", false), engine);
                dateToString.obj = Microsoft.JScript.Convert.ToObject(dateValue.GetNonMissingValue(), engine);
                object exportDate = dateToString.Call(new object[] {
                            "dd/MM/yyyy"
                        }, false, false, engine);
                // The ToString call ran outside CallInFrame, so the frame is read back before the
                // next echo saves the mirror over it.
                LoadLocals(locals);
                CallInFrame(locals, echo, exportDate, false);
                CallInFrame(locals, echo, ".\r\n", false);
                // The tickets variable goes into slot 18, where the index calls and the edvStat
                // argument below pick it up.
                locals[TicketsIndex] = CallInFrame(locals, edvar, ".{VELDETEC}.EDVSTATS.CONTROLES.TICKETSMANQUANTS", false);
                // Reads tickets["Open"] through an indexed call; the next line sets that
                // sub-variable's Value to true before the table is read.
                openValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(locals, locals[TicketsIndex], "Open", true), engine);
                openValue.SetValue(true);
                // Saves before the direct Select call so that any script code it triggers sees the
                // current frame.
                SaveLocals(locals);
                // Reads tickets.Value and calls Select on it with a filter keeping only rows whose
                // Dernier is null; the result must expose Length.
                ticketsValue.obj = Microsoft.JScript.Convert.ToObject(locals[TicketsIndex], engine);
                ticketsSelect.obj = Microsoft.JScript.Convert.ToObject(ticketsValue.GetNonMissingValue(), engine);
                object missingTickets = ticketsSelect.Call(new object[] {
                            "Dernier IS NULL"
                        }, false, false, engine);
                LoadLocals(locals);
                selectLength.obj = Microsoft.JScript.Convert.ToObject(missingTickets, engine);
                // Reproduces Length > 0: three matching rows give 3 > 0 and the warning block is
                // written; zero rows skip it and the message goes straight to the sign-off.
                if (greaterThan.EvaluateRelational(selectLength.GetNonMissingValue(), 0) > 0) {
                    // Sets tickets["SQLSelect.inEMail"].Value to true before edvStat renders the
                    // same variable.
                    inEmailValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(locals, locals[TicketsIndex], "SQLSelect.inEMail", true), engine);
                    inEmailValue.SetValue(true);
                    // Opens the red-bordered warning block that the closing echo further down
                    // ends.
                    CallInFrame(locals, echo, "\r\n\t<div style=\"border:2px solid red;\">Attention, il manque des tickets\r\n\t", false);
                    // Saved before resolving edv.HTML.edvStat and calling it directly.
                    SaveLocals(locals);
                    // Starts from the static edv member inherited from JSCVariable, then binds
                    // HTML and edvStat on it in two steps.
                    edvHtml.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                    edvStat.obj = Microsoft.JScript.Convert.ToObject(edvHtml.GetNonMissingValue(), engine);
                    // Builds the plain script object {inEmail : true} with the engine's original
                    // Object constructor; it is edvStat's first argument.
                    Microsoft.JScript.JSObject statOptions = engine.GetOriginalObjectConstructor().ConstructObject();
                    statOptions.SetMemberValue2("inEmail", true);
                    // Argument order follows the script: options object, the tickets variable from
                    // slot 18, then the client from slot 0.
                    object[] statArguments = new object[] {
                                statOptions,
                                locals[TicketsIndex],
                                locals[0]
                            };
                    // The edvStat result is turned into a string with JScript conversion rules
                    // before the regex step.
                    string statHtml = Microsoft.JScript.Convert.ToString(edvStat.Call(statArguments, false, false, engine), true);
                    // Reloads after the direct call, as after the other direct calls.
                    LoadLocals(locals);
                    // Removes style blocks and every run of CRLF pairs. Singleline lets . cross
                    // line breaks and .* is greedy, so from the first <style to the last </style>
                    // all is cut; "a\r\n\r\nb" becomes "ab".
                    string statText = System.Text.RegularExpressions.Regex.Replace(statHtml, @"<style[^>]*>.*</style>|(\r\n)+", "", System.Text.RegularExpressions.RegexOptions.Singleline);
                    CallInFrame(locals, echo, statText, false);
                    // Closes the warning block opened above.
                    CallInFrame(locals, echo, "\r\n\t</div>\r\n", false);
                }
                // Sign-off, written whether or not the warning block was added.
                CallInFrame(locals, echo, "\r\nBonne réception,\r\n", false);
                // Environment.UserName is the account running this process, not a value taken from
                // edvClient.
                CallInFrame(locals, echo, System.Environment.UserName, false);
                CallInFrame(locals, echo, "\r\n<i>depuis le poste \"", false);
                // The workstation name comes from the Value of its variable, read through a
                // late-bound Value access.
                posteValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(locals, edvar, ".{VELDETEC}.SYSTEM.POSTE.NOMLONG", false), engine);
                CallInFrame(locals, echo, posteValue.GetNonMissingValue(), false);
                CallInFrame(locals, echo, "\" (<code>", false);
                // The host comes the same way from the .{SYS}.HOST variable, inside a code
                // element.
                hostValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(locals, edvar, ".{SYS}.HOST", false), engine);
                CallInFrame(locals, echo, hostValue.GetNonMissingValue(), false);
                CallInFrame(locals, echo, "</code>)</i>\r\n", false);
                // The builder is read from the mirror, which LoadLocals refreshed after the last
                // echo.
                System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(locals[EchoCodeIndex]));
                // After the greeting echo slot 3 holds a builder, so this branch is the one
                // normally taken; the DBNull branch applies only when the slot has none.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    // Saved and reloaded around ToString like the other direct calls.
                    SaveLocals(locals);
                    string message = echoCode.ToString();
                    LoadLocals(locals);
                    locals[ReturnValueIndex] = message;
                }
                else {
                    locals[ReturnValueIndex] = System.DBNull.Value;
                }
                // The final save writes the message into the frame's return-value slot as well,
                // and the value handed back is read from the mirror.
                SaveLocals(locals);
                returnValue = locals[ReturnValueIndex];
            } finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns the message text, or DBNull when no builder existed.
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable echo: HasThisObject and HasEngine make the this object and the engine
        /// its first two parameters. It turns expr into text and appends it to the builder in slot
        /// 3 of the enclosing frame, creating the builder on first use.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            // The builder lives in the enclosing frame rather than in this method, which is how
            // successive echo calls share one buffer.
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[EchoCodeIndex]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Chooses the text form by JScript type: strings pass unchanged, true becomes "true",
            // a date uses its ToString(), and undefined becomes "".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    // Booleans are spelled in lower case, so true is appended as "true".
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                case "datetime":
                    // Dates are formatted by their own parameterless ToString, so the result
                    // follows the culture of the running thread.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // null and DBNull, equal under JScript equality, both give "", so absent
                    // values leave no trace in the message.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        // Every other value uses its own ToString; the number 3 appends "3".
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = valueToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // Creates the builder on the first call, when slot 3 still holds null.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // With newLine true the text is followed by a line break; Where never sets it, so
            // Where's pieces are joined with no separator.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }
            // Writes the builder back to slot 3; without this, a builder created in this call
            // would be lost and the next echo would start a new one.
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[EchoCodeIndex] = echoCode;
            outerFrame.GetParent();
        }
        
        /// <summary>
        /// Script-callable edvechocode: evaluates the code of pvar through edvServer.edvcode and
        /// appends the result with the frame's echo function.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
            string returnValue = null;
            // Takes the client, script data and echo function from slots 0, 2 and 4 of the
            // enclosing frame.
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parentFrame.GetParent();
            // Writes the same three values back before calling echo, so echo finds them in the
            // frame.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parentFrame.GetParent();
            // Non-null args are wrapped in a new EDVJSData; null args reuse the frame's script
            // data.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo,
                    new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient,
                                ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, engine);
            // Rereads and rewrites the three slots after echo, the same round-trip done before the
            // call.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parentFrame.GetParent();
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parentFrame.GetParent();
            // The code result is appended through echo rather than returned, so the returned value
            // stays null.
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvechocodelinked: the Value of variable pvarlink is taken as a variable
        /// name, psubvar may be appended, and the code of that name is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // First lookup: pvarlink's Value, turned into a string with its ToString.
            valueToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), engine);
            object varName = valueToString.Call(new object[0], false, false, engine);
            // psubvar counts as true under JScript coercion unless it is null or empty, so an
            // empty suffix adds nothing.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // The suffix is added only when the name does not already end with it: ".A.B" with
                // ".C" gives ".A.B.C", while ".A.B.C" stays as it is.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                    psubvar}, false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Client, script data and echo are written back to the enclosing frame before echo
            // runs.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parentFrame.GetParent();
            // The code of the final name is evaluated with the frame's script data and appended
            // through echo.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo,
                    new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            // Rereads and rewrites the three slots after echo.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parentFrame.GetParent();
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parentFrame.GetParent();
        }
        
        /// <summary>
        /// Script-callable edvcodelinked: like edvechocodelinked but always appends psubvar and
        /// returns the code result.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object returnValue;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), engine);
            // No EndsWith check: ".A.B" with ".C" gives ".A.B.C", but ".A.B.C" with ".C" gives
            // ".A.B.C.C"; a null psubvar adds nothing because string.Concat treats null as empty.
            returnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0],
                            false, false, engine), true), psubvar), edvClient, edvJSData);
            // Writes the client and script data back to the enclosing frame before returning.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvar: resolves varName relative to edvSender when one is given,
        /// otherwise through edvServer.edvar with the frame's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            // A null sender, under JScript equality, goes to the server-wide lookup; a given
            // sender resolves varName with its own indexer.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes the client and script data back to the enclosing frame.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvarlinked: two lookups, where the first variable's Value, as text,
        /// names the second; a link whose value is ".X.Y" returns the variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            EDV.EDVInterfaces.IVariable returnValue;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Both lookups use the same client and script data from the enclosing frame.
            valueToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), engine);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, engine), true), edvClient,
                    edvJSData);
            // Writes the client and script data back to the enclosing frame.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvarvalue: returns the Value of the named variable, found with the
        /// frame's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object returnValue;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Writes the client and script data back to the enclosing frame.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvarvalueserialized: returns the variable's ValueSerialized unless its
        /// runtime type is an array, in which case DBNull is returned; a byte[] value therefore
        /// yields DBNull while a string passes through.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object value, returnValue;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // GetType and IsArray are bound late, so the test runs on the runtime type of the
            // serialized value.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) returnValue = System.DBNull.Value; else returnValue = value;
            // Writes the client and script data back to the enclosing frame.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvarname: returns the Name of the variable found through the sender's
        /// indexer or, without a sender, through the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            string returnValue;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Writes the client and script data back to the enclosing frame.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvnew: builds a variable from source with Variable.FromModel; with a
        /// newName, the client clones that variable under the new name instead.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, string newName) {
            EDV.EDVInterfaces.IVariable returnValue;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            // Reference test against null: a null newName returns the model-built variable itself,
            // with no clone.
            if (((object)(newName) == null)) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))),
                        newName);
            }
            // Only slot 0 is touched, because this function reads no script data.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvcode: returns the edvServer.edvcode result for pvar, using new
        /// EDVJSData(args) when args is not null and the frame's script data otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
            object returnValue;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args)
                            : edvJSData));
            // Writes the client and script data back to the enclosing frame.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Script-callable edvDebugPause. Unlike the other nested functions it has HasStackFrame,
        /// so the stack-top frame is its own seven-slot frame. It loops on EDVDebug.Pause: each
        /// returned string is evaluated in this frame and the result becomes localValues for the
        /// next pause; a null return ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, System.Object localValues, System.Object thisObject)
        {
            object msg = null;
            object returnValue = null;
            string toEval;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            // The script data comes from slot 2 of the enclosing frame and supplies the debug id.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // The debug id is 0 when the script data is null or DBNull; a null or DBNull
            // thisObject is replaced by this method's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L),
                        line, localValues,
                        (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, the current values go into the parent's slot 2 and all
                    // seven own slots, so the evaluated text can read and change line,
                    // localValues, thisObject and the rest.
                    parentFrame = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
                    parentFrame.GetParent();
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    // JScriptEvaluate runs the text with the engine; a text of "1+1" gives 2.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), engine);
                    // Values are read back from both frames, so changes made by the evaluated text
                    // carry into the next Pause call.
                    parentFrame = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
                    parentFrame.GetParent();
                    frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false)));
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    returnValue = frameLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[6]));
                    // The evaluation result overwrites localValues, so with "1+1" the next Pause
                    // receives 2.
                    localValues = evaluated;
                }
                catch (System.Exception ex) {
                    // A failing evaluation sends "Error : " plus the exception's text to the next
                    // Pause instead of ending the loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop the final state is written to the parent's slot 2 and to the seven
            // own slots.
            parentFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
