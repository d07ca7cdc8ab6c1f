/*
 * Handles a change of the RESTORE.AUTOMATIC server variable. When that variable is changing and
 * its value is false, the three dot-separated parts of RESTORE.AUTOMATIC.ORIGINALKEY are written
 * to POSTE.CHAI.CLIENT, POSTE.CHAI and POSTE. With no key and ISDEV true, CHAI.CLIENT is set to
 * "DEMO" instead, and in both cases a warning ending with POSTE.KEY goes into edvInfo.
 * ValueFromScript runs the same steps as the script text in _edvjsc_source inside a sixteen-slot
 * JScript stack frame and mirrors those slots in a local array. The script helpers are
 * ScriptFunction objects backed by the static methods below, and every helper call goes through
 * CallInFrame so the frame and the mirror agree before and after it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	#region Using directives
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	#endregion

/// <summary>
/// Script-backed handler bound to one server Variable. The constructor links the two objects, and
/// ValueFromScript runs the handler logic each time it is invoked.
/// </summary>
[System.SerializableAttribute()]
public class __VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {

	
	/// <summary>
	/// Script text whose logic ValueFromScript follows step by step. The outer test requires both
	/// Changing true and Value false on RESTORE.AUTOMATIC; otherwise nothing is written and edvInfo
	/// is untouched.
	/// </summary>
	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC\").Changing && !edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC\").Value){\r\n" +
		"\tif(edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC.ORIGINALKEY\").Value){\r\n" +
		"\t\tvar v = (edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC.ORIGINALKEY\").Value).Split(\".\");\r\n" +
		"\t\tedvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value = v[0];\r\n" +
		"\t\tedvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value = v[1];\r\n" +
		"\t\tedvar(\".{VELDETEC}.SYSTEM.POSTE\").Value = v[2];\r\n" +
		"\t}\r\n" +
		"\telse if(edvar(\".{VELDETEC}.SYSTEM.ISDEV\").Value){\r\n" +
		"\t\tedvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value = \"DEMO\";\r\n" +
		"\t}\r\n" +
		"\tedvInfo = \"Attention, la référence du poste a changé : \" + edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value;\r\n" +
		"}\r\n";
	public const double _edvjsc_time = 1.833186701668575e+21;
	public static int _edvjsc_line = 6187;
	private void InitializeFields() {}
	
	/// <summary>
	/// The assignment to me happens inside the comparison, so me is set even on the early return.
	/// The back link through jscObject is only made when v does not compare equal to DBNull.Value
	/// under JScript equality.
	/// </summary>
	public __VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient) {
		InitializeFields();
		if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, DBNull.Value)) return;
		this.me.jscObject = this;
	}

	/// <summary>
	/// Function de valorisation automatique
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override System.Object ValueFromScript(
		EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, 
		EDV.EDVServer.EDVJSData edvJSData) {
		// The engine taken here is the one that owns the frame pushed next and the one passed to
		// every late-bound call in this method.
		VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
		// Slot order here is a contract shared with the state array, StoreLocals, LoadLocals and
		// OuterLocals. Slot 0 is the client, 2 the script data, 3 to 11 the helpers, 12 session,
		// 13 arguments, 14 the split key and 15 the return value. Reordering any entry breaks
		// those index-based reads and writes.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
			new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
			new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
			new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
			new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
			new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
			new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
			new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
			new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
			new JSLocalField("session", typeof(System.Object).TypeHandle, 12),
			new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
			new JSLocalField("v", typeof(System.Object).TypeHandle, 14),
			new JSLocalField("return value", typeof(System.Object).TypeHandle, 15) }, engine);
		// Mirror of the script frame slots, kept in sync around every nested call.
		object[] state = new object[16];
		// The try starts after the push so that the finally block pops exactly the frame pushed
		// above, even when a script call throws.
		try {
		// Each declaration binds a script-visible name to a static method of this class, with its
		// parameter and local slot layout and its script text. edvcodelinked reads the value of
		// pvarlink as text, appends psubvar and runs that as code; for example, a value of "X" and
		// a psubvar of ".SUB" run "X.SUB".
		ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
			new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
			"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
			"\t\t\t}", null, engine);
		// edvar is the lookup used by every read and write below. With a sender it indexes the
		// sender by name; without one it asks the server, using the client and script data of the
		// enclosing frame.
		ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
			"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
			"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
			"\t\t\t}", null, engine);
		// edvarlinked follows one level of indirection. If variable "A" holds the text "B", it
		// returns variable "B".
		ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
			"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
			"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
			"\t\t\t}", null, engine);
		ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
			"function edvarvalue(varName : String) {\r\n" +
			"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
			"\t\t\t}", null, engine);
		// edvarvalueserialized hides array-typed serialized values and returns them as empty
		// rather than as the array.
		ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvarvalueserialized(varName : String)\t{\r\n" +
			"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
			"\t\t\t\tif (value.GetType().IsArray)\r\n" +
			"\t\t\t\t\treturn null;\r\n" +
			"\t\t\t\treturn value;\r\n" +
			"\t\t\t}", null, engine);
		ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
			"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
			"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
			"\t\t\t}", null, engine);
		// edvnew builds a variable from a model, and clones it under newName through the client
		// when a name is given.
		ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
			new JSLocalField("newName", typeof(String).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
			"function edvnew(source, newName : String) : IVariable {\r\n" +
			"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
			"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
			"\t\t\t}", null, engine);
		// edvcode runs code with the current script data unless explicit args are given, in which
		// case those args are wrapped in fresh script data.
		ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
			new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvcode(pvar : Object, args) : Object {\r\n" +
			"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
			"\t\t\t}", null, engine);
		// edvDebugPause is the only helper with its own stack frame. Its seven slots, including
		// the msg:82 catch variable, must match the locals array written in EdvDebugPause.
		ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
			new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
			new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
			new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
			new JSLocalField("toEval", typeof(String).TypeHandle, 3),
			new JSLocalField("msg:82", typeof(System.Object).TypeHandle, 4),
			new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
			"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
			"\t\t\t\tvar toEval : String;\r\n" +
			"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
			"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
			"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
			"\t\t\t}", null, engine);

		// Filling the mirror in slot order lets the first CallInFrame copy a complete frame before
		// any helper reads it.
		state[0] = edvClient;
		state[1] = edvSender;
		state[2] = edvJSData;
		state[3] = edvcodelinked;
		state[4] = edvar;
		state[5] = edvarlinked;
		state[6] = edvarvalue;
		state[7] = edvarvalueserialized;
		state[8] = edvarname;
		state[9] = edvnew;
		state[10] = edvcode;
		state[11] = edvDebugPause;
		// The session slot holds the client's script object, or null when the client compares
		// equal to DBNull.Value under JScript equality.
		state[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
		// The arguments slot is filled the same way from the script data's Arguments.
		state[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

		// Late binding resolves Changing at run time on whatever object edvar returns, so no
		// compile-time variable type is needed. With brackets false, CallInFrame performs a call,
		// edvar(name).
		Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
		changing.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC", false), engine);
		// JScript truthiness applies here, so a null, zero or empty-string flag counts as false
		// and the handler does nothing.
		if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
			Microsoft.JScript.LateBinding automatic = new Microsoft.JScript.LateBinding("Value");
			// The variable is looked up again for Value, following the script, which calls edvar
			// twice.
			automatic.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC", false), engine);
			if (!Microsoft.JScript.Convert.ToBoolean(automatic.GetNonMissingValue(), true)) {
				Microsoft.JScript.LateBinding originalKey = new Microsoft.JScript.LateBinding("Value");
				originalKey.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC.ORIGINALKEY", false), engine);
				// Under JScript conversion, an empty or null ORIGINALKEY is false, which sends
				// control to the ISDEV branch instead of splitting.
				if (Microsoft.JScript.Convert.ToBoolean(originalKey.GetNonMissingValue(), true)) {
					Microsoft.JScript.LateBinding split = new Microsoft.JScript.LateBinding("Split");
					Microsoft.JScript.LateBinding keyValue = new Microsoft.JScript.LateBinding("Value");
					keyValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC.ORIGINALKEY", false), engine);
					split.obj = Microsoft.JScript.Convert.ToObject(keyValue.GetNonMissingValue(), engine);
					// Splits the key text on "." by late-bound call. For example, "A.B.C" gives
					// parts "A", "B" and "C".
					System.Object parts = split.Call(new object[] { "." }, false, false, engine);
					// The reload comes before the write to slot 14; reloading afterwards would
					// replace the parts with the frame's older slot value.
					LoadLocals(engine, state);
					state[14] = parts;

					Microsoft.JScript.LateBinding clientValue = new Microsoft.JScript.LateBinding("Value");
					clientValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", false), engine);
					// With brackets true, CallInFrame indexes rather than calls, so this reads
					// parts[0]. In the "A.B.C" example, "A" is assigned to CHAI.CLIENT's Value.
					clientValue.SetValue(CallInFrame(engine, state, state[14], 0, true));

					Microsoft.JScript.LateBinding chainValue = new Microsoft.JScript.LateBinding("Value");
					chainValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI", false), engine);
					// parts[1], "B" in the example, goes to CHAI.
					chainValue.SetValue(CallInFrame(engine, state, state[14], 1, true));

					Microsoft.JScript.LateBinding posteValue = new Microsoft.JScript.LateBinding("Value");
					posteValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.POSTE", false), engine);
					// parts[2], "C" in the example, goes to POSTE.
					posteValue.SetValue(CallInFrame(engine, state, state[14], 2, true));
				} else {
					Microsoft.JScript.LateBinding isDev = new Microsoft.JScript.LateBinding("Value");
					isDev.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.ISDEV", false), engine);
					// Only reached when ORIGINALKEY is falsy; if ISDEV is also falsy, no POSTE
					// variable is changed but the warning below is still set.
					if (Microsoft.JScript.Convert.ToBoolean(isDev.GetNonMissingValue(), true)) {
						Microsoft.JScript.LateBinding clientValue = new Microsoft.JScript.LateBinding("Value");
						clientValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", false), engine);
						clientValue.SetValue("DEMO");
					}
				}
				// The warning prefix is French text copied from the script, and the POSTE.KEY
				// value is appended after it.
				System.String message = "Attention, la référence du poste a changé : ";
				Microsoft.JScript.LateBinding posteKey = new Microsoft.JScript.LateBinding("Value");
				posteKey.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, state, edvar, ".{VELDETEC}.SYSTEM.POSTE.KEY", false), engine);
				// The key value is converted with JScript string rules before concatenation, so a
				// null value still yields a string.
				edvInfo = string.Concat(message, Microsoft.JScript.Convert.ToString(posteKey.GetNonMissingValue(), true));
			}
		}
		// Copies the final mirror into the frame before the pop, so the frame ends in the same
		// state the script would leave it.
		StoreLocals(engine, state);
		
		} finally {
			// Pops the frame pushed at the start of the method, keeping the engine's script object
			// stack balanced for the caller.
			engine.PopScriptObject();
		}
		// Returns the return-value slot as last loaded from the frame; none of the steps above
		// assigns it directly.
		return state[15];
	}

	/// <summary>
	/// Copies every mirror slot into the locals of the frame at the top of the engine's stack. This
	/// is only correct while that top is the sixteen-slot frame pushed by ValueFromScript.
	/// </summary>
	private static void StoreLocals(VsaEngine engine, object[] state) {
		object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		for (int i = 0; i < state.Length; i++)
			locals[i] = state[i];
	}

	/// <summary>
	/// Reloads only the client, sender, script data, session, arguments, split parts and return
	/// value. These are the slots a called helper may change; slots 3 to 11 keep their mirrored
	/// functions. The casts on slots 0 to 2 throw if a script left a value of another type there.
	/// </summary>
	private static void LoadLocals(VsaEngine engine, object[] state) {
		object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		state[0] = (EDV.EDVServer.Client)locals[0];
		state[1] = (EDV.EDVServer.Variable)locals[1];
		state[2] = (EDV.EDVServer.EDVJSData)locals[2];
		state[12] = locals[12];
		state[13] = locals[13];
		state[14] = locals[14];
		state[15] = locals[15];
	}

	/// <summary>
	/// Brackets false makes the call function(argument), and brackets true makes it
	/// function[argument]. The store before and the load after keep the frame and mirror consistent
	/// across helpers that write back through StoreOuterLocals.
	/// </summary>
	private static object CallInFrame(VsaEngine engine, object[] state, object function, object argument, bool brackets) {
		StoreLocals(engine, state);
		object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, brackets, engine);
		LoadLocals(engine, state);
		return result;
	}

	/// <summary>
	/// Returns the local slots of the frame one level below the current top of the engine's stack.
	/// The nested helpers read slot 0 as the client and slot 2 as the script data from there.
	/// </summary>
	private static object[] OuterLocals(VsaEngine engine) {
		return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
	}

	/// <summary>
	/// Writes the client and script data back into slots 0 and 2 of that outer frame. Each helper
	/// calls this just before returning, so any reload by the caller sees these values.
	/// </summary>
	private static void StoreOuterLocals(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
		object[] outer = OuterLocals(engine);
		outer[0] = edvClient;
		outer[2] = edvJSData;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvCodeLinked(System.Object @this, VsaEngine v, System.String pvarlink, System.String psubvar) {
		// The client and script data come from the outer frame rather than from parameters, as
		// declared for edvcodelinked.
		object[] outer = OuterLocals(v);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
		Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
		toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		// The linked value is turned into text by a late-bound ToString and then concatenated with
		// psubvar. The result is the name passed to the server's edvcode.
		object result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		StoreOuterLocals(v, edvClient, edvJSData);
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable Edvar(System.Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
		object[] outer = OuterLocals(v);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
		EDV.EDVInterfaces.IVariable result;
		// JScript equality treats an undefined sender like null, so omitting the second script
		// argument takes the server lookup path.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName];
		}
		else
		{
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		StoreOuterLocals(v, edvClient, edvJSData);
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object @this, VsaEngine v, System.String varLinkName) {
		object[] outer = OuterLocals(v);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
		Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
		toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		// The first lookup's Value, converted to text, becomes the name of the variable actually
		// returned.
		EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		StoreOuterLocals(v, edvClient, edvJSData);
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvarValue(System.Object @this, VsaEngine v, System.String varName) {
		object[] outer = OuterLocals(v);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
		// Only the Value of the looked-up variable is returned, not the variable itself.
		object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		StoreOuterLocals(v, edvClient, edvJSData);
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvarValueSerialized(System.Object @this, VsaEngine v, System.String varName) {
		object[] outer = OuterLocals(v);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
		Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
		// The serialized form is read once and then inspected by late binding. For example, a byte
		// array would make IsArray true.
		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
		isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
		object result;
		// Array-typed serialized values come back as DBNull.Value; every other value, scalars
		// included, is returned as read.
		if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) result = DBNull.Value; else result = value;
		StoreOuterLocals(v, edvClient, edvJSData);
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.String EdvarName(System.Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
		object[] outer = OuterLocals(v);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
		string result;
		// Same sender rule as Edvar, but only the Name of the variable found is returned.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName].Name;
		}
		else
		{
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		StoreOuterLocals(v, edvClient, edvJSData);
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, VsaEngine v, System.Object source, System.String newName) {
		// Only the client slot is read and written back, because edvnew never uses the script
		// data.
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
		EDV.EDVInterfaces.IVariable result;
		// A missing newName returns the model-built variable directly. Any other name makes the
		// client clone it under that name.
		if ((object)newName == null)
		{
			result = EDV.EDVServer.Variable.FromModel(source);
		}
		else
		{
			result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		OuterLocals(v)[0] = edvClient;
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvCode(System.Object @this, VsaEngine v, System.Object pvar, System.Object args) {
		object[] outer = OuterLocals(v);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
		// Non-null args are wrapped in new script data, and null args reuse the current script
		// data from the outer frame.
		object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		StoreOuterLocals(v, edvClient, edvJSData);
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(System.Object @this, VsaEngine v, int line, System.Object localValues, System.Object thisObject) {
		object msg = null, returnValue = null;
		// The script data is taken once here. Inside the loop it is refreshed from the outer frame
		// and the own frame after each evaluation.
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
		string toEval;
		object[] locals;
		// Pause is called with debug id 0 when the script data compares equal to DBNull.Value. The
		// this object falls back to @this when thisObject is null or DBNull. The loop continues as
		// long as Pause returns a non-null string to evaluate.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
		{
			try {
				// The C# locals are copied into this method's own seven frame slots before
				// evaluation, so the evaluated text can read and change line, localValues and the
				// other locals by name.
				OuterLocals(v)[2] = edvJSData;
				locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				locals[0] = line;
				locals[1] = localValues;
				locals[2] = thisObject;
				locals[3] = toEval;
				locals[4] = msg;
				locals[5] = returnValue;
				locals[6] = edvJSData;
				// Evaluation runs in the same engine, so it sees the frame just written.
				object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				// After evaluation the locals are read back in the same slot order, because the
				// evaluated text may have assigned any of them.
				edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
				locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
				localValues = locals[1];
				thisObject = locals[2];
				toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
				msg = locals[4];
				returnValue = locals[5];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
				// The evaluation result becomes the localValues passed to the next Pause, which
				// shows it to the debugger.
				localValues = evaluated;
			}
			catch (Exception e) {
				// A failing evaluation does not end the loop. The exception's script value is kept
				// in msg, and "Error : " plus its text is passed to the next Pause instead.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
				localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
			}
		}
		// After the loop ends, the outer script data slot and all seven own slots are written once
		// more. This leaves the frames matching the final locals, as when the script function
		// returns.
		OuterLocals(v)[2] = edvJSData;
		locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
		locals[0] = line;
		locals[1] = localValues;
		locals[2] = thisObject;
		locals[3] = toEval;
		locals[4] = msg;
		locals[5] = returnValue;
		locals[6] = edvJSData;
	}
}
}
