/*
 * Runs a change handler for a server variable: when the CHECK variable reports Changing, it reads
 * the import DATATABLE value and filters its rows with Select for ones marked Selected and Purge,
 * excluding two Titre values. It sets the CONFIRMPURGES variable to true when no row matches and
 * to false otherwise, then sets a CHECKED flag to true. ValueFromScript runs this on a JScript
 * stack frame of 17 slots holding the client, sender, script data, nine helper script functions
 * bound to static methods below, and the script's own variables. Helpers read the client and
 * script data from the parent frame and write them back, and CallFunction syncs the C# locals
 * array with the frame around every call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using Microsoft.JScript;
	using System.Diagnostics;
	using System.Data.SqlClient;
	using EDV;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	
	/// <summary>
	/// Instances are created per server Variable and attached to it through jscObject. The static
	/// members hold values set once when the type is first used.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_CONFIRMPURGES_CHECK_ONCHANGING : JSCVariable {
		
		/// <summary>
		/// Holds script text assigned once by the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1833186701665421000000d;
		
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once per type, before first use, and only fills the static fields.
		/// </summary>
		static __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_CONFIRMPURGES_CHECK_ONCHANGING() {
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES.CHECK\").Changing)\r\n{\r\n\t" +
"var lDataTable = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE\").Value;\r\n\tvar lPurges=lDataTable.Se" +
"lect(\"Selected <> 0 AND Purge <> 0 AND Titre <> \'Quotas\' AND Titre <> \'QuotasGrp\'\");\r\n\tif (lPurg" +
"es.length == 0)\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES\").Value = true;\r\n\te" +
"lse\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES\").Value = false;\r\n\tedvar(\".{J" +
"ARLOT}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES.CHECKED\").Value = true;\r\n}\r\n";
			_edvjsc_line = 51271;
		}
		
		/// <summary>
		/// Links this object and the variable both ways: me points to v, and v.jscObject points
		/// back here.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_CONFIRMPURGES_CHECK_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			// The assignment to me happens inside the test, so me is set even on the early return.
			// Only when v is not JScript-equal to DBNull.Value does the variable get jscObject
			// set.
			if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), System.DBNull.Value)) {
				return;
			}
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Wraps JScriptFunctionDeclaration with this class's type handle, so methodName is
		/// resolved as a static method of this class. The fields array gives the nested function's
		/// own frame layout, and text is the script shown for it.
		/// </summary>
		private static Microsoft.JScript.ScriptFunction DeclareFunction(Microsoft.JScript.Vsa.VsaEngine engine, string name, string methodName, string[] parameters, Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, string text) {
			return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_CONFIRMPURGES_CHECK_ONCHANGING).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}
		
		/// <summary>
		/// Returns the local slot array of the frame on top of the engine's scope stack, which
		/// inside ValueFromScript is the 17-slot frame it pushed.
		/// </summary>
		private static object[] StackLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
		}
		
		/// <summary>
		/// Returns the slots of the frame one level below the top. The nested helpers use it to
		/// reach slots 0 and 2, which hold the client and the script data in ValueFromScript's
		/// layout.
		/// </summary>
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
		}
		
		/// <summary>
		/// Copies the whole C# array over the frame's slots, so the array must not be longer than
		/// the frame; here both have 17 entries.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
			System.Array.Copy(locals, StackLocals(engine), locals.Length);
		}
		
		/// <summary>
		/// The casts on slots 0 to 2 throw InvalidCastException if something stored a value of
		/// another type there. Slots 3 to 11 hold the helper functions, are not reloaded and keep
		/// their array values.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
			object[] frame = StackLocals(engine);
			locals[0] = (EDV.EDVServer.Client)(frame[0]);
			locals[1] = (EDV.EDVServer.Variable)(frame[1]);
			locals[2] = (EDV.EDVServer.EDVJSData)(frame[2]);
			// Slots 12 onward (session, arguments, lDataTable, lPurges, return value) are copied
			// back as is, so a value written to the array but not yet stored to the frame is
			// overwritten here.
			for (int index = 12; index < locals.Length; index++) {
				locals[index] = frame[index];
			}
		}
		
		/// <summary>
		/// Calls a script function with one argument while keeping the array and the frame
		/// consistent.
		/// </summary>
		private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, object function, object argument) {
			// Stores first so the called function sees current values in the frame.
			StoreLocals(engine, locals);
			// The call uses the default this object of the current scope and passes exactly one
			// argument, the value given.
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {
						argument}, false, false, engine);
			// Reloads afterwards because helpers write the client and script data back into the
			// frame, and those writes must reach the array.
			LoadLocals(engine, locals);
			return result;
		}
		
		/// <summary>
		/// Looks up a variable through the edvar script function, then assigns the late-bound Value
		/// property on the returned object.
		/// </summary>
		private static void SetVariableValue(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, object edvar, string varName, object value) {
			Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
			// ToObject wraps the call result so that LateBinding can set a property on it. The
			// edvar call goes through CallFunction, so the locals are synced.
			valueBinding.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, locals, edvar, varName), engine);
			valueBinding.SetValue(value);
		}
		
		/// <summary>
		/// Writes the client to slot 0 and the script data to slot 2 of the parent frame. Every
		/// helper ends with this, so the caller's frame sees the values it used.
		/// </summary>
		private static void StoreClientData(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			object[] parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
		}
		
		/// <summary>
		/// HasStackFrame tells the engine that this method pushes and pops its own frame, which the
		/// body does explicitly.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// This object supplies the engine that all late-bound calls and frame operations below
			// use.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// Pushes the frame whose slot numbers the rest of the class relies on. Slots 0 to 2
			// hold the arguments, 3 to 11 the helper functions, and 12 to 16 the script variables
			// and the return value. Changing an index here means changing LoadLocals,
			// StoreClientData and every locals[n] use.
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
					new Microsoft.JScript.JSLocalField("lDataTable", typeof(object).TypeHandle, 14),
					new Microsoft.JScript.JSLocalField("lPurges", typeof(object).TypeHandle, 15),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 16)}, engine);
			// Mirrors the frame slot by slot. Both must be 17 long for StoreLocals and LoadLocals
			// to line up.
			object[] locals = new object[17];
			// Everything after the push sits in try, so the finally always pops the frame, even if
			// a lookup or Select throws.
			try {
				// Each helper is created as a ScriptFunction and kept in its slot. It is
				// referenced by name from script text and from debugger evaluation.
				locals[3] = DeclareFunction(engine, "edvcodelinked", "EdvCodeLinked", new string[] {
							"pvarlink",
							"psubvar"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
						"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Valu" +
						"e.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				// Kept in a C# local as well as slot 4, because this method calls it directly
				// through CallFunction and SetVariableValue.
				Microsoft.JScript.ScriptFunction edvar = DeclareFunction(engine, "edvar", "Edvar", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
						"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edv" +
						"Server.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				// Storing edvar in slot 4 makes it visible by name in the frame.
				locals[4] = edvar;
				// Resolves one level of indirection: the named variable's Value, turned into a
				// string, is the name of the variable to return.
				locals[5] = DeclareFunction(engine, "edvarlinked", "EdvarLinked", new string[] {
							"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(e" +
						"dvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, ed" +
						"vJSData);\r\n\t\t\t}");
				// Declares a helper that returns just the Value of a variable looked up by name.
				locals[6] = DeclareFunction(engine, "edvarvalue", "EdvarValue", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, e" +
						"dvClient, edvJSData).Value;\r\n\t\t\t}");
				// Declares a helper that returns a variable's ValueSerialized, with array results
				// replaced.
				locals[7] = DeclareFunction(engine, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServ" +
						"er.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetTy" +
						"pe().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				// Declares a helper that returns a variable's Name, using edvSender as the lookup
				// source when it is given.
				locals[8] = DeclareFunction(engine, "edvarname", "EdvarName", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String" +
						" {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t" +
						"\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				// Declares a helper that builds a Variable from a model, cloned under a new name
				// through the client when one is given.
				locals[9] = DeclareFunction(engine, "edvnew", "EdvNew", new string[] {
							"source",
							"newName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == unde" +
						"fined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variab" +
						"le.FromModel(source), newName);\r\n\t\t\t}");
				// Declares a helper that runs server code, with fresh script data built from args
				// when args is given.
				locals[10] = DeclareFunction(engine, "edvcode", "EdvCode", new string[] {
							"pvar",
							"args"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pv" +
						"ar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				// The only helper declared with mustSaveStackLocals true, because EdvDebugPause
				// pushes its own frame and reads it back after each evaluation.
				locals[11] = DeclareFunction(engine, "edvDebugPause", "EdvDebugPause", new string[] {
							"line",
							"localValues",
							"thisObject"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("msg:675", typeof(object).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void" +
						" {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSDa" +
						"ta == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefine" +
						"d || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalVal" +
						"ues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error :" +
						" \" + msg; }\r\n\t\t\t}");
				// Uses the loose equality token, so a length of 0 compares equal to 0 whether it
				// arrives as an int or a double.
				Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)JSToken.Equal);
				// Slots 0 to 2 are filled before any helper runs, because the helpers read them
				// from this frame as their parent.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Session gets the client's jsObject, or null when the client is JScript-equal to
				// DBNull.Value.
				locals[12] = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
				// Arguments comes from the script data in the same way, null when the script data
				// is JScript-equal to DBNull.Value.
				locals[13] = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
				// Reads Changing late-bound on the CHECK variable. Nothing below runs unless that
				// value is truthy.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				changing.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES.CHECK"), engine);
				// ToBoolean applies JScript truthiness, so for example 0, null or an empty string
				// count as false.
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
					Microsoft.JScript.LateBinding dataTableValue = new Microsoft.JScript.LateBinding("Value");
					// Fetches the DATATABLE variable through edvar and reads its Value.
					dataTableValue.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE"), engine);
					// Stored in slot 14 and then pushed to the frame at once, otherwise the
					// LoadLocals after Select would overwrite slot 14 with the frame's older
					// value.
					locals[14] = dataTableValue.GetNonMissingValue();
					StoreLocals(engine, locals);
					// Calls Select on the table value with a row filter string. Only rows with
					// nonzero Selected and Purge and a Titre outside the two excluded values
					// match.
					Microsoft.JScript.LateBinding select = new Microsoft.JScript.LateBinding("Select");
					select.obj = Microsoft.JScript.Convert.ToObject(locals[14], engine);
					// The late-bound call runs between a store and a load of the locals, like
					// CallFunction does.
					object purges = select.Call(new object[] {
								"Selected <> 0 AND Purge <> 0 AND Titre <> \'Quotas\' AND Titre <> \'QuotasGrp\'"}, false, false, engine);
					LoadLocals(engine, locals);
					// Assigned only after LoadLocals, because the reload copies slot 15 from the
					// frame and would otherwise discard the result.
					locals[15] = purges;
					// Reads the length of the Select result to count the matching rows.
					Microsoft.JScript.LateBinding length = new Microsoft.JScript.LateBinding("length");
					length.obj = Microsoft.JScript.Convert.ToObject(locals[15], engine);
					// Example: if two rows still match the filter, length is 2, the test fails and
					// CONFIRMPURGES gets false. With zero matches it gets true.
					if (equality.EvaluateEquality(length.GetNonMissingValue(), 0)) {
						SetVariableValue(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES", true);
					}
					else {
						SetVariableValue(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES", false);
					}
					// Set in both branches, after CONFIRMPURGES, so the flag is raised only once
					// the decision has been written.
					SetVariableValue(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES.CHECKED", true);
				}
				// Final store so the frame holds the last slot values before it is popped.
				StoreLocals(engine, locals);
			}
			finally {
				// Pops the frame pushed at the start, keeping the engine's scope stack balanced.
				engine.PopScriptObject();
			}
			// Slot 16 is never written in this method, so the call returns null.
			return locals[16];
		}
		
		/// <summary>
		/// IsNested and HasEngine mean the engine passes this object and itself in, and the method
		/// reaches the caller's slots through ParentLocals.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
			// Reads the client and script data from the caller's frame, not from parameters.
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Looks up pvarlink and takes its Value, on which ToString is then called late-bound.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The string form of that Value is joined with psubvar and run as server code.
			// Example: a Value of "A.B" and psubvar ".C" run "A.B.C".
			object result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
			StoreClientData(engine, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Main variable lookup used by the handler. It returns an IVariable either from the sender
		/// or from the server.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// When edvSender is not JScript-equal to null, the name is looked up through the
			// sender's indexer. Otherwise edvServer.edvar resolves it for the current client and
			// script data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes the client and script data back to the caller's frame, like every helper
			// here.
			StoreClientData(engine, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Two lookups: the first variable's Value, converted to a string, names the second
		/// variable, which is the result.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// ToString with true applies JScript string conversion to the late-bound ToString
			// result before the second lookup.
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			StoreClientData(engine, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Returns only the Value, after a server lookup with the caller's client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreClientData(engine, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Returns a variable's ValueSerialized, except that an array result becomes DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] parentLocals = ParentLocals(engine);
			object value;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// Asks IsArray on the runtime type of the serialized value, through two late-bound
			// steps.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			// A non-array value, including a string or number, is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
			StoreClientData(engine, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Same lookup choice as Edvar, returning only the Name of the variable found.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ParentLocals(engine);
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			StoreClientData(engine, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Builds a Variable from a model object, cloned under a new name through the client when
		/// one is given.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentLocals(engine)[0]));
			// With no name, the FromModel result is returned directly without involving the
			// client.
			if ((newName == null)) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				// With a name, the client clones the FromModel result under newName.
				result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			// Only the client slot is written back, because this helper does not read the script
			// data.
			ParentLocals(engine)[0] = edvClient;
			return result;
		}
		
		/// <summary>
		/// Runs server code for pvar with the caller's client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// When args is null, the caller's script data is reused. Otherwise a new EDVJSData is
			// built from args for that call only, and the caller's data is what gets written back.
			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
			StoreClientData(engine, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Writes the debugger helper's values into its own frame slots 0 to 6, matching the fields
		/// declared for edvDebugPause, so evaluated text can read them by name.
		/// </summary>
		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
			object[] locals = StackLocals(engine);
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
		
		/// <summary>
		/// Runs a debugger loop that evaluates text handed back by the pause call until that call
		/// returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
			object msg = default(object);
			object returnValue = default(object);
			string toEval;
			// Script data comes from slot 2 of the caller's frame.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(engine)[2]));
			// The debug id is 0 when the script data is JScript-equal to DBNull.Value. The this
			// object passed is thisObject unless it is null or DBNull, in which case @this is
			// used.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : ((long)(0))), line, localValues, (!((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null) {
				try {
					// Before each evaluation the current values go to both frames, so the
					// evaluated text sees and may change them.
					ParentLocals(engine)[2] = edvJSData;
					StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
					// Evaluates the returned text in the engine's current scope, which is this
					// helper's frame.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads every value back, so assignments made by the evaluated text to line,
					// thisObject or the script data take effect.
					edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocals(engine)[2]));
					object[] locals = StackLocals(engine);
					line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
					// The evaluation result replaces localValues and is what the next pause call
					// receives, overriding any assignment to localValues made in the text.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// A failed evaluation does not end the loop; the error text becomes
					// localValues for the next pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the final values are stored to both frames once more.
			ParentLocals(engine)[2] = edvJSData;
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}
	}
}
