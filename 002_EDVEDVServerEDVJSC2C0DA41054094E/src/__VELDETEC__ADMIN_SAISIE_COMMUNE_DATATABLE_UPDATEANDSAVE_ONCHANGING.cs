/*
 * Runs the server-side reaction to a change of the UPDATEANDSAVE variable under
 * ADMIN.SAISIE.COMMUNE.DATATABLE. The variable must be changing and its value must be truthy. When
 * both hold, the code reads ROW.ID and sets UPDATE and OPEN to true. It then writes the saved key
 * back into ROW.ID and sets SEARCH to true. ValueFromScript pushes a JScript stack frame, builds
 * helper script functions that map to the static Edv* methods, and shares the client and script
 * data with them through frame slots 0 and 2. For that reason SaveFrame must run before each
 * helper call and LoadFrame after it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
using System;
using EDV.EDVServer.EDVJSC;


/// <summary>
/// Instances are created per server variable by the constructor below, and the hosting code runs
/// the script body through the ValueFromScript override.
/// </summary>
[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING
		: JSCVariable
	{
		public const double _edvjsc_time = 1.8331867016656663e+21;
		/// <summary>
		/// The static constructor runs once per type and records the script text and a line value
		/// that the hosting code can read from the public statics.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING()
		{
			// The script text is the source that ValueFromScript carries out step by step. Keep
			// the two in step when either one changes.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
				_edvjsc_line = 27226;
		}
		/// <summary>
		/// Typed as object, yet only ever assigned a string here.
		/// </summary>
		public static object _edvjsc_source;
		public static int _edvjsc_line;

		/// <summary>
		/// Empty body, kept so that the constructor has a fixed place to set up fields before the
		/// variable is linked.
		/// </summary>
		private void InitializeFields()
		{
		}
		/// <summary>
		/// Links the given server variable to this script object. The inherited me field is
		/// assigned inside the equality test.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			// If v compares equal to DBNull under JScript equality, the constructor returns early
			// and the variable's jscObject link is never set.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			// The back-reference lets the variable reach this object later when its script is to
			// run.
			me.jscObject = this;
			
		}

		/// <summary>
		/// HasStackFrame marks that the method pushes its own frame. The nested helpers rely on
		/// that frame to find the client and the script data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Frame slot order is a contract. Slot 0 is the client, slot 2 the script data, slots
			// 3 to 11 the helpers, 12 session, 13 arguments, 14 lKey and 15 the return value. The
			// Edv* methods and SaveFrame/LoadFrame index these exact positions, so reordering this
			// array breaks them all.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lKey", typeof(System.String).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
			System.Object session, arguments;
			// Holds the row key across the writes below. It also lives in frame slot 14, so a
			// frame reload keeps it.
			System.String lKey = default;
			// Nothing in the body assigns this local, so the method returns whatever the frame
			// round trip leaves in slot 15.
			System.Object JScriptReturnValue = default;
			try{
				// Each declaration binds a script-visible name to a static method of this class,
				// given by the third argument. It passes the parameter names, a local layout whose
				// last entries name the outer client and data fields the helper uses, and the
				// script text. edvcodelinked reads pvarlink's value, appends psubvar and runs the
				// result as code.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvar resolves a variable by name. It uses the sender as the lookup root when
				// one is given, otherwise the server lookup with this call's client and data. It
				// is the only helper this script body calls.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarlinked follows one indirection: the named variable's value, turned into a
				// string, is the name of the variable it returns.
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarvalue returns the value of a named variable without exposing the variable
				// object itself.
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarvalueserialized hides array-typed serialized values from the caller and
				// passes any other value through.
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarname returns the Name of the resolved variable and uses the same
				// sender-or-server lookup as edvar.
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvnew builds a variable from a model. If a new name is given, it clones that
				// variable through the client under that name.
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new System.String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvcode runs code for a variable. It wraps args in new script data when args is
				// supplied and otherwise reuses the current data.
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new System.String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The first flag is true only here, asking the engine to save stack locals, which
				// matches HasStackFrame on EdvDebugPause and its seven-slot local layout.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:370", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// A late binding resolves the named member at run time on whatever object is
				// placed in obj, so the script can use Changing and Value without static types.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				// Each later access gets its own binding object, even though all of them name the
				// member Value.
				Microsoft.JScript.LateBinding updateAndSaveValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdGetBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding updateValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding openValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdSetBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding searchValueBinding = new Microsoft.JScript.LateBinding("Value");
				// If the client compares equal to DBNull under JScript equality, session becomes
				// null instead of the client's jsObject. The arguments line below does the same
				// for the script data.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

				// Copies every local into the current frame, in the slot order declared above, so
				// that a helper reading the frame sees the current client and data.
				void SaveFrame()
				{
					// The stack top here is the frame pushed at the start of the method, because
					// the helpers are called in between and do not leave frames of their own on
					// it.
					System.Object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frameVars[0] = edvClient;
					frameVars[1] = edvSender;
					frameVars[2] = edvJSData;
					frameVars[3] = edvcodelinked;
					frameVars[4] = edvar;
					frameVars[5] = edvarlinked;
					frameVars[6] = edvarvalue;
					frameVars[7] = edvarvalueserialized;
					frameVars[8] = edvarname;
					frameVars[9] = edvnew;
					frameVars[10] = edvcode;
					frameVars[11] = edvDebugPause;
					frameVars[12] = session;
					frameVars[13] = arguments;
					frameVars[14] = lKey;
					frameVars[15] = JScriptReturnValue;
				}

				// Copies back only the slots a helper may have rewritten, plus session, arguments,
				// lKey and the return value. The helper references in slots 3 to 11 are not
				// reloaded.
				void LoadFrame()
				{
					System.Object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frameVars[0];
					edvSender = (EDV.EDVServer.Variable)frameVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
					session = frameVars[12];
					arguments = frameVars[13];
					// The second argument of Convert.ToString lets a null slot come back as null
					// rather than as the text "null".
					lKey = Microsoft.JScript.Convert.ToString(frameVars[14], true);
					JScriptReturnValue = frameVars[15];
				}

				// Wraps the single helper call the script makes: save the frame, call edvar with
				// the name as its only argument (so no sender), reload the frame, and hand back
				// the result as a script object.
				System.Object CallEdvar(System.String varName)
				{
					SaveFrame();
					// Calls through late binding with the frame's default this object. This
					// matches how the script text invokes edvar as a plain function.
					System.Object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{varName}, false, false, engine);
					LoadFrame();
					return Microsoft.JScript.Convert.ToObject(variable, engine);
				}

				// The first test reads Changing on the variable. The variable is looked up again
				// for the Value test, just as the script calls edvar twice.
				changingBinding.obj = CallEdvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.UPDATEANDSAVE");
				// The true argument gives JScript truthiness, so for example 0, an empty string or
				// null count as false here.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					updateAndSaveValueBinding.obj = CallEdvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.UPDATEANDSAVE");
					// The two nested ifs match the script's && operator: Value is only read when
					// Changing is truthy.
					if (Microsoft.JScript.Convert.ToBoolean(updateAndSaveValueBinding.GetNonMissingValue(), true))
					{
						// The key is read before any flag is set. If ROW.ID holds 42, lKey becomes
						// the string "42".
						rowIdGetBinding.obj = CallEdvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID");
						lKey = Microsoft.JScript.Convert.ToString(rowIdGetBinding.GetNonMissingValue(), true);
						// UPDATE is set before OPEN, and both are set before ROW.ID is rewritten.
						// Every write goes to a freshly looked-up variable.
						updateValueBinding.obj = CallEdvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.UPDATE");
						updateValueBinding.SetValue(true);
						openValueBinding.obj = CallEdvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN");
						openValueBinding.SetValue(true);
						// Writes the saved key back, so whatever ROW.ID holds after the UPDATE and
						// OPEN writes is replaced. In the example it becomes "42" again, now as a
						// string.
						rowIdSetBinding.obj = CallEdvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID");
						rowIdSetBinding.SetValue(lKey);
						// SEARCH is set last, after the key is back in place.
						searchValueBinding.obj = CallEdvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH");
						searchValueBinding.SetValue(true);
					}
				}
				// Stores the final locals, lKey included, into the frame before the finally block
				// pops it.
				SaveFrame();
			}
			finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Runs after the frame pushed at the start has been popped in the finally block,
			// whether the body ended normally or not.
			return JScriptReturnValue;
		}

		/// <summary>
		/// The helpers below share one layout. Each reads the client (slot 0) and script data (slot
		/// 2) from the frame that is the parent of the engine's stack top, does its work, then
		/// writes both back to the same slots.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// This parent frame is the one ValueFromScript filled by SaveFrame, which is why the
			// caller must save before calling.
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// The linked variable's value is converted to a script object so that ToString can be
			// bound late on it, whatever its type.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			// The name of the code comes from joining the two strings. For example, a value "A.B"
			// with psubvar ".C" gives "A.B.C".
			System.Object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), psubvar), client, jsData);
			// Writes client and data back. A caller's LoadFrame then reads the same objects it
			// stored.
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] returnVars = ((Microsoft.JScript.StackFrame)returnFrame).localVars;
			returnVars[0] = client;
			returnVars[2] = jsData;
			returnFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvar in the script. It returns an IVariable, which the caller then reads and
		/// writes through late binding.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			EDV.EDVInterfaces.IVariable result;
			// The test uses JScript equality with null, so a sender that is null or undefined both
			// fall through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				// With a sender, the name is resolved through the sender's indexer, and the client
				// and data are not used for the lookup.
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] returnVars = ((Microsoft.JScript.StackFrame)returnFrame).localVars;
			returnVars[0] = client;
			returnVars[2] = jsData;
			returnFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarlinked: two server lookups, the first giving the name used by the second.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			// Both lookups use the same client and data read from the frame.
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), client, jsData);
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] returnVars = ((Microsoft.JScript.StackFrame)returnFrame).localVars;
			returnVars[0] = client;
			returnVars[2] = jsData;
			returnFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarvalue: one server lookup that returns only its Value.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			System.Object result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] returnVars = ((Microsoft.JScript.StackFrame)returnFrame).localVars;
			returnVars[0] = client;
			returnVars[2] = jsData;
			returnFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarvalueserialized: it inspects the runtime type of ValueSerialized and screens
		/// out arrays.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are both bound late, following the script text. The IsArray flag
			// then decides the result.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
			System.Object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				// An array-typed value comes back as DBNull, which the script code sees as null.
				result = System.DBNull.Value;
			}
			else
			{
				result = value;
			}
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] returnVars = ((Microsoft.JScript.StackFrame)returnFrame).localVars;
			returnVars[0] = client;
			returnVars[2] = jsData;
			returnFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarname, using the same sender-first lookup as EdvVar but returning only the
		/// Name.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			System.String result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] returnVars = ((Microsoft.JScript.StackFrame)returnFrame).localVars;
			returnVars[0] = client;
			returnVars[2] = jsData;
			returnFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvnew. Only the client (slot 0) is read and written back, because this helper
		/// does not use the script data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentFrame).localVars[0];
			parentFrame.GetParent();
			EDV.EDVInterfaces.IVariable result;
			// A null newName means no name was given, so the variable from FromModel is returned
			// without cloning.
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				// The clone is made through the client taken from the frame, so it belongs to the
				// session that ran the script.
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)returnFrame).localVars[0] = client;
			returnFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvcode and passes the variable or name through to the server code runner.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			// Non-null args are wrapped in new script data, so the code runs with those arguments.
			// Null args reuse the caller's data unchanged.
			System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] returnVars = ((Microsoft.JScript.StackFrame)returnFrame).localVars;
			returnVars[0] = client;
			returnVars[2] = jsData;
			returnFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvDebugPause. Unlike the other helpers it has its own frame, so code typed in the
		/// debugger can be evaluated against its locals.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			// errorValue and returnValue fill frame slots 4 and 5, so evaluated code can see the
			// last error and a return slot.
			System.Object errorValue = default(System.Object);
			System.Object returnValue = default(System.Object);
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// Only the script data is taken from the parent frame. Its debug id tells the debugger
			// which run is pausing.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentFrame).localVars[2];
			parentFrame.GetParent();
			// The loop keeps pausing as long as the debugger returns text to evaluate, and a null
			// return ends it. Data that compares equal to DBNull sends id 0. A null or DBNull
			// thisObject falls back to @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluation, the data goes back to the parent frame and every local
					// goes into this method's frame, in the slot order declared for edvDebugPause,
					// so evaluated code can read or change them.
					Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)saveFrame).localVars[2] = jsData;
					saveFrame.GetParent();
					System.Object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = errorValue;
					frameVars[5] = returnValue;
					frameVars[6] = jsData;
					// Evaluates the debugger's text in the current engine scope.
					System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reloads the data from the parent frame, then reloads every local from this
					// frame. Changes made by the evaluated code are kept, with slot 6 read last
					// for the data.
					Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
					jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)loadFrame).localVars[2];
					loadFrame.GetParent();
					frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// The line slot is coerced back to Int32, since evaluated code may have stored
					// any value there.
					line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
					errorValue = frameVars[4];
					returnValue = frameVars[5];
					jsData = (EDV.EDVServer.EDVJSData)frameVars[6];
					// The result of the evaluation replaces localValues. It is passed to the next
					// Pause call, so the debugger sees what its text produced.
					localValues = evalResult;
				}
				catch (System.Exception ex)
				{
					// A failed evaluation does not end the loop. The error is turned into a script
					// value, and the debugger receives "Error : " followed by its text on the next
					// pause.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(errorValue, true));
				}
			}
			// After the loop, the final data goes back to the parent frame, where the caller's
			// next LoadFrame will find it.
			Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)finalFrame).localVars[2] = jsData;
			finalFrame.GetParent();
			// The final locals are written into this method's own frame, keeping it in step with
			// the method's variables at exit.
			System.Object[] finalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = errorValue;
			finalVars[5] = returnValue;
			finalVars[6] = jsData;
			
		}

	}
}
