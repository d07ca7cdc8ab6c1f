/*
 * Acts on a change to the DATE_DEBUT variable. When that variable reports Changing and the
 * sender's DateTime has an hour other than 0, the time of day is written as text into
 * DATE_DEBUT_HEURE, and DATE_DEBUT is reset to the date alone. ValueFromScript pushes a JScript
 * stack frame with sixteen slots and declares nine helper script functions, each backed by one of
 * the static _JS_* methods. It then runs the check, calling edvar through _CallEdvar for each of
 * its three variable lookups. _StoreLocals before each call and _LoadLocals after it keep the C#
 * locals and the frame slots in step, because the helpers read edvClient and edvJSData from slots
 * 0 and 2 of the caller's frame and write them back. The frame is popped in a finally block, so it
 * is removed even when a step inside the try throws.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Per-variable script handler: the constructor binds it to one variable, and ValueFromScript
	/// carries out the logic shown in _edvjsc_source against the frame layout it declares.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// JScript text whose logic ValueFromScript carries out step by step; no method in this
		/// class reads or evaluates this field.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016677147E+21;
		public static int _edvjsc_line = 37714;

		private void _DynamicCompile()
		{
		}

		/// <summary>
		/// Stores v in me, a member of JSCVariable, and then sets v's jscObject back-reference to
		/// this handler. If v is JScript-equal to DBNull.Value, which a null reference also
		/// satisfies, the back-reference step is skipped. edvClient is not used here.
		/// </summary>
		public __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			_DynamicCompile();
			me = v;
			if (Microsoft.JScript.Equality.JScriptEquals(me, System.DBNull.Value))
				return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the local-slot array of the StackFrame on top of the engine's script stack. That
		/// is the frame built by ValueFromScript only between its PushStackFrameForMethod and
		/// PopScriptObject calls; anywhere else the cast can fail or reach another frame.
		/// </summary>
		private object[] _StackLocals()
		{
			return ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies the values into the top frame's slots in argument order, so callers must pass
		/// them in the sixteen-slot layout that ValueFromScript declares: edvClient at 0 through
		/// returnValue at 15.
		/// </summary>
		private void _StoreLocals(params object[] values)
		{
			object[] localVars = _StackLocals();
			for (int i = 0; i < values.Length; i++)
				localVars[i] = values[i];
		}

		/// <summary>
		/// Reads back only the slots that hold plain values (0, 1, 2 and 12 to 15) after a script
		/// call. This lets any change a helper made in the frame reach the C# locals, such as the
		/// rewrite of slots 0 and 2 done by each _JS_* method. The function slots 3 to 11 are not
		/// reloaded.
		/// </summary>
		private void _LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object dateTime, ref object returnValue)
		{
			object[] localVars = _StackLocals();
			edvClient = (EDV.EDVServer.Client)localVars[0];
			edvSender = (EDV.EDVServer.Variable)localVars[1];
			edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			session = localVars[12];
			arguments = localVars[13];
			dateTime = localVars[14];
			returnValue = localVars[15];
		}

		/// <summary>
		/// Calls the edvar script function late-bound, with the frame's default this object and
		/// varName as its only argument, so edvSender is not supplied. The lookup then runs in
		/// _JS_edvar using the client and data held in the current frame.
		/// </summary>
		private object _CallEdvar(Microsoft.JScript.ScriptFunction edvar, string varName)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{varName}, false, false, engine);
		}

/// <summary>
/// Entry point for the check. It sets up the frame and the helper functions, runs the Changing and
/// Hour tests, and may write the two target variables. HasStackFrame marks that it manages its own
/// script frame, which it pushes below and pops in the finally block.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The slot indexes declared here are the contract that every other method relies on.
			// The helpers read slots 0 and 2 of this frame as edvClient and edvJSData, and
			// _StoreLocals and _LoadLocals index the same positions.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				this, 
				new Microsoft.JScript.JSLocalField[]{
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
					new Microsoft.JScript.JSLocalField("dateTime", typeof(object).TypeHandle, 14),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15), }
					,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Only _LoadLocals reassigns this, copying it from slot 15, and none of the shown
			// helpers write that slot, so the value returned after the frame is popped comes from
			// there.
			object returnValue = null;
			try{
			// Each helper below is a nested script function whose body runs in the matching static
			// _JS_ method. The string argument is its JScript text. The field list gives the
			// parameter slots first, then the return value, then the captured edvClient and
			// edvJSData.
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvcodelinked", "_JS_edvcodelinked",new string[]{
					"pvarlink",
					"psubvar"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }
				, false, false,
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvar resolves a name against edvSender when one is given, and otherwise through
			// edvServer.edvar; it is the only helper this method calls.
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvar", "_JS_edvar",new string[]{
					"varName",
					"edvSender"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }
				, false, false,
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvarlinked follows one level of indirection: the value of one variable names the
			// variable to return.
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvarlinked", "_JS_edvarlinked",new string[]{
					"varLinkName"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }
				, false, false,
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvarvalue", "_JS_edvarvalue",new string[]{
					"varName"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }
				, false, false,
				"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvarvalueserialized reads ValueSerialized and swaps an array result for null.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvarvalueserialized", "_JS_edvarvalueserialized",new string[]{
					"varName"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }
				, false, false,
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvarname", "_JS_edvarname",new string[]{
					"varName",
					"edvSender"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }
				, false, false,
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvnew builds a variable from a model, cloning it under a new name when one is
			// given; it captures edvClient only.
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvnew", "_JS_edvnew",new string[]{
					"source",
					"newName"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), }
				, false, false,
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvcode runs edvServer.edvcode, with a fresh EDVJSData when args is supplied.
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvcode", "_JS_edvcode",new string[]{
					"pvar",
					"args"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }
				, false, false,
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// The first boolean is true only for this helper, which matches the HasStackFrame flag
			// on _JS_edvDebugPause. That method works in its own frame so that text evaluated
			// while paused can reach its locals.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle,
				"edvDebugPause", "_JS_edvDebugPause",new string[]{
					"line",
					"localValues",
					"thisObject"},
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:503", typeof(object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6), }
				, true, false,
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
				null,((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Each LateBinding resolves its member by name at run time on whatever object is
			// assigned to its obj field, when the member is read, set or called.
			Microsoft.JScript.LateBinding dateDebutChanging=new Microsoft.JScript.LateBinding("Changing");;
			Microsoft.JScript.LateBinding dateTimeHour=new Microsoft.JScript.LateBinding("Hour");;
			// Equality object for the Hour != 0 test. EvaluateEquality reports whether its
			// operands are loosely equal, so the caller negates the result.
			Microsoft.JScript.Equality hourNotEqual=new Microsoft.JScript.Equality((int)JSToken.NotEqual);;
			Microsoft.JScript.LateBinding dateDebutHeureValue=new Microsoft.JScript.LateBinding("Value");;
			Microsoft.JScript.LateBinding dateTimeToString=new Microsoft.JScript.LateBinding("ToString");;
			Microsoft.JScript.LateBinding dateDebutCibleValue=new Microsoft.JScript.LateBinding("Value");;
			Microsoft.JScript.LateBinding dateTimeDate=new Microsoft.JScript.LateBinding("Date");;
// session and arguments come from edvClient.jsObject and edvJSData.Arguments, or are null when the
// matching input is JScript-equal to null. dateTime starts as null and is set only inside the
// Changing branch.
Object session=(!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)?edvClient.jsObject:null);Object arguments=(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)?edvJSData.Arguments:null);Object dateTime=null;
			// The frame must hold current values before edvar runs, because _JS_edvar reads
			// edvClient and edvJSData from slots 0 and 2.
			_StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dateTime, returnValue);
			// The body is gated on DATE_DEBUT itself, looked up by its full name, not on
			// edvSender; edvSender only supplies the value that is tested.
			object dateDebut = _CallEdvar(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT");
			_LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dateTime, ref returnValue);
			// Changing is read late-bound from the looked-up variable and converted with JScript
			// truthiness, so a null or false Changing skips both writes and the method goes
			// straight to its final store and pop.
			dateDebutChanging.obj = Microsoft.JScript.Convert.ToObject(dateDebut, engine);
			if (Microsoft.JScript.Convert.ToBoolean(dateDebutChanging.GetNonMissingValue(), true))
			{
				// The value is taken from edvSender, not from the DATE_DEBUT lookup, and must
				// expose Hour, ToString with a format, and Date, as a DateTime does.
				dateTime = edvSender.Value;
				dateTimeHour.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
				// Worked case: for a sender value at 14:30:05, Hour is 14 and the branch runs. At
				// exactly midnight Hour is 0, and neither DATE_DEBUT_HEURE nor DATE_DEBUT is
				// touched.
				if (!hourNotEqual.EvaluateEquality(dateTimeHour.GetNonMissingValue(), 0))
				{
					// A second round of store, lookup and load wraps the DATE_DEBUT_HEURE lookup,
					// for the same slot reasons as the first.
					_StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dateTime, returnValue);
					object dateDebutHeure = _CallEdvar(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT_HEURE");
					_LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dateTime, ref returnValue);
					dateDebutHeureValue.obj = Microsoft.JScript.Convert.ToObject(dateDebutHeure, engine);
					_StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dateTime, returnValue);
					// A DateTime is IFormattable, so it is formatted directly. HH gives 24-hour
					// time, producing 14:30:05 for the example, and with a null provider the
					// current culture supplies the ':' time separator. Other values fall back to a
					// late-bound ToString call with the same format string.
					object timeText;
					if (dateTime is IFormattable)
						timeText = ((IFormattable)dateTime).ToString("HH:mm:ss", null);
					else
					{
						dateTimeToString.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
						timeText = dateTimeToString.Call(new object[]{"HH:mm:ss"}, false, false, engine);
					}
					_LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dateTime, ref returnValue);
					// The hour text is written first; DATE_DEBUT is overwritten only afterwards,
					// from the dateTime local, which still holds the sender's full value.
					dateDebutHeureValue.SetValue(timeText);
					_StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dateTime, returnValue);
					// DATE_DEBUT is looked up again instead of reusing dateDebut, with its own
					// store and load around the call.
					object dateDebutCible = _CallEdvar(edvar, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT");
					_LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dateTime, ref returnValue);
					dateDebutCibleValue.obj = Microsoft.JScript.Convert.ToObject(dateDebutCible, engine);
					dateTimeDate.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
					// Date keeps the day and sets the time to 00:00:00, so 14:30:05 on some day
					// becomes midnight of that day. That value has Hour 0 and would not enter this
					// branch if it were checked again.
					dateDebutCibleValue.SetValue(dateTimeDate.GetNonMissingValue());
				}
			}
			// A last store leaves the frame matching the C# locals, including any change made
			// inside the branch, before the finally block pops it.
			_StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dateTime, returnValue);
			}finally{engine.PopScriptObject();}
			return returnValue;
		}

		/// <summary>
		/// Body of edvcodelinked: builds a code path from a linked variable's value plus a suffix,
		/// and hands it to edvServer.edvcode with the caller's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object _JS_edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine _, string pvarlink, string psubvar)
			{
			// The caller's frame is the parent of the top scope, and its slots 0 and 2 hold
			// edvClient and edvJSData only because ValueFromScript stored them there before
			// calling in.
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			Client edvClient=(Client)_parentStackFrame[0];
			;
			EDVJSData edvJSData=(EDVJSData)_parentStackFrame[2];
			;
			object _pstack = callerScope.GetParent();
			;
			Microsoft.JScript.LateBinding linkToString=new Microsoft.JScript.LateBinding("ToString");;
// The link variable's Value is converted to text and placed before psubvar. If it holds ".A.B" and
// psubvar is ".C", edvcode receives ".A.B.C".
linkToString.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar((pvarlink),edvClient,edvJSData).Value,_);
object return_value=EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call((new Object[]{}),false,false,_), true),(psubvar)),edvClient,edvJSData)
			;
			// Copies both values back into slots 0 and 2 of the caller's frame, which the
			// _LoadLocals call in ValueFromScript then reads. Every _JS_ helper except edvnew and
			// edvDebugPause ends with this same write-back.
			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			object[] _postParentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			_postParentStackFrame[0]=edvClient;
			;
			_postParentStackFrame[2]=edvJSData;
			;
			object _poststack = callerScopeAfter.GetParent();
			;
			return return_value;
			}

		/// <summary>
		/// Body of edvar: returns a variable resolved either through the sender's indexer or
		/// through the server with the caller's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable _JS_edvar(object @this, Microsoft.JScript.Vsa.VsaEngine _, string varName, EDV.EDVServer.Variable edvSender)
			{
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			Client edvClient=(Client)_parentStackFrame[0];
			;
			EDVJSData edvJSData=(EDVJSData)_parentStackFrame[2];
			;
			object _pstack = callerScope.GetParent();
			;
			EDV.EDVInterfaces.IVariable return_value;
			// edvSender is compared with JScript equality, so both a null reference and DBNull
			// send the name to edvServer.edvar. Any other sender resolves varName through its own
			// indexer.
			if(!Microsoft.JScript.Equality.JScriptEquals((edvSender),null)){
				return_value = edvSender[(varName)];
			;
			}
			else{
				return_value = EDV.EDVServer.edvServer.edvar((varName),edvClient,edvJSData);
			;
			}

			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			object[] _postParentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			_postParentStackFrame[0]=edvClient;
			;
			_postParentStackFrame[2]=edvJSData;
			;
			object _poststack = callerScopeAfter.GetParent();
			;
			return return_value;
			}

		/// <summary>
		/// Body of edvarlinked: two lookups in a row, the second using the first one's value as a
		/// name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable _JS_edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine _, string varLinkName)
			{
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			Client edvClient=(Client)_parentStackFrame[0];
			;
			EDVJSData edvJSData=(EDVJSData)_parentStackFrame[2];
			;
			object _pstack = callerScope.GetParent();
			;
			Microsoft.JScript.LateBinding linkToString=new Microsoft.JScript.LateBinding("ToString");;
linkToString.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar((varLinkName),edvClient,edvJSData).Value,_);
// The first lookup reads varLinkName's Value as text, and the second treats that text as a
// variable name. If varLinkName holds ".X.Y", the variable ".X.Y" is returned.
EDV.EDVInterfaces.IVariable return_value=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call((new Object[]{}),false,false,_), true),edvClient,edvJSData)
			;
			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			object[] _postParentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			_postParentStackFrame[0]=edvClient;
			;
			_postParentStackFrame[2]=edvJSData;
			;
			object _poststack = callerScopeAfter.GetParent();
			;
			return return_value;
			}

		/// <summary>
		/// Body of edvarvalue: returns the Value of the named variable resolved through the server,
		/// with no sender option.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object _JS_edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine _, string varName)
			{
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			Client edvClient=(Client)_parentStackFrame[0];
			;
			EDVJSData edvJSData=(EDVJSData)_parentStackFrame[2];
			;
			object _pstack = callerScope.GetParent();
			;
			object return_value=EDV.EDVServer.edvServer.edvar((varName),edvClient,edvJSData).Value;
			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			object[] _postParentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			_postParentStackFrame[0]=edvClient;
			;
			_postParentStackFrame[2]=edvJSData;
			;
			object _poststack = callerScopeAfter.GetParent();
			;
			return return_value;
			}

		/// <summary>
		/// Body of edvarvalueserialized: returns the named variable's ValueSerialized unless its
		/// runtime type is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object _JS_edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine _, string varName)
			{
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			Client edvClient=(Client)_parentStackFrame[0];
			;
			EDVJSData edvJSData=(EDVJSData)_parentStackFrame[2];
			;
			object _pstack = callerScope.GetParent();
			;
			Microsoft.JScript.LateBinding getType=new Microsoft.JScript.LateBinding("GetType");;
			Microsoft.JScript.LateBinding isArray=new Microsoft.JScript.LateBinding("IsArray");;
object value=EDV.EDVServer.edvServer.edvar((varName),edvClient,edvJSData).ValueSerialized
		;
getType.obj=Microsoft.JScript.Convert.ToObject((value),_);
// IsArray is read from the Type object that GetType returns, both steps late-bound on the value.
isArray.obj=Microsoft.JScript.Convert.ToObject(getType.Call((new Object[]{}),false,false,_),_);
Object return_value;
// For an array, DBNull.Value, which is JScript null, is returned in its place. Any other value, a
// string for instance, passes through unchanged.
if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true)){
			return_value = System.DBNull.Value;
			;
			}
			else{
				return_value = (value);
			;
			}

			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			object[] _postParentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			_postParentStackFrame[0]=edvClient;
			;
			_postParentStackFrame[2]=edvJSData;
			;
			object _poststack = callerScopeAfter.GetParent();
			;
			return return_value;
			}

		/// <summary>
		/// Body of edvarname: returns the Name of the variable, using the same sender-or-server
		/// choice as _JS_edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string _JS_edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine _, string varName, EDV.EDVServer.Variable edvSender)
			{
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			Client edvClient=(Client)_parentStackFrame[0];
			;
			EDVJSData edvJSData=(EDVJSData)_parentStackFrame[2];
			;
			object _pstack = callerScope.GetParent();
			;
			string return_value;
			if(!Microsoft.JScript.Equality.JScriptEquals((edvSender),null)){
				return_value = edvSender[(varName)].Name;
			;
			}
			else{
				return_value = EDV.EDVServer.edvServer.edvar((varName),edvClient,edvJSData).Name;
			;
			}

			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			object[] _postParentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			_postParentStackFrame[0]=edvClient;
			;
			_postParentStackFrame[2]=edvJSData;
			;
			object _poststack = callerScopeAfter.GetParent();
			;
			return return_value;
			}

		/// <summary>
		/// Body of edvnew. Only slot 0 of the caller's frame is read and written back, because this
		/// helper captures no edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable _JS_edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine _, object source, string newName)
			{
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)callerScope).localVars[0]);
			object _pstack = callerScope.GetParent();
			;
			EDV.EDVInterfaces.IVariable return_value;
			// A null newName returns the variable built by Variable.FromModel as it is; otherwise
			// edvClient.Clone gives that variable newName.
			if((object)newName == null){
				return_value = EDV.EDVServer.Variable.FromModel((source));
			;
			}
			else{
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel((source)),(newName));
			;
			}

			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars[0]=edvClient;;
			object _poststack = callerScopeAfter.GetParent();
			;
			return return_value;
			}

		/// <summary>
		/// Body of edvcode: runs edvServer.edvcode for pvar with the caller's client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object _JS_edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine _, object pvar, object args)
			{
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			Client edvClient=(Client)_parentStackFrame[0];
			;
			EDVJSData edvJSData=(EDVJSData)_parentStackFrame[2];
			;
			object _pstack = callerScope.GetParent();
			;
			// A null args reuses the caller's edvJSData. Any other value is wrapped in a new
			// EDVJSData for this call only, and slot 2 of the caller's frame gets the original
			// edvJSData back.
			object return_value=EDV.EDVServer.edvServer.edvcode((pvar),edvClient,((args)!=null)?new EDVJSData((args)):edvJSData)
			;
			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			object[] _postParentStackFrame=((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			_postParentStackFrame[0]=edvClient;
			;
			_postParentStackFrame[2]=edvJSData;
			;
			object _poststack = callerScopeAfter.GetParent();
			;
			return return_value;
			}

		/// <summary>
		/// Body of edvDebugPause: repeatedly asks EDVDebug.Pause for text to evaluate and feeds
		/// each result back, until Pause returns null. It uses its own frame, which the
		/// HasStackFrame flag marks, for the evaluation.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void _JS_edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine _, int line, object localValues, object thisObject)
			{
			object msg = null;
			object return_value = null;
			Microsoft.JScript.ScriptObject callerScope = _.ScriptObjectStackTop().GetParent();
			EDVJSData edvJSData=(EDVJSData)(((Microsoft.JScript.StackFrame)(object)callerScope).localVars[2]);
			object _pstack = callerScope.GetParent();
			;
			string toEval;
			// Each Pause call gets the debug id (0 when edvJSData is JScript-equal to null), the
			// line, the last result, and a this object that falls back to @this when thisObject is
			// null or DBNull. A null return ends the loop.
			while ( 
				(toEval = EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals((edvJSData),System.DBNull.Value))?0:edvJSData.edvDebugId),(line),(localValues),(((Microsoft.JScript.Equality.JScriptEquals((thisObject),null)) || ((Microsoft.JScript.Equality.JScriptEquals((thisObject),System.DBNull.Value)))?@this:thisObject)))) != null){
			try{
			// Before evaluating, edvJSData goes into the caller's slot 2 and the helper's locals
			// go into its own frame, so the text can read and assign line, localValues, thisObject
			// and the others. They are read back after the evaluation.
			Microsoft.JScript.ScriptObject callerScopeBeforeEval = _.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)callerScopeBeforeEval).localVars[2]=edvJSData;
			callerScopeBeforeEval.GetParent();
			object[] _localVars=((Microsoft.JScript.StackFrame)(object)_.ScriptObjectStackTop()).localVars;
			_localVars[0]=line;
			_localVars[1]=localValues;
			_localVars[2]=thisObject;
			_localVars[3]=toEval;
			_localVars[4]=msg;
			_localVars[5]=return_value;
			_localVars[6]=edvJSData;
			// The text is evaluated in the engine's current scope, which is this helper's frame,
			// so names declared in the frame resolve to the slots just filled.
			object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval,_);
			Microsoft.JScript.ScriptObject callerScopeAfterEval = _.ScriptObjectStackTop().GetParent();
			edvJSData=(EDVJSData)((Microsoft.JScript.StackFrame)(object)callerScopeAfterEval).localVars[2];
			callerScopeAfterEval.GetParent();
			_localVars=((Microsoft.JScript.StackFrame)(object)_.ScriptObjectStackTop()).localVars;
			line=(int)Microsoft.JScript.Convert.Coerce2(_localVars[0], System.TypeCode.Int32, false);
			localValues=_localVars[1];
			thisObject=_localVars[2];
			toEval=Microsoft.JScript.Convert.ToString(_localVars[3], true);
			msg=_localVars[4];
			return_value=_localVars[5];
			edvJSData=(EDVJSData)_localVars[6];
			// The evaluation result replaces localValues, whatever the text assigned to that name,
			// and is passed to the next Pause call.
			localValues = evalResult;
			}
			catch(System.Exception exception){
			// A throwing evaluation does not end the loop. Its exception value becomes the string
			// "Error : " followed by its text, and that string is passed to the next Pause call.
			msg = Microsoft.JScript.Try.JScriptExceptionValue(exception,_);
			localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}}
			// After the loop, the final values are written to the caller's slot 2 and this
			// helper's own slots, the same way as before each evaluation.
			Microsoft.JScript.ScriptObject callerScopeAfter = _.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars[2]=edvJSData;
			callerScopeAfter.GetParent();
			object[] _finalVars=((Microsoft.JScript.StackFrame)(object)_.ScriptObjectStackTop()).localVars;
			_finalVars[0]=line;
			_finalVars[1]=localValues;
			_finalVars[2]=thisObject;
			_finalVars[3]=toEval;
			_finalVars[4]=msg;
			_finalVars[5]=return_value;
			_finalVars[6]=edvJSData;
			}
	}
}
