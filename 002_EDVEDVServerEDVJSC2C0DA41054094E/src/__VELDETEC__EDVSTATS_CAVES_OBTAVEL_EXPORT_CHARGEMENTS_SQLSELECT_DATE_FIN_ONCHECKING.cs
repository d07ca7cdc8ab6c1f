/*
 * Splits a date-time entered into the DATE_FIN variable of the CHARGEMENTS export query: when that
 * variable reports it is changing and the new value has a non-zero hour, the time goes into
 * DATE_FIN_HEURE as text and DATE_FIN keeps only the date. The constructor attaches an instance to
 * its variable, and ValueFromScript runs the check. ValueFromScript pushes a JScript stack frame,
 * registers helper script functions backed by the static methods lnj to lnr, and reads and writes
 * properties through late binding. The helpers take the client and script data from slots 0 and 2
 * of that frame, so ValueFromScript copies its locals into the frame before each helper call and
 * reads them back afterwards.
 */
using System;
using EDV;
using Microsoft.JScript;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Handler object for one variable, built on JSCVariable; the base field me holds the variable
	/// it serves, and ValueFromScript overrides the base entry point.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Holds the script text whose steps ValueFromScript carries out, kept as plain data on the
		/// type.
		/// </summary>
		public static System.Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016677318e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// The static constructor fills the source text and the line value once per type, before
		/// any instance or static member is used.
		/// </summary>
		static __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING ()
		{
			_edvjsc_source = @"if(edvar("".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"").Changing){
	var dateTime = edvSender.Value;
	if(dateTime.Hour != 0){
		edvar("".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"").Value = dateTime.ToString(""HH:mm:ss"");
		edvar("".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"").Value = dateTime.Date;
	}
}
";
			_edvjsc_line = 57392;
		}

		private void InitializeScript ()
		{
		}

		/// <summary>
		/// An instance links itself to v through v.jscObject, so the variable can reach this
		/// handler.
		/// </summary>
		public __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeScript ();

			// base.me is assigned before the test, so even when v compares equal to DBNull.Value
			// under JScript equality, me is set; only the jscObject link is skipped.
			if (Equality.JScriptEquals (base.me = v, System.DBNull.Value))
				return;

			base.me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame marks the method as one that pushes its own frame, which the nested
		/// helpers then read as their parent scope.
		/// </summary>
		[JSFunctionAttribute (JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine ();
			// The frame gets 16 slots whose order fixes the indexes used everywhere else: 0
			// client, 1 sender, 2 script data, 3 to 11 the helper functions, 12 session, 13
			// arguments, 14 dateTime, 15 return value. Reordering this list breaks saveLocals,
			// restoreLocals and every helper that reads slots 0 and 2.
			StackFrame.PushStackFrameForMethod (
				this,
				new JSLocalField[] {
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
					new JSLocalField("session", typeof(System.Object).TypeHandle, 12),
					new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
					new JSLocalField("dateTime", typeof(System.Object).TypeHandle, 14),
					new JSLocalField("return value", typeof(System.Object).TypeHandle, 15)
				},
				engine
			);
			// Script variables start as null and are copied into slots 12 to 15 by saveLocals.
			Object session = null;
			Object arguments = null;
			Object dateTime = null;
			Object _edvjsc_return = null;
			try
			{
				// Each JScriptFunctionDeclaration binds a script name to a static method of this
				// class by name, here edvcodelinked to lnj, with its parameter names, its own slot
				// layout and its source text.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "lnj",
					new string[] { "pvarlink", "psubvar" },
					new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
						new JSLocalField("return value", typeof(Object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false,
					@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",
					null, engine
				);
				// edvar resolves a variable by name, through the sender when one is given, else
				// through the server for this client; implemented by lnk.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "lnk",
					new string[] { "varName", "edvSender" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(String).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false,
					@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",
					null, engine
				);
				// edvarlinked follows one level of indirection: the value of the named variable is
				// itself a variable name; implemented by lnl.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "lnl",
					new string[] { "varLinkName" },
					new JSLocalField[] {
						new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					},
					false, false,
					@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",
					null, engine
				);
				// edvarvalue returns only the Value of the named variable; implemented by lnm.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "lnm",
					new string[] { "varName" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(String).TypeHandle, 0),
						new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					},
					false, false,
					@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",
					null, engine
				);
				// edvarvalueserialized returns the serialized value, but not when it is an array;
				// implemented by lnn.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "lnn",
					new string[] { "varName" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(String).TypeHandle, 0),
						new JSLocalField("value", typeof(Object).TypeHandle, 1),
						new JSLocalField("return value", typeof(Object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false,
					@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",
					null, engine
				);
				// edvarname returns the Name of the resolved variable, with the same sender rule
				// as edvar; implemented by lno.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "lno",
					new string[] { "varName", "edvSender" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(String).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false,
					@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",
					null, engine
				);
				// edvnew builds a variable from a model and, when a new name is given, clones it
				// under that name for the client; implemented by lnp.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "lnp",
					new string[] { "source", "newName" },
					new JSLocalField[] {
						new JSLocalField("source", typeof(Object).TypeHandle, 0),
						new JSLocalField("newName", typeof(String).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					},
					false, false,
					@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",
					null, engine
				);
				// edvcode runs server code with the current script data, or with fresh EDVJSData
				// built from args when args is given; implemented by lnq.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "lnq",
					new string[] { "pvar", "args" },
					new JSLocalField[] {
						new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
						new JSLocalField("args", typeof(Object).TypeHandle, 1),
						new JSLocalField("return value", typeof(Object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false,
					@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",
					null, engine
				);
				// edvDebugPause loops on the debugger, evaluating each string it sends back;
				// implemented by lnr.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration (
					typeof (__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "lnr",
					new string[] { "line", "localValues", "thisObject" },
					new JSLocalField[] {
						new JSLocalField("line", typeof(int).TypeHandle, 0),
						new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
						new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
						new JSLocalField("toEval", typeof(String).TypeHandle, 3),
						new JSLocalField("msg:759", typeof(Object).TypeHandle, 4),
						new JSLocalField("return value", typeof(Object).TypeHandle, 5),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					},
					true, false,
					@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",
					null, engine
				);
				// Each LateBinding looks up its named member on whatever object is placed in its
				// obj field, at run time; they are created once per call and each serves one step
				// of the body.
				LateBinding atomicLateBinding1 = new LateBinding ("Changing");
				LateBinding atomicLateBinding2 = new LateBinding ("Hour");
				Equality atomicEquality1 = new Equality (54);
				LateBinding atomicLateBinding3 = new LateBinding ("Value");
				LateBinding atomicLateBinding4 = new LateBinding ("ToString");
				LateBinding atomicLateBinding5 = new LateBinding ("Value");
				LateBinding atomicLateBinding6 = new LateBinding ("Date");

				// session and arguments stay null when the client or the script data compares
				// equal to DBNull.Value.
				session = !Equality.JScriptEquals (edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
				arguments = !Equality.JScriptEquals (edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;

				// saveLocals writes every C# local into the current frame so a helper or
				// late-bound call sees current values; it must run before each such call.
				Action saveLocals = () =>
				{
					object[] locals = ((StackFrame)(object)engine.ScriptObjectStackTop ()).localVars;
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
					locals[15] = _edvjsc_return;
				};
				// restoreLocals reads back only the slots a script call may change (0 to 2 and 12
				// to 15); the helper functions in slots 3 to 11 are not reloaded.
				Action restoreLocals = () =>
				{
					object[] locals = ((StackFrame)(object)engine.ScriptObjectStackTop ()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					dateTime = locals[14];
					_edvjsc_return = locals[15];
				};

				// BODY STARTS HERE
				saveLocals ();
				// Calls the script function edvar with one argument, using the frame's default
				// this object, to get the DATE_FIN variable.
				Object result = LateBinding.CallValue (((IActivationObject)(object)engine.ScriptObjectStackTop ()).GetDefaultThisObject (), edvar, new Object[] { ".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN" }, false, false, engine);
				restoreLocals ();
				// Reads the Changing property of DATE_FIN; Convert.ToBoolean applies JScript
				// truthiness, so null or a missing value counts as false and the body is skipped.
				atomicLateBinding1.obj = Convert.ToObject (result, engine);
				if (Convert.ToBoolean (atomicLateBinding1.GetNonMissingValue (), true))
				{
					// dateTime is the sender's new value, read directly rather than through
					// DATE_FIN.
					dateTime = edvSender.Value;
					atomicLateBinding2.obj = Convert.ToObject (dateTime, engine);
					// JScript equality compares Hour with 0. For 14:30:00 the hour is 14, so the
					// split runs; any value whose hour is 0 is left as it is.
					if (atomicEquality1.EvaluateEquality (atomicLateBinding2.GetNonMissingValue (), 0) == false)
					{
						saveLocals ();
						// Fetches DATE_FIN_HEURE as the target of the time text.
						result = LateBinding.CallValue (((IActivationObject)(object)engine.ScriptObjectStackTop ()).GetDefaultThisObject (), edvar, new Object[] { ".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE" }, false, false, engine);
						restoreLocals ();
						atomicLateBinding3.obj = Convert.ToObject (result, engine);
						saveLocals ();
						// saveLocals and restoreLocals also surround this late-bound call, so the
						// frame matches the C# locals while it runs.
						atomicLateBinding4.obj = Convert.ToObject (dateTime, engine);
						// The HH:mm:ss pattern gives a 24-hour time, so 14:05:09 becomes
						// "14:05:09".
						Object formatted = atomicLateBinding4.Call (new Object[] { "HH:mm:ss" }, false, false, engine);
						restoreLocals ();
						// SetValue writes into the Value property of the DATE_FIN_HEURE variable
						// held in the binding.
						atomicLateBinding3.SetValue (formatted);

						saveLocals ();
						// DATE_FIN is fetched again rather than reusing the earlier result, since
						// result was overwritten by the DATE_FIN_HEURE lookup.
						result = LateBinding.CallValue (((IActivationObject)(object)engine.ScriptObjectStackTop ()).GetDefaultThisObject (), edvar, new Object[] { ".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN" }, false, false, engine);
						restoreLocals ();
						atomicLateBinding5.obj = Convert.ToObject (result, engine);
						// Date keeps the same day at midnight: 14:30:00 on a given day becomes
						// 00:00:00 on that day. That stored value has hour 0, so passing it
						// through this check again changes nothing.
						atomicLateBinding6.obj = Convert.ToObject (dateTime, engine);
						atomicLateBinding5.SetValue (atomicLateBinding6.GetNonMissingValue ());
					}
				}
				// BODY ENDS HERE
				saveLocals ();
			}
			finally
			{
				// Pops the frame pushed at the start even when the body throws, so the engine's
				// scope stack stays balanced.
				engine.PopScriptObject ();
			}
			return _edvjsc_return;
		}

		/// <summary>
		/// lnj backs edvcodelinked: the Value of variable pvarlink is turned into text, psubvar is
		/// appended, and the result names the code run by edvServer.edvcode. With a value of "A.B"
		/// and psubvar ".X", the code named "A.B.X" runs.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object lnj (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The frame one level above the stack top is the one ValueFromScript pushed, so slot 0
			// holds the client and slot 2 the script data.
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			Object retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals [0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals [2];
			ScriptObject parent = p.GetParent ();
			LateBinding atomicLateBinding1 = new LateBinding ("ToString");
			atomicLateBinding1.obj = Convert.ToObject (EDV.EDVServer.edvServer.edvar (pvarlink, edvClient, edvJSData).Value, v);
			retval = EDV.EDVServer.edvServer.edvcode (Convert.ToString (atomicLateBinding1.Call (new Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// The client and script data are written back to the same parent slots, so the
			// caller's restoreLocals reads the values this helper ended with.
			ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
			locals0 [0] = edvClient;
			locals0 [2] = edvJSData;
			ScriptObject parent0 = p0.GetParent ();
			return retval;
		}

		/// <summary>
		/// lnk backs edvar: a non-null edvSender is searched with its own indexer by varName,
		/// otherwise the server resolves varName for this client and script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable lnk (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			EDV.EDVInterfaces.IVariable retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals [0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals [2];
			ScriptObject parent = p.GetParent ();
			if (edvSender != (null)) {
				retval = (edvSender[varName]);
			} else {
				retval = (EDV.EDVServer.edvServer.edvar (varName, edvClient, edvJSData));
			}
			ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
			locals0 [0] = edvClient;
			locals0 [2] = edvJSData;
			ScriptObject parent0 = p0.GetParent ();
			return retval;
		}

		/// <summary>
		/// lnl backs edvarlinked: the Value of varLinkName is converted to text with ToString and
		/// then resolved as a variable name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable lnl (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			EDV.EDVInterfaces.IVariable retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals [0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals [2];
			ScriptObject parent = p.GetParent ();
			LateBinding atomicLateBinding1 = new LateBinding ("ToString");
			atomicLateBinding1.obj = Convert.ToObject (EDV.EDVServer.edvServer.edvar (varLinkName, edvClient, edvJSData).Value, v);
			// Convert.ToString with true turns null and undefined into text rather than failing,
			// so the second lookup always gets a string.
			retval = EDV.EDVServer.edvServer.edvar (Convert.ToString (atomicLateBinding1.Call (new Object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
			locals0 [0] = edvClient;
			locals0 [2] = edvJSData;
			ScriptObject parent0 = p0.GetParent ();
			return retval;
		}

		/// <summary>
		/// lnm backs edvarvalue and returns the Value of the resolved variable as it is.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object lnm (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			Object retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals [0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals [2];
			ScriptObject parent = p.GetParent ();
			retval = (EDV.EDVServer.edvServer.edvar (varName, edvClient, edvJSData).Value);
			ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
			locals0 [0] = edvClient;
			locals0 [2] = edvJSData;
			ScriptObject parent0 = p0.GetParent ();
			return retval;
		}

		/// <summary>
		/// lnn backs edvarvalueserialized: GetType and IsArray are looked up late-bound on the
		/// serialized value.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object lnn (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			Object retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals [0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals [2];
			ScriptObject parent = p.GetParent ();
			LateBinding atomicLateBinding1 = new LateBinding ("GetType");
			LateBinding atomicLateBinding2 = new LateBinding ("IsArray");
			Object value = EDV.EDVServer.edvServer.edvar (varName, edvClient, edvJSData).ValueSerialized;
			atomicLateBinding1.obj = Convert.ToObject (value, v);
			atomicLateBinding2.obj = Convert.ToObject (atomicLateBinding1.Call (new Object[0], false, false, v), v);
			// When the runtime type of the serialized value is an array, DBNull.Value is returned
			// in its place; any other value is returned unchanged.
			if ((Convert.ToBoolean (atomicLateBinding2.GetNonMissingValue (), true)) == true) {
				retval = (System.DBNull.Value);
			} else {
				retval = (value);
			}
			ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
			locals0 [0] = edvClient;
			locals0 [2] = edvJSData;
			ScriptObject parent0 = p0.GetParent ();
			return retval;
		}

		/// <summary>
		/// lno backs edvarname, with the same choice between sender and server as lnk, and returns
		/// only the Name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String lno (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			System.String retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals [0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals [2];
			ScriptObject parent = p.GetParent ();
			if (edvSender != (null)) {
				retval = (edvSender[varName].Name);
			} else {
				retval = (EDV.EDVServer.edvServer.edvar (varName, edvClient, edvJSData).Name);
			}
			ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
			locals0 [0] = edvClient;
			locals0 [2] = edvJSData;
			ScriptObject parent0 = p0.GetParent ();
			return retval;
		}

		/// <summary>
		/// lnp backs edvnew and reads only the client from the parent frame; it never touches the
		/// script data in slot 2.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable lnp (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, string newName)
		{
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			EDV.EDVInterfaces.IVariable retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals [0];
			ScriptObject parent = p.GetParent ();
			// A null newName returns the variable built by FromModel; otherwise the client clones
			// that variable under newName.
			if (newName == null) {
				retval = (EDV.EDVServer.Variable.FromModel (source));
			} else {
				retval = (edvClient.Clone (EDV.EDVServer.Variable.FromModel (source), newName));
			}
			ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
			locals0 [0] = edvClient;
			ScriptObject parent0 = p0.GetParent ();
			return retval;
		}

		/// <summary>
		/// lnq backs edvcode: a non-null args becomes a fresh EDVJSData, otherwise the current
		/// script data is passed on to edvServer.edvcode.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object lnq (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			Object retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals [0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals [2];
			ScriptObject parent = p.GetParent ();
			retval = (EDV.EDVServer.edvServer.edvcode (pvar, edvClient, args != (null) ? new EDV.EDVServer.EDVJSData (args) : edvJSData));
			ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
			locals0 [0] = edvClient;
			locals0 [2] = edvJSData;
			ScriptObject parent0 = p0.GetParent ();
			return retval;
		}

		/// <summary>
		/// lnr backs edvDebugPause; unlike the other helpers it also has its own frame of seven
		/// slots, which eval can read and change.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void lnr (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject)
		{
			System.Object toEval = null;
			System.Object msg = null;
			ScriptObject p = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals = (Object[]) ((StackFrame) p).localVars;
			String retval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals [2];
			ScriptObject parent = p.GetParent ();
			// Pause gets the debug id (0 when the script data compares equal to DBNull.Value), the
			// line, the current localValues and a this object, which falls back to @this when
			// thisObject is null or DBNull. Each non-null string it returns is evaluated, and a
			// null return ends the loop.
			while ((retval = EDV.EDVServer.EDVDebug.Pause (Equality.JScriptEquals (edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals (thisObject, null) || Equality.JScriptEquals (thisObject, System.DBNull.Value) ? @this : thisObject)) != null) {
				try {
					// Before evaluating, the script data goes into the parent frame and all seven
					// locals into this frame, so the evaluated text sees current values.
					ScriptObject p0 = v.ScriptObjectStackTop ().GetParent ();
					Object[] locals0 = (Object[]) ((StackFrame) p0).localVars;
					locals0 [2] = edvJSData;
					ScriptObject parent0 = p0.GetParent ();
					Object[] locals1 = (Object[]) ((StackFrame) v.ScriptObjectStackTop ()).localVars;
					locals1 [0] = line;
					locals1 [1] = localValues;
					locals1 [2] = thisObject;
					locals1 [3] = retval;
					locals1 [4] = toEval;
					locals1 [5] = msg;
					locals1 [6] = edvJSData;
					// Runs the text in the engine's current scope.
					Object eval = Eval.JScriptEvaluate (retval, v);
					ScriptObject p1 = v.ScriptObjectStackTop ().GetParent ();
					Object[] locals2 = (Object[]) ((StackFrame) p1).localVars;
					edvJSData = (EDV.EDVServer.EDVJSData) locals2 [2];
					ScriptObject parent1 = p1.GetParent ();
					// The locals are read back after eval, so changes the evaluated text made to
					// them take effect.
					Object[] locals3 = (Object[]) ((StackFrame) v.ScriptObjectStackTop ()).localVars;
					line = Convert.ToInt32 (locals3 [0]);
					localValues = locals3 [1];
					thisObject = locals3 [2];
					retval = Convert.ToString (locals3 [3], true);
					toEval = locals3 [4];
					msg = locals3 [5];
					edvJSData = (EDV.EDVServer.EDVJSData) locals3 [6];
					// The eval result replaces localValues, overriding anything the evaluated text
					// put in slot 1, and is what the next Pause receives.
					localValues = ((eval));
				} catch (System.Exception e) {
					// A thrown exception does not end the loop: its JScript value becomes an
					// "Error : " message sent with the next Pause.
					toEval = Try.JScriptExceptionValue (e, v);
					localValues = ("Error : " + Convert.ToString (toEval, true));
				}
			}
			// After the loop, the script data and every local are written back to the frames, the
			// same as after the other helpers.
			ScriptObject p2 = v.ScriptObjectStackTop ().GetParent ();
			Object[] locals4 = (Object[]) ((StackFrame) p2).localVars;
			locals4 [2] = edvJSData;
			ScriptObject parent2 = p2.GetParent ();
			Object[] locals5 = (Object[]) ((StackFrame) v.ScriptObjectStackTop ()).localVars;
			locals5 [0] = line;
			locals5 [1] = localValues;
			locals5 [2] = thisObject;
			locals5 [3] = retval;
			locals5 [4] = toEval;
			locals5 [5] = msg;
			locals5 [6] = edvJSData;
		}
	}
}
