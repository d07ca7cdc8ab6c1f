/*
 * Runs a server-side rule for the `.{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN` variable: while RUN is
 * changing, it reads `.{VELDETEC}.SYNCHRO.IMPORT.FTP.USER`, and if USER's value is falsy it sets
 * RUN's value back to false. ValueFromScript pushes a 15-slot script stack frame, builds the
 * script helper functions, carries out the rule and pops the frame in a finally block. The static
 * helper methods below back those script functions. They find the caller's frame as the parent of
 * the engine's top scope and read the client from slot 0 and the script data from slot 2.
 * ValueFromScript writes its locals into the frame before each helper call and reads them back
 * afterwards, so both sides see the same values.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using Microsoft.JScript;
	using Convert = Microsoft.JScript.Convert;
	/// <summary>
	/// Script variable class whose constructor attaches an instance to a server Variable; the rule
	/// itself runs each time ValueFromScript is called.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Holds the script text, set by the static constructor, whose logic ValueFromScript
		/// carries out step by step.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016681022e+21;
		public static int _edvjsc_line;
		void __Init()
		{

		}
		/// <summary>
		/// Fills the static source text and line value once, before the type is first used.
		/// </summary>
		static __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN\").Changing) {\r\n\tif(!edvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP.USER\").Value)\r\n\t\tedvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN\").Value = false;\r\n}\r\n";
			_edvjsc_line = 53714;
		}
		/// <summary>
		/// Only v is used here; the edvClient parameter is ignored.
		/// </summary>
		public __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			__Init();
			// The assignment to me happens inside the comparison, so me is set to v even when v
			// equals DBNull.Value under JScript equality; only the jscObject link below is skipped
			// in that case.
			if (Equality.JScriptEquals(me = v, DBNull.Value)) return;
			me.jscObject = this;
		}
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// The order of these names fixes the slot indices used everywhere else: client at 0,
			// sender at 1, script data at 2, the nine helper functions at 3 to 11, then session,
			// arguments and the return value at 12 to 14. The helpers hard-code slots 0 and 2, so
			// reordering this list breaks them. The frame is popped in the finally block, so it is
			// removed even when a lookup throws.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
				new JSLocalField("session", typeof(object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new JSLocalField("return value", typeof(object).TypeHandle, 14)
			}, ((INeedEngine)this).GetEngine());
			ScriptFunction edvcodelinked;
			ScriptFunction edvar;
			ScriptFunction edvarlinked;
			ScriptFunction edvarvalue;
			ScriptFunction edvarvalueserialized;
			ScriptFunction edvarname;
			ScriptFunction edvnew;
			ScriptFunction edvcode;
			ScriptFunction edvDebugPause;
			object session;
			object arguments;
			// Starts as null; the method returns whatever slot 14 holds after the last helper
			// call.
			object result = null;
			try {
				// Each declaration wraps the static method of the same name in this class as a
				// ScriptFunction, giving its parameter names, local slot layout and script text;
				// only edvar is actually called by the rule below.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvcodelinked",
					"edvcodelinked", new string[] { "pvarlink", "psubvar" },
					new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvar",
					"edvar", new string[] { "varName", "edvSender" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvarlinked",
					"edvarlinked", new string[] { "varLinkName" },
					new JSLocalField[] {
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					},
					false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvarvalue",
					"edvarvalue", new string[] { "varName" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(object).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					},
					false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvarvalueserialized",
					"edvarvalueserialized", new string[] { "varName" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("value", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvarname",
					"edvarname", new string[] { "varName", "edvSender" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(string).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvnew",
					"edvnew", new string[] { "source", "newName" },
					new JSLocalField[] {
						new JSLocalField("source", typeof(object).TypeHandle, 0),
						new JSLocalField("newName", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					},
					false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvcode",
					"edvcode", new string[] { "pvar", "args" },
					new JSLocalField[] {
						new JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new JSLocalField("args", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				// This declaration is the only one that passes true for the first flag, and its
				// method is the only helper marked HasStackFrame; it keeps its own locals in a
				// frame so evaluated text can reach them by name.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvDebugPause",
					"edvDebugPause", new string[] { "line", "localValues", "thisObject" },
					new JSLocalField[] {
						new JSLocalField("line", typeof(int).TypeHandle, 0),
						new JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new JSLocalField("msg:705", typeof(object).TypeHandle, 4),
						new JSLocalField("return value", typeof(object).TypeHandle, 5),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					},
					true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				// Late bindings look up members by name at run time on whatever object is assigned
				// to obj. There are two separate "Value" bindings because one is bound to the USER
				// variable and the other to the RUN variable.
				LateBinding changingBinding = new LateBinding("Changing");
				LateBinding userValueBinding = new LateBinding("Value");
				LateBinding runValueBinding = new LateBinding("Value");
				// session gets the client's jsObject unless the client equals DBNull.Value under
				// JScript equality, in which case it is null; arguments below follows the same
				// rule with edvJSData.
				session =
					!Equality.JScriptEquals(edvClient, System.DBNull.Value)
						? edvClient.jsObject
						: null;
				arguments =
					!Equality.JScriptEquals(edvJSData, System.DBNull.Value)
						? edvJSData.Arguments
						: null;
				// Copies every local into the frame before calling edvar, because edvar reads the
				// client and script data from slots 0 and 2 of this frame rather than from its own
				// parameters.
				object[] locals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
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
				locals[14] = result;
				// This resolves ".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN" through the script-visible
				// edvar, so a replaced slot-4 function would be honoured.
				object runVariable =
					LateBinding.CallValue(
						((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).
							GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN" }, false,
						false, ((INeedEngine) this).GetEngine());
				// Reads back the slots that a helper may have rewritten (0, 1, 2, 12, 13, 14); the
				// function slots 3 to 11 are not reread.
				object[] localsAfterRun = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) (localsAfterRun[0]));
				edvSender = ((EDV.EDVServer.Variable) (localsAfterRun[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData) (localsAfterRun[2]));
				session = localsAfterRun[12];
				arguments = localsAfterRun[13];
				result = localsAfterRun[14];
				// Reads RUN's "Changing" member and tests it with JScript truthiness; for example,
				// Changing = true enters the block, while false, null or undefined skips the whole
				// rule and leaves RUN untouched.
				changingBinding.obj = Convert.ToObject(runVariable, ((INeedEngine) this).GetEngine());
				if (Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
					// Same sync before the USER lookup, so that edvar sees the values that came
					// back from the RUN lookup.
					object[] localsBeforeUser = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeUser[0] = edvClient;
					localsBeforeUser[1] = edvSender;
					localsBeforeUser[2] = edvJSData;
					localsBeforeUser[3] = edvcodelinked;
					localsBeforeUser[4] = edvar;
					localsBeforeUser[5] = edvarlinked;
					localsBeforeUser[6] = edvarvalue;
					localsBeforeUser[7] = edvarvalueserialized;
					localsBeforeUser[8] = edvarname;
					localsBeforeUser[9] = edvnew;
					localsBeforeUser[10] = edvcode;
					localsBeforeUser[11] = edvDebugPause;
					localsBeforeUser[12] = session;
					localsBeforeUser[13] = arguments;
					localsBeforeUser[14] = result;
					object userVariable =
						LateBinding.CallValue(
							((IActivationObject) ((INeedEngine) this).GetEngine().
							                                          ScriptObjectStackTop()).GetDefaultThisObject(),
							edvar, new object[] { ".{VELDETEC}.SYNCHRO.IMPORT.FTP.USER" }, false, false,
							((INeedEngine) this).GetEngine());
					object[] localsAfterUser = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client) (localsAfterUser[0]));
					edvSender = ((EDV.EDVServer.Variable) (localsAfterUser[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData) (localsAfterUser[2]));
					session = localsAfterUser[12];
					arguments = localsAfterUser[13];
					result = localsAfterUser[14];
					// With JScript truthiness, a USER value of "", 0, false or null counts as
					// false and leads to the reset; a value such as "admin" leaves RUN as it is.
					userValueBinding.obj = Convert.ToObject(userVariable, ((INeedEngine) this).GetEngine());
					if (!Convert.ToBoolean(userValueBinding.GetNonMissingValue(), true)) {
						// Syncs the frame again and looks RUN up afresh through edvar instead of
						// reusing runVariable, as the script text does.
						object[] localsBeforeReset = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).
							localVars;
						localsBeforeReset[0] = edvClient;
						localsBeforeReset[1] = edvSender;
						localsBeforeReset[2] = edvJSData;
						localsBeforeReset[3] = edvcodelinked;
						localsBeforeReset[4] = edvar;
						localsBeforeReset[5] = edvarlinked;
						localsBeforeReset[6] = edvarvalue;
						localsBeforeReset[7] = edvarvalueserialized;
						localsBeforeReset[8] = edvarname;
						localsBeforeReset[9] = edvnew;
						localsBeforeReset[10] = edvcode;
						localsBeforeReset[11] = edvDebugPause;
						localsBeforeReset[12] = session;
						localsBeforeReset[13] = arguments;
						localsBeforeReset[14] = result;
						object runVariableAgain = LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN" }, false, false, ((INeedEngine) this).GetEngine());
						object[] localsAfterReset = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = ((EDV.EDVServer.Client) (localsAfterReset[0]));
						edvSender = ((EDV.EDVServer.Variable) (localsAfterReset[1]));
						edvJSData = ((EDV.EDVServer.EDVJSData) (localsAfterReset[2]));
						session = localsAfterReset[12];
						arguments = localsAfterReset[13];
						result = localsAfterReset[14];
						// Binds "Value" to the fresh RUN lookup and assigns false through the late
						// binding.
						runValueBinding.obj = Convert.ToObject(runVariableAgain, ((INeedEngine) this).GetEngine());
						runValueBinding.SetValue(false);
					}
				}
				// Last write of the locals into the frame before the finally block pops it; this
				// runs whether or not a reset happened.
				object[] finalLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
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
				finalLocals[14] = result;
			} finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
			// The helpers in this class write only slots 0 and 2 of this frame, so unless other
			// code changes slot 14 this is the null set at the start.
			return result;
		}
		/// <summary>
		/// Two-step lookup: reads the value of variable pvarlink, turns it into a string with a
		/// late-bound ToString, adds psubvar and runs the server's edvcode on the result. For
		/// example, if pvarlink's value is "B.C" and psubvar is ".X", edvcode gets "B.C.X".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The parent of the top scope is taken to be the ValueFromScript frame, so slot 0 is
			// the client and slot 2 the script data.
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame) enclosingScope).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (parentLocals[2]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj =
				Convert.ToObject(
					(object) EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result =
				EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true) + psubvar, edvClient,
					edvJSData);
			// Writes the client and script data back into slots 0 and 2, so the caller's read-back
			// after the call keeps the same values.
			ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			object[] writeBackLocals = ((StackFrame) writeBackScope).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			ScriptObject writeBackParent = writeBackScope.GetParent();
			return result;
		}
		/// <summary>
		/// When edvSender is set, the name is resolved through the sender's indexer; otherwise it
		/// goes to the server-wide lookup using the client and script data taken from the caller's
		/// frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame) enclosingScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (parentLocals[2]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			// A sender that equals null under JScript equality, such as an omitted argument, takes
			// the server lookup path.
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Slots 0 and 2 are written back unchanged, which ValueFromScript relies on when it
			// rereads its frame after each call.
			ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			object[] writeBackLocals = ((StackFrame) writeBackScope).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			ScriptObject writeBackParent = writeBackScope.GetParent();
			return result;
		}
		/// <summary>
		/// Follows one indirection: variable varLinkName holds the name of another variable, and
		/// that variable is returned. For example, if L's value is "M", edvarlinked("L") returns
		/// the variable M.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame) enclosingScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (parentLocals[2]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			// The linked value is turned into a name with a late-bound ToString, so a non-string
			// value is looked up by its string form.
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj =
				Convert.ToObject(
					(object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result =
				EDV.EDVServer.edvServer.edvar(
					Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true), edvClient, edvJSData);
			ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			object[] writeBackLocals = ((StackFrame) writeBackScope).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			ScriptObject writeBackParent = writeBackScope.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Value of the named variable from the server-wide lookup; no sender indexer
		/// is used here.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame) enclosingScope).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (parentLocals[2]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			object[] writeBackLocals = ((StackFrame) writeBackScope).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			ScriptObject writeBackParent = writeBackScope.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the named variable's serialized value, unless that value's type is an array, in
		/// which case it returns DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame) enclosingScope).localVars;
			object result;
			object value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (parentLocals[2]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			// GetType and then IsArray are called through late binding on the value.
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value, v);
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[] { }, false, false, v), v);
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = DBNull.Value; else result = value;
			ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			object[] writeBackLocals = ((StackFrame) writeBackScope).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			ScriptObject writeBackParent = writeBackScope.GetParent();
			return result;
		}
		/// <summary>
		/// Same branching as edvar, but returns the Name of the variable it finds.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame) enclosingScope).localVars;
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (parentLocals[2]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			object[] writeBackLocals = ((StackFrame) writeBackScope).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			ScriptObject writeBackParent = writeBackScope.GetParent();
			return result;
		}
		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the client
		/// clones that variable under the new name and the clone is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame) enclosingScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			// Only the client is needed here, so only slot 0 is read and written back.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (parentLocals[0]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			if ((object) newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			object[] writeBackLocals = ((StackFrame) writeBackScope).localVars;
			writeBackLocals[0] = edvClient;
			ScriptObject writeBackParent = writeBackScope.GetParent();
			return result;
		}
		/// <summary>
		/// Runs the server's edvcode for pvar. A non-null args is wrapped in a new EDVJSData;
		/// otherwise the current script data from the caller's frame is passed on.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame) enclosingScope).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (parentLocals[2]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			result =
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient,
				                                args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			object[] writeBackLocals = ((StackFrame) writeBackScope).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			ScriptObject writeBackParent = writeBackScope.GetParent();
			return result;
		}
		/// <summary>
		/// Interactive debug loop: passes the debug id, line, current values and this object to
		/// EDVDebug.Pause. Each non-null string it returns is evaluated as script, and the result
		/// becomes localValues for the next pause. The loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			// Only the script data is taken from the caller's frame (slot 2); this method does not
			// read the client.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((StackFrame) enclosingScope).localVars[2]));
			ScriptObject enclosingParent = enclosingScope.GetParent();
			// The debug id is 0 when edvJSData equals DBNull.Value. The this object passed on is
			// thisObject unless it is null or DBNull, in which case the function's own @this is
			// used.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before each eval, the caller's slot 2 and this method's own seven slots are
					// filled, so the evaluated text can read these names.
					ScriptObject scopeBeforeEval = v.ScriptObjectStackTop().GetParent();
					((StackFrame) scopeBeforeEval).localVars[2] = edvJSData;
					ScriptObject parentBeforeEval = scopeBeforeEval.GetParent();
					object[] ownLocals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// The evaluation can assign to any of these locals, so all of them are reread
					// from the frames right after it.
					object result = Eval.JScriptEvaluate(toEval, v);
					ScriptObject scopeAfterEval = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData) (((StackFrame) scopeAfterEval).localVars[2]));
					ScriptObject parentAfterEval = scopeAfterEval.GetParent();
					object[] localsAfterEval = ((StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], TypeCode.Int32, false);
					localValues = localsAfterEval[1];
					thisObject = localsAfterEval[2];
					toEval = Convert.ToString(localsAfterEval[3], true);
					msg = localsAfterEval[4];
					returnValue = localsAfterEval[5];
					edvJSData = ((EDV.EDVServer.EDVJSData) (localsAfterEval[6]));
					// The eval result replaces localValues, which the next Pause call receives.
					localValues = result;
				}
				catch (System.Exception exception) {
					// A failed evaluation does not end the loop; for example, a thrown message "x
					// is undefined" becomes localValues = "Error : x is undefined" for the next
					// pause.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After the loop, the locals are written back one last time so that both frames hold
			// the final values.
			ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame) finalScope).localVars[2] = edvJSData;
			ScriptObject finalParent = finalScope.GetParent();
			object[] finalLocals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
