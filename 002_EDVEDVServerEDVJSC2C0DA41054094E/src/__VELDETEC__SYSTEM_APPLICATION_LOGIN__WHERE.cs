/*
 * Handles a request keyed by an ApplicationId argument. Where checks the script arguments. It then
 * either passes the request to a client-domain copy of the login variable, or finds, loads or
 * creates the application's domain variable and stores each argument under it. Its output text is
 * collected by the nested echo function in a StringBuilder held in slot 3 of the frame Where
 * pushes, and that text becomes the return value. Twelve helper script functions are built at the
 * start of Where and bound to the static ix and iy methods, which reach Where's client, data and
 * echo buffer by fixed indexes into the caller frame's slots.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    
    
    /// <summary>
    /// Script-backed variable handler: the constructor attaches the instance to a variable's
    /// parent, and Where does the work; besides the inherited me reference, its only state is the
    /// three static members.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Text of the JScript routine as one string, assigned in the static constructor; it is
        /// kept as data and not parsed by any member shown here.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701668251e+21;
        
        /// <summary>
        /// Assigned once by the static constructor and not written again by any member of this
        /// class.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, and fills the two non-constant static fields;
        /// _edvjsc_time is a compile-time constant and needs no setup.
        /// </summary>
        static __VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE() {
            // The script is stored with \r\n line breaks and escaped quotes and tabs, so any edit
            // has to keep the C# escaping intact or the literal no longer compiles.
            _edvjsc_source = "if(!edv.Veldetec) edvar(\".{VELDETEC}.GLOBAL.JSO\").Value = true;\r\n\r\nif(!arguments || !arguments.ApplicationId) throw new EDVException(edvar(\".{VELDETEC}.SYSTEM.APPLICATION.LOGIN\").Name + \" : Argument \'ApplicationId\' obligatoire\");\r\nif(arguments.Private && !edvar(\".{VELDETEC}.SYSTEM.APPLICATION.LOGIN\").Domain.StartsWith(edvClient.DomClient, StringComparison.OrdinalIgnoreCase))\r\n{\t\r\n\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.APPLICATION.LOGIN\").Name + \"\\t\\tClient \" + edvClient.ToString() + \"\\tPrivate\";\r\n\tedvClient.OpenVarsFile(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE\").Value, edvClient.DomClient);\r\n\tedvar(edvClient.DomClient + edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE\").Name).Value=\"\";\r\n\techo(edvar(edvClient.DomClient + edvar(\".{VELDETEC}.SYSTEM.APPLICATION.LOGIN\").Name).Where(arguments));\r\n}\r\nelse {\r\n\tvar applicationId = arguments.ApplicationId;\r\n\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.APPLICATION.LOGIN\").Name + \"\\t\\tClient \" + edvClient.ToString() + \"\\tApplication \" + applicationId;\r\n\tvar appliDomain = edvar(\".{VELDETEC}.GLOBAL\").Domain + applicationId;\r\n\tvar VarAppli = edvar(appliDomain);\r\n\tif(VarAppli == null) {\r\n\t\tvar file = String(Path.GetDirectoryName(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE\").Value) + \"\\\\Veldetec.\" + applicationId + \".edvars\");\r\n\t\tif(edvClient != null && File.Exists(file)) {\r\n\t\t\tedvClient.OpenVarsFile(file);\r\n\t\t\tVarAppli = edvar(appliDomain);\r\n\t\t}\r\n\t\tif(VarAppli == null)\r\n\t\t\tVarAppli = edvClient.Variable(appliDomain, EDVType.Domain);\r\n\t}\r\n\tfor(var param in arguments)\r\n\t\tedvClient.Variable(VarAppli.Name + \".\" + param, EDVType.String).Value = arguments[param];\r\n\techo(VarAppli.Domain);\r\n}\r\nsession.User.Enabled = true;";
            _edvjsc_line = 44740;
        }
        
        /// <summary>
        /// Has no body, so the constructor's real work starts with the parent lookup that follows
        /// this call.
        /// </summary>
        private void Initialize() {
        }
        
        /// <summary>
        /// Binds the handler to the parent of the given variable rather than to the variable
        /// itself; edvClient is accepted but not used here.
        /// </summary>
        public __VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            // me is assigned before the null check, so a variable without a parent leaves me null
            // instead of unset.
            base.me = ((EDV.EDVServer.Variable)(parent));
            // Comparing with DBNull.Value under JScript equality is the null test used throughout
            // this class; a missing parent stops here and nothing is registered.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Stores this handler in the parent variable's jscObject; this is the only place the
            // link between the two is made.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Local-variable array of the frame on top of the engine's scope stack; inside Where that
        /// is the 24-slot frame pushed at its start, in the order declared there.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Local array of the scope one level below the top. The helpers use it to reach Where's
        /// slots: 0 is the client, 2 the data, 3 the echo buffer and 4 echo. Those indexes must
        /// stay in step with Where's frame layout.
        /// </summary>
        private static object[] CallerLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
        }
        
        /// <summary>
        /// Invokes a script function value through late binding, with the current top scope's
        /// default this object as receiver, so echo and edvar run the way a script call would.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }
        
        /// <summary>
        /// Reads a member by name at run time; the target is first turned into a JScript object, so
        /// primitive values expose their wrapper's members.
        /// </summary>
        private static object LateGet(object target, string memberName, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Assigns a member by name at run time after the same object conversion LateGet uses.
        /// </summary>
        private static void LateSet(object target, string memberName, object value, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }
        
        /// <summary>
        /// Calls a method by name at run time with the given arguments; used for calls such as
        /// StartsWith, ToString and Where whose targets are only known as objects.
        /// </summary>
        private static object LateCall(object target, string memberName, object[] args, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }
        
        /// <summary>
        /// Entry point: builds the helper functions, fills the frame, runs either the private or
        /// the application branch, sets session.User.Enabled and returns the echoed text, or
        /// DBNull.Value when nothing was echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Script-level locals kept as C# variables during the run; they are written into frame
            // slots 18 to 23 just before the method returns.
            object applicationId = null;
            object appliDomain = null;
            object varAppli = null;
            string file = null;
            object param = null;
            object returnValue = null;
            // Pushes a frame with 24 named slots; the helpers and the end of this method rely on
            // these indexes, and the finally block pops the frame again.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField(@"_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField(@"echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField(@"edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField(@"edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField(@"edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField(@"edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField(@"edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField(@"edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField(@"edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField(@"edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField(@"edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField(@"edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField(@"edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField(@"session", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField(@"arguments", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField(@"applicationId", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField(@"appliDomain", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField(@"VarAppli", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField(@"file", typeof(string).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField(@"param", typeof(object).TypeHandle, 22),
                        new Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 23)}, engine);
            try {
                // Each declaration builds a script function object bound to the static method
                // named by its third argument, here echo to ixq; the local field list describes
                // that function's own slots, and the text is carried along with it.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"echo", @"ixq", new string[] {
                            @"expr",
                            @"newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, engine);
                // edvechocode is bound to ixr: it runs edvcode and echoes the result.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvechocode", @"ixr", new string[] {
                            @"pvar",
                            @"args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
                // edvechocodelinked is bound to ixs: it follows a link variable, may add a suffix,
                // and echoes the code result.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvechocodelinked", @"ixs", new string[] {
                            @"pvarlink",
                            @"psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField(@"echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
                // edvcodelinked is bound to ixt: it follows a link variable and returns the code
                // result without echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvcodelinked", @"ixt", new string[] {
                            @"pvarlink",
                            @"psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // edvar is bound to ixu, the variable lookup that Where calls for every named
                // variable it touches.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvar", @"ixu", new string[] {
                            @"varName",
                            @"edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
                // edvarlinked is bound to ixv, a two-step lookup where the first variable's value
                // names the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvarlinked", @"ixv", new string[] {
                            @"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // edvarvalue is bound to ixw and edvarvalueserialized to ixx; both read one
                // variable's value.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvarvalue", @"ixw", new string[] {
                            @"varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvarvalueserialized", @"ixx", new string[] {
                            @"varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
                // edvarname is bound to ixy, and edvnew to ixz.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvarname", @"ixy", new string[] {
                            @"varName",
                            @"edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvnew", @"ixz", new string[] {
                            @"source",
                            @"newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // edvcode is bound to iya, the non-echoing counterpart of edvechocode.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvcode", @"iya", new string[] {
                            @"pvar",
                            @"args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // edvDebugPause is bound to iyb and is the only declaration passing true right
                // after its field list, which matches iyb having its own stack frame with the
                // seven slots listed.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_APPLICATION_LOGIN__WHERE).TypeHandle, @"edvDebugPause", @"iyb", new string[] {
                            @"line",
                            @"localValues",
                            @"thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField(@"line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField(@"localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField(@"thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField(@"toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField(@"msg:594", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // session and arguments become null when the client or the data object is missing;
                // later member reads on them then depend on LateGet's handling of null.
                object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : ((object)(edvClient.jsObject));
                object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : ((object)(edvJSData.Arguments));
                // Fills slots 0 to 17 before any helper can run, because the helpers read the
                // client, data and echo from here; slot 3 starts null so echo creates the buffer
                // on first use.
                object[] locals = FrameLocals(engine);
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
                // When the shared edv object's Veldetec member is falsy, the GLOBAL.JSO variable's
                // Value is set to true before any argument is checked.
                if (!Microsoft.JScript.Convert.ToBoolean(LateGet(EDV.EDVServer.EDVJSC.JSCVariable.edv, @"Veldetec", engine), true)) {
                    object jso = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.GLOBAL.JSO"});
                    LateSet(jso, @"Value", true, engine);
                }
                // Rejects a falsy arguments object or ApplicationId; an ApplicationId of 0 or an
                // empty string fails just as a missing one does. The exception message starts with
                // the login variable's Name, and session.User.Enabled is then never set.
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true) 
                            || !Microsoft.JScript.Convert.ToBoolean(LateGet(arguments, @"ApplicationId", engine), true)) {
                    object login = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.SYSTEM.APPLICATION.LOGIN"});
                    throw new EDV.EDVException(string.Concat(Microsoft.JScript.Convert.ToString(LateGet(login, @"Name", engine), true), " : Argument \'ApplicationId\' obligatoire"));
                }
                // Private applies only when arguments.Private is truthy and the login variable's
                // Domain does not start with the client's DomClient, compared case-insensitively.
                // Domain "abc.x" with DomClient "ABC" therefore takes the application branch even
                // with Private set.
                bool isPrivate = false;
                if (Microsoft.JScript.Convert.ToBoolean(LateGet(arguments, @"Private", engine), true)) {
                    object login = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.SYSTEM.APPLICATION.LOGIN"});
                    object loginDomain = LateGet(login, @"Domain", engine);
                    isPrivate = !Microsoft.JScript.Convert.ToBoolean(LateCall(loginDomain, @"StartsWith", new object[] {
                                edvClient.DomClient,
                                System.StringComparison.OrdinalIgnoreCase}, engine), true);
                }
                if (isPrivate) {
                    object login = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.SYSTEM.APPLICATION.LOGIN"});
                    // Status line made of the login Name, two tabs, "Client" with the client text,
                    // a tab, then "Private".
                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = string.Concat(Microsoft.JScript.Convert.ToString(LateGet(login, @"Name", engine), true), "\t\tClient ", edvClient.ToString(), "\tPrivate");
                    object saveFile = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"});
                    // Loads the file named by the save-file variable's Value, passing the client's
                    // DomClient as the second argument.
                    edvClient.OpenVarsFile(Microsoft.JScript.Convert.ToString(LateGet(saveFile, @"Value", engine), true), edvClient.DomClient);
                    string domClient = edvClient.DomClient;
                    // Lookups after OpenVarsFile are repeated instead of reused, so they see
                    // whatever that call loaded; the save-file variable under the DomClient prefix
                    // gets an empty Value.
                    saveFile = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"});
                    object clientSaveFile = CallScriptFunction(engine, edvar, new object[] {
                                string.Concat(domClient, Microsoft.JScript.Convert.ToString(LateGet(saveFile, @"Name", engine), true))});
                    LateSet(clientSaveFile, @"Value", "", engine);
                    domClient = edvClient.DomClient;
                    login = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.SYSTEM.APPLICATION.LOGIN"});
                    // Resolves the login variable under the client's domain prefix, runs its own
                    // Where with the same arguments, and echoes that result as this call's output.
                    object clientLogin = CallScriptFunction(engine, edvar, new object[] {
                                string.Concat(domClient, Microsoft.JScript.Convert.ToString(LateGet(login, @"Name", engine), true))});
                    object whereResult = LateCall(clientLogin, @"Where", new object[] {
                                arguments}, engine);
                    CallScriptFunction(engine, echo, new object[] {
                                whereResult});
                }
                else {
                    // Application branch: the ApplicationId is read again here rather than reused
                    // from the earlier check.
                    applicationId = LateGet(arguments, @"ApplicationId", engine);
                    object login = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.SYSTEM.APPLICATION.LOGIN"});
                    string loginName = Microsoft.JScript.Convert.ToString(LateGet(login, @"Name", engine), true);
                    // Same status format as the private branch, ending in "Application" and the id
                    // instead of "Private".
                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = string.Concat(new string[] {
                                loginName,
                                "\t\tClient ",
                                edvClient.ToString(),
                                "\tApplication ",
                                Microsoft.JScript.Convert.ToString(applicationId, true)});
                    object global = CallScriptFunction(engine, edvar, new object[] {
                                @".{VELDETEC}.GLOBAL"});
                    // JScript + concatenates when either side is a string: a GLOBAL Domain of "G."
                    // with ApplicationId 42 gives "G.42".
                    appliDomain = new Microsoft.JScript.Plus().EvaluatePlus(LateGet(global, @"Domain", engine), applicationId);
                    varAppli = CallScriptFunction(engine, edvar, new object[] {
                                appliDomain});
                    // No variable exists for the application domain yet: first try a
                    // per-application vars file, then create the domain.
                    if (Microsoft.JScript.Equality.JScriptEquals(varAppli, System.DBNull.Value)) {
                        object saveFile = CallScriptFunction(engine, edvar, new object[] {
                                    @".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"});
                        // The file sits beside the save file. Example: a save-file Value of
                        // C:\data\main.edvars with ApplicationId 42 gives
                        // C:\data\Veldetec.42.edvars.
                        string directory = System.IO.Path.GetDirectoryName(Microsoft.JScript.Convert.ToString(LateGet(saveFile, @"Value", engine), true));
                        string applicationIdText = Microsoft.JScript.Convert.ToString(applicationId, true);
                        file = Microsoft.JScript.GlobalObject.String.Invoke(string.Concat(directory, "\\Veldetec.", applicationIdText, ".edvars"));
                        // Opens the file only with a client present, an ApplicationId free of the
                        // characters Path.GetInvalidFileNameChars lists, and an existing file; an
                        // id containing '/' never reaches File.Exists.
                        if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) 
                                    && applicationIdText.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0
                                    && System.IO.File.Exists(file)) {
                            // Loads with a null domain, then repeats the lookup, since the domain
                            // may now come from the file.
                            edvClient.OpenVarsFile(file, ((string)(null)));
                            varAppli = CallScriptFunction(engine, edvar, new object[] {
                                        appliDomain});
                        }
                        // Still missing after the file step, so a new Domain-type variable is
                        // created under the combined name; varAppli is not null from here on.
                        if (Microsoft.JScript.Equality.JScriptEquals(varAppli, System.DBNull.Value)) {
                            varAppli = edvClient.Variable(Microsoft.JScript.Convert.ToString(appliDomain, true), EDV.EDVType.Domain);
                        }
                    }
                    param = null;
                    // JScript for-in over arguments, so every property name is visited,
                    // ApplicationId and Private included.
                    System.Collections.IEnumerator parameters = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(arguments, engine));
                    while (parameters.MoveNext()) {
                        param = parameters.Current;
                        // Example: a varAppli Name of N with arguments { ApplicationId: 42, Mode:
                        // "x" } yields String variables N.ApplicationId and N.Mode.
                        EDV.EDVInterfaces.IVariable parameterVariable = edvClient.Variable(string.Concat(Microsoft.JScript.Convert.ToString(LateGet(varAppli, @"Name", engine), true), ".", Microsoft.JScript.Convert.ToString(param, true)), EDV.EDVType.String);
                        // CallValue with the brackets flag set reads arguments[param], the indexer
                        // form rather than a call.
                        parameterVariable.Value = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), arguments, new object[] {
                                    param}, false, true, engine);
                    }
                    // The application branch's output is the domain of the found, loaded or
                    // created variable.
                    CallScriptFunction(engine, echo, new object[] {
                                LateGet(varAppli, @"Domain", engine)});
                }
                // Reached from both branches, and only when no earlier step threw.
                LateSet(LateGet(session, @"User", engine), @"Enabled", true, engine);
                // Slot 3 holds the StringBuilder that echo stored through CallerLocals; echo("a")
                // followed by echo("b") without newLine returns "ab", and no echo at all leaves it
                // null.
                locals = FrameLocals(engine);
                System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(locals[3]));
                if (echoCode != null) {
                    returnValue = echoCode.ToString();
                }
                else {
                    returnValue = System.DBNull.Value;
                }
                // Copies the remaining named locals into their slots so the frame holds the final
                // values before it is popped.
                locals[18] = applicationId;
                locals[19] = appliDomain;
                locals[20] = varAppli;
                locals[21] = file;
                locals[22] = param;
                locals[23] = returnValue;
            }
            finally {
                // Pops the frame even when the ApplicationId check or a lookup throws, keeping the
                // engine's scope stack balanced.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// echo: turns expr into text by its JScript type and appends it to the buffer in the
        /// caller's slot 3, adding a line break when newLine is true.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void ixq(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Reads the buffer from Where's frame, not from a field, so every echo in one Where
            // call shares the same builder.
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(CallerLocals(v)[3]));
            // Strings pass through, booleans become "true" or "false", datetime and other values
            // use their ToString, and undefined or null become an empty string.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = LateCall(expr, @"ToString", new object[0], v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        expr = LateCall(expr, @"ToString", new object[0], v);
                    }
                    break;
            }
            // The first echo of a call creates the builder; later calls find it in slot 3.
            if ((echoCode == null)) {
                echoCode = new System.Text.StringBuilder();
            }
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // Without newLine the object goes to Append, which formats it with ToString.
                echoCode.Append(expr);
            }
            // Writing the builder back is required: a builder created above would otherwise be
            // lost, and Where would return DBNull.Value.
            CallerLocals(v)[3] = echoCode;
        }
        
        /// <summary>
        /// edvechocode: evaluates pvar through edvServer.edvcode and echoes the result through the
        /// caller's echo function; it always returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string ixr(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            // echo comes from the caller's slot 4, so its output lands in the same buffer that
            // Where returns.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(callerLocals[4], v)));
            // A non-null args is wrapped in a new EDVJSData; otherwise the caller's data object is
            // passed on.
            CallScriptFunction(v, echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) 
                                    ? new EDV.EDVServer.EDVJSData(args) : edvJSData))});
            return null;
        }
        
        /// <summary>
        /// edvechocodelinked: the linked variable's value is a variable name, optionally extended
        /// by psubvar, whose code result is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void ixs(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(callerLocals[4], v)));
            // The value of the variable named by pvarlink, turned into text, becomes the name to
            // run.
            object varName = LateCall(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, @"ToString", new object[0], v);
            // The suffix applies only when psubvar is truthy, so null and "" are skipped.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                if (!Microsoft.JScript.Convert.ToBoolean(LateCall(varName, @"EndsWith", new object[] {
                                    psubvar}, v), true)) {
                    // Adds the suffix only when the name does not already end with it: "A.B" with
                    // ".C" gives "A.B.C", while "A.B.C" stays unchanged.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            CallScriptFunction(v, echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)});
        }
        
        /// <summary>
        /// edvcodelinked: like edvechocodelinked, but it returns the code result instead of echoing
        /// it, and it always appends the suffix.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object ixt(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            object linkedName = LateCall(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, @"ToString", new object[0], v);
            // string.Concat treats a null psubvar as empty, and no EndsWith check is made, so
            // "A.B" with ".B" gives "A.B.B".
            return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
        }
        
        /// <summary>
        /// edvar: with an edvSender, looks varName up through the sender's indexer; otherwise asks
        /// edvServer with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable ixu(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            if ((edvSender != null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// edvarlinked: two lookups, where the first variable's value, as text, is the name of the
        /// variable returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable ixv(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            object linkedName = LateCall(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, @"ToString", new object[0], v);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// edvarvalue: returns the named variable's Value as is, using the caller's client and data
        /// for the lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object ixw(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// edvarvalueserialized: returns the variable's ValueSerialized unless it is an array.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object ixx(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            object valueType = LateCall(value, @"GetType", new object[0], v);
            // An array-typed serialized value yields DBNull.Value, the script's null; any other
            // value, a string for example, is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(LateGet(valueType, @"IsArray", v), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// edvarname: returns the Name of the variable found the same way edvar finds it, through
        /// edvSender when one is given.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string ixy(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            if ((edvSender != null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// edvnew: builds a variable from a model source and, when a new name is given, clones it
        /// through the caller's client under that name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable ixz(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(CallerLocals(v)[0]));
            // Without newName the model-built variable is returned directly and the client is not
            // used.
            if ((newName == null)) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
        }
        
        /// <summary>
        /// edvcode: runs pvar through edvServer.edvcode, using new EDVJSData built from args when
        /// args is non-null, else the caller's data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object iya(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] callerLocals = CallerLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) 
                            ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
        }
        
        /// <summary>
        /// edvDebugPause: keeps calling EDVDebug.Pause and evaluates each string it returns, until
        /// Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void iyb(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            // The data object comes from the caller's slot 2 and is re-synchronised with it around
            // each evaluation.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(CallerLocals(v)[2]));
            // Pause gets the debug id (0 when there is no data object), the line, the latest
            // localValues, and thisObject, or this function's own this when thisObject is null or
            // DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null) {
                try {
                    // Before evaluation the C# locals are written to this frame's slots and to the
                    // caller's slot 2, so the evaluated text can read and assign line,
                    // localValues, thisObject and edvJSData by name.
                    CallerLocals(v)[2] = edvJSData;
                    object[] locals = FrameLocals(v);
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads every slot back so that assignments made by the evaluated text take
                    // effect; slot 6 is read after the caller's slot 2, so this frame's value
                    // wins.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(CallerLocals(v)[2]));
                    locals = FrameLocals(v);
                    // Slot 0 is coerced to int because evaluated text may have stored a value of
                    // another type in line.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result replaces localValues and is what the next Pause call
                    // receives; evaluating "line" hands back the current line number.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not end the loop: localValues becomes "Error : "
                    // plus the message, and the next Pause receives it.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After Pause returns null the final values are written back once more, including the
            // caller's slot 2.
            CallerLocals(v)[2] = edvJSData;
            object[] finalLocals = FrameLocals(v);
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
