/*
 * Reacts to a change of the DATE_FIN variable. When the sender's date-time has a nonzero hour, it
 * splits that value into a time string, written to DATE_FIN_HEURE, and a midnight date, written
 * back to DATE_FIN. ValueFromScript runs this check inside a JScript stack frame of 16 slots and
 * exposes nine helper functions, each a ScriptFunction backed by one of the static Edv* methods
 * below. The helpers read edvClient and edvJSData from slots 0 and 2 of the caller's frame and
 * write them back there. For that reason ValueFromScript copies its C# locals into the frame
 * before every call into the engine and reads the mutable ones back afterwards. EdvDebugPause
 * keeps evaluating the script text that EDVDebug.Pause hands back until Pause returns null.
 */
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable script object that the constructor attaches to one server variable; the static
	/// Edv* methods are the bodies of the nested script functions that ValueFromScript declares.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
	{
	/// <summary>
	/// Script text whose steps ValueFromScript carries out through late bindings: test Changing,
	/// read edvSender.Value, and, for a nonzero hour, write the time text and then the date.
	/// </summary>
	public static object _edvjsc_source
		= "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";

	public const double _edvjsc_time = 1.8331867016677339e+21;

	public static int _edvjsc_line = 56506;

	private void InitializeFields()
	{
	}

	/// <summary>
	/// Stores v in the inherited me field first, so the field is set even when the method returns
	/// early.
	/// </summary>
	public __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
		InitializeFields();
		// The JScript loose comparison with DBNull.Value also matches a null v, so a missing
		// variable leaves the object unattached instead of throwing on the next line.
		if (Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
		// Links the variable back to this instance so the variable can reach this object.
		me.jscObject = this;
	}

	/// <summary>
	/// Runs the change check for one notification and returns whatever frame slot 15 holds after
	/// the last read-back; nothing in the body assigns a return value, so it is null unless a call
	/// changed that slot.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
	public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
		// Slot order is a contract: the static helpers read edvClient from slot 0 and edvJSData
		// from slot 2 of this frame, so reordering these fields breaks every helper.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
			new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
			new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
			new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
			new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
			new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
			new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
			new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
			new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
			new JSLocalField("session", typeof(object).TypeHandle, 12),
			new JSLocalField("arguments", typeof(object).TypeHandle, 13),
			new JSLocalField("dateTime", typeof(object).TypeHandle, 14),
			new JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
		ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
		object session, arguments, dateTime = null, returnValue = null;
		object[] locals;
		try
		{
			// Each declaration wraps the named static method (here EdvCodeLinked) as a script
			// function whose own frame layout is listed here; the caller's values still come from
			// this method's frame, not from those listed slots.
			edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[]{
				new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new JSLocalField("return value", typeof(object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// edvar is the only helper the body actually calls; it resolves a variable by name,
			// and the call sites pass just the name.
			edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[]{
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[]{
				new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[]{
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("return value", typeof(object).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
				"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[]{
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("value", typeof(object).TypeHandle, 1),
				new JSLocalField("return value", typeof(object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[]{
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(string).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[]{
				new JSLocalField("source", typeof(object).TypeHandle, 0),
				new JSLocalField("newName", typeof(string).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[]{
				new JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new JSLocalField("args", typeof(object).TypeHandle, 1),
				new JSLocalField("return value", typeof(object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			// Unlike the other declarations, this one asks for its own stack frame (the true
			// flag), which EdvDebugPause fills so that evaluated text can see and change line,
			// localValues and the rest.
			edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[]{
				new JSLocalField("line", typeof(int).TypeHandle, 0),
				new JSLocalField("localValues", typeof(object).TypeHandle, 1),
				new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
				new JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new JSLocalField("msg:745", typeof(object).TypeHandle, 4),
				new JSLocalField("return value", typeof(object).TypeHandle, 5),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

			// Both timeValueBinding and dateValueBinding bind "Value", but on different targets:
			// the first on DATE_FIN_HEURE, the second on DATE_FIN.
			LateBinding changingBinding
				= new LateBinding("Changing");
			LateBinding hourBinding
				= new LateBinding("Hour");
			Equality notEqual
				= new Equality((int)JSToken.NotEqual);
			LateBinding timeValueBinding
				= new LateBinding("Value");
			LateBinding toStringBinding
				= new LateBinding("ToString");
			LateBinding dateValueBinding
				= new LateBinding("Value");
			LateBinding dateBinding
				= new LateBinding("Date");
			// session is null when no client is present, using the same null-or-DBNull test as the
			// constructor.
			session
				= !Equality.JScriptEquals(edvClient, System.DBNull.Value)
					? (object)edvClient.jsObject
					: null;
			arguments
				= !Equality.JScriptEquals(edvJSData, System.DBNull.Value)
					? (object)edvJSData.Arguments
					: null;

			// Publishes every C# local into the frame before calling edvar, because the helper
			// reads slots 0 and 2 from here rather than from its arguments.
			locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = edvcodelinked;
			locals[4] = edvar;
			locals[5] = edvarlinked;
			locals[6] = edvarvalue;
			locals[7] = edvarvalueserialized;
			locals[8] = edvarname;
			locals[9] = edvnew;
			locals[10] = edvcode;
			locals[11] = edvDebugPause;
			locals[12] = session;
			locals[13] = arguments;
			locals[14] = dateTime;
			locals[15] = returnValue;
			// Looks up the DATE_FIN variable by full name; with edvSender left unset, EdvVar goes
			// through edvServer.edvar.
			object endDateVariable
				= LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, engine);
			// Reads back only the slots a call may have changed (0 to 2 and 12 to 15); the helper
			// functions in slots 3 to 11 are not refreshed.
			locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvSender = (EDV.EDVServer.Variable)locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			session = locals[12];
			arguments = locals[13];
			dateTime = locals[14];
			returnValue = locals[15];
			changingBinding.obj = Convert.ToObject(endDateVariable, engine);
			// JScript truthiness of Changing; when it is false or missing the whole split is
			// skipped and only the final frame write runs.
			if (Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
			{
				// The value is taken from the sender, not from the DATE_FIN variable just looked
				// up.
				dateTime = edvSender.Value;
				hourBinding.obj = Convert.ToObject(dateTime, engine);
				// EvaluateEquality yields the loose-equality result and the ! turns it into a
				// not-equal test, so the branch runs for hours 1 to 23. Only the hour is tested,
				// so a value such as 00:45:00 is left unsplit, and a value already at midnight is
				// never split again.
				if (!notEqual.EvaluateEquality(hourBinding.GetNonMissingValue(), 0))
				{
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = arguments;
					locals[14] = dateTime;
					locals[15] = returnValue;
					// Second lookup, this time of DATE_FIN_HEURE, whose Value receives the time
					// text.
					object endTimeVariable
						= LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"}, false, false, engine);
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					dateTime = locals[14];
					returnValue = locals[15];
					// The target is bound now, but its value is only set after the ToString call,
					// so the frame is synced again around that call.
					timeValueBinding.obj = Convert.ToObject(endTimeVariable, engine);

					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = arguments;
					locals[14] = dateTime;
					locals[15] = returnValue;
					// Calls ToString on the date-time itself with a 24-hour pattern; for example,
					// 14:30:05 in the afternoon gives "14:30:05".
					toStringBinding.obj = Convert.ToObject(dateTime, engine);
					object timeText = toStringBinding.Call(new object[]{"HH:mm:ss"}, false, false, engine);
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					dateTime = locals[14];
					returnValue = locals[15];
					// Writes the time text to DATE_FIN_HEURE before DATE_FIN is changed, so the
					// time is saved before the date loses it.
					timeValueBinding.SetValue(timeText);

					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = arguments;
					locals[14] = dateTime;
					locals[15] = returnValue;
					// Looks up DATE_FIN again instead of reusing endDateVariable, matching the
					// separate edvar call made at this step.
					object endDateTarget
						= LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, engine);
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					dateTime = locals[14];
					returnValue = locals[15];
					dateValueBinding.obj = Convert.ToObject(endDateTarget, engine);
					// Date is the same day at 00:00:00; for 14:30:05 the variable gets that day at
					// midnight, and the time survives only in DATE_FIN_HEURE.
					dateBinding.obj = Convert.ToObject(dateTime, engine);
					dateValueBinding.SetValue(dateBinding.GetNonMissingValue());
				}
			}
			// Final publish of the locals, so the frame matches the C# state right before it is
			// popped.
			locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = edvcodelinked;
			locals[4] = edvar;
			locals[5] = edvarlinked;
			locals[6] = edvarvalue;
			locals[7] = edvarvalueserialized;
			locals[8] = edvarname;
			locals[9] = edvnew;
			locals[10] = edvcode;
			locals[11] = edvDebugPause;
			locals[12] = session;
			locals[13] = arguments;
			locals[14] = dateTime;
			locals[15] = returnValue;
		}
		finally
		{
			// Balances PushStackFrameForMethod even when a lookup or assignment throws; skipping
			// it would leave a stale frame on top of the engine's stack for later scripts.
			engine.PopScriptObject();
		}
		return returnValue;
	}

	/// <summary>
	/// Follows a link: reads pvarlink's value as text, appends psubvar and runs the result as code.
	/// For example, a value "A.B" with psubvar ".C" runs edvcode on "A.B.C".
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
	{
		// The parent of the top script object is ValueFromScript's frame; slots 0 and 2 there hold
		// edvClient and edvJSData.
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfCaller = ((StackFrame)thisOfCallee).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)fieldValuesOfCaller[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)fieldValuesOfCaller[2];
		thisOfCallee.GetParent();
		LateBinding toStringBinding
			= new LateBinding("ToString");
		// The linked variable's value is converted with its own ToString through a late binding,
		// so any value type works as long as it has ToString.
		toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		result
			= EDV.EDVServer.edvServer.edvcode((object)(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
		// Writes the client and data back into the caller's frame; the caller reads slots 0 and 2
		// again after every call, so this keeps them current.
		ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfFunc = ((StackFrame)thisOfCaller).localVars;
		fieldValuesOfFunc[0] = edvClient;
		fieldValuesOfFunc[2] = edvJSData;
		thisOfCaller.GetParent();
		return result;
	}

	/// <summary>
	/// Returns a child of edvSender when one is given, otherwise a variable resolved through
	/// edvServer with the caller's client and data.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfCaller = ((StackFrame)thisOfCallee).localVars;
		IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)fieldValuesOfCaller[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)fieldValuesOfCaller[2];
		thisOfCallee.GetParent();
		// Comparing with null under JScript rules also matches DBNull, so a script-null sender
		// falls through to the server lookup.
		if (!Equality.JScriptEquals(edvSender, null))
			result = edvSender[varName];
		else
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfFunc = ((StackFrame)thisOfCaller).localVars;
		fieldValuesOfFunc[0] = edvClient;
		fieldValuesOfFunc[2] = edvJSData;
		thisOfCaller.GetParent();
		return result;
	}

	/// <summary>
	/// Resolves one level of indirection: if variable L holds the text "X", the result is variable
	/// X.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
	{
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfCaller = ((StackFrame)thisOfCallee).localVars;
		IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)fieldValuesOfCaller[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)fieldValuesOfCaller[2];
		thisOfCallee.GetParent();
		LateBinding toStringBinding
			= new LateBinding("ToString");
		toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		result
			= EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfFunc = ((StackFrame)thisOfCaller).localVars;
		fieldValuesOfFunc[0] = edvClient;
		fieldValuesOfFunc[2] = edvJSData;
		thisOfCaller.GetParent();
		return result;
	}

	/// <summary>
	/// Returns the value of the named variable, read through edvServer with the caller's client and
	/// data.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfCaller = ((StackFrame)thisOfCallee).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)fieldValuesOfCaller[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)fieldValuesOfCaller[2];
		thisOfCallee.GetParent();
		result
			= EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfFunc = ((StackFrame)thisOfCaller).localVars;
		fieldValuesOfFunc[0] = edvClient;
		fieldValuesOfFunc[2] = edvJSData;
		thisOfCaller.GetParent();
		return result;
	}

	/// <summary>
	/// Returns the serialized value of a variable, except that array values come back as DBNull,
	/// which is script null.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfCaller = ((StackFrame)thisOfCallee).localVars;
		object value, result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)fieldValuesOfCaller[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)fieldValuesOfCaller[2];
		thisOfCallee.GetParent();
		LateBinding getTypeBinding
			= new LateBinding("GetType");
		LateBinding isArrayBinding
			= new LateBinding("IsArray");
		value
			= EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// GetType and IsArray go through late bindings, so the test works on whatever runtime type
		// ValueSerialized returns.
		getTypeBinding.obj = Convert.ToObject(value, v);
		isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
		if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			result = System.DBNull.Value;
		else
			result = value;
		ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfFunc = ((StackFrame)thisOfCaller).localVars;
		fieldValuesOfFunc[0] = edvClient;
		fieldValuesOfFunc[2] = edvJSData;
		thisOfCaller.GetParent();
		return result;
	}

	/// <summary>
	/// Returns the Name of the variable, looked up under edvSender when one is given and through
	/// edvServer otherwise.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfCaller = ((StackFrame)thisOfCallee).localVars;
		string result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)fieldValuesOfCaller[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)fieldValuesOfCaller[2];
		thisOfCallee.GetParent();
		if (!Equality.JScriptEquals(edvSender, null))
			result = edvSender[varName].Name;
		else
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfFunc = ((StackFrame)thisOfCaller).localVars;
		fieldValuesOfFunc[0] = edvClient;
		fieldValuesOfFunc[2] = edvJSData;
		thisOfCaller.GetParent();
		return result;
	}

	/// <summary>
	/// Builds a variable from a model; when newName is given, it clones that variable under the new
	/// name through the caller's client. This helper needs only slot 0 of the caller's frame.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
	{
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)thisOfCallee).localVars[0];
		thisOfCallee.GetParent();
		// A missing second script argument arrives as null here, which selects the plain FromModel
		// result.
		if (newName == null)
			result = EDV.EDVServer.Variable.FromModel(source);
		else
			result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
		((StackFrame)thisOfCaller).localVars[0] = edvClient;
		thisOfCaller.GetParent();
		return result;
	}

	/// <summary>
	/// Runs code through edvServer. When args is given it is wrapped in a fresh EDVJSData for that
	/// call only; otherwise the caller's data is passed on. In both cases the caller's edvJSData is
	/// the one written back.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
	{
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfCaller = ((StackFrame)thisOfCallee).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)fieldValuesOfCaller[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)fieldValuesOfCaller[2];
		thisOfCallee.GetParent();
		result
			= EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
		object[] fieldValuesOfFunc = ((StackFrame)thisOfCaller).localVars;
		fieldValuesOfFunc[0] = edvClient;
		fieldValuesOfFunc[2] = edvJSData;
		thisOfCaller.GetParent();
		return result;
	}

	/// <summary>
	/// Debug loop: each round reports the line, the current localValues and a this object to
	/// EDVDebug.Pause. A non-null reply is evaluated and its result becomes localValues for the
	/// next round, and the loop ends when Pause returns null.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
	{
		object msg = null, returnValue = null;
		ScriptObject thisOfCallee = v.ScriptObjectStackTop().GetParent();
		string toEval;
		// Only edvJSData is taken from the caller; its edvDebugId identifies this run to the
		// debugger, and 0 is sent when it is null-like.
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)thisOfCallee).localVars[2];
		thisOfCallee.GetParent();
		object[] fieldValuesOfFunc;
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(
			!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
			line,
			localValues,
			!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
		{
			try
			{
				// Before evaluating, the current locals are pushed into both the caller's frame
				// and this function's own frame, so the evaluated text can read and assign line,
				// localValues, msg and edvJSData.
				ScriptObject thisOfCaller = v.ScriptObjectStackTop().GetParent();
				((StackFrame)thisOfCaller).localVars[2] = edvJSData;
				thisOfCaller.GetParent();
				fieldValuesOfFunc = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				fieldValuesOfFunc[0] = line;
				fieldValuesOfFunc[1] = localValues;
				fieldValuesOfFunc[2] = thisObject;
				fieldValuesOfFunc[3] = toEval;
				fieldValuesOfFunc[4] = msg;
				fieldValuesOfFunc[5] = returnValue;
				fieldValuesOfFunc[6] = edvJSData;
				// Evaluated against the engine's current scope; the values are then read back from
				// the frames, because the text may have assigned to them.
				object evaluated = Eval.JScriptEvaluate(toEval, v);
				ScriptObject thisOfCallee2nd = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)thisOfCallee2nd).localVars[2];
				thisOfCallee2nd.GetParent();
				fieldValuesOfFunc = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Convert.Coerce2(fieldValuesOfFunc[0], System.TypeCode.Int32, false);
				localValues = fieldValuesOfFunc[1];
				thisObject = fieldValuesOfFunc[2];
				toEval = Convert.ToString(fieldValuesOfFunc[3], true);
				msg = fieldValuesOfFunc[4];
				returnValue = fieldValuesOfFunc[5];
				edvJSData = (EDV.EDVServer.EDVJSData)fieldValuesOfFunc[6];
				// The eval result replaces localValues after the read-back, so it wins over any
				// assignment the text made to localValues.
				localValues = evaluated;
			}
			catch (System.Exception e)
			{
				// A failing evaluation does not end the loop: the error text becomes localValues,
				// for example "Error : " followed by the message, and Pause is called again with
				// it.
				msg = Try.JScriptExceptionValue(e, v);
				localValues = "Error : " + Convert.ToString(msg, true);
			}
		}
		// After the loop, the final values are written to both frames so that the caller's
		// edvJSData slot reflects any change made by evaluated text.
		ScriptObject thisOfCallerAtEnd = v.ScriptObjectStackTop().GetParent();
		((StackFrame)thisOfCallerAtEnd).localVars[2] = edvJSData;
		thisOfCallerAtEnd.GetParent();
		fieldValuesOfFunc = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		fieldValuesOfFunc[0] = line;
		fieldValuesOfFunc[1] = localValues;
		fieldValuesOfFunc[2] = thisObject;
		fieldValuesOfFunc[3] = toEval;
		fieldValuesOfFunc[4] = msg;
		fieldValuesOfFunc[5] = returnValue;
		fieldValuesOfFunc[6] = edvJSData;
	}
	}
}
