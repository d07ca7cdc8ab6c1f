/*
 * Runs a small server script as a compiled variable handler on the Microsoft.JScript runtime. Its
 * `Where` override looks up one fixed variable through `edvar`, calls that variable's own `Where`
 * with the script arguments, sender and client, and passes the result to `echo`. `Where` returns
 * the text that `echo` built up, or script null when there is none. The static nested helpers
 * (`Echo`, `EdvVar`, `EdvCode` and the rest) keep no state of their own. They read and write
 * `Where`'s stack-frame slots at fixed indexes: 0 for the client, 2 for the script data, 3 for the
 * echo buffer and 4 for the `echo` function. For this reason `Where` copies its locals into the
 * frame before every late-bound call and reads them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Script handler object that the constructor attaches to the parent of the variable it is
	/// built for; the engine then calls `Where` on it.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// Script text that `Where` carries out: look up the fixed variable, call its `Where` with
		/// the script arguments, sender and client, and echo the result.
		/// </summary>
		public static object _edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.MAIN.HTML\")"
			+ ".Where(arguments, edvSender, edvClient));";
		public const double _edvjsc_time = 1.8331867016653822E+21;
		public static int _edvjsc_line = 51617;
		private void kjl() {
		}
		/// <summary>
		/// Binds this handler to the parent of `v` through the inherited `me` field, and registers
		/// itself there as the parent's script object so that calls on the parent reach this
		/// instance.
		/// </summary>
		public __VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.kjl();
			EDV.EDVInterfaces.IVariable parent;
			this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
			// A parent that script equality finds equal to null means there is nothing to attach
			// to. In that case the handler stays unregistered and `me` holds that null parent.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
				return;
			}
			this.me.jscObject = this;
		}
		/// <summary>
		/// Pushes a 19-slot stack frame and declares the helper functions as script closures. It
		/// then resolves the fixed variable, calls its late-bound `Where`, and echoes that call's
		/// result into a `StringBuilder` held in frame slot 3. It returns the builder's text, or
		/// `DBNull.Value` (script null) if the builder was never created. For example, if the inner
		/// `Where` returns the string "x = 1", the buffer ends up holding "x = 1" and that string
		/// is returned.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Stays as the default until the end of the try block, so an exception leaves nothing
			// assigned to return.
			object return_value = default(object);
			// The order of this array fixes the slot index of each local. The nested static
			// helpers read slot 0 (client), 2 (script data), 3 (echo buffer) and 4 (`echo`) by
			// number, so reordering these entries would break every helper.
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
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// The finally block pops the frame pushed above even when a lookup or the late-bound
			// call throws, so the engine's scope stack stays balanced for the caller.
			try {
				// The echo buffer starts as null. `Echo` creates it on first use and stores it in
				// slot 3, which is why this method reads slot 3 back after calling `echo`.
				System.Text.StringBuilder _echocode = null;
				// Wraps the static `Echo` method as the script function `echo`. Its local layout
				// puts the buffer at index 3, and the attached text is the script source the
				// method carries out.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
								"expr",
								"newLine"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
							@"function echo(expr, newLine : Boolean) : void {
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
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvechocode` runs the server code of `pvar` and echoes the result. When `args`
				// is given, the call uses a fresh `EDVJSData` built from it; otherwise it uses the
				// current data.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
								"pvar",
								"args"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
							@"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvechocodelinked` reads a variable whose value is the name of another
				// variable. It may append a suffix to that name, then echoes the server code for
				// the resulting name.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
								"pvarlink",
								"psubvar"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
								new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
							@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvcodelinked` follows the same indirection as `edvechocodelinked` but always
				// appends the suffix and returns the code result instead of echoing it.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
								"pvarlink",
								"psubvar"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvar` resolves a name against the sender when one is passed, and otherwise
				// through the server using the current client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
								"varName",
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvarlinked` performs a two-step lookup: the first variable's value, turned
				// into a string, is the name of the variable returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
								"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
							@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvarvalue` returns only the `Value` of the variable found by a server lookup.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
								"varName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
							@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvarvalueserialized` returns a variable's serialized value, except that array
				// values are replaced by null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
								"varName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvarname` has the same sender-or-server choice as `edvar`, but returns the
				// variable's `Name` instead of the variable itself.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
								"varName",
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvnew` builds a variable from a model and, when a name is given, clones that
				// variable under the new name for the current client.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
								"source",
								"newName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
							@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvcode` returns the server code result for `pvar`, using either data built
				// from `args` or the current data.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
								"pvar",
								"args"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `edvDebugPause` is declared with its own stack frame (the `true` flag). This
				// lets code evaluated while paused see its locals: line, local values, this
				// object, the eval text and the error message.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ACCUEIL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
								"line",
								"localValues",
								"thisObject"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("msg:678", typeof(object).TypeHandle, 4),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
							@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// `session` and `arguments` are the script-visible globals for the client's script
				// object and the call arguments; both are null when their source is missing.
				object session, arguments;
				// Late binding that calls `Where` on whichever object is assigned to its `obj`
				// field later on.
				Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where", null);
				_echocode = null;
				// A missing client gives a null session instead of a failure when reading
				// `jsObject`.
				session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
				arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
				// Fills every frame slot before any script function can run. The nested helpers
				// read the caller's locals only from this array, never from C# variables.
				object[] initialLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				initialLocals[0] = edvClient;
				initialLocals[1] = edvSender;
				initialLocals[2] = edvJSData;
				initialLocals[3] = _echocode;
				initialLocals[4] = echo;
				initialLocals[5] = edvechocode;
				initialLocals[6] = edvechocodelinked;
				initialLocals[7] = edvcodelinked;
				initialLocals[8] = edvar;
				initialLocals[9] = edvarlinked;
				initialLocals[10] = edvarvalue;
				initialLocals[11] = edvarvalueserialized;
				initialLocals[12] = edvarname;
				initialLocals[13] = edvnew;
				initialLocals[14] = edvcode;
				initialLocals[15] = edvDebugPause;
				initialLocals[16] = session;
				initialLocals[17] = arguments;
				initialLocals[18] = return_value;
				// Captures the default `this` before the inner `Where` call. The captured value is
				// then used as the receiver of the `echo` call.
				object defaultThis = ((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
				// The callee and an argument slot are prepared before the argument value exists.
				// The value is stored into that slot once the inner `Where` has returned.
				Microsoft.JScript.ScriptFunction echoFunction = echo;
				object[] echoArgs = new object[1];
				object[] echoArgsTarget = echoArgs;
				int echoArgIndex = 0;
				// Locals are copied back into the frame before each late-bound call so that any
				// nested function that reads the frame sees current values.
				object[] localsBeforeWhere = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localsBeforeWhere[0] = edvClient;
				localsBeforeWhere[1] = edvSender;
				localsBeforeWhere[2] = edvJSData;
				localsBeforeWhere[3] = _echocode;
				localsBeforeWhere[4] = echo;
				localsBeforeWhere[5] = edvechocode;
				localsBeforeWhere[6] = edvechocodelinked;
				localsBeforeWhere[7] = edvcodelinked;
				localsBeforeWhere[8] = edvar;
				localsBeforeWhere[9] = edvarlinked;
				localsBeforeWhere[10] = edvarvalue;
				localsBeforeWhere[11] = edvarvalueserialized;
				localsBeforeWhere[12] = edvarname;
				localsBeforeWhere[13] = edvnew;
				localsBeforeWhere[14] = edvcode;
				localsBeforeWhere[15] = edvDebugPause;
				localsBeforeWhere[16] = session;
				localsBeforeWhere[17] = arguments;
				localsBeforeWhere[18] = return_value;
				// Both names refer to the same `LateBinding` object, so assigning `obj` through
				// one sets the target that `Call` uses through the other.
				Microsoft.JScript.LateBinding whereCall = whereBinding;
				Microsoft.JScript.LateBinding whereTarget = whereBinding;
				object[] localsBeforeEdvar = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localsBeforeEdvar[0] = edvClient;
				localsBeforeEdvar[1] = edvSender;
				localsBeforeEdvar[2] = edvJSData;
				localsBeforeEdvar[3] = _echocode;
				localsBeforeEdvar[4] = echo;
				localsBeforeEdvar[5] = edvechocode;
				localsBeforeEdvar[6] = edvechocodelinked;
				localsBeforeEdvar[7] = edvcodelinked;
				localsBeforeEdvar[8] = edvar;
				localsBeforeEdvar[9] = edvarlinked;
				localsBeforeEdvar[10] = edvarvalue;
				localsBeforeEdvar[11] = edvarvalueserialized;
				localsBeforeEdvar[12] = edvarname;
				localsBeforeEdvar[13] = edvnew;
				localsBeforeEdvar[14] = edvcode;
				localsBeforeEdvar[15] = edvDebugPause;
				localsBeforeEdvar[16] = session;
				localsBeforeEdvar[17] = arguments;
				localsBeforeEdvar[18] = return_value;
				// Calls `edvar` with only the path. `edvSender` is therefore null, and the
				// variable is looked up on the server with this call's client and data.
				object htmlVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.ADMIN.VISUAL.HTML.MAIN.HTML"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reads the frame back, because the called function may have changed shared slots
				// such as the echo buffer.
				object[] localsAfterEdvar = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)localsAfterEdvar[0]);
				edvSender = ((EDV.EDVServer.Variable)localsAfterEdvar[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData)localsAfterEdvar[2]);
				_echocode = ((System.Text.StringBuilder)localsAfterEdvar[3]);
				session = localsAfterEdvar[16];
				arguments = localsAfterEdvar[17];
				return_value = localsAfterEdvar[18];
				// Makes the variable just found the receiver of the late-bound `Where` call.
				whereTarget.obj = Microsoft.JScript.Convert.ToObject(htmlVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Arguments go in script order: call arguments, then sender, then client. This
				// differs from the parameter order of this method.
				object whereResult = whereCall.Call(new object[] {
						arguments,
						edvSender,
						edvClient}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Resynchronizes after the inner `Where`, which runs script code that may have
				// written to this frame.
				object[] localsAfterWhere = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)localsAfterWhere[0]);
				edvSender = ((EDV.EDVServer.Variable)localsAfterWhere[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData)localsAfterWhere[2]);
				_echocode = ((System.Text.StringBuilder)localsAfterWhere[3]);
				session = localsAfterWhere[16];
				arguments = localsAfterWhere[17];
				return_value = localsAfterWhere[18];
				// Places the inner result in the single `echo` argument. `newLine` is not
				// supplied, so the text is appended without a line break.
				echoArgsTarget[echoArgIndex] = whereResult;
				// Appends the text form of the inner result to the buffer, creating the buffer on
				// first use.
				Microsoft.JScript.LateBinding.CallValue(defaultThis, echoFunction, echoArgs, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// This read-back is what picks up the `StringBuilder` that `Echo` stored in slot
				// 3. Without it `_echocode` would still be null here, and the method would return
				// `DBNull.Value` even after output was echoed.
				object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)localsAfterEcho[0]);
				edvSender = ((EDV.EDVServer.Variable)localsAfterEcho[1]);
				edvJSData = ((EDV.EDVServer.EDVJSData)localsAfterEcho[2]);
				_echocode = ((System.Text.StringBuilder)localsAfterEcho[3]);
				session = localsAfterEcho[16];
				arguments = localsAfterEcho[17];
				return_value = localsAfterEcho[18];
				// Script-level null test on the buffer. The buffer exists only after at least one
				// `echo` call.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
					// Copies locals to the frame before `ToString` is evaluated, keeping the same
					// write-before, read-after pattern as every other call in this method.
					object[] localsBeforeResult = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeResult[0] = edvClient;
					localsBeforeResult[1] = edvSender;
					localsBeforeResult[2] = edvJSData;
					localsBeforeResult[3] = _echocode;
					localsBeforeResult[4] = echo;
					localsBeforeResult[5] = edvechocode;
					localsBeforeResult[6] = edvechocodelinked;
					localsBeforeResult[7] = edvcodelinked;
					localsBeforeResult[8] = edvar;
					localsBeforeResult[9] = edvarlinked;
					localsBeforeResult[10] = edvarvalue;
					localsBeforeResult[11] = edvarvalueserialized;
					localsBeforeResult[12] = edvarname;
					localsBeforeResult[13] = edvnew;
					localsBeforeResult[14] = edvcode;
					localsBeforeResult[15] = edvDebugPause;
					localsBeforeResult[16] = session;
					localsBeforeResult[17] = arguments;
					localsBeforeResult[18] = return_value;
					// The whole echoed output becomes the result, for example "a" followed by "b"
					// gives "ab".
					string where = _echocode.ToString();
					object[] localsAfterResult = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client)localsAfterResult[0]);
					edvSender = ((EDV.EDVServer.Variable)localsAfterResult[1]);
					edvJSData = ((EDV.EDVServer.EDVJSData)localsAfterResult[2]);
					_echocode = ((System.Text.StringBuilder)localsAfterResult[3]);
					session = localsAfterResult[16];
					arguments = localsAfterResult[17];
					return_value = localsAfterResult[18];
					return_value = where;
				} else {
					// With no buffer the caller receives script null, not an empty string.
					return_value = System.DBNull.Value;
				}
				// Leaves the frame matching the final local values before the finally block pops
				// it.
				object[] finalLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				finalLocals[0] = edvClient;
				finalLocals[1] = edvSender;
				finalLocals[2] = edvJSData;
				finalLocals[3] = _echocode;
				finalLocals[4] = echo;
				finalLocals[5] = edvechocode;
				finalLocals[6] = edvechocodelinked;
				finalLocals[7] = edvcodelinked;
				finalLocals[8] = edvar;
				finalLocals[9] = edvarlinked;
				finalLocals[10] = edvarvalue;
				finalLocals[11] = edvarvalueserialized;
				finalLocals[12] = edvarname;
				finalLocals[13] = edvnew;
				finalLocals[14] = edvcode;
				finalLocals[15] = edvDebugPause;
				finalLocals[16] = session;
				finalLocals[17] = arguments;
				finalLocals[18] = return_value;
			}
			finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			return return_value;
		}
		/// <summary>
		/// Formats `expr` by its script type and appends it to the echo buffer of the enclosing
		/// frame. Strings pass through unchanged, booleans become "true" or "false", dates and
		/// other values use their `ToString`, and undefined or null becomes "". For example,
		/// `echo(true)` appends "true" and `echo(undefined)` appends nothing visible. After
		/// appending, the method stores the buffer back in slot 3 of the enclosing frame, so that a
		/// buffer created here becomes visible to `Where`.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			// The enclosing frame is the parent of the top of the engine's scope stack. Slot 3 of
			// that frame holds the shared buffer, or null before the first echo.
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parentFrame).localVars[3]);
			parentFrame.GetParent();
			// Two separate late bindings are used: one for the date branch and one for the general
			// branch. Each calls the `ToString` of the value it is given.
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString", null);
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString", null);
			// The switch uses the script `typeof`, so a CLR `DateTime` is matched by the
			// "datetime" case and not by the default case.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[] {
							}, false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					{
						object text;
						// Script null is echoed as an empty string, because calling `ToString` on
						// it would fail.
						if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
							text = "";
						} else {
							valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
							text = valueToString.Call(new object[] {
									}, false, false, v);
						}
						expr = text;
					}
					break;
			}
			// Creates the buffer lazily, so a run that never echoes leaves slot 3 null.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			// Only the line-break path converts `expr` to a string explicitly. The other path
			// appends the object as it is.
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				_echocode.Append(expr);
			}
			// Writes the possibly new buffer into the enclosing frame. Without this, the buffer
			// created above would be lost when the method returns.
			Microsoft.JScript.ScriptObject savedFrame = (v.ScriptObjectStackTop().GetParent());
			object[] savedLocals = ((Microsoft.JScript.StackFrame)savedFrame).localVars;
			savedLocals[3] = _echocode;
			savedFrame.GetParent();
			return ;
		}
		/// <summary>
		/// Runs `edvServer.edvcode` for `pvar` and echoes its result through the `echo` function
		/// found in slot 4 of the enclosing frame. A null `args` uses the enclosing call's
		/// `EDVJSData`; any other value is wrapped in a new `EDVJSData`. The client, data and
		/// `echo` slots are written before the echo call and read back after it, so that `Echo` and
		/// this method agree on the shared frame.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			string return_value = null;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			// `echo` is fetched from the frame rather than called directly, so that the call goes
			// through the same script function object that `Where` registered.
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
			parentFrame.GetParent();
			Microsoft.JScript.ScriptObject frameBeforeEcho = (v.ScriptObjectStackTop().GetParent());
			object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)frameBeforeEcho).localVars;
			localsBeforeEcho[0] = edvClient;
			localsBeforeEcho[2] = edvJSData;
			localsBeforeEcho[4] = echo;
			frameBeforeEcho.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args))}, false, false, v);
			Microsoft.JScript.ScriptObject frameAfterEcho = (v.ScriptObjectStackTop().GetParent());
			object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)frameAfterEcho).localVars;
			edvClient = ((EDV.EDVServer.Client)localsAfterEcho[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData)localsAfterEcho[2]);
			echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v));
			frameAfterEcho.GetParent();
			Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
			object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
			finalLocals[0] = edvClient;
			finalLocals[2] = edvJSData;
			finalLocals[4] = echo;
			finalFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Reads the variable named by `pvarlink`, takes its value as a string, and uses that
		/// string as the name of a second variable whose server code it echoes. If `psubvar` is
		/// truthy and the name does not already end with it, the suffix is appended. For example, a
		/// value "A.B" with suffix ".C" gives "A.B.C", and a value "A.B.C" stays unchanged. An
		/// empty or null suffix is falsy, so the name is left as read.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString", null);
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith", null);
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[] {
								}, false, false, v);
			// Uses script truthiness, so both "" and null skip the suffix check completely.
			if (((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The `EndsWith` check prevents a suffix that is already present from being
				// appended a second time.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
									psubvar}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Syncs the shared slots before the echo call, because `Echo` reads the same enclosing
			// frame.
			Microsoft.JScript.ScriptObject frameBeforeEcho = (v.ScriptObjectStackTop().GetParent());
			object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)frameBeforeEcho).localVars;
			localsBeforeEcho[0] = edvClient;
			localsBeforeEcho[2] = edvJSData;
			localsBeforeEcho[4] = echo;
			frameBeforeEcho.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			Microsoft.JScript.ScriptObject frameAfterEcho = (v.ScriptObjectStackTop().GetParent());
			object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)frameAfterEcho).localVars;
			edvClient = ((EDV.EDVServer.Client)localsAfterEcho[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData)localsAfterEcho[2]);
			echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v));
			frameAfterEcho.GetParent();
			Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
			object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
			finalLocals[0] = edvClient;
			finalLocals[2] = edvJSData;
			finalLocals[4] = echo;
			finalFrame.GetParent();
			return ;
		}
		/// <summary>
		/// Computes the same two-step name as `EdvEchoCodeLinked`, but appends `psubvar` without
		/// checking the ending, and returns the `edvcode` result. For example, "A.B" with ".C"
		/// gives "A.B.C", while "A.B.C" with ".C" gives "A.B.C.C". A null `psubvar` adds nothing,
		/// because C# string concatenation treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString", null);
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {
								}, false, false, v), true) + psubvar), edvClient, edvJSData);
			{
				// Writes the client and data back into the enclosing frame before returning, as
				// every helper here does.
				Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
				object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
				finalLocals[0] = edvClient;
				finalLocals[2] = edvJSData;
				finalFrame.GetParent();
				return return_value;
			}
		}
		/// <summary>
		/// Returns `edvSender[varName]` when a sender is passed, and otherwise the server lookup
		/// with the enclosing call's client and data. When `edvar` is called with just a path, as
		/// `Where` does, `edvSender` arrives as null and the server branch is taken.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parentFrame.GetParent();
			if ((edvSender != null)) {
				return_value = edvSender[varName];
			} else {
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			{
				Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
				object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
				finalLocals[0] = edvClient;
				finalLocals[2] = edvJSData;
				finalFrame.GetParent();
				return return_value;
			}
		}
		/// <summary>
		/// Two-step lookup: the value of the variable named `varLinkName` is converted to a string,
		/// and that string is looked up as a second variable name. For example, if variable "L"
		/// holds "X.Y", the call returns variable "X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString", null);
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {
								}, false, false, v), true), edvClient, edvJSData);
			{
				Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
				object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
				finalLocals[0] = edvClient;
				finalLocals[2] = edvJSData;
				finalFrame.GetParent();
				return return_value;
			}
		}
		/// <summary>
		/// Looks a variable up on the server with the enclosing client and data, and returns only
		/// its `Value`.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parentFrame.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			{
				Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
				object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
				finalLocals[0] = edvClient;
				finalLocals[2] = edvJSData;
				finalFrame.GetParent();
				return return_value;
			}
		}
		/// <summary>
		/// Returns a variable's `ValueSerialized` unless its runtime type is an array, in which
		/// case the result is script null. For example, a string value is returned as it is, while
		/// a byte array gives null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object obj;
			object return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parentFrame.GetParent();
			// `GetType` is late-bound on the value, and `IsArray` is then read as a property of
			// the resulting `Type` object.
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType", null);
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray", null);
			// The two names alias one binding. Setting `obj` through `isArrayTarget` determines
			// what `GetNonMissingValue` reads through `isArrayValue`.
			Microsoft.JScript.LateBinding isArrayValue = isArrayBinding;
			Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
			obj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(obj, v);
			isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {
							}, false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayValue.GetNonMissingValue(), true))
				return_value = System.DBNull.Value;
			else
				return_value = obj;
			{
				Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
				object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
				finalLocals[0] = edvClient;
				finalLocals[2] = edvJSData;
				finalFrame.GetParent();
				return return_value;
			}
		}
		/// <summary>
		/// Same choice as `EdvVar` between sender and server, but returns the variable's `Name`
		/// instead of the variable itself.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			string return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parentFrame.GetParent();
			if ((edvSender != null)) {
				return_value = edvSender[varName].Name;
			} else {
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			{
				Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
				object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
				finalLocals[0] = edvClient;
				finalLocals[2] = edvJSData;
				finalFrame.GetParent();
				return return_value;
			}
		}
		/// <summary>
		/// Builds a variable from `source` with `Variable.FromModel`. When `newName` is given, the
		/// client clones that variable under the new name and the clone is returned. Only the
		/// client slot of the enclosing frame is read and written back, because no script data is
		/// involved.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentFrame).localVars[0]);
			parentFrame.GetParent();
			// A missing `newName` arrives as null, so the model-built variable is returned without
			// being cloned.
			if ((newName == null)) {
				return_value = EDV.EDVServer.Variable.FromModel(source);
			} else {
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
			object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
			finalLocals[0] = edvClient;
			finalFrame.GetParent();
			return return_value;
		}
		/// <summary>
		/// Runs `edvServer.edvcode` for `pvar` and returns its result. A null `args` keeps the
		/// enclosing `EDVJSData`; any other value is wrapped in a new `EDVJSData`.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parentFrame.GetParent();
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
			{
				Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
				object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
				finalLocals[0] = edvClient;
				finalLocals[2] = edvJSData;
				finalFrame.GetParent();
				return return_value;
			}
		}
		/// <summary>
		/// Debug loop: `EDVDebug.Pause` is called repeatedly with the debug id (0 without script
		/// data), the line, the current local values, and the this object (the function's own
		/// `this` if none is given). Each non-null string that `Pause` returns is evaluated in the
		/// engine, and its result becomes `localValues` for the next `Pause` call. A thrown
		/// exception turns into "Error : " followed by the message. The loop ends when `Pause`
		/// returns null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = default(object), return_value = default(object);
			Microsoft.JScript.ScriptObject parentFrame = (v.ScriptObjectStackTop().GetParent());
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentFrame).localVars[2]);
			parentFrame.GetParent();
			// The same `localValues` variable carries both what the debugger is shown and the
			// result of the last evaluation. For example, evaluating "1+1" makes the next `Pause`
			// call receive 2.
			while (((toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData == null) ? 0 : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)) {
				try {
					// Before evaluating, this method writes the data into the enclosing frame and
					// all seven of its own slots, so that the evaluated code can read and change
					// them by name.
					Microsoft.JScript.ScriptObject frameBeforeEval = (v.ScriptObjectStackTop().GetParent());
					object[] parentLocals = ((Microsoft.JScript.StackFrame)frameBeforeEval).localVars;
					parentLocals[2] = edvJSData;
					frameBeforeEval.GetParent();
					object[] localsBeforeEval = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					localsBeforeEval[0] = line;
					localsBeforeEval[1] = localValues;
					localsBeforeEval[2] = thisObject;
					localsBeforeEval[3] = toEval;
					localsBeforeEval[4] = msg;
					localsBeforeEval[5] = return_value;
					localsBeforeEval[6] = edvJSData;
					// Evaluated text runs inside this method's frame and may reassign `line`,
					// `localValues`, `thisObject` or the data, which is why every slot is read
					// back afterwards.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject frameAfterEval = (v.ScriptObjectStackTop().GetParent());
					edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)frameAfterEval).localVars[2]);
					frameAfterEval.GetParent();
					object[] localsAfterEval = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = ((int)Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], System.TypeCode.Int32, false));
					localValues = localsAfterEval[1];
					thisObject = localsAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
					msg = localsAfterEval[4];
					return_value = localsAfterEval[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)localsAfterEval[6]);
					// The evaluation result replaces whatever value the evaluated code may have
					// stored in `localValues`.
					localValues = evaluated;
				} catch (System.Exception e) {
					// Converts the CLR exception to its script value, so the text shown to the
					// debugger matches what a script `catch` would see.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, writes the final data and locals back so that the enclosing frame
			// and this frame hold the values from the last evaluation.
			Microsoft.JScript.ScriptObject finalFrame = (v.ScriptObjectStackTop().GetParent());
			object[] finalParentLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
			finalParentLocals[2] = edvJSData;
			finalFrame.GetParent();
			object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = return_value;
			finalLocals[6] = edvJSData;
		}
	}
}
