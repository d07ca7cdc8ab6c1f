/*
 * Runs a server-side JScript handler for the NEWROW variable of the LIEUDIT data table. When
 * NEWROW is changing and its value is truthy, it sets DTMAXID.OPEN and reads Rows[0]["NewId"] from
 * DTMAXID. It pads a one-character id with a leading "0", writes that id to ROW.ID and "Nouveau"
 * to ROW.DESIGNATION, copies ROWSCOUNT's value into ROW, then sets DTMAXID.CLOSE. ValueFromScript
 * pushes a JScript stack frame of sixteen slots and builds nine nested script functions bound to
 * the static Edv* methods. A C# locals array is kept mirrored with that frame around every script
 * call, and the nested functions read and write the client and script data through slots 0 and 2
 * of the enclosing frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using System.Diagnostics;
	using Microsoft.JScript;
	
	
	/// <summary>
	/// A JSCVariable subclass that holds one script. Its constructor links a server Variable to
	/// this instance, and ValueFromScript carries out the script each time the server asks for it.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_ONCHANGING : JSCVariable {
		
		// Public fields
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1.8331867016658435E+21;
		
		/// <summary>
		/// Assigned once, in the static constructor, and read nowhere else in this class.
		/// </summary>
		public static int _edvjsc_line;
		
		// Static constructors
		static __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_ONCHANGING() {
			// Keeps the JScript text that ValueFromScript carries out step by step. The text and
			// the C# body describe the same steps, so editing one without the other leaves them
			// disagreeing.
			global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_ONCHANGING._edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW"").Changing && edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW"").Value)
{
	edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW.DTMAXID.OPEN"").Value = true;

	var lNewId = (edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW.DTMAXID"").Value).Rows[0].Item[""NewId""].ToString();
	if (lNewId.Length == 1) lNewId = ""0"" + lNewId;
	edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"").Value = lNewId;
	edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION"").Value=""Nouveau"";
	edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW"").Value = edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROWSCOUNT"").Value;

	edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW.DTMAXID.CLOSE"").Value = true;
}
";
			global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_ONCHANGING._edvjsc_line = 22467;
		}
		
		// Initialization
		private void InitializeScript() {
		}
		
		// Constructor
		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_ONCHANGING(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient) {
			this.InitializeScript();
			// The assignment to this.me happens inside the comparison, so me is set even on the
			// early return. When v compares equal to DBNull.Value under JScript equality, the
			// back-link below is skipped.
			if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), global::System.DBNull.Value)) {
				return ;
			}
			// Points the variable back at this script object, which ties each Variable to at most
			// one instance of this class.
			this.me.jscObject = this;
		}
		
		// Function ValueFromScript
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData) {
			// The engine fetched here is used for every late-bound call and conversion in the
			// method, and for the frame pop in the finally block.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// Declares the frame's sixteen named slots. The indexes must match the locals array
			// built further down and the slot numbers used by LoadLocals: 0–2 for the arguments,
			// 3–11 for the nested functions, 12 for session, 13 for arguments, 14 for lNewId and
			// 15 for the return value. Reordering one list without the others puts values under
			// the wrong names.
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
							new Microsoft.JScript.JSLocalField("lNewId", typeof(object).TypeHandle, 14),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)},
					engine);
			// Stays null if anything throws before the array is built. The finally block does not
			// read it, so an early failure only propagates the exception.
			object[] locals = null;
			try {
				// Each JScriptFunctionDeclaration binds a script-visible name to a static method
				// of this type, found by the name in the third argument. It also gives that
				// function's own slot layout and source text. The trailing edvClient and edvJSData
				// fields name the outer variables that the nested method reads from its parent
				// frame.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
							"pvarlink",
							"psubvar"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
				// edvar is the lookup behind every variable access in the script body. Called with
				// only a name, it resolves the variable through edvServer.edvar with this call's
				// client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvar", "EdvVar", new string[] {
							"varName",
							"edvSender"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
				// edvarlinked reads a variable whose value is the name of another variable, and
				// returns that second variable.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
							"varLinkName"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
					false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
							"varName"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
					false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
				// edvarvalueserialized returns the variable's ValueSerialized, except when that
				// value is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
							"varName"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvarname", "EdvVarName", new string[] {
							"varName",
							"edvSender"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
				// edvnew builds a variable with Variable.FromModel, and clones it under newName
				// through the client when a name is given.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvnew", "EdvNew", new string[] {
							"source",
							"newName"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
					false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
				// edvcode forwards to edvServer.edvcode. It reuses this call's script data unless
				// separate args are supplied.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvcode", "EdvCode", new string[] {
							"pvar",
							"args"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
				// The only nested function declared with true as the first flag, and the only one
				// whose method is marked HasStackFrame. It has its own frame of seven slots, which
				// StorePauseLocals fills.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
							"line",
							"localValues",
							"thisObject"},
					new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("msg:304", typeof(object).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
					true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
				// Each late-bound property access in the script gets its own LateBinding. That is
				// why Value appears seven times: one instance for each access site, each with its
				// target object set just before use.
				LateBinding Changing = new LateBinding("Changing");
				LateBinding Value = new LateBinding("Value");
				LateBinding Value0 = new LateBinding("Value");
				LateBinding Value1 = new LateBinding("Value");
				LateBinding Rows = new LateBinding("Rows");
				LateBinding Item = new LateBinding("Item");
				LateBinding ToString = new LateBinding("ToString");
				LateBinding Length = new LateBinding("Length");
				// Implements the script's == test between lNewId.Length and 1 using JScript
				// equality rules.
				Equality Equality1 = new Microsoft.JScript.Equality((int)JSToken.Equal);
				LateBinding Value2 = new LateBinding("Value");
				LateBinding Value3 = new LateBinding("Value");
				LateBinding Value4 = new LateBinding("Value");
				LateBinding Value5 = new LateBinding("Value");
				LateBinding Value6 = new LateBinding("Value");
				// session becomes the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value. arguments follows the same rule with edvJSData.Arguments.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Slot order mirrors the frame declaration above. Slots 14 (lNewId) and 15 (return
				// value) start null.
				locals = new object[] {
							edvClient, edvSender, edvJSData,
							edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
							session, arguments, null, null};
				// CallInFrame calls edvar with one argument, so EdvVar sees a null edvSender and
				// resolves the name through edvServer.edvar. Changing then reads the Changing
				// property of that variable.
				Changing.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW"), engine);
				// ToBoolean uses JScript truthiness, so a missing, zero or empty Changing value
				// skips the whole body.
				if (Microsoft.JScript.Convert.ToBoolean(Changing.GetNonMissingValue(), true)) {
					// The variable is looked up again rather than reused, because the script
					// evaluates edvar(...) separately for .Changing and for .Value. Both parts of
					// the && must be truthy to go on.
					Value.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW"), engine);
					if (Microsoft.JScript.Convert.ToBoolean(Value.GetNonMissingValue(), true)) {
						Value0.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW.DTMAXID.OPEN"), engine);
						// OPEN is set before DTMAXID's rows are read, and CLOSE only after ROW has
						// been filled. Any reordering of these steps should keep that bracket
						// around the reads and writes.
						Value0.SetValue(true);
						
						Value1.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW.DTMAXID"), engine);
						// Rows is read from DTMAXID's Value, which the script treats as a table
						// with rows.
						Rows.obj = Microsoft.JScript.Convert.ToObject(Value1.GetNonMissingValue(), engine);
						// Passing true for the bracket flag makes this an index access, Rows[0],
						// rather than a method call. The next Item call does the same to read
						// Item["NewId"].
						object firstRow = Rows.Call(new object[] { 0 }, false, true, engine);
						// A late-bound call can run script code that changes the frame, so the C#
						// locals are refreshed after each call.
						this.LoadLocals(locals);
						Item.obj = Microsoft.JScript.Convert.ToObject(firstRow, engine);
						object newIdItem = Item.Call(new object[] { "NewId" }, false, true, engine);
						this.LoadLocals(locals);
						object newIdText;
						// A non-null item is converted with .NET ToString. For example, a NewId of
						// 7 gives the text "7".
						if (newIdItem != null) {
							newIdText = newIdItem.ToString();
						} else {
							ToString.obj = Microsoft.JScript.Convert.ToObject(newIdItem, engine);
							newIdText = ToString.Call(new object[0], false, false, engine);
						}
						this.LoadLocals(locals);
						// The text goes into slot 14, the frame's lNewId, so the padding step and
						// later writes read it from the shared locals.
						locals[14] = newIdText;
						Length.obj = Microsoft.JScript.Convert.ToObject(locals[14], engine);
						// Only a length equal to 1 is padded. "7" becomes "07", while "12" or
						// "123" stay as they are, and an empty string stays empty.
						if (Equality1.EvaluateEquality(Length.GetNonMissingValue(), 1)) {
							locals[14] = string.Concat("0", Microsoft.JScript.Convert.ToString(locals[14], true));
						}
						
						// Writes the padded id into ROW.ID by assigning to that variable's Value.
						Value2.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"), engine);
						Value2.SetValue(locals[14]);
						Value3.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION"), engine);
						Value3.SetValue("Nouveau");
						// ROW receives ROWSCOUNT's current value. For example, a count of 5 sets
						// ROW's value to 5. The value is read first, and then the assignment is
						// made.
						Value4.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW"), engine);
						Value5.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROWSCOUNT"), engine);
						Value4.SetValue(Value5.GetNonMissingValue());
						
						// Setting CLOSE to true is the script's last step, reached only on the
						// path where NEWROW was changing and truthy.
						Value6.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW.DTMAXID.CLOSE"), engine);
						Value6.SetValue(true);
					}
				}
				// Pushes the final C# locals into the frame before it is popped.
				this.StoreLocals(locals);
			}
			finally {
				// Pops the frame pushed before the try block, even when a step throws, so the
				// engine's scope stack stays balanced for later scripts.
				engine.PopScriptObject();
			}
			// The script body never assigns a return value, so this hands back whatever slot 15
			// holds after the last LoadLocals.
			return locals[15];
		}
		
		// Calls a script function with the method's locals synchronized with its stack frame
		private object CallInFrame(object[] locals, object function, string varName) {
			// Works on the frame at the top of the engine's scope stack, which during
			// ValueFromScript is the frame pushed there.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// Storing first lets the called script function see the current C# values by slot.
			this.StoreLocals(locals);
			// The top scope's default this object is passed as the receiver, and varName is the
			// only argument. This is how every edvar(...) in the script body reaches EdvVar.
			object result = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] { varName }, false, false, engine);
			// Reloading afterwards picks up any slot the called function changed. For example,
			// EdvVar writes edvClient and edvJSData back into slots 0 and 2.
			this.LoadLocals(locals);
			return result;
		}
		
		// Copies the method's locals into its stack frame
		private void StoreLocals(object[] locals) {
			// Copies all sixteen slots. The frame's localVars array must be at least as long as
			// locals, which the sixteen-field declaration provides.
			object[] localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
			for (int i = 0; i < locals.Length; i++) {
				localVars[i] = locals[i];
			}
		}
		
		// Reads back the locals the script may have changed in the stack frame
		private void LoadLocals(object[] locals) {
			object[] localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
			// Only slots 0–2 and 12–15 are read back, so the function slots 3–11 keep the values
			// set when the array was built. The casts throw if the frame holds a value of another
			// type in these slots.
			locals[0] = ((global::EDV.EDVServer.Client)(localVars[0]));
			locals[1] = ((global::EDV.EDVServer.Variable)(localVars[1]));
			locals[2] = ((global::EDV.EDVServer.EDVJSData)(localVars[2]));
			for (int i = 12; i < 16; i++) {
				locals[i] = localVars[i];
			}
		}
		
		// Locals of the frame enclosing a nested function
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v) {
			// Takes the localVars of the parent of the engine's current top scope. The nested
			// functions treat it as the frame holding edvClient at slot 0 and edvJSData at slot 2.
			return ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
		}
		
		// Function edvcodelinked
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.IsNested)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			// Pattern shared by the nested functions: read the client and script data from the
			// enclosing frame, call the server, then fetch the parent frame again and write both
			// values back.
			object[] parentVars = ParentLocals(v);
			global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentVars[0]));
			global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
			LateBinding ToString2 = new LateBinding("ToString");
			// Reads the linked variable's value and turns it to text. For example, a value ".X"
			// with psubvar ".Y" runs the code named ".X.Y".
			ToString2.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object returnValue = global::EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(ToString2.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			// The parent frame is fetched again rather than reusing the earlier reference before
			// the two values are written back.
			parentVars = ParentLocals(v);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return returnValue;
		}
		
		// Function edvar
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.IsNested)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentVars = ParentLocals(v);
			global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentVars[0]));
			global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
			EDV.EDVInterfaces.IVariable returnValue;
			// A non-null sender resolves the name through the sender's own indexer. Otherwise the
			// name is resolved through the server with the enclosing client and data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				returnValue = edvSender[varName];
			} else {
				returnValue = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// The write-back keeps slots 0 and 2 filled with these typed values, which the casts
			// in LoadLocals expect.
			parentVars = ParentLocals(v);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return returnValue;
		}
		
		// Function edvarlinked
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.IsNested)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			object[] parentVars = ParentLocals(v);
			global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentVars[0]));
			global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
			LateBinding ToString3 = new LateBinding("ToString");
			// The first lookup yields a value that is used as a variable name. The second lookup,
			// on the next line, resolves that name.
			ToString3.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable returnValue = global::EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString3.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			parentVars = ParentLocals(v);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return returnValue;
		}
		
		// Function edvarvalue
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.IsNested)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			object[] parentVars = ParentLocals(v);
			global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentVars[0]));
			global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
			// Returns the raw Value, with no conversion.
			object returnValue = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentVars = ParentLocals(v);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return returnValue;
		}
		
		// Function edvarvalueserialized
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.IsNested)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			object[] parentVars = ParentLocals(v);
			global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentVars[0]));
			global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
			LateBinding GetType = new LateBinding("GetType");
			LateBinding IsArray = new LateBinding("IsArray");
			// The value's runtime type is inspected through late binding, via GetType().IsArray.
			object value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
			// Array values are replaced by DBNull.Value, and any other value is returned
			// unchanged.
			object returnValue = Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? (object)global::System.DBNull.Value : value;
			parentVars = ParentLocals(v);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return returnValue;
		}
		
		// Function edvarname
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.IsNested)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentVars = ParentLocals(v);
			global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentVars[0]));
			global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
			string returnValue;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				returnValue = edvSender[varName].Name;
			} else {
				returnValue = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentVars = ParentLocals(v);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return returnValue;
		}
		
		// Function edvnew
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.IsNested)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			// Needs only the client, so only slot 0 is read here and written back below.
			global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(ParentLocals(v)[0]));
			EDV.EDVInterfaces.IVariable returnValue;
			// With no newName, the model-built variable is returned as it is. With a name, the
			// client clones it under that name.
			if (newName == null) {
				returnValue = global::EDV.EDVServer.Variable.FromModel(source);
			} else {
				returnValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(global::EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			ParentLocals(v)[0] = edvClient;
			return returnValue;
		}
		
		// Function edvcode
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.IsNested)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			object[] parentVars = ParentLocals(v);
			global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentVars[0]));
			global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentVars[2]));
			// Non-null args are wrapped in a new EDVJSData. Otherwise this call's script data is
			// passed through unchanged.
			object returnValue = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
			parentVars = ParentLocals(v);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return returnValue;
		}
		
		// Function edvDebugPause
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.IsNested)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = null;
			object returnValue = null;
			// Only the script data is taken from the enclosing frame. It supplies the debug id
			// passed to EDVDebug.Pause.
			global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]));
			string toEval;
			// Each pause hands the current localValues and the receiver to EDVDebug.Pause and
			// loops while it returns text to evaluate. The debug id is 0 when edvJSData compares
			// equal to DBNull.Value, and the receiver falls back to @this when thisObject is null
			// or DBNull.Value.
			while ((toEval = global::EDV.EDVServer.EDVDebug.Pause(
						!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
						line,
						localValues,
						!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before evaluating, the script data and this function's own locals are stored
					// into the frames, so the evaluated text can read them by name.
					ParentLocals(v)[2] = edvJSData;
					StorePauseLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
					// Evaluated text can assign to line, localValues and the other locals, so all
					// seven slots are read back below.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					edvJSData = ((global::EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]));
					object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					// Coerce2 turns whatever the evaluated text left in slot 0 back into an int.
					line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false)));
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
					msg = localVars[4];
					returnValue = localVars[5];
					edvJSData = ((global::EDV.EDVServer.EDVJSData)(localVars[6]));
					// The evaluation result replaces the reloaded localValues and becomes what the
					// next Pause call receives.
					localValues = result;
				} catch (System.Exception JScriptExceptionObject) {
					// A failed evaluation does not end the loop. Its message becomes "Error : "
					// plus the text and is passed to the next Pause call.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(JScriptExceptionObject, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After Pause returns null, the final values are written back so that both frames
			// agree.
			ParentLocals(v)[2] = edvJSData;
			StorePauseLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}
		
		// Copies the locals of edvDebugPause into its stack frame
		private static void StorePauseLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, global::EDV.EDVServer.EDVJSData edvJSData) {
			// Slot order follows the seven fields declared for edvDebugPause: line, localValues,
			// thisObject, toEval, msg, return value and edvJSData.
			object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			localVars[0] = line;
			localVars[1] = localValues;
			localVars[2] = thisObject;
			localVars[3] = toEval;
			localVars[4] = msg;
			localVars[5] = returnValue;
			localVars[6] = edvJSData;
		}
	}
}
