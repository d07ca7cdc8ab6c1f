/*
 * Runs a small JScript rule attached to a server variable. When the DBBACKUP.RUN variable is in
 * the middle of a change and its value is truthy, the rule calls Where on the RUN.PROCESS
 * variable. The constructor links the instance and its Variable in both directions, through me and
 * jscObject. ValueFromScript is the entry point: it pushes a JScript stack frame with fifteen
 * slots, builds the script functions edvar, edvcode and the rest on top of the static Edv*
 * methods, and stores them in that frame. Those static methods read edvClient and edvJSData from
 * slots 0 and 2 of their parent frame and write them back before returning. For that reason, each
 * late-bound call in ValueFromScript copies the C# locals into the frame first and reads them back
 * afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using Microsoft.JScript;
	using System.CodeDom.Compiler;
	
	
	/// <summary>
	/// Script object bound to one server variable. The JSCVariable base supplies the engine through
	/// INeedEngine, the me field and the Where method that ValueFromScript calls on other script
	/// objects.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING : JSCVariable
	{
		
		// Source code of the local script
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}." +
			"SYSTEM.EDVAPPLI.DBBACKUP.RUN\").Changing && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DB" +
			"BACKUP.RUN\").Value){\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN.PROC" +
			"ESS\").Where();\r\n}\r\n";
		public const double _edvjsc_time = 1.833186701668305E+21;
		public static int _edvjsc_line = 40488;
		
		/// <summary>
		/// Has no body. The constructor still calls it first, so any setup placed here runs before
		/// the Variable is linked.
		/// </summary>
		private void InitializeScript()
		{
		}
		
		/// <summary>
		/// Takes the owning Variable and makes a two-way link: me points to the Variable, and the
		/// Variable's jscObject points back to this instance.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeScript();
			// v is assigned to me inside the test, so me is set even when the early return is
			// taken. The comparison uses JScript equality against DBNull.Value, the value the
			// JScript runtime uses for null.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
			{
				// With a null-like v, no back link is made and the Variable never learns about
				// this instance.
				return ;
			}
			// The back link is how the Variable reaches this script object later.
			this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
			return ;
		}

		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method keeps its locals in an explicit
		/// StackFrame. That is why the body pushes one and why the nested static functions find it
		/// as their parent scope.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Pushes the frame. Its localVars array has one slot per listed field, in this order:
			// 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the script functions, 12 session, 13
			// arguments, 14 return value. The static functions index this array by position, so
			// reordering these entries would make them read the wrong values.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3)
                        , new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)
                        , new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
                        , new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)
                        , new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)
                        , new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)
                        , new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)
                        , new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)
                        , new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)
                        , new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12)
                        , new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((INeedEngine)(this)).GetEngine());
			// session and scriptArguments mirror slots 12 and 13 so that script code can reach
			// them by name.
			object session;
			object scriptArguments;
			// Starts as null. The script text has no return statement, so the method returns null
			// unless something run through the frame writes slot 14.
			object return_value = null;
			// Paired with the finally below, which pops the pushed frame even when a lookup or a
			// Where call throws.
			try
			{
			// Declaration of the functions of this script
			Microsoft.JScript.ScriptFunction edvcodelinked;
			// Each declaration wraps a static method of this class, named by the third argument,
			// as a JScript function object, and the JScript text is its source. edvcodelinked
			// reads a variable whose value is a name and runs code under that name plus a suffix.
			edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", (new string[] {
						"pvarlink",
						"psubvar"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvar;
			// edvar is the only function the rule itself calls. It returns a variable through
			// edvSender's indexer when a sender is given, and through edvServer.edvar otherwise.
			edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvar", "EdvVar", (new string[] {
						"varName",
						"edvSender"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvarlinked;
			// edvarlinked follows one level of indirection: the value of the named variable is
			// itself the name to look up.
			edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", (new string[] {
						"varLinkName"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvarvalue;
			// edvarvalue returns only the Value of the named variable.
			edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", (new string[] {
						"varName"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			// edvarvalueserialized returns ValueSerialized, but turns array results into null.
			edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", (new string[] {
						"varName"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvarname;
			// edvarname resolves a variable the same way edvar does and returns its Name.
			edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", (new string[] {
						"varName",
						"edvSender"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvnew;
			// edvnew builds a variable from a model and, when a name is given, clones it through
			// the client. It lists no edvJSData field because it never needs the call data.
			edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvnew", "EdvNew", (new string[] {
						"source",
						"newName"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvcode;
			// edvcode runs code for pvar, either with the caller's call data or with new call data
			// built from args.
			edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvcode", "EdvCode", (new string[] {
						"pvar",
						"args"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvDebugPause;
			// The only declaration whose first flag is true, matching the HasStackFrame attribute
			// on EdvDebugPause. That method keeps its own locals in a frame so that evaluated text
			// can see them.
			edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_RUN_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", (new string[] {
						"line",
						"localValues",
						"thisObject"}), new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0)
                        , new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1)
                        , new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2)
                        , new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3)
                        , new Microsoft.JScript.JSLocalField("msg:536", typeof(object).TypeHandle, 4)
                        , new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5)
                        , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)(this)).GetEngine());
			// These bindings resolve the Changing and Value properties and the Where method by
			// name at run time, on whatever object is later placed in their obj field.
			Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
			Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding where = new Microsoft.JScript.LateBinding("Where");
			// session is the client's jsObject, or null when no client was passed.
			session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ?
				null :
				((object)(edvClient.jsObject));
			// scriptArguments is the Arguments of the call data, or null when no call data was
			// passed.
			scriptArguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ?
				null :
				((object)(edvJSData.Arguments));
			object runVariable;
			object runVariableForValue;
			// changingRead and changingTarget are the same LateBinding. Setting obj through one
			// and reading through the other amounts to one property read of Changing.
			Microsoft.JScript.LateBinding changingRead = changing;
			Microsoft.JScript.LateBinding changingTarget = changing;
			// Copies every C# local into the frame before calling edvar, because the called method
			// reads its client and call data from these slots.
			object[] local_variables = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
			local_variables[0] = edvClient;
			local_variables[1] = edvSender;
			local_variables[2] = edvJSData;
			local_variables[3] = edvcodelinked;
			local_variables[4] = edvar;
			local_variables[5] = edvarlinked;
			local_variables[6] = edvarvalue;
			local_variables[7] = edvarvalueserialized;
			local_variables[8] = edvarname;
			local_variables[9] = edvnew;
			local_variables[10] = edvcode;
			local_variables[11] = edvDebugPause;
			local_variables[12] = session;
			local_variables[13] = scriptArguments;
			local_variables[14] = return_value;
			// Calls edvar with the frame's default this object and a single argument, the path of
			// the RUN variable.
			runVariable = ((Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, (new object[] {
						".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN"}), false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
			// Reads back the slots that a script function may have rewritten (EdvVar writes 0 and
			// 2), so the C# locals stay in step with the frame.
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
			edvClient = ((EDV.EDVServer.Client)(local_variables1[0]));
			edvSender = ((EDV.EDVServer.Variable)(local_variables1[1]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(local_variables1[2]));
			session = ((object)(local_variables1[12]));
			scriptArguments = ((object)(local_variables1[13]));
			return_value = ((object)(local_variables1[14]));
			// Points the Changing binding at the RUN variable just returned.
			changingTarget.obj = (Microsoft.JScript.Convert.ToObject(runVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
			// JScript truthiness: for example, true or 1 lets the rule go on, while false, 0 or
			// null skips straight to the final frame write.
			if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true))
			{
				// Same aliasing as for Changing: one LateBinding, read through valueRead once
				// valueTarget.obj is set.
				Microsoft.JScript.LateBinding valueRead = value;
				Microsoft.JScript.LateBinding valueTarget = value;
				// The RUN variable is looked up a second time, matching the two separate edvar
				// calls in the script's && condition.
				object[] local_variables2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				local_variables2[0] = edvClient;
				local_variables2[1] = edvSender;
				local_variables2[2] = edvJSData;
				local_variables2[3] = edvcodelinked;
				local_variables2[4] = edvar;
				local_variables2[5] = edvarlinked;
				local_variables2[6] = edvarvalue;
				local_variables2[7] = edvarvalueserialized;
				local_variables2[8] = edvarname;
				local_variables2[9] = edvnew;
				local_variables2[10] = edvcode;
				local_variables2[11] = edvDebugPause;
				local_variables2[12] = session;
				local_variables2[13] = scriptArguments;
				local_variables2[14] = return_value;
				// Second lookup of the RUN variable, this time to read its Value.
				runVariableForValue = ((Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, (new object[] {
							".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN"}), false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				object[] local_variables3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = ((EDV.EDVServer.Client)(local_variables3[0]));
				edvSender = ((EDV.EDVServer.Variable)(local_variables3[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(local_variables3[2]));
				session = ((object)(local_variables3[12]));
				scriptArguments = ((object)(local_variables3[13]));
				return_value = ((object)(local_variables3[14]));
				// Points the Value binding at the freshly returned RUN variable.
				valueTarget.obj = (Microsoft.JScript.Convert.ToObject(runVariableForValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
				// Only a truthy Value leads to the Where call. For example, Changing true with
				// Value false does nothing.
				if (Microsoft.JScript.Convert.ToBoolean(valueRead.GetNonMissingValue(), true))
				{
					// Copies the locals into the frame before the PROCESS lookup, for the same
					// reason as before the first edvar call.
					object[] local_variables4 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
					local_variables4[0] = edvClient;
					local_variables4[1] = edvSender;
					local_variables4[2] = edvJSData;
					local_variables4[3] = edvcodelinked;
					local_variables4[4] = edvar;
					local_variables4[5] = edvarlinked;
					local_variables4[6] = edvarvalue;
					local_variables4[7] = edvarvalueserialized;
					local_variables4[8] = edvarname;
					local_variables4[9] = edvnew;
					local_variables4[10] = edvcode;
					local_variables4[11] = edvDebugPause;
					local_variables4[12] = session;
					local_variables4[13] = scriptArguments;
					local_variables4[14] = return_value;
					object[] local_variables5 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
					local_variables5[0] = edvClient;
					local_variables5[1] = edvSender;
					local_variables5[2] = edvJSData;
					local_variables5[3] = edvcodelinked;
					local_variables5[4] = edvar;
					local_variables5[5] = edvarlinked;
					local_variables5[6] = edvarvalue;
					local_variables5[7] = edvarvalueserialized;
					local_variables5[8] = edvarname;
					local_variables5[9] = edvnew;
					local_variables5[10] = edvcode;
					local_variables5[11] = edvDebugPause;
					local_variables5[12] = session;
					local_variables5[13] = scriptArguments;
					local_variables5[14] = return_value;
					// Resolves the RUN.PROCESS variable through edvar.
					object processVariable = ((Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, (new object[] {
								".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.RUN.PROCESS"}), false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
					// Reads back the slots EdvVar may have written.
					object[] local_variables6 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(local_variables6[0]));
					edvSender = ((EDV.EDVServer.Variable)(local_variables6[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(local_variables6[2]));
					session = ((object)(local_variables6[12]));
					scriptArguments = ((object)(local_variables6[13]));
					return_value = ((object)(local_variables6[14]));
					// If the PROCESS variable is a script object of this same kind, Where is
					// called on it directly, with null client, sender and call data.
					EDV.EDVServer.EDVJSC.JSCVariable scriptVariable = processVariable as EDV.EDVServer.EDVJSC.JSCVariable;
					if ((scriptVariable != null))
						scriptVariable.Where((EDV.EDVServer.Client)null, (EDV.EDVServer.Variable)null, (EDV.EDVServer.EDVJSData)null);
					else
					{
						// Any other object gets a late-bound Where with no arguments, found by
						// name at run time.
						object targetObject = ((processVariable));
						where.obj = (Microsoft.JScript.Convert.ToObject(targetObject, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
						where.Call((new object[] {
								}), false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					}
					// Reads back the frame after Where, in case the called code changed these
					// slots.
					object[] local_variables7 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(local_variables7[0]));
					edvSender = ((EDV.EDVServer.Variable)(local_variables7[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(local_variables7[2]));
					session = ((object)(local_variables7[12]));
					scriptArguments = ((object)(local_variables7[13]));
					return_value = ((object)(local_variables7[14]));
				}
			}
			// Final write of the locals into the frame, just before the finally pops it.
			object[] local_variables8 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
			local_variables8[0] = edvClient;
			local_variables8[1] = edvSender;
			local_variables8[2] = edvJSData;
			local_variables8[3] = edvcodelinked;
			local_variables8[4] = edvar;
			local_variables8[5] = edvarlinked;
			local_variables8[6] = edvarvalue;
			local_variables8[7] = edvarvalueserialized;
			local_variables8[8] = edvarname;
			local_variables8[9] = edvnew;
			local_variables8[10] = edvcode;
			local_variables8[11] = edvDebugPause;
			local_variables8[12] = session;
			local_variables8[13] = scriptArguments;
			local_variables8[14] = return_value;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Returns return_value as last read from slot 14.
			return return_value;
		}
		
		/// <summary>
		/// HasThisObject and HasEngine make the runtime pass the this object and the engine as the
		/// first two parameters. IsNested makes the function see the frame of ValueFromScript as
		/// its parent scope.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The parent of the top scope is the frame of ValueFromScript, where slot 0 holds
			// edvClient and slot 2 holds edvJSData.
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			object[] outer_variables = ((Microsoft.JScript.StackFrame)(scope_chain)).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = ((EDV.EDVServer.Client)(outer_variables[0]));
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = ((EDV.EDVServer.EDVJSData)(outer_variables[2]));
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			// Late-bound ToString on the Value of the variable named by pvarlink.
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object return_value;
			// For example, if that variable holds "A.B" and psubvar is ".C", edvcode is asked for
			// "A.B.C", using the caller's client and call data.
			return_value = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			// Writes slots 0 and 2 back to the parent frame. ValueFromScript reads them again
			// after each call.
			Microsoft.JScript.ScriptObject scope_chain1;
			scope_chain1 = v.ScriptObjectStackTop().GetParent();
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(scope_chain1)).localVars;
			local_variables1[0] = edvClient;
			local_variables1[2] = edvJSData;
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			object[] outer_variables = ((Microsoft.JScript.StackFrame)(scope_chain)).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = ((EDV.EDVServer.Client)(outer_variables[0]));
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = ((EDV.EDVServer.EDVJSData)(outer_variables[2]));
			EDV.EDVInterfaces.IVariable return_value;
			// With a sender, the name is resolved through the sender's indexer: edvar("X", s)
			// gives s["X"]. Without one, the server looks it up using the client and call data
			// from the frame.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return_value = edvSender[varName];
			else
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scope_chain1;
			scope_chain1 = v.ScriptObjectStackTop().GetParent();
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(scope_chain1)).localVars;
			// Writes the context back to slots 0 and 2 of the caller's frame.
			local_variables1[0] = edvClient;
			local_variables1[2] = edvJSData;
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			object[] outer_variables = ((Microsoft.JScript.StackFrame)(scope_chain)).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = ((EDV.EDVServer.Client)(outer_variables[0]));
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = ((EDV.EDVServer.EDVJSData)(outer_variables[2]));
			// Late-bound ToString turns the link variable's Value into a name.
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable return_value;
			// For example, if the variable "LINK" holds "A.B", the result is the variable "A.B",
			// looked up with the same client and call data.
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scope_chain1;
			scope_chain1 = v.ScriptObjectStackTop().GetParent();
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(scope_chain1)).localVars;
			local_variables1[0] = edvClient;
			local_variables1[2] = edvJSData;
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			object[] outer_variables = ((Microsoft.JScript.StackFrame)(scope_chain)).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = ((EDV.EDVServer.Client)(outer_variables[0]));
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = ((EDV.EDVServer.EDVJSData)(outer_variables[2]));
			object return_value;
			// Looks up the variable and returns only its Value.
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scope_chain1;
			scope_chain1 = v.ScriptObjectStackTop().GetParent();
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(scope_chain1)).localVars;
			local_variables1[0] = edvClient;
			local_variables1[2] = edvJSData;
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			object[] outer_variables = ((Microsoft.JScript.StackFrame)(scope_chain)).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = ((EDV.EDVServer.Client)(outer_variables[0]));
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = ((EDV.EDVServer.EDVJSData)(outer_variables[2]));
			object value;
			object return_value;
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			// Reads the serialized form of the variable's value.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// Finds IsArray through late-bound GetType, so the check runs on the runtime type of
			// the value.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			// For an array such as a byte[], the result is DBNull.Value, JScript's null. A string
			// or number is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return_value = System.DBNull.Value;
			else
				return_value = value;
			Microsoft.JScript.ScriptObject scope_chain1;
			scope_chain1 = v.ScriptObjectStackTop().GetParent();
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(scope_chain1)).localVars;
			local_variables1[0] = edvClient;
			local_variables1[2] = edvJSData;
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			object[] outer_variables = ((Microsoft.JScript.StackFrame)(scope_chain)).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = ((EDV.EDVServer.Client)(outer_variables[0]));
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = ((EDV.EDVServer.EDVJSData)(outer_variables[2]));
			string return_value;
			// Same resolution as EdvVar, but only the Name of the found variable is returned.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return_value = edvSender[varName].Name;
			else
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			Microsoft.JScript.ScriptObject scope_chain1;
			scope_chain1 = v.ScriptObjectStackTop().GetParent();
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(scope_chain1)).localVars;
			local_variables1[0] = edvClient;
			local_variables1[2] = edvJSData;
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient;
			// Reads only slot 0, because building or cloning a variable needs the client and not
			// the call data.
			edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scope_chain)).localVars[0]));
			EDV.EDVInterfaces.IVariable return_value;
			// With no newName, the result is the variable made from the model. With a newName, the
			// client clones that variable under the new name.
			if ((newName == null))
				return_value = EDV.EDVServer.Variable.FromModel(source);
			else
				return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
			Microsoft.JScript.ScriptObject scope_chain1;
			scope_chain1 = v.ScriptObjectStackTop().GetParent();
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(scope_chain1)).localVars;
			// Writes back slot 0 only, matching the single slot read above.
			local_variables1[0] = edvClient;
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			object[] outer_variables = ((Microsoft.JScript.StackFrame)(scope_chain)).localVars;
			EDV.EDVServer.Client edvClient;
			edvClient = ((EDV.EDVServer.Client)(outer_variables[0]));
			EDV.EDVServer.EDVJSData edvJSData;
			edvJSData = ((EDV.EDVServer.EDVJSData)(outer_variables[2]));
			object return_value;
			// With no args, the called code gets the caller's call data, and so the caller's
			// arguments. Otherwise args is wrapped in new EDVJSData.
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null)) ?
				edvJSData :
				new EDV.EDVServer.EDVJSData(args));
			Microsoft.JScript.ScriptObject scope_chain1;
			scope_chain1 = v.ScriptObjectStackTop().GetParent();
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(scope_chain1)).localVars;
			local_variables1[0] = edvClient;
			local_variables1[2] = edvJSData;
			return return_value;
		}
		/// <summary>
		/// HasStackFrame here gives this method its own frame, with slots 0 to 6 for line,
		/// localValues, thisObject, toEval, msg, return value and edvJSData, so that text evaluated
		/// while paused can read and assign those names.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			// msg holds the value of the last exception caught during evaluation.
			object msg = null;
			object return_value = null;
			Microsoft.JScript.ScriptObject scope_chain;
			scope_chain = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData;
			// Slot 2 of the parent frame is the call data of ValueFromScript.
			edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scope_chain)).localVars[2]));
			string toEval;
			// Each pass hands EDVDebug.Pause the debug id (0 when there is no call data), the
			// line, the current localValues and a this object, which falls back to @this when
			// thisObject is null. A non-null answer is text to evaluate, and null ends the pause.
			// For example, an answer of "1+1" makes localValues 2, which the next Pause call
			// receives.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ?
					edvJSData.edvDebugId :
					0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ?
					thisObject :
					@this)) != null)
			{
				try
				{
					// Before evaluating, copies edvJSData into the parent frame and this method's
					// locals into its own frame, because JScriptEvaluate resolves names against
					// the engine's current scopes.
					Microsoft.JScript.ScriptObject outer_scope = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(outer_scope)).localVars[2] = edvJSData;
					object[] localsFromStackFrame2 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					localsFromStackFrame2[0] = (object)(line);
					localsFromStackFrame2[1] = localValues;
					localsFromStackFrame2[2] = thisObject;
					localsFromStackFrame2[3] = toEval;
					localsFromStackFrame2[4] = msg;
					localsFromStackFrame2[5] = return_value;
					localsFromStackFrame2[6] = edvJSData;
					// Evaluates the debugger's text in the scope of this call.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads everything back, since the evaluated text may have assigned to these
					// names. For example, "line = 5" changes the line passed to the next Pause
					// call.
					Microsoft.JScript.ScriptObject scope_chain1;
					scope_chain1 = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scope_chain1)).localVars[2]));
					object[] localsFromStackFrame3 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(localsFromStackFrame3[0], System.TypeCode.Int32, false)));
					localValues = localsFromStackFrame3[1];
					thisObject = localsFromStackFrame3[2];
					toEval = Microsoft.JScript.Convert.ToString(localsFromStackFrame3[3], true);
					msg = localsFromStackFrame3[4];
					return_value = localsFromStackFrame3[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(localsFromStackFrame3[6]));
					// The evaluation result then overwrites localValues, even if the text assigned
					// localValues itself.
					localValues = evalResult;
				}
				catch (System.Exception @__ex)
				{
					// On failure, localValues becomes "Error : " plus the exception text, so the
					// debugger sees the message on the next Pause call and the loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(@__ex, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop ends, writes edvJSData back to the parent frame and the locals to
			// this frame, so both frames hold the last values.
			Microsoft.JScript.ScriptObject final_scope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(final_scope)).localVars[2] = edvJSData;
			object[] local_variables1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			local_variables1[0] = (object)(line);
			local_variables1[1] = localValues;
			local_variables1[2] = thisObject;
			local_variables1[3] = toEval;
			local_variables1[4] = msg;
			local_variables1[5] = return_value;
			local_variables1[6] = edvJSData;
		}
	}
}
