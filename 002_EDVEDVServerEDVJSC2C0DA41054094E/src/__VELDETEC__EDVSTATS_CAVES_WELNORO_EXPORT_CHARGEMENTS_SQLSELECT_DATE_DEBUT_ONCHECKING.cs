/*
 * When the start-date variable is changing, this JSCVariable subclass runs a JScript handler on
 * the sender's value. A value whose hour is not 0 is split in two: a "HH:mm:ss" text goes into the
 * companion hour variable, and a date-only value is written back to the start date.
 * ValueFromScript pushes a JScript stack frame with sixteen local slots and declares the helper
 * script functions. Around each script call it copies its C# locals into that frame and reads them
 * back afterwards. The static helper methods behind those functions read the client and script
 * data from the caller's frame slots 0 and 2, and write them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV;

	/// <summary>
	/// Marked serializable; the static fields below belong to the type and are not part of an
	/// instance's serialized state.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Holds the script text that ValueFromScript carries out step by step; it is set once by
		/// the static constructor and shared by every instance.
		/// </summary>
		public static object _edvjsc_source;

		public const Double _edvjsc_time = 1.833186701667733E+21;

		public static int _edvjsc_line;

		/// <summary>
		/// Runs once for the type before its first use and fills the shared source text and line
		/// value; nothing in this class assigns them afterwards.
		/// </summary>
		static __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING()
		{
			// The script checks the Changing flag of DATE_DEBUT. Only when the sender's hour is
			// not zero does it write the time part to DATE_DEBUT_HEURE and cut DATE_DEBUT down to
			// its date. Each \r\n pair is a line break inside the script.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Changing){\r" +
    ("\n\tvar dateTime = edvSender.Value;\r" +
    ("\n\tif(dateTime.Hour != 0){\r" +
    ("\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value = " +
    ("dateTime.ToString(\"HH:mm:ss\");\r" +
    ("\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = dateTi" +
    ("me.Date;\r" +
    ("\n\t}\r" +
    ("\n}\r" +
    "\n"))))))));
			_edvjsc_line = 56665;
		}

		public  __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// Assigns v to the inherited me first. When v equals DBNull.Value under JScript
			// equality the constructor stops there, so no jscObject link is made.
			if (Microsoft.JScript.Equality.JScriptEquals((me = v), System.DBNull.Value))
			{
				return;
			}
			// Stores this instance in the variable's jscObject field; this is the constructor's
			// only other setup step.
			me.jscObject = this;
		}

		/// <summary>
		/// Fetches the engine through INeedEngine on every call instead of caching it; every frame,
		/// binding and call helper below goes through it.
		/// </summary>
		private Microsoft.JScript.Vsa.VsaEngine CurrentEngine()
		{
			return ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
		}

		/// <summary>
		/// Returns the local array of the StackFrame currently on top of the engine's script-object
		/// stack. Inside ValueFromScript that is the sixteen-slot frame it pushed.
		/// </summary>
		private System.Object[] CurrentFrameLocals()
		{
			return ((Microsoft.JScript.StackFrame)(this.CurrentEngine().ScriptObjectStackTop())).localVars;
		}

		/// <summary>
		/// Copies values into locals from slot 0 in argument order. Callers pass all sixteen
		/// values, so slot i gets the i-th argument, and Array.Copy throws if locals is shorter.
		/// </summary>
		private static void StoreLocals(System.Object[] locals, params System.Object[] values)
		{
			System.Array.Copy(values, locals, values.Length);
		}

		/// <summary>
		/// Reads slots 0, 1, 2 and 12 to 15 back into the caller's variables. Slots 3 to 11 hold
		/// the helper functions, which ValueFromScript keeps in its own locals and does not reload.
		/// </summary>
		private void RestoreLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref Object session, ref Object scriptArguments, ref Object dateTime, ref Object returnValue)
		{
			System.Object[] locals = this.CurrentFrameLocals();
			// These casts throw InvalidCastException if a slot was overwritten with an object of
			// another type; a null passes through.
			edvClient = ((EDV.EDVServer.Client)(locals[0]));
			edvSender = ((EDV.EDVServer.Variable)(locals[1]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			session = locals[12];
			scriptArguments = locals[13];
			dateTime = locals[14];
			returnValue = locals[15];
		}

		/// <summary>
		/// Calls a script function late-bound, using the top frame's default this object and
		/// varName as the only argument. The second parameter of edvar is therefore not supplied
		/// here.
		/// </summary>
		private System.Object CallScriptFunction(Microsoft.JScript.ScriptFunction function, System.String varName)
		{
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.CurrentEngine().ScriptObjectStackTop())).GetDefaultThisObject(), function, new System.Object[]{ varName }, false, false, this.CurrentEngine());
		}

		/// <summary>
		/// Carries out the script in _edvjsc_source for the given client, sender and script data.
		/// Every call into a script helper is wrapped the same way. StoreLocals first copies all
		/// sixteen C# values into the frame, so the helper can find slots 0 and 2 in its parent
		/// frame. RestoreLocals then pulls the slots back, so a write made there is seen by the C#
		/// code.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The index arguments fix the frame layout: 0 client, 1 sender, 2 script data, 3 to 11
			// the helper functions, 12 session, 13 arguments, 14 dateTime, 15 return value.
			// StoreLocals, RestoreLocals and every static helper rely on this exact order. The
			// push happens before the try, and the finally pops it.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("dateTime", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, this.CurrentEngine());
			Microsoft.JScript.ScriptFunction codeLinkedFunction;
			Microsoft.JScript.ScriptFunction edvarFunction;
			Microsoft.JScript.ScriptFunction edvarLinkedFunction;
			Microsoft.JScript.ScriptFunction edvarValueFunction;
			Microsoft.JScript.ScriptFunction edvarValueSerializedFunction;
			Microsoft.JScript.ScriptFunction edvarNameFunction;
			Microsoft.JScript.ScriptFunction edvNewFunction;
			Microsoft.JScript.ScriptFunction edvCodeFunction;
			Microsoft.JScript.ScriptFunction debugPauseFunction;
			Object session;
			Object scriptArguments;
			// dateTime and returnValue start as null because they are stored into the frame before
			// the script assigns them.
			Object dateTime = null;
			Object returnValue = null;
			try
			{
				// Each declaration creates a script function object tied to the static method
				// named in its third argument (EdvCodeLinked here), with that function's script
				// text and its own local layout. The client and script data appear in each
				// helper's layout.
				codeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r" +
    ("\n\t\t\t\treturn edvServer." +
    ("edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, ed" +
    "vJSData);\r\n\t\t\t}")), null, this.CurrentEngine());
				// edvar returns sender[varName] when a sender is passed, and otherwise asks the
				// server to resolve the name with the current client and script data.
				edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvar", "EdvVariable", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
    ("\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r" +
    ("\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r" +
    ("\n\t\t\t}"))), null, this.CurrentEngine());
				// edvarlinked resolves a name in two steps: the named variable's value, turned
				// into text, is itself used as the name to resolve.
				edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarlinked", "EdvVariableLinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r" +
    ("\n\t\t\t\treturn edvServer." +
    ("edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r" +
    ("\n\t\t\t}"))), null, this.CurrentEngine());
				// edvarvalue resolves a name and returns only its Value.
				edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalue", "EdvVariableValue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r" +
    ("\n\t\t\t\treturn edvServer." +
    ("edvar(varName, edvClient, edvJSData).Value;\r" +
    ("\n\t\t\t}"))), null, this.CurrentEngine());
				// edvarvalueserialized hides array results. For a ValueSerialized whose type is an
				// array, the script text returns null and EdvVariableValueSerialized returns
				// DBNull.Value.
				edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVariableValueSerialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r" +
    ("\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r" +
    ("\n\t\t\t\tif (value.GetType().IsArray)\r" +
    ("\n\t\t\t\t\treturn null;\r" +
    ("\n\t\t\t\treturn value;\r" +
    ("\n\t\t\t}"))))), null, this.CurrentEngine());
				// edvarname follows the same sender-or-server choice as edvar but returns the
				// resolved variable's Name.
				edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarname", "EdvVariableName", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r" +
    ("\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r" +
    ("\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r" +
    ("\n\t\t\t}"))), null, this.CurrentEngine());
				// edvnew builds a variable from a model. When a name is given, it also has the
				// client clone that variable under newName.
				edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r" +
    ("\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r" +
    ("\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r" +
    ("\n\t\t\t}"))), null, this.CurrentEngine());
				// edvcode runs code for pvar with the current script data, unless args is given;
				// in that case args is wrapped in a new EDVJSData.
				edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r" +
    ("\n\t\t\t\treturn edvServer" +
    (".edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r" +
    ("\n\t\t\t}"))), null, this.CurrentEngine());
				// The edvDebugPause loop keeps asking EDVDebug.Pause for text to evaluate. Each
				// result, or an "Error : " message, becomes localValues for the next pause, and
				// the loop ends when Pause returns null. The debug id is 0 when there is no script
				// data.
				debugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvDebugPause", "ValueFromScript.edvDebugPause:7623", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:748", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r" +
    ("\n\t\t\t\tvar toEval : String;\r" +
    ("\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line" +
    (", localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r" +
    ("\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r" +
    ("\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r" +
    ("\n\t\t\t}")))))), null, this.CurrentEngine());
				// Each late binding resolves its name at run time on whatever object is put in its
				// obj field. The two "Value" bindings are kept apart because each is pointed at a
				// different variable object.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding hourBinding = new Microsoft.JScript.LateBinding("Hour");
				// Used below for the script's dateTime.Hour != 0 test.
				Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
				Microsoft.JScript.LateBinding hourValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding dateValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding dateBinding = new Microsoft.JScript.LateBinding("Date");
				// session is the client's jsObject, or null when edvClient equals DBNull.Value
				// under JScript equality; scriptArguments follows the same rule with
				// edvJSData.Arguments.
				session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null);
				scriptArguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null);
				// All sixteen values go into the frame before the first script call, so the edvar
				// helper finds the client and script data in its parent frame.
				StoreLocals(this.CurrentFrameLocals(), edvClient, edvSender, edvJSData, codeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, debugPauseFunction, session, scriptArguments, dateTime, returnValue);
				// DATE_DEBUT is resolved through the script's edvar function, the same helper the
				// script text uses, rather than by a direct server call.
				System.Object startDateVariable = this.CallScriptFunction(edvarFunction, ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT");
				// Reloaded at once, because the helper writes slots 0 and 2 back before returning.
				this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref dateTime, ref returnValue);
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(startDateVariable, this.CurrentEngine());
				// Changing is read late-bound on the resolved variable and converted with JScript
				// truthiness. A false or falsy result skips the whole update, and nothing is
				// written.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					// The time comes from the sender's current Value, not from the variable whose
					// Changing flag was just checked.
					dateTime = edvSender.Value;
					hourBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.CurrentEngine());
					// Only the hour is tested. A value at 14:30:05 is split, while 00:45:00 has
					// Hour 0 and is left as it is, minutes and seconds included.
					if (!equality.EvaluateEquality(hourBinding.GetNonMissingValue(), 0))
					{
						StoreLocals(this.CurrentFrameLocals(), edvClient, edvSender, edvJSData, codeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, debugPauseFunction, session, scriptArguments, dateTime, returnValue);
						// Resolves DATE_DEBUT_HEURE, the variable that receives the time text.
						System.Object startHourVariable = this.CallScriptFunction(edvarFunction, ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE");
						this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref dateTime, ref returnValue);
						hourValueBinding.obj = Microsoft.JScript.Convert.ToObject(startHourVariable, this.CurrentEngine());
						// The frame is stored again before the late-bound ToString call, which
						// runs through the engine.
						StoreLocals(this.CurrentFrameLocals(), edvClient, edvSender, edvJSData, codeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, debugPauseFunction, session, scriptArguments, dateTime, returnValue);
						System.String dateText;
						System.Object hourText;
						// A string dateTime is copied unchanged. Any other value gets the
						// late-bound ToString("HH:mm:ss"), so 14:30:05 becomes "14:30:05" in
						// 24-hour form and 21:07:09 becomes "21:07:09".
						if ((dateText = dateTime as System.String) != null)
						{
							hourText = dateText.ToString();
						}
						else
						{
							toStringBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.CurrentEngine());
							hourText = toStringBinding.Call(new System.Object[]{ "HH:mm:ss" }, false, false, this.CurrentEngine());
						}
						this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref dateTime, ref returnValue);
						// Writes the text into DATE_DEBUT_HEURE's Value through the binding
						// pointed at that variable above.
						hourValueBinding.SetValue(hourText);
						StoreLocals(this.CurrentFrameLocals(), edvClient, edvSender, edvJSData, codeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, debugPauseFunction, session, scriptArguments, dateTime, returnValue);
						// DATE_DEBUT is looked up afresh here instead of reusing the object from
						// the Changing check.
						System.Object startDateTarget = this.CallScriptFunction(edvarFunction, ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT");
						this.RestoreLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref dateTime, ref returnValue);
						dateValueBinding.obj = Microsoft.JScript.Convert.ToObject(startDateTarget, this.CurrentEngine());
						// Date drops the time part, so 14:30:05 on any day becomes midnight of
						// that same day, and that value is written into DATE_DEBUT.
						dateBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.CurrentEngine());
						dateValueBinding.SetValue(dateBinding.GetNonMissingValue());
					}
				}
				// A final store leaves the frame holding the latest dateTime and returnValue
				// before it is popped.
				StoreLocals(this.CurrentFrameLocals(), edvClient, edvSender, edvJSData, codeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, debugPauseFunction, session, scriptArguments, dateTime, returnValue);
			}
			finally
			{
				// Pops the frame pushed at the top even when a helper or binding throws, keeping
				// the engine's script-object stack balanced for later calls.
				this.CurrentEngine().PopScriptObject();
			}
			// returnValue is changed only by RestoreLocals, from slot 15, and StoreLocals fills
			// that slot from returnValue itself; the result therefore stays null unless something
			// else writes that slot.
			return returnValue;
		}

		/// <summary>
		/// Each static helper runs in its own frame whose parent is the frame ValueFromScript
		/// pushed, and this returns that parent's locals. The helpers therefore depend on being
		/// called while that frame is the parent.
		/// </summary>
		private static System.Object[] ParentFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
		}

		/// <summary>
		/// Resolves pvarlink and turns its Value into text with a late-bound ToString. It appends
		/// psubvar and runs edvcode on the result: a linked value "A.B" with psubvar ".C" runs code
		/// for "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			Object result;
			System.Object[] parentLocals = ParentFrameLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true), psubvar), edvClient, edvJSData);
			// The client and script data are written back to the parent's slots 0 and 2 after the
			// work; this is why ValueFromScript reloads the frame after each call.
			System.Object[] locals = ParentFrameLocals(engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Uses the indexer on edvSender when one is passed, judged by JScript equality with null.
		/// Otherwise it asks the server to resolve the name with the client and script data from
		/// the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable EdvVariable(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			EDV.EDVInterfaces.IVariable result;
			System.Object[] parentLocals = ParentFrameLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// Under JScript equality an undefined sender also compares equal to null and takes the
			// server branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			System.Object[] locals = ParentFrameLocals(engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Two lookups: the first variable's Value, turned into text, names the second. If the
		/// first holds "X.Y", the result is the variable named "X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable EdvVariableLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			EDV.EDVInterfaces.IVariable result;
			System.Object[] parentLocals = ParentFrameLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// The text from ToString is converted again with JScript string rules before it is
			// used as a name.
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true), edvClient, edvJSData);
			System.Object[] locals = ParentFrameLocals(engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// A single lookup that returns Value directly, with the same slot reads and write-back as
		/// the other helpers.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static Object EdvVariableValue(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			Object result;
			System.Object[] parentLocals = ParentFrameLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			System.Object[] locals = ParentFrameLocals(engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Calls GetType on ValueSerialized and reads IsArray, both late-bound. An array type
		/// yields DBNull.Value and anything else is returned unchanged, so a byte[] comes back as
		/// DBNull.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static Object EdvVariableValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			Object value;
			Object result;
			System.Object[] parentLocals = ParentFrameLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				result = System.DBNull.Value;
			}
			else
			{
				result = value;
			}
			System.Object[] locals = ParentFrameLocals(engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Makes the same sender-or-server choice as EdvVariable but returns the chosen variable's
		/// Name.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static System.String EdvVariableName(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.String result;
			System.Object[] parentLocals = ParentFrameLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			System.Object[] locals = ParentFrameLocals(engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Reads only the client from slot 0 and writes back only slot 0, leaving the script data
		/// slot alone. A null newName returns FromModel(source) directly; otherwise the model is
		/// cast to IVariable and cloned by the client under newName.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, System.String newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentFrameLocals(engine)[0]));
			if ((newName == null))
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			ParentFrameLocals(engine)[0] = edvClient;
			return result;
		}

		/// <summary>
		/// A null args keeps the parent's script data; any other args, even an empty array, is
		/// wrapped in a new EDVJSData for this one call.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
		{
			Object result;
			System.Object[] parentLocals = ParentFrameLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// The parent's edvJSData is written back unchanged afterwards, so a wrapped args
			// object never replaces it in slot 2.
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			System.Object[] locals = ParentFrameLocals(engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}
	}
}
