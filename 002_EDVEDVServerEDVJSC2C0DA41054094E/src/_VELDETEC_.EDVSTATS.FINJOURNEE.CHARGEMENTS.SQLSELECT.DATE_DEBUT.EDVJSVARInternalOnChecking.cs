/*
 * When the DATE_DEBUT variable reports Changing, ValueFromScript reads the sender's value and may
 * split it into two parts: the time as "HH:mm:ss" text goes to DATE_DEBUT_HEURE, and the date part
 * goes back into DATE_DEBUT. ValueFromScript pushes a JScript stack frame with sixteen named slots
 * and binds script function objects to the static Edv* methods of this class. Those helpers read
 * the client from slot 0 and the JS data from slot 2 of their caller's frame, then write both
 * back. Because of that shared frame, every call into a helper is bracketed by copying the C#
 * locals into the frame and reading them back out afterwards. The frame is popped in a finally
 * block.
 */
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using System;
using Microsoft.JScript;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Each instance is tied to one server variable: the constructor stores it in me and points the
	/// variable's jscObject back at this object. All of the behaviour lives in the ValueFromScript
	/// override.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING : JSCVariable
	{
		 /// <summary>
		 /// This is the script text whose steps ValueFromScript carries out with late-bound JScript
		 /// calls: the Changing test on DATE_DEBUT, the Hour test on the sender's value, and the
		 /// two writes.
		 /// </summary>
		 public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
		 public  const double _edvjsc_time = 1.8331867016678167E+21;
		 public static int _edvjsc_line = 23933;
		private  void Initialize()
		{
		}

		/// <summary>
		/// The constructor links the variable to this handler object so the variable can reach
		/// ValueFromScript through jscObject.
		/// </summary>
		public __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			  Initialize();
			// The assignment inside the comparison sets me before the test. So me holds v even
			// when v equals DBNull.Value under JScript rules, but in that case jscObject is not
			// set.
			if(Microsoft.JScript.Equality.JScriptEquals(this.me = v, DBNull.Value)) return ;this.me.jscObject = (JSCVariable)this;
		}
		/// <summary>
		/// Runs with its own script frame. The result is return_value, which this body only ever
		/// reloads from slot 15; that slot starts out null.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasStackFrame )]
		public override	object ValueFromScript( EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The slot order fixes the indexes used everywhere below and in the helpers: 0 is
			// edvClient, 2 is edvJSData, 12 to 15 are session, arguments, dateTime and the return
			// value. Reordering these entries would break the casts in the copy-back blocks and in
			// every Edv* method.
			StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("dateTime", typeof(System.Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15)}, this.GetEngine());
			Microsoft.JScript.ScriptFunction edvcodelinked;
			Microsoft.JScript.ScriptFunction edvar;
			Microsoft.JScript.ScriptFunction edvarlinked;
			Microsoft.JScript.ScriptFunction edvarvalue;
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			Microsoft.JScript.ScriptFunction edvarname;
			Microsoft.JScript.ScriptFunction edvnew;
			Microsoft.JScript.ScriptFunction edvcode;
			Microsoft.JScript.ScriptFunction edvDebugPause;
			System.Object session;
			System.Object arguments;
			// dateTime and return_value start as null because they are written into the frame
			// before the script logic assigns them.
			System.Object dateTime = null;
			System.Object return_value = null;
			// The finally block pops the frame pushed above, so the engine's script object stack
			// stays balanced even when a lookup, cast or late-bound call throws.
			try {
				// Each declaration pairs a script name with a static method of this class (here
				// EdvCodeLinked) and lists its locals. The trailing edvClient and edvJSData
				// entries are outer-frame names that the nested function reads from its parent
				// frame.
				edvcodelinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, this.GetEngine()));
				// edvar is the only helper the body below calls, three times in all. The others
				// sit in the frame slots so the script environment can reach them.
				edvar = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvar", "EdvVar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, this.GetEngine()));
				edvarlinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, this.GetEngine()));
				edvarvalue = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, this.GetEngine()));
				edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, this.GetEngine()));
				edvarname = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, this.GetEngine()));
				edvnew = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, this.GetEngine()));
				edvcode = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, this.GetEngine()));
				// This is the only declaration passing true as its first flag and listing its own
				// locals (toEval and the catch variable). EdvDebugPause is likewise the only
				// helper marked HasStackFrame, because it keeps state in its own frame across eval
				// calls.
				edvDebugPause = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:325", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, this.GetEngine()));
				// Each LateBinding resolves a member by name on whatever object its obj field
				// holds when it is read, called or set. Value and DateValue both name "Value" but
				// are separate objects, so the HEURE write and the DATE_DEBUT write each keep
				// their own target.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding Hour = new Microsoft.JScript.LateBinding("Hour");
				// ne is an Equality object built for the JScript != operator and is used for the
				// Hour comparison below.
				Microsoft.JScript.Equality ne = new Microsoft.JScript.Equality((int)JSToken.NotEqual);
				Microsoft.JScript.LateBinding Value = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding DateValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding Date = new Microsoft.JScript.LateBinding("Date");
				// session is the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value under JScript rules. arguments follows the same pattern with the JS
				// data's Arguments.
				session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
				arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
				// changingRead and changingTarget are the same binding. Setting obj through one
				// and reading through the other evaluates the Changing member of the looked-up
				// variable.
				Microsoft.JScript.LateBinding changingRead = changing;
				Microsoft.JScript.LateBinding changingTarget = changing;
				// The locals are copied into the frame before calling edvar because EdvVar takes
				// the client and JS data from slots 0 and 2 of this frame. Without the copy, it
				// would see whatever the slots held before.
				object[] frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = edvcodelinked;
				frameLocals[4] = edvar;
				frameLocals[5] = edvarlinked;
				frameLocals[6] = edvarvalue;
				frameLocals[7] = edvarvalueserialized;
				frameLocals[8] = edvarname;
				frameLocals[9] = edvnew;
				frameLocals[10] = edvcode;
				frameLocals[11] = edvDebugPause;
				frameLocals[12] = session;
				frameLocals[13] = arguments;
				frameLocals[14] = dateTime;
				frameLocals[15] = return_value;
				// Only the name is passed, so edvSender reaches EdvVar empty. The lookup then goes
				// through edvServer.edvar with this client and JS data rather than indexing a
				// sender.
				System.Object dateDebutVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, this.GetEngine());
				// The frame is re-read after the call because the helper writes slots 0 and 2
				// back. This keeps the C# locals equal to the frame contents.
				frameLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameLocals[0];
				edvSender = (EDV.EDVServer.Variable)frameLocals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
				session = frameLocals[12];
				arguments = frameLocals[13];
				dateTime = frameLocals[14];
				return_value = frameLocals[15];
				// Convert.ToObject wraps the returned variable for late binding. ToBoolean then
				// treats any truthy Changing value as true. When it is false, nothing is written
				// and the method only stores its locals and returns.
				changingTarget.obj = Microsoft.JScript.Convert.ToObject(dateDebutVariable, this.GetEngine());
				if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
					// The value comes from edvSender, the variable passed in by the caller, while
					// the Changing test above looks at DATE_DEBUT by its full name.
					dateTime = edvSender.Value;
					Microsoft.JScript.Equality hourCheck = ne;
					// Hour is read late-bound from dateTime and compared with 0 through the !=
					// Equality object built above.
					Hour.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.GetEngine());
					if (!hourCheck.EvaluateEquality(Hour.GetNonMissingValue(), 0)) {
						// When this block runs on a DateTime such as 14:30:05 on some day,
						// DATE_DEBUT_HEURE receives "14:30:05" and DATE_DEBUT receives midnight of
						// that same day.
						Microsoft.JScript.LateBinding heureWrite = Value;
						Microsoft.JScript.LateBinding heureTarget = Value;
						// This is the same save pattern as before the first lookup: the frame must
						// hold the current locals before edvar runs.
						object[] heureLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
						heureLocals[0] = edvClient;
						heureLocals[1] = edvSender;
						heureLocals[2] = edvJSData;
						heureLocals[3] = edvcodelinked;
						heureLocals[4] = edvar;
						heureLocals[5] = edvarlinked;
						heureLocals[6] = edvarvalue;
						heureLocals[7] = edvarvalueserialized;
						heureLocals[8] = edvarname;
						heureLocals[9] = edvnew;
						heureLocals[10] = edvcode;
						heureLocals[11] = edvDebugPause;
						heureLocals[12] = session;
						heureLocals[13] = arguments;
						heureLocals[14] = dateTime;
						heureLocals[15] = return_value;
						// This lookup resolves the target for the time text. The result becomes
						// the obj of heureTarget, which is the same binding as heureWrite.
						System.Object heureVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE"}, false, false, this.GetEngine());
						heureLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)heureLocals[0];
						edvSender = (EDV.EDVServer.Variable)heureLocals[1];
						edvJSData = (EDV.EDVServer.EDVJSData)heureLocals[2];
						session = heureLocals[12];
						arguments = heureLocals[13];
						dateTime = heureLocals[14];
						return_value = heureLocals[15];
						heureTarget.obj = Microsoft.JScript.Convert.ToObject(heureVariable, this.GetEngine());
						// The locals are saved again around the formatting step, mirroring the
						// pattern used around each helper call.
						object[] formatLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
						formatLocals[0] = edvClient;
						formatLocals[1] = edvSender;
						formatLocals[2] = edvJSData;
						formatLocals[3] = edvcodelinked;
						formatLocals[4] = edvar;
						formatLocals[5] = edvarlinked;
						formatLocals[6] = edvarvalue;
						formatLocals[7] = edvarvalueserialized;
						formatLocals[8] = edvarname;
						formatLocals[9] = edvnew;
						formatLocals[10] = edvcode;
						formatLocals[11] = edvDebugPause;
						formatLocals[12] = session;
						formatLocals[13] = arguments;
						formatLocals[14] = dateTime;
						formatLocals[15] = return_value;
						System.Object dateTimeValue = dateTime;
						System.Object formattedTime;
						// If dateTime is already a string, ToString() returns the same text and
						// the "HH:mm:ss" format is not applied. Any other value gets a late-bound
						// ToString("HH:mm:ss"), which for a DateTime gives a 24-hour time with
						// seconds.
						if ((formattedTime = dateTimeValue as System.String) != null) { formattedTime = formattedTime.ToString();} else {
							System.Object formatTarget = dateTimeValue;
							ToString.obj = Microsoft.JScript.Convert.ToObject(formatTarget, this.GetEngine());
							formattedTime = ToString.Call(new System.Object[] {"HH:mm:ss"}, false, false, this.GetEngine());
						}
						object[] formattedLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)formattedLocals[0];
						edvSender = (EDV.EDVServer.Variable)formattedLocals[1];
						edvJSData = (EDV.EDVServer.EDVJSData)formattedLocals[2];
						session = formattedLocals[12];
						arguments = formattedLocals[13];
						dateTime = formattedLocals[14];
						return_value = formattedLocals[15];
						// SetValue assigns the Value member of the DATE_DEBUT_HEURE variable,
						// which heureTarget set as obj above.
						heureWrite.SetValue(formattedTime);
						Microsoft.JScript.LateBinding dateWrite = DateValue;
						Microsoft.JScript.LateBinding dateTarget = DateValue;
						object[] dateLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
						dateLocals[0] = edvClient;
						dateLocals[1] = edvSender;
						dateLocals[2] = edvJSData;
						dateLocals[3] = edvcodelinked;
						dateLocals[4] = edvar;
						dateLocals[5] = edvarlinked;
						dateLocals[6] = edvarvalue;
						dateLocals[7] = edvarvalueserialized;
						dateLocals[8] = edvarname;
						dateLocals[9] = edvnew;
						dateLocals[10] = edvcode;
						dateLocals[11] = edvDebugPause;
						dateLocals[12] = session;
						dateLocals[13] = arguments;
						dateLocals[14] = dateTime;
						dateLocals[15] = return_value;
						// DATE_DEBUT is looked up again here rather than reusing
						// dateDebutVariable, following the script's second edvar call.
						System.Object dateVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, this.GetEngine());
						dateLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)dateLocals[0];
						edvSender = (EDV.EDVServer.Variable)dateLocals[1];
						edvJSData = (EDV.EDVServer.EDVJSData)dateLocals[2];
						session = dateLocals[12];
						arguments = dateLocals[13];
						dateTime = dateLocals[14];
						return_value = dateLocals[15];
						dateTarget.obj = Microsoft.JScript.Convert.ToObject(dateVariable, this.GetEngine());
						// Date on a DateTime keeps the day and sets the time to 00:00:00. That
						// midnight value is what gets written into DATE_DEBUT.Value.
						Date.obj = Microsoft.JScript.Convert.ToObject(dateTime, this.GetEngine());
						dateWrite.SetValue(Date.GetNonMissingValue());
					}
				}
				// The final locals are stored into the frame before it is popped, in the same way
				// as the copies made before each call.
				object[] finalLocals = ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
				finalLocals[0] = edvClient;
				finalLocals[1] = edvSender;
				finalLocals[2] = edvJSData;
				finalLocals[3] = edvcodelinked;
				finalLocals[4] = edvar;
				finalLocals[5] = edvarlinked;
				finalLocals[6] = edvarvalue;
				finalLocals[7] = edvarvalueserialized;
				finalLocals[8] = edvarname;
				finalLocals[9] = edvnew;
				finalLocals[10] = edvcode;
				finalLocals[11] = edvDebugPause;
				finalLocals[12] = session;
				finalLocals[13] = arguments;
				finalLocals[14] = dateTime;
				finalLocals[15] = return_value;
			} finally {
				this.GetEngine().PopScriptObject();
			}
			// return_value was reloaded from slot 15 after every call and is null unless something
			// stored into that slot.
			return return_value;
		}

		 /// <summary>
		 /// This helper resolves a variable whose value names another variable, adds a suffix and
		 /// runs edvServer.edvcode on the result. For example, if pvarlink's Value is ".A.B" and
		 /// psubvar is ".C", edvcode receives ".A.B.C" with the caller's client and JS data. Like
		 /// all the helpers, it reads the client and JS data from slots 0 and 2 of the parent frame
		 /// and writes them back there before returning.
		 /// </summary>
		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine )]
		public static object EdvCodeLinked(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] 			locals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			System.Object 			result;
			EDV.EDVServer.Client 			edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData 			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			// Convert.ToObject lets ToString be called late-bound on any Value type. The string
			// result is then concatenated with psubvar.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {}, false, false, v), true), psubvar), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}

		 /// <summary>
		 /// When edvSender is given, the name is resolved by indexing that sender variable.
		 /// Otherwise it is resolved through edvServer.edvar with the client and JS data taken from
		 /// the caller's frame.
		 /// </summary>
		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvVar(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] 			locals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable 			result;
			EDV.EDVServer.Client 			edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData 			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			parentFrame.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = (EDV.EDVInterfaces.IVariable)edvSender[varName];
			} else {
				result = (EDV.EDVInterfaces.IVariable)edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}

		 /// <summary>
		 /// This helper does a double lookup. The first variable's Value, turned into a string, is
		 /// the name of the variable returned. For example, a variable ".X" whose Value is ".Y"
		 /// yields the variable ".Y".
		 /// </summary>
		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] 			locals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable 			result;
			EDV.EDVServer.Client 			edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData 			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}

		 /// <summary>
		 /// Returns the Value of the named variable, resolved with the client and JS data from the
		 /// caller's frame slots 0 and 2.
		 /// </summary>
		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine )]
		public static System.Object EdvVarValue(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] 			locals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			System.Object 			result;
			EDV.EDVServer.Client 			edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData 			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			parentFrame.GetParent();
			result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}

		 /// <summary>
		 /// This helper reads ValueSerialized and checks IsArray on its runtime type. For an array
		 /// it returns DBNull.Value; any other value is returned as it is.
		 /// </summary>
		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine )]
		public static System.Object EdvVarValueSerialized(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] 			locals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			System.Object 			result;
			System.Object 			value;
			EDV.EDVServer.Client 			edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData 			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding isArrayRead = IsArray;
			Microsoft.JScript.LateBinding isArrayTarget = IsArray;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[] {}, false, false, v), v);
			result = Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true) ? (object)DBNull.Value : value;
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}

		 /// <summary>
		 /// This mirrors EdvVar, sender index or server lookup, but returns only the Name of the
		 /// variable found.
		 /// </summary>
		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine )]
		public static System.String EdvVarName(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] 			locals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			System.String 			result;
			EDV.EDVServer.Client 			edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData 			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			parentFrame.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}

		 /// <summary>
		 /// Only slot 0, the client, is read and written back here; the JS data is not used. With
		 /// no newName, the variable is built from source through Variable.FromModel. With a name,
		 /// that model is cloned by the client under newName.
		 /// </summary>
		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvNew(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable 			result;
			EDV.EDVServer.Client 			edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentFrame).localVars[0];
			parentFrame.GetParent();
			if(newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = (EDV.EDVInterfaces.IVariable)edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
			callerFrame.GetParent();
			return result;
		}

		 /// <summary>
		 /// A non-null args builds a new EDVJSData for the called code. A null args reuses the
		 /// caller's edvJSData. Either way, the caller's own edvJSData is what gets written back
		 /// into slot 2.
		 /// </summary>
		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine )]
		public static System.Object EdvCode(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] 			locals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			System.Object 			result;
			EDV.EDVServer.Client 			edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData 			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			parentFrame.GetParent();
			result = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}

		 [JSFunction( JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine )]
		public static void EdvDebugPause(object 			@this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object 			msg = null;
			System.Object 			returnValue = null;
			Microsoft.JScript.ScriptObject 			parentFrame = v.ScriptObjectStackTop().GetParent();
			System.String 			toEval;
			EDV.EDVServer.EDVJSData 			edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentFrame).localVars[2];
			parentFrame.GetParent();
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before eval, edvJSData goes to the parent frame and all seven locals go to
					// this method's own frame. The evaluated text runs against those frames, so it
					// sees the current names and can change them.
					Microsoft.JScript.ScriptObject evalFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)evalFrame).localVars[2] = edvJSData;
					evalFrame.GetParent();
					object[] savedLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					savedLocals[0] = line;
					savedLocals[1] = localValues;
					savedLocals[2] = thisObject;
					savedLocals[3] = toEval;
					savedLocals[4] = msg;
					savedLocals[5] = returnValue;
					savedLocals[6] = edvJSData;
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// The values are read back after eval so that assignments made by the
					// evaluated text to line, thisObject, edvJSData and the others take effect
					// here.
					Microsoft.JScript.ScriptObject resumedFrame = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)resumedFrame).localVars[2];
					resumedFrame.GetParent();
					object[] restoredLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// Coerce2 turns slot 0 back into an Int32, since the evaluated text may have
					// stored a value of another type in line.
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(restoredLocals[0], TypeCode.Int32, false);
					localValues = restoredLocals[1];
					thisObject = restoredLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3], true);
					msg = restoredLocals[4];
					returnValue = restoredLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)restoredLocals[6];
					// The eval result replaces localValues last, overriding any value that the
					// evaluated text assigned to localValues itself.
					localValues = evaluated;
				} catch (System.Exception exception) {
					// The exception is turned into its JScript value, and its string form is
					// passed to the next Pause as "Error : " plus that text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, the final state is stored back into both frames, the same way as
			// before each eval.
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)endFrame).localVars[2] = edvJSData;
			endFrame.GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			endLocals[0] = line;
			endLocals[1] = localValues;
			endLocals[2] = thisObject;
			endLocals[3] = toEval;
			endLocals[4] = msg;
			endLocals[5] = returnValue;
			endLocals[6] = edvJSData;
		}

	}
}
