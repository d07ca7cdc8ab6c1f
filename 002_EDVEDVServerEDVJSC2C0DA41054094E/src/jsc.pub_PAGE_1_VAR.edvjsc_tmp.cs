/*
 * Runs a short server script that picks which page variable answers a Where request. It checks
 * whether the session has an enabled user. If not, it sets the EDVSTATS.DESIGNMODE variable to
 * false and returns the result of the ADMIN.ACCUEIL.HTML variable's Where. If so, it returns the
 * EDVSTATS.VISUAL.HTML variable's Where, with the name of the SYSTEM.EDVAPPLI.SAVE variable added
 * to the arguments. The constructor attaches the instance to the owning variable. Where pushes a
 * JScript stack frame and fills its slots. The static nested functions read and write those slots
 * through the parent frame, so slot order is shared state between them.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable()]
	public class __VELDETEC__EDVSTATS_VISUAL_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the script text that Where carries out; the static constructor sets it once for
		/// the type.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016678374E+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once per type, before the first use of the class, so every instance sees the same
		/// source text.
		/// </summary>
		static __VELDETEC__EDVSTATS_VISUAL_HTML__WHERE()
		{
			_edvjsc_source = @"edvInfo = edvjs.json(session);
if (!(session.User && session.User.Enabled)){
	edvar("".{VELDETEC}.EDVSTATS.DESIGNMODE"").Value = false;
	return(edvar("".{VELDETEC}.ADMIN.ACCUEIL.HTML"").Where(arguments, edvClient));
}
return(edvar("".{APPLICATIONS}.EDVSTATS.VISUAL.HTML"").Where(edvjs.Extend(arguments, {""saveVariable"" : edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"").Name }), edvSender, edvClient))";
			_edvjsc_line = 9562;
		}
		private void InitializeFields()
		{
		}
		/// <summary>
		/// Binds the instance to the parent of the given variable rather than to the variable
		/// itself; Where later runs on behalf of that parent.
		/// </summary>
		public __VELDETEC__EDVSTATS_VISUAL_HTML__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			// Assigns the parent even when it is null, so base.me is set (possibly to null) before
			// the early return.
			base.me = ((EDV.EDVServer.Variable)(parent = variable.Parent));
			// JScript equality against DBNull.Value matches a null parent; in that case the
			// parent's jscObject is left untouched and this instance stays unattached.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			// Registers this object on the parent variable so the parent can reach the compiled
			// Where for this script.
			base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
		}
		/// <summary>
		/// Carries out the script for one request. It opens a frame whose 19 slots hold the client,
		/// sender, data, echo buffer, helper functions, session, arguments and return value. It
		/// checks the session user, then forwards to one of two page variables' Where and returns
		/// whatever that call returns.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			System.Object returnValue = default(System.Object);
			// The slot order declared here is fixed: nested functions read client at 0, data at 2,
			// the echo buffer at 3 and echo at 4 by index, so reordering these fields breaks every
			// helper below.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(((System.Object)(this)), (new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			try
			{
				// Each declaration pairs a script function with the static method that implements
				// it; the local field list also names the outer variables (such as _echocode,
				// edvClient or edvJSData) that the method reaches through the enclosing frame.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"echo", "Echo", new System.String[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
				// Script helper that runs another variable's code and echoes its result instead of
				// returning it.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvechocode", "EdvEchoCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script helper that resolves a variable name stored in another variable,
				// optionally adds a suffix, and echoes the code run under that name.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvechocodelinked", "EdvEchoCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Like edvechocodelinked but returns the code result, and adds the suffix without
				// checking for it first.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvcodelinked", "EdvCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script helper for variable lookup: relative to a sender when one is passed,
				// otherwise through the server using the current client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvar", "Edvar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script helper for a two-step lookup: the first variable's value is the name of
				// the variable returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvarlinked", "EdvarLinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script helper that returns only the Value of a looked-up variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvarvalue", "EdvarValue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script helper that returns a variable's serialized value, or null when that
				// value is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvarvalueserialized", "EdvarValueSerialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Same lookup rule as edvar, but returns only the variable's Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvarname", "EdvarName", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script helper that builds a variable from a model, and clones it under a new
				// name through the client when a name is given.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvnew", "EdvNew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script helper that runs a variable's code, with fresh data built from args when
				// args are passed.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvcode", "EdvCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Script helper that pauses in the debugger and evaluates expressions sent back
				// until the debugger releases it.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_VISUAL_HTML__WHERE).TypeHandle, @"edvDebugPause", "EdvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:133", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
				// One late-binding holder per member access in the script; user and enabledUser
				// both read User but are separate because each is bound to its own object.
				Microsoft.JScript.LateBinding user = (new Microsoft.JScript.LateBinding("User"));
				Microsoft.JScript.LateBinding enabledUser = (new Microsoft.JScript.LateBinding("User"));
				Microsoft.JScript.LateBinding enabled = (new Microsoft.JScript.LateBinding("Enabled"));
				Microsoft.JScript.LateBinding designModeValue = (new Microsoft.JScript.LateBinding("Value"));
				Microsoft.JScript.LateBinding homeWhere = (new Microsoft.JScript.LateBinding("Where"));
				Microsoft.JScript.LateBinding visualWhere = (new Microsoft.JScript.LateBinding("Where"));
				Microsoft.JScript.LateBinding saveName = (new Microsoft.JScript.LateBinding("Name"));
				// The script's locals live in the stack frame so that the nested functions see them.
				System.Object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The echo buffer starts empty; the first echo call creates the StringBuilder and
				// writes it back into this slot.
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
				// The script's session is the client's jsObject; with no client it is null, so the
				// user check below fails and the home page path is taken.
				locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
				// The script's arguments come from the request data; they are null when there is
				// no data.
				locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
				locals[18] = returnValue;
				// edvInfo is a static field of the base class, so this write is seen by every
				// JSCVariable instance, not only this one.
				EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = EDV.EDVServer.edvjs.json(locals[16], false);
				// Reads session.User by late binding; a missing member yields a falsy value rather
				// than an exception.
				user.obj = Microsoft.JScript.Convert.ToObject(locals[16], engine);
				// Stays false unless both User and User.Enabled are truthy, matching the script's
				// short-circuit test.
				System.Boolean userEnabled = false;
				// Only looks at User.Enabled when User itself is truthy, so a null or missing User
				// never causes a member read on it.
				if (Microsoft.JScript.Convert.ToBoolean(user.GetNonMissingValue(), true))
				{
					enabledUser.obj = Microsoft.JScript.Convert.ToObject(locals[16], engine);
					enabled.obj = Microsoft.JScript.Convert.ToObject(enabledUser.GetNonMissingValue(), engine);
					// Enabled is converted with JScript truthiness, so for example 0, an empty
					// string or null count as not enabled.
					userEnabled = Microsoft.JScript.Convert.ToBoolean(enabled.GetNonMissingValue(), true);
				}
				if (!userEnabled)
				{
					// Calls the script's own edvar with one argument; with no sender passed, the
					// lookup goes through the server with the current client and data.
					System.Object designMode = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, (new System.Object[]{".{VELDETEC}.EDVSTATS.DESIGNMODE"}), false, false, engine);
					designModeValue.obj = Microsoft.JScript.Convert.ToObject(designMode, engine);
					// Writes false into the design-mode variable's Value property before the
					// request is handed to the home page.
					designModeValue.SetValue(false);
					System.Object homePage = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, (new System.Object[]{".{VELDETEC}.ADMIN.ACCUEIL.HTML"}), false, false, engine);
					homeWhere.obj = Microsoft.JScript.Convert.ToObject(homePage, engine);
					// The home page's Where gets only the original arguments and the client; the
					// sender is not passed on this path.
					returnValue = homeWhere.Call((new System.Object[]{locals[17], locals[0]}), false, false, engine);
				}
				else
				{
					// Enabled user path: the visual page's Where receives extended arguments, the
					// sender and the client, in that order.
					System.Object visualPage = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, (new System.Object[]{".{APPLICATIONS}.EDVSTATS.VISUAL.HTML"}), false, false, engine);
					visualWhere.obj = Microsoft.JScript.Convert.ToObject(visualPage, engine);
					// Slot 0 is the incoming arguments and slot 1 the options object, in the order
					// passed to Extend.
					System.Object[] extendArguments = (new System.Object[2]);
					extendArguments[0] = locals[17];
					// A plain script object built from the original Object constructor stands for
					// the literal {saveVariable: ...} in the script.
					Microsoft.JScript.JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
					System.Object saveVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, (new System.Object[]{".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"}), false, false, engine);
					saveName.obj = Microsoft.JScript.Convert.ToObject(saveVariable, engine);
					// Only the Name of the save variable is passed on, not the variable itself.
					options.SetMemberValue2("saveVariable", saveName.GetNonMissingValue());
					extendArguments[1] = options;
					// Whatever Extend returns becomes the first argument of the visual page's
					// Where.
					System.Object extended = EDV.EDVServer.edvjs.Extend(extendArguments);
					returnValue = visualWhere.Call((new System.Object[]{extended, locals[1], locals[0]}), false, false, engine);
				}
				// Mirrors the result into the frame's return-value slot before the frame is
				// popped.
				locals[18] = returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Returns the Where result of the chosen page variable, whichever branch ran.
			return returnValue;
		}
		/// <summary>
		/// Turns one value into text and appends it to the echo buffer kept in the calling Where
		/// frame. For example, echo(true, false) appends "true", and echo(undefined, true) appends
		/// only a line break.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, System.Boolean newLine)
		{
			// Nested functions run in their own scope; the parent is the Where frame that owns the
			// shared slots.
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(scope)).localVars[3]));
			Microsoft.JScript.LateBinding dateToString = (new Microsoft.JScript.LateBinding("ToString"));
			Microsoft.JScript.LateBinding defaultToString = (new Microsoft.JScript.LateBinding("ToString"));
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Booleans are written as the words true or false rather than through
					// ToString.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				// Date values go through their own ToString by late binding.
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call((new System.Object[0]), false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// A null value prints as an empty string instead of failing on ToString.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = defaultToString.Call((new System.Object[0]), false, false, engine);
					}
					break;
			}
			// Matches an empty slot: the first echo in a request creates the buffer here.
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
			{
				echoCode = (new System.Text.StringBuilder());
			}
			if (newLine)
			{
				// With newLine the value is converted to a string and a line break is added after
				// it; otherwise the value is appended as it is.
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echoCode.Append(expr);
			}
			((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[3] = echoCode;
		}
		/// <summary>
		/// Runs edvServer.edvcode for pvar and passes the result to echo; it always returns null,
		/// since the output goes to the echo buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(scope[4], engine)));
			// A null args reuses the request's data; any other args value gets a new EDVJSData
			// built from it.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, (new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}), false, false, engine);
			return null;
		}
		/// <summary>
		/// Resolves a name stored in another variable and echoes the result of running that
		/// variable's code.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(scope[4], engine)));
			Microsoft.JScript.LateBinding toString = (new Microsoft.JScript.LateBinding("ToString"));
			Microsoft.JScript.LateBinding endsWith = (new Microsoft.JScript.LateBinding("EndsWith"));
			// The link variable's Value is turned into a name with ToString, so a non-string value
			// is accepted.
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			System.Object varName = toString.Call((new System.Object[0]), false, false, engine);
			// The suffix is applied only when psubvar is truthy, so null or an empty string leaves
			// the name as read.
			if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				// Adds the suffix only when the name lacks it: with value "A.B" and psubvar
				// ".HTML" the name becomes "A.B.HTML", while "A.B.HTML" stays as it is.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call((new System.Object[] {psubvar}), false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Echo is called through the frame slot, so the text lands in the same buffer as the
			// script's other echo output.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, (new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}), false, false, engine);
		}
		/// <summary>
		/// Returns the code result for a name read from a link variable plus a suffix, with no
		/// EndsWith check, so a name that already ends with the suffix gets it a second time.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			Microsoft.JScript.LateBinding toString = (new Microsoft.JScript.LateBinding("ToString"));
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// String.Concat treats a null psubvar as empty, so "A.B" with a null suffix runs the
			// code of "A.B".
			return EDV.EDVServer.edvServer.edvcode((System.Object)System.String.Concat(Microsoft.JScript.Convert.ToString(toString.Call((new System.Object[0]), false, false, engine), true), psubvar), edvClient, edvJSData);
		}
		/// <summary>
		/// A sender that is not null or undefined takes priority; the sender's indexer resolves the
		/// name and the client and data are not used.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			// Two lookups: the first variable's Value, as a string, names the variable that is
			// returned.
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			Microsoft.JScript.LateBinding toString = (new Microsoft.JScript.LateBinding("ToString"));
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call((new System.Object[0]), false, false, engine), true), edvClient, edvJSData);
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		/// <summary>
		/// Returns DBNull.Value, the runtime's null, when the serialized value is an array, and the
		/// value itself in all other cases.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			Microsoft.JScript.LateBinding getType = (new Microsoft.JScript.LateBinding("GetType"));
			Microsoft.JScript.LateBinding isArray = (new Microsoft.JScript.LateBinding("IsArray"));
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// Reads IsArray from the value's runtime type by late binding; a null value fails at
			// GetType before this check.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call((new System.Object[0]), false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) return System.DBNull.Value;
			return value;
		}
		/// <summary>
		/// Same sender-first rule as Edvar, but returns the resolved variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		/// <summary>
		/// Without a new name the model-built variable is returned as it is; with one it goes
		/// through the client's Clone under that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			// Only the client slot is read, since neither path needs the request data.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[0]);
			if ((System.Object)newName == null)
			{
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		/// <summary>
		/// Runs a variable's code through the server with the current client; a non-null args
		/// builds fresh data for that call only.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			System.Object[] scope = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scope[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scope[2]));
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		/// <summary>
		/// Hands control to EDVDebug.Pause and evaluates each string it returns in this function's
		/// scope. The value or the error text of each evaluation is sent back on the next Pause,
		/// until Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = default(System.Object), returnValue = default(System.Object);
			// The debug id comes from the request data in the parent frame; when there is no data,
			// 0 is sent instead.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2]));
			System.String toEval;
			// The this object shown to the debugger is thisObject unless it is null or undefined,
			// in which case the function's own this is used.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
					// Before evaluating, the current locals are copied into this function's frame
					// so the evaluated text can read and assign them by name.
					System.Object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// Evaluates the debugger's string against the live engine; it can change frame
					// values and the parent's data slot.
					System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// The locals are read back after evaluation because the evaluated code can
					// have reassigned any of them.
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2]));
					frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					// Line is coerced back to an int, since the evaluated code can store a value
					// of any type in it.
					line = ((System.Int32)(Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false)));
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(frame[6]));
					// The evaluation result replaces localValues, so the next Pause call shows the
					// debugger what the expression returned.
					localValues = result;
				}
				catch (System.Exception exception)
				{
					// Any exception becomes a value; the loop goes on and the debugger receives
					// "Error : " followed by the message instead of a result.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
			// After the loop ends, the final values are written back to the frame once more so the
			// parent and this frame agree on them.
			System.Object[] finalFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			finalFrame[0] = line;
			finalFrame[1] = localValues;
			finalFrame[2] = thisObject;
			finalFrame[3] = toEval;
			finalFrame[4] = msg;
			finalFrame[5] = returnValue;
			finalFrame[6] = edvJSData;
		}
	}
}
