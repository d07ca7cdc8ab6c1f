/*
 * Runs one fixed rule for a single server variable. While that variable is changing, its value is
 * read as a date, and if that date is more than 90 days before the current time the value is
 * replaced with today's date. ValueFromScript pushes a JScript stack frame, declares script
 * functions backed by the static Edv* methods, and applies the rule through late-bound calls to
 * edvar. storeLocals and loadLocals keep the C# locals and the frame's localVars slots in step
 * around each script call. The static helpers read the client from slot 0 and the script data from
 * slot 2 of that frame, and write both back before returning.
 */
using System;
using System.Diagnostics;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable handler derived from JSCVariable. The constructor attaches an instance to one
	/// variable, and ValueFromScript applies the date check each time it is invoked.
	/// </summary>
	[Serializable]
		public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING : JSCVariable
		{
				/// <summary>
				/// Script text set once by the static constructor. ValueFromScript carries out that
				/// text as explicit late-bound calls, so changing this string does not change what
				/// runs.
				/// </summary>
				public static object _edvjsc_source;
				public const double _edvjsc_time = 1.83318670166590383E+21;
				/// <summary>
				/// Number stored next to the source text by the static constructor; nothing in this
				/// class reads it afterwards.
				/// </summary>
				public static int _edvjsc_line;
				
				/// <summary>
				/// Runs once before the type is first used, so both static fields are filled before
				/// any instance or call exists.
				/// </summary>
				static __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING()
				{
						_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT\").Changing) {\r\n\tif ((DateTime.Now.Subtract( DateTime(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT\").Value) )).TotalDays > 90)\r\n\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT\").Value = DateTime.Now.Date;\r\n}\r\n";
						_edvjsc_line = 19299;
				}

					/// <summary>
					/// Called first by the constructor; it has no members to set up and does
					/// nothing.
					/// </summary>
					private void InitializeMembers()
	{
	}				
	/// <summary>
	/// Links this handler to variable v for client edvClient. The client argument is not stored
	/// here.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
						InitializeMembers();
						// The assignment inside the test stores v in the inherited me field before
						// the comparison, so me is set even when the constructor returns early.
						// The early return happens when v compares equal to DBNull.Value under
						// JScript equality.
						if (Microsoft.JScript.Equality.JScriptEquals((object) (this.me=v), System.DBNull.Value))
							return;
						// Gives the variable a back-reference to this instance, so the variable
						// and handler point at each other.
						this.me.jscObject= this;
	}

					/// <summary>
					/// Applies the rule once and returns returnValue. The body only ever sets that
					/// value by reloading frame slot 14, which storeLocals first fills with null.
					/// </summary>
					[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
					public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
					{
					// Pushes a frame of 15 slots. These indices are shared with storeLocals,
					// loadLocals and every static helper, which expect the client at 0 and the
					// script data at 2. Reordering or renumbering these entries would make the
					// helpers read the wrong objects.
					Microsoft.JScript.StackFrame.PushStackFrameForMethod((Object)this, new Microsoft.JScript.JSLocalField[] {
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
						new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12), 
						new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13), 
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// Starts as null and is written to slot 14 by every storeLocals call.
						Object returnValue = null;
						// Everything after the frame push runs inside try, so the finally block
						// pops the frame whether the rule finishes or throws.
						try {
						// Binds the script name edvcodelinked to the static EdvCodeLinked of this
						// type. The local-field list puts the client and script data after the two
						// string parameters, matching the script text passed alongside.
						Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
						"pvarlink", 
						"psubvar"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Binds edvar to EdvVar. This is the only helper the rule below actually
						// calls, once per variable access.
						Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
						"varName", 
						"edvSender"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Binds edvarlinked to EdvVarLinked, a two-step lookup through a variable
						// whose value names another variable.
						Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
						"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Binds edvarvalue to EdvVarValue, which returns a named variable's Value
						// directly.
						Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
						"varName"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Binds edvarvalueserialized to EdvVarValueSerialized. The extra local
						// field value holds the serialized value between fetching it and testing
						// it.
						Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
						"varName"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Binds edvarname to EdvVarName, which returns a variable's Name rather
						// than the variable.
						Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
						"varName", 
						"edvSender"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Binds edvnew to EdvNew. Its local-field list has no script-data slot
						// because EdvNew needs only the client.
						Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
						"source", 
						"newName"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Binds edvcode to EdvCode, which forwards to edvServer.edvcode with
						// either the current script data or data built from args.
						Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
						"pvar", 
						"args"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Binds edvDebugPause to EdvDebugPause. It is the only declaration passed
						// true after the field list, and its field list includes toEval and an
						// extra msg slot used by its evaluate loop.
						Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
						"line", 
						"localValues", 
						"thisObject"}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
						new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), 
						new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), 
						new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
						new Microsoft.JScript.JSLocalField("msg:262", typeof(Object).TypeHandle, 4), 
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), 
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						// Three late bindings resolve members by name at run time. Getting and
						// setting Value use separate binding objects, each pointed at its own
						// looked-up variable.
						Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
						Microsoft.JScript.LateBinding getValueBinding = new Microsoft.JScript.LateBinding("Value");
						Microsoft.JScript.LateBinding setValueBinding = new Microsoft.JScript.LateBinding("Value");

						// session becomes the client's jsObject, or null when edvClient compares
						// equal to DBNull.Value under JScript equality.
						Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;

						// arguments comes from the script data the same way, null when edvJSData
						// compares equal to DBNull.Value.
						Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

						// Copies every C# local into the current top frame's slots. It runs before
						// each script call so the helpers, and any text evaluated by a debug
						// pause, see current values.
						System.Action storeLocals = delegate
						{
							object[] localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							localVars[0] = edvClient;
							localVars[1] = edvSender;
							localVars[2] = edvJSData;
							localVars[3] = edvcodelinked;
							localVars[4] = edvar;
							localVars[5] = edvarlinked;
							localVars[6] = edvarvalue;
							localVars[7] = edvarvalueserialized;
							localVars[8] = edvarname;
							localVars[9] = edvnew;
							localVars[10] = edvcode;
							localVars[11] = edvDebugPause;
							localVars[12] = session;
							localVars[13] = arguments;
							localVars[14] = returnValue;
						};

						// Reads back only slots 0, 1, 2, 12, 13 and 14. The function slots 3 to 11
						// are never reloaded, so a script reassigning a helper would not change
						// the C# locals used here.
						System.Action loadLocals = delegate
						{
							object[] localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							edvClient = (EDV.EDVServer.Client) localVars[0];
							edvSender = (EDV.EDVServer.Variable) localVars[1];
							edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
							session = localVars[12];
							arguments = localVars[13];
							returnValue = localVars[14];
						};

						// Publishes the locals before the first lookup so EdvVar finds the client
						// and script data in the frame.
						storeLocals();
						// Calls edvar with only the full variable name, using the frame's default
						// this object. The result is the variable whose state the rule inspects.
						Object changingTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {@".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// Reloads the locals because the helper writes the client and script data
						// back into slots 0 and 2 before returning.
						loadLocals();
						// Reads Changing late-bound and converts it to Boolean. A false value
						// skips the whole date check and goes straight to the final store.
						changingBinding.obj = Microsoft.JScript.Convert.ToObject(changingTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
						{
							storeLocals();
							// Captures the current time once. The same instant is used for the age
							// calculation, even though reading the variable takes time afterwards.
							System.DateTime now = System.DateTime.Now;
							storeLocals();
							// Looks the variable up again rather than reusing changingTarget; each
							// access in the rule performs its own edvar call.
							Object valueTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {@".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
							loadLocals();
							getValueBinding.obj = Microsoft.JScript.Convert.ToObject(valueTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
							// Coerces the variable's Value to DateTime, so a stored value must be
							// convertible to a date for the age test to run.
							System.DateTime startDate = (System.DateTime) Microsoft.JScript.Convert.Coerce2(getValueBinding.GetNonMissingValue(), System.TypeCode.DateTime, true);
							loadLocals();
							// Computes elapsed as now minus the start date. For a start date 120
							// days back, TotalDays is about 120; for a date in the future it is
							// negative.
							System.TimeSpan elapsed = now.Subtract(startDate);
							loadLocals();
							// The test is strict, and now keeps its time of day. A start exactly
							// 90 days earlier at the same time gives 90 and is kept. A start 90
							// days back at midnight, checked at noon, gives 90.5 and is reset.
							if (elapsed.TotalDays > 90)
							{
								storeLocals();
								// A third lookup provides the target for the assignment through
								// setValueBinding.
								Object setTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {@".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
								loadLocals();
								setValueBinding.obj = Microsoft.JScript.Convert.ToObject(setTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
								// Writes today's date with the time set to midnight, taken from a
								// fresh DateTime.Now rather than the now captured earlier.
								setValueBinding.SetValue(System.DateTime.Now.Date);
							}
						}
						// Stores the locals once more before the finally block pops the frame.
						storeLocals();
						}finally {((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();}
						// Returns returnValue, which was last reloaded from slot 14.
						return returnValue;}

						/// <summary>
						/// Script-callable helper. It reads the value of the variable named
						/// pvarlink, converts it to text, appends psubvar, and runs the code that
						/// the combined name designates.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
						{
						// Every static helper uses this pattern. The parent of the engine's top
						// scope object is taken as the StackFrame where storeLocals placed the
						// client at slot 0 and the script data at slot 2.
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject = (Microsoft.JScript.StackFrame) parentFrame;
						Object[] localVars = scriptObject.localVars;
						EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
						EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
						Object return_v;

						Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
						// Calls ToString late-bound on the linked variable's Value. For example, a
						// value of "A.B" with psubvar ".C" leads to edvcode being called with
						// "A.B.C".
						toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
						return_v=EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);

						// Writes the client and script data back into slots 0 and 2 of the same
						// parent frame. This is why ValueFromScript calls loadLocals after each
						// script call.
						Microsoft.JScript.ScriptObject parentFrame0 = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject0 = (Microsoft.JScript.StackFrame) parentFrame0;
						Object[] localVars0 = scriptObject0.localVars;
						localVars0[0] = edvClient;
						localVars0[2] = edvJSData;
						Microsoft.JScript.ScriptObject grandParentFrame0 = parentFrame0.GetParent();
						return return_v;}

						/// <summary>
						/// Resolves a variable by name. It indexes edvSender when a sender is
						/// given, and otherwise asks edvServer.edvar using the client and script
						/// data from the frame.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
						{
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject = (Microsoft.JScript.StackFrame) parentFrame;
						Object[] localVars = scriptObject.localVars;
						EDV.EDVInterfaces.IVariable return_v = default(EDV.EDVInterfaces.IVariable);
						EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
						EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
						// The sender check uses JScript equality against null, so any sender that
						// is not equal to null is indexed by varName.
						if (!((Microsoft.JScript.Equality.JScriptEquals(edvSender, null))))
						{
							return_v = edvSender[varName];
						}
						else
						{
							return_v = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
						}

						Microsoft.JScript.ScriptObject parentFrame0 = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject0 = (Microsoft.JScript.StackFrame) parentFrame0;
						Object[] localVars0 = scriptObject0.localVars;
						// Write-back of slots 0 and 2, identical to the other helpers.
						localVars0[0] = edvClient;
						localVars0[2] = edvJSData;
						Microsoft.JScript.ScriptObject grandParentFrame0 = parentFrame0.GetParent();
						return return_v;}

						/// <summary>
						/// Two-step lookup. The first edvServer.edvar call finds the variable named
						/// varLinkName, and its Value, turned into text, is the name for the second
						/// lookup. For example, if that variable's value is "X.Y", the variable
						/// named "X.Y" is returned.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
						{
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject = (Microsoft.JScript.StackFrame) parentFrame;
						Object[] localVars = scriptObject.localVars;
						EDV.EDVInterfaces.IVariable return_v;
						EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
						EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();

						Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
						// The Value is wrapped as an object so ToString can be bound late,
						// whatever type the value has.
						toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
						return_v=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);

						Microsoft.JScript.ScriptObject parentFrame0 = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject0 = (Microsoft.JScript.StackFrame) parentFrame0;
						Object[] localVars0 = scriptObject0.localVars;
						localVars0[0] = edvClient;
						localVars0[2] = edvJSData;
						Microsoft.JScript.ScriptObject grandParentFrame0 = parentFrame0.GetParent();
						return return_v;}

						/// <summary>
						/// Returns the Value of the named variable through edvServer.edvar, with
						/// the same frame reads and write-back as the other helpers.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
						{
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject = (Microsoft.JScript.StackFrame) parentFrame;
						Object[] localVars = scriptObject.localVars;
						Object return_v;
						EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
						EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
						return_v = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
						Microsoft.JScript.ScriptObject parentFrame0 = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject0 = (Microsoft.JScript.StackFrame) parentFrame0;
						Object[] localVars0 = scriptObject0.localVars;
						localVars0[0] = edvClient;
						localVars0[2] = edvJSData;
						Microsoft.JScript.ScriptObject grandParentFrame0 = parentFrame0.GetParent();
						return return_v;}

						/// <summary>
						/// Returns the named variable's ValueSerialized, except that array values
						/// are replaced.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
						{
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject = (Microsoft.JScript.StackFrame) parentFrame;
						Object[] localVars = scriptObject.localVars;
						Object return_v;
						EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
						EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();

						Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
						Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
						// The value is fetched once and tested through GetType().IsArray, both
						// bound late.
						Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
						getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
						isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
						// An array result yields DBNull.Value instead of the value; any other
						// value is returned unchanged.
						if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
							return_v = System.DBNull.Value;
						else
							return_v = value;

						Microsoft.JScript.ScriptObject parentFrame0 = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject0 = (Microsoft.JScript.StackFrame) parentFrame0;
						Object[] localVars0 = scriptObject0.localVars;
						localVars0[0] = edvClient;
						localVars0[2] = edvJSData;
						Microsoft.JScript.ScriptObject grandParentFrame0 = parentFrame0.GetParent();
						return return_v;}

						/// <summary>
						/// Returns the Name of a variable, taken from edvSender[varName] when a
						/// sender is present, otherwise from edvServer.edvar.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
						{
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject = (Microsoft.JScript.StackFrame) parentFrame;
						Object[] localVars = scriptObject.localVars;
						string return_v;
						EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
						EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
						if (!((Microsoft.JScript.Equality.JScriptEquals(edvSender, null))))
						{
							return_v = edvSender[varName].Name;
						}
						else
						{
							return_v = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
						}

						Microsoft.JScript.ScriptObject parentFrame0 = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject0 = (Microsoft.JScript.StackFrame) parentFrame0;
						Object[] localVars0 = scriptObject0.localVars;
						localVars0[0] = edvClient;
						localVars0[2] = edvJSData;
						Microsoft.JScript.ScriptObject grandParentFrame0 = parentFrame0.GetParent();
						return return_v;}

						/// <summary>
						/// Builds a variable from source through Variable.FromModel, cloning it
						/// under a new name when one is given.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
						{
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject = (Microsoft.JScript.StackFrame) parentFrame;
						Object[] localVars = scriptObject.localVars;
						EDV.EDVInterfaces.IVariable return_v;
						// Only the client is read from the frame, and only slot 0 is written back,
						// since the script data is not used.
						EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
						// A null newName returns the built variable directly. Any other name
						// passes it to edvClient.Clone together with that name.
						if (((newName == null)))
						{
							return_v = EDV.EDVServer.Variable.FromModel(source);
						}
						else
						{
							return_v = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
						}

						Microsoft.JScript.ScriptObject parentFrame0 = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject0 = (Microsoft.JScript.StackFrame) parentFrame0;
						Object[] localVars0 = scriptObject0.localVars;
						localVars0[0] = edvClient;
						Microsoft.JScript.ScriptObject grandParentFrame0 = parentFrame0.GetParent();
						return return_v;}

						/// <summary>
						/// Runs code through edvServer.edvcode for pvar with the current client.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
						{
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject = (Microsoft.JScript.StackFrame) parentFrame;
						Object[] localVars = scriptObject.localVars;
						Object return_v;
						EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
						EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
						// A non-null args is wrapped in new EDVJSData instead of the current
						// script data. The frame's own edvJSData is still the one written back
						// afterwards.
						return_v = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
						;

						Microsoft.JScript.ScriptObject parentFrame0 = v.ScriptObjectStackTop().GetParent();
						Microsoft.JScript.StackFrame scriptObject0 = (Microsoft.JScript.StackFrame) parentFrame0;
						Object[] localVars0 = scriptObject0.localVars;
						localVars0[0] = edvClient;
						localVars0[2] = edvJSData;
						Microsoft.JScript.ScriptObject grandParentFrame0 = parentFrame0.GetParent();
						return return_v;}

						/// <summary>
						/// Debug pause loop. It repeatedly calls EDVDebug.Pause, and whenever Pause
						/// returns text, that text is evaluated in the engine and its result is
						/// passed back as localValues on the next Pause. The loop ends when Pause
						/// returns null.
						/// </summary>
						[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
						public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
						{
						Object msg = null;
						Object returnValue = null;
						Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
						string toEval;
						// Takes only the script data from slot 2 of the caller's frame; the client
						// is not needed.
						EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parentFrame).localVars[2];
						Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();

						// The debug id is 0 when edvJSData compares equal to DBNull.Value. When
						// thisObject is null or DBNull, the method's own @this is passed instead.
						while ((toEval=EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
						{
							try
							{
								// Before evaluating, the script data goes back to the caller's
								// slot 2 and all locals go into this method's own frame. This lets
								// the evaluated text read and change them by name.
								Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
								((Microsoft.JScript.StackFrame) callerFrame).localVars[2] = edvJSData;
								callerFrame.GetParent();

								object[] localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
								localVars[0] = line;
								localVars[1] = localValues;
								localVars[2] = thisObject;
								localVars[3] = toEval;
								localVars[4] = msg;
								localVars[5] = returnValue;
								localVars[6] = edvJSData;

								// Evaluates the text from Pause in the engine, within the scope of
								// the frames just filled.
								Object evaluate_v = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);

								// Reloads the script data from the caller's frame and every local
								// from this frame, because the evaluated text may have reassigned
								// any of them.
								Microsoft.JScript.ScriptObject callerFrame0 = v.ScriptObjectStackTop().GetParent();
								edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) callerFrame0).localVars[2];
								callerFrame0.GetParent();

								object[] localVars0 = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
								// line is coerced back to Int32, since evaluated text could have
								// stored a value of another type in its slot.
								line = (int) Microsoft.JScript.Convert.Coerce2(localVars0[0], System.TypeCode.Int32, false);
								localValues = localVars0[1];
								thisObject = localVars0[2];
								toEval = Microsoft.JScript.Convert.ToString(localVars0[3], true);
								msg = localVars0[4];
								returnValue = localVars0[5];
								edvJSData = (EDV.EDVServer.EDVJSData) localVars0[6];
								// The evaluation result replaces localValues, so the next Pause
								// receives it.
								localValues = evaluate_v;
							}
							catch (System.Exception exception)
							{
								// A failed evaluation does not end the loop. The exception value
								// is kept in msg and sent to the next Pause as "Error : " followed
								// by its text.
								msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
								localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
							}
						}

						// After the loop, the script data and all locals are written back once
						// more, so the caller's frame and this frame hold the last values seen.
						Microsoft.JScript.ScriptObject callerFrame2 = v.ScriptObjectStackTop().GetParent();
						((Microsoft.JScript.StackFrame) callerFrame2).localVars[2] = edvJSData;
						callerFrame2.GetParent();

						object[] finalVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
						finalVars[0] = line;
						finalVars[1] = localValues;
						finalVars[2] = thisObject;
						finalVars[3] = toEval;
						finalVars[4] = msg;
						finalVars[5] = returnValue;
						finalVars[6] = edvJSData;
						}

				}}
