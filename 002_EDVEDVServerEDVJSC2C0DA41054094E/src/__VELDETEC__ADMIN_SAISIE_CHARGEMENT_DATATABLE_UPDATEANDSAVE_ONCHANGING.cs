/*
 * When the UPDATEANDSAVE variable is changing and its value is true, ValueFromScript reads the
 * current row key (CODESITE and NOCHARGEMENT), sets UPDATE and OPEN to true, writes the saved key
 * back into the row variables, then sets SEARCH to true. It pushes a stack frame of sixteen slots
 * and keeps a parallel object array, scriptLocals. That array is copied into the frame before each
 * call into a script function and partly read back after it, so both sides see the same values.
 * The nested helpers (Edvar, EdvarValue, EdvCode and the others) are registered as script
 * functions. Each reads edvClient and edvJSData from slots 0 and 2 of the frame beneath the top
 * and writes them back before returning. The frame is pushed first and popped in a finally block,
 * and every helper depends on that frame being present.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

	[System.Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// Set once in the static constructor to the script text; its statements match, step for
		/// step, what ValueFromScript does.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016656367e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Full variable paths handed to the edvar script function through BindVariableMember; they
		/// repeat the names written in _edvjsc_source.
		/// </summary>
		private const string UpdateAndSaveVariable = ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.UPDATEANDSAVE";
		private const string UpdateVariable = ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.UPDATE";
		private const string OpenVariable = ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN";
		private const string SearchVariable = ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SEARCH";
		private const string CodeSiteVariable = ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.CODESITE";
		private const string NoChargementVariable = ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.NOCHARGEMENT";

		// Slots of the script's stack frame used by ValueFromScript.
		private const int EdvarSlot = 4;
		/// <summary>
		/// Index of lKey in the frame layout built in ValueFromScript; it holds the two-item key
		/// array between the read and the write-back.
		/// </summary>
		private const int KeySlot = 14;
		/// <summary>
		/// Index of the frame's "return value" field; ValueFromScript returns whatever this slot
		/// holds at the end.
		/// </summary>
		private const int ReturnValueSlot = 15;
		/// <summary>
		/// Must equal the number of JSLocalField entries pushed in ValueFromScript, because
		/// SaveLocals copies scriptLocals.Length items into the frame's localVars, and Array.Copy
		/// throws if the destination is shorter.
		/// </summary>
		private const int SlotCount = 16;

		/// <summary>
		/// Runs once per type, before first use, and fills the two static fields; nothing else in
		/// the class writes them.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING ()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey = [edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.CODESITE\").Value, edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.NOCHARGEMENT\").Value];\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.CODESITE\").Value = lKey[0];\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.NOCHARGEMENT\").Value = lKey[1];\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
			_edvjsc_line = 29575;
		}

		/// <summary>
		/// Keeps the variable in me and, unless it compares equal to DBNull.Value under JScript
		/// equality, sets the variable's jscObject to this instance, linking the two both ways.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING (EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			me = variable;
			if (Microsoft.JScript.Equality.JScriptEquals (me, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Entry point for the script's behavior. It pushes a frame whose field order fixes every
		/// slot index used below, builds the helper functions, fills scriptLocals, runs the
		/// conditional update and copies the locals back before the frame is popped.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine is needed by the frame push, by every function declaration and by each
			// late-bound call, so it is fetched before anything else.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Indexes 0–15 here are the same indexes used in scriptLocals, LoadLocals and the
			// helpers; reordering or adding a field means updating SlotCount, KeySlot,
			// ReturnValueSlot, EdvarSlot and every literal index together.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod (this, new Microsoft.JScript.JSLocalField[] {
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
				new Microsoft.JScript.JSLocalField("lKey", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 14),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)
			}, engine);
			// Working copy of the frame's locals; the method reads and writes it directly and
			// syncs it with the frame around each script call.
			object[] scriptLocals = new object[SlotCount];
			try {
				// Declares edvcodelinked: it reads the value of the variable named pvarlink, turns
				// it into a string, appends psubvar and runs edvcode on the combined name.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
				"pvarlink",
				"psubvar"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, 
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
				, null, engine);
				// Declares edvar: when a sender is given the name is looked up on the sender,
				// otherwise on edvServer with the current client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
				"varName",
				"edvSender"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
				, null, engine);
				// Declares edvarlinked, a two-step lookup: the value of the first variable is used
				// as the name of the variable returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
				"varLinkName"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, 
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
				, null, engine);
				// Declares edvarvalue, which returns only the Value of the named variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
				"varName"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
				, null, engine);
				// Declares edvarvalueserialized, which returns ValueSerialized unless its runtime
				// type is an array, in which case it returns null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
				"varName"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, 
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
				, null, engine);
				// Declares edvarname, which returns the Name of the variable found the same way
				// edvar finds it.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
				"varName",
				"edvSender"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
				, null, engine);
				// Declares edvnew: without newName it builds a variable from the model; with one,
				// the client clones that new variable under the given name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
				"source",
				"newName"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
			}, false, false, 
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
				, null, engine);
				// Declares edvcode: with no args it runs code with the current edvJSData,
				// otherwise with a new EDVJSData built from args.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
				"pvar",
				"args"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, 
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
				, null, engine);
				// Declares edvDebugPause, which loops on EDVDebug.Pause and evaluates each text it
				// returns until Pause returns null.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
				"line",
				"localValues",
				"thisObject"
			}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("msg:396", typeof(object).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
			}, true, false, 
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
				, null, engine);

				// Slots are filled in the exact order of the frame fields above, so each script
				// function finds its variable at the index it was declared with.
				scriptLocals[0] = edvClient;
				scriptLocals[1] = edvSender;
				scriptLocals[2] = edvJSData;
				scriptLocals[3] = edvcodelinked;
				scriptLocals[EdvarSlot] = edvar;
				scriptLocals[5] = edvarlinked;
				scriptLocals[6] = edvarvalue;
				scriptLocals[7] = edvarvalueserialized;
				scriptLocals[8] = edvarname;
				scriptLocals[9] = edvnew;
				scriptLocals[10] = edvcode;
				scriptLocals[11] = edvDebugPause;
				// Slot 12 (session) takes the client's jsObject, and slot 13 (arguments) takes the
				// data's Arguments, unless the source compares equal to DBNull.Value, in which
				// case the slot is null.
				scriptLocals[12] = !Microsoft.JScript.Equality.JScriptEquals (edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				scriptLocals[13] = !Microsoft.JScript.Equality.JScriptEquals (edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

				// The && short-circuits, so the second lookup, a separate edvar call, runs only
				// when Changing is true; both members go through JScript boolean conversion.
				if (Microsoft.JScript.Convert.ToBoolean (BindVariableMember (engine, scriptLocals, UpdateAndSaveVariable, "Changing").GetNonMissingValue(), true)
					&& Microsoft.JScript.Convert.ToBoolean (BindVariableMember (engine, scriptLocals, UpdateAndSaveVariable, "Value").GetNonMissingValue(), true)) {
					// The key is read before UPDATE and OPEN are set, then written back after
					// them. For example, with CODESITE "A" and NOCHARGEMENT 7, lKey becomes ["A",
					// 7], and those values replace whatever the row variables hold once the two
					// flags are set.
					object[] key = new object[2];
					key[0] = BindVariableMember (engine, scriptLocals, CodeSiteVariable, "Value").GetNonMissingValue();
					key[1] = BindVariableMember (engine, scriptLocals, NoChargementVariable, "Value").GetNonMissingValue();
					// Stored as a JScript array in the lKey slot, because LoadLocals converts that
					// slot to an ArrayObject and ReadKeyItem indexes it as one.
					scriptLocals[KeySlot] = Microsoft.JScript.Globals.ConstructArrayLiteral (key);

					BindVariableMember (engine, scriptLocals, UpdateVariable, "Value").SetValue (true);
					BindVariableMember (engine, scriptLocals, OpenVariable, "Value").SetValue (true);

					// A new binding is made for each write, so the variable is looked up again
					// through edvar rather than reusing the binding from the read above.
					Microsoft.JScript.LateBinding codeSite = BindVariableMember (engine, scriptLocals, CodeSiteVariable, "Value");
					codeSite.SetValue (ReadKeyItem (engine, scriptLocals, 0));

					Microsoft.JScript.LateBinding noChargement = BindVariableMember (engine, scriptLocals, NoChargementVariable, "Value");
					noChargement.SetValue (ReadKeyItem (engine, scriptLocals, 1));

					// SEARCH is set last, after the key has been restored, matching the order in
					// the script text.
					BindVariableMember (engine, scriptLocals, SearchVariable, "Value").SetValue (true);
				}
				// Copies the final working values into the frame before it is popped.
				SaveLocals (engine, scriptLocals);
			} finally {
				// Pops the frame pushed at the start, even when a step throws, so the engine's
				// script-object stack stays balanced.
				engine.PopScriptObject();
			}
			// Returns the return-value slot as last copied back from the frame by LoadLocals; this
			// method itself assigns nothing else to that slot.
			return scriptLocals[ReturnValueSlot];
		}

		/// <summary>
		/// Casts to StackFrame, so it throws InvalidCastException if the object given is not a
		/// stack frame.
		/// </summary>
		private static object[] FrameLocals (Microsoft.JScript.ScriptObject frame)
		{
			return ((Microsoft.JScript.StackFrame)frame).localVars;
		}

		/// <summary>
		/// Reads the frame directly beneath the top of the engine's script-object stack; the
		/// helpers expect edvClient at index 0 and edvJSData at index 2 there, matching
		/// ValueFromScript's layout.
		/// </summary>
		private static object[] ParentLocals (Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return FrameLocals (engine.ScriptObjectStackTop().GetParent());
		}

		/// <summary>
		/// Overwrites the first scriptLocals.Length entries of the top frame, including the
		/// function slots 3–11.
		/// </summary>
		private static void SaveLocals (Microsoft.JScript.Vsa.VsaEngine engine, object[] scriptLocals)
		{
			System.Array.Copy (scriptLocals, FrameLocals (engine.ScriptObjectStackTop()), scriptLocals.Length);
		}

		/// <summary>
		/// Reads back only slots 0–2 and 12–15. The function slots 3–11 keep their working values,
		/// and the casts throw if a callee left a value of another type in a typed slot.
		/// </summary>
		private static void LoadLocals (Microsoft.JScript.Vsa.VsaEngine engine, object[] scriptLocals)
		{
			object[] locals = FrameLocals (engine.ScriptObjectStackTop());
			scriptLocals[0] = (EDV.EDVServer.Client)locals[0];
			scriptLocals[1] = (EDV.EDVServer.Variable)locals[1];
			scriptLocals[2] = (EDV.EDVServer.EDVJSData)locals[2];
			scriptLocals[12] = locals[12];
			scriptLocals[13] = locals[13];
			// The lKey slot goes through ToObject2 before the cast to ArrayObject; a value that
			// does not convert to an ArrayObject makes the cast throw.
			scriptLocals[KeySlot] = (Microsoft.JScript.ArrayObject)Microsoft.JScript.Convert.ToObject2 (locals[KeySlot], engine);
			scriptLocals[ReturnValueSlot] = locals[ReturnValueSlot];
		}

		/// <summary>
		/// Saves the locals before calling edvar and reloads them after, so the call sees the
		/// current values and any slot it changes in the frame comes back. Only the variable name
		/// is passed, and the sender argument is left out.
		/// </summary>
		private static object CallEdvar (Microsoft.JScript.Vsa.VsaEngine engine, object[] scriptLocals, string variableName)
		{
			SaveLocals (engine, scriptLocals);
			object result = Microsoft.JScript.LateBinding.CallValue (((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), scriptLocals[EdvarSlot], new object[] {
				variableName
			}, false, false, engine);
			LoadLocals (engine, scriptLocals);
			return result;
		}

		/// <summary>
		/// Returns a late binding to the named member of the variable that edvar returns. Callers
		/// read it with GetNonMissingValue or write it with SetValue, and each call performs a new
		/// edvar lookup.
		/// </summary>
		private static Microsoft.JScript.LateBinding BindVariableMember (Microsoft.JScript.Vsa.VsaEngine engine, object[] scriptLocals, string variableName, string memberName)
		{
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding (memberName);
			member.obj = Microsoft.JScript.Convert.ToObject (CallEdvar (engine, scriptLocals, variableName), engine);
			return member;
		}

		/// <summary>
		/// Reads one item of lKey with the same save and load bracket as CallEdvar, so the array
		/// read is always the one in the frame.
		/// </summary>
		private static object ReadKeyItem (Microsoft.JScript.Vsa.VsaEngine engine, object[] scriptLocals, int index)
		{
			SaveLocals (engine, scriptLocals);
			object item = ((Microsoft.JScript.ArrayObject)scriptLocals[KeySlot])[index];
			LoadLocals (engine, scriptLocals);
			return item;
		}

		/// <summary>
		/// Writes the client and data back into slots 0 and 2 of the frame beneath the top; every
		/// helper calls this as its last step before returning.
		/// </summary>
		private static void StoreParentLocals (Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] locals = ParentLocals (engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
		}

		/// <summary>
		/// Resolves the variable named pvarlink, calls ToString on its value through late binding
		/// and appends psubvar. For example, a value "X" and psubvar ".B" run edvcode on "X.B" with
		/// the parent frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ParentLocals (engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding ("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject (EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString (toString.Call (new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
			StoreParentLocals (engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// With a non-null edvSender the name is looked up on the sender and the client is not
		/// used; otherwise edvServer.edvar resolves it with the parent frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals (engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			if (edvSender != null) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			StoreParentLocals (engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Two lookups: for example, if the variable varLinkName holds "Y", the variable named "Y"
		/// is returned, with ToString applied to the first value before the second lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] parentLocals = ParentLocals (engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding ("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject (EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString (toString.Call (new object[0], false, false, engine), true), edvClient, edvJSData);
			StoreParentLocals (engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns only the Value of the variable, looked up with the parent frame's client and
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentLocals = ParentLocals (engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreParentLocals (engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// The IsArray test is made through late-bound GetType and IsArray calls. For example, an
		/// array value returns DBNull.Value, while a string value is returned unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentLocals = ParentLocals (engine);
			object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding ("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding ("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject (value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject (getType.Call (new object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean (isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			StoreParentLocals (engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Chooses the lookup the same way Edvar does and returns only the Name of the variable
		/// found.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals (engine);
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			if (edvSender != null) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			StoreParentLocals (engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Reads and writes back only the client slot. With newName null the model's variable is
		/// returned as built; otherwise the client clones it under newName and the clone is
		/// returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew (object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals (engine)[0];
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone ((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals (engine)[0] = edvClient;
			return result;
		}

		/// <summary>
		/// A null args keeps the current edvJSData; any other args are wrapped in a new EDVJSData
		/// for this one edvcode call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode (object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ParentLocals (engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreParentLocals (engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Writes the debug loop's seven variables into the top frame, in the same order as the
		/// JSLocalField list for edvDebugPause, and edvJSData into slot 2 of the frame beneath it,
		/// so evaluated text can read them.
		/// </summary>
		private static void StoreDebugPauseLocals (Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
		{
			ParentLocals (engine)[2] = edvJSData;
			object[] locals = FrameLocals (engine.ScriptObjectStackTop());
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause (object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals (engine)[2];
			while ((toEval = EDV.EDVServer.EDVDebug.Pause (!Microsoft.JScript.Equality.JScriptEquals (edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues,
				!(Microsoft.JScript.Equality.JScriptEquals (thisObject, null) || Microsoft.JScript.Equality.JScriptEquals (thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// The locals are stored before evaluation so the evaluated text sees the
					// current values.
					StoreDebugPauseLocals (engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate (toEval, engine);
					// The variables are reread after evaluation because the text may assign them.
					// edvJSData is taken first from slot 2 of the parent frame and then from slot
					// 6 of the top frame, and the slot-6 value is kept.
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals (engine)[2];
					object[] locals = FrameLocals (engine.ScriptObjectStackTop());
					line = (int)Microsoft.JScript.Convert.Coerce2 (locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString (locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The evaluation result replaces localValues last, so any assignment the text
					// made to localValues is overwritten.
					localValues = evaluated;
				} catch (System.Exception exception) {
					// Any exception from evaluation is turned into its script value; for example,
					// a thrown "boom" yields localValues "Error : boom" for the next Pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue (exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString (msg, true);
				}
			}
			// After Pause returns null, the final values are written back into the frames once
			// more.
			StoreDebugPauseLocals (engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}
	}
}
