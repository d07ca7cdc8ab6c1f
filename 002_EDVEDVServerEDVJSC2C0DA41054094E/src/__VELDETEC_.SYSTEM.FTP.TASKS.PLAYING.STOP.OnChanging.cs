/*
 * Runs one change rule for a server variable: when the variable at the path ending in PLAYING.STOP
 * has a truthy Value, the variables ending in TASKS.PLAYING and TASKS.PAUSE both get Value false.
 * The constructor attaches an instance to its EDV.EDVServer.Variable. ValueFromScript then pushes
 * a 15-slot stack frame and builds the script-visible helper functions. Around each helper call it
 * copies its locals into that frame and reads them back afterwards, because the static helpers
 * below take edvClient and edvJSData from frame slots 0 and 2 and write them back there. A finally
 * block pops the frame on every exit, including when a lookup throws.
 */
using System;
using Microsoft.JScript;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	/// <summary>
	/// Script object for one variable's change handler; each static method below backs a helper
	/// function of the same name that the script can call.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Text of the rule this class carries out; the STOP, PAUSE and PLAYING lookups in
		/// ValueFromScript follow its statements in order.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING.STOP\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PAUSE\").Value = edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING\").Value = false;\r\n}\r\n";
		public const double _edvjsc_time = (double)(1.8331867016685046E+021);
		public static int _edvjsc_line = 16603;
		
		/// <summary>
		/// Links this handler to variable v; edvClient is not used here.
		/// </summary>
		public __VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// The Variable is stored in base.me before the test. Construction stops without
			// linking when v compares equal to DBNull.Value under JScript equality.
			if(Equality.JScriptEquals(base.me = v, DBNull.Value)) return;
			// Gives the variable a reference back to this handler object.
			base.me.jscObject = this;
		}
		/// <summary>
		/// Evaluates the rule once and returns whatever frame slot 14 holds at the end; the rule
		/// text has no return statement.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The slot order set here is fixed: 0 client, 1 sender, 2 script data, 3 to 11 helper
			// functions, 12 session, 13 arguments, 14 return value. The helpers read slots 0 and 2
			// from this frame, so the writes below must use these same indexes.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField []{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(Object).TypeHandle, 12), new JSLocalField("arguments", typeof(Object).TypeHandle, 13), new JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((INeedEngine) this).GetEngine());
			ScriptFunction edvcodelinkedFn, edvarFn, edvarlinkedFn, edvarvalueFn, edvarvalueserializedFn, edvarnameFn, edvnewFn, edvcodeFn, edvDebugPauseFn;
			Object session = null, scriptArguments = null, returnValue = null;
			try{
				// Each declaration binds a script-level name to the static method of that name in
				// this class and is rebuilt on every call. Its source text gives the signature the
				// script sees.
				edvcodelinkedFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvcodelinked",
											"edvcodelinked", new String []{"pvarlink", "psubvar"}, new JSLocalField []{new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				// Backs edvar(name), the one helper this rule calls; the three variable lookups
				// all go through it.
				edvarFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvar",
											"edvar", new String []{"varName", "edvSender"}, new JSLocalField []{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				edvarlinkedFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvarlinked",
											"edvarlinked", new String []{"varLinkName"}, new JSLocalField []{new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				edvarvalueFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvarvalue",
											"edvarvalue", new String []{"varName"}, new JSLocalField []{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				edvarvalueserializedFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvarvalueserialized",
											"edvarvalueserialized", new String []{"varName"}, new JSLocalField []{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				edvarnameFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvarname",
											"edvarname", new String []{"varName", "edvSender"}, new JSLocalField []{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				edvnewFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvnew",
											"edvnew", new String []{"source", "newName"}, new JSLocalField []{new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				// Backs edvcode(pvar, args): when args is given, the code runs with new script
				// data built from it instead of the caller's data.
				edvcodeFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvcode",
											"edvcode", new String []{"pvar", "args"}, new JSLocalField []{new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				// Backs the debugger hook; this rule never calls it, but it is stored in slot 11
				// with the others.
				edvDebugPauseFn = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration
										(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle, "edvDebugPause",
											"edvDebugPause", new String []{"line", "localValues", "thisObject"}, new JSLocalField []{new JSLocalField("line", typeof(Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:225", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine()));

				// Each binding resolves the member "Value" on whatever object is later put in its
				// obj field. Three are needed because STOP is read and PAUSE and PLAYING are
				// written.
				LateBinding stopBinding = new LateBinding("Value");
				LateBinding pauseBinding = new LateBinding("Value");
				LateBinding playingBinding = new LateBinding("Value");

				// The session is the client's jsObject, or null when the client compares equal to
				// DBNull.Value.
				session = (!Equality.JScriptEquals(edvClient, DBNull.Value)) ? (Object)edvClient.jsObject : null;

				// Arguments come from the script data when present, otherwise null.
				scriptArguments = (!Equality.JScriptEquals(edvJSData, DBNull.Value)) ? (Object)edvJSData.Arguments : null;

				// Copies every local into the frame right before the call, so edvar finds the
				// current client in slot 0 and the script data in slot 2.
				Object[] stopLocals = ((StackFrame)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars;
				stopLocals[0] = edvClient;
				stopLocals[1] = edvSender;
				stopLocals[2] = edvJSData;
				stopLocals[3] = edvcodelinkedFn;
				stopLocals[4] = edvarFn;
				stopLocals[5] = edvarlinkedFn;
				stopLocals[6] = edvarvalueFn;
				stopLocals[7] = edvarvalueserializedFn;
				stopLocals[8] = edvarnameFn;
				stopLocals[9] = edvnewFn;
				stopLocals[10] = edvcodeFn;
				stopLocals[11] = edvDebugPauseFn;
				stopLocals[12] = session;
				stopLocals[13] = scriptArguments;
				stopLocals[14] = returnValue;
				// Calls edvar with only the variable name, so the lookup goes through
				// edvServer.edvar unless a sender reaches the helper.
				Object stopVariable = LateBinding.CallValue(((IActivationObject)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFn, new Object [] {".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING.STOP"}, false, false, ((INeedEngine) this).GetEngine());
				// Reads the locals back after the call, because a helper may have written slots 0
				// and 2 and later steps must see those values.
				Object[] stopLocalsAfterCall = ((StackFrame)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)stopLocalsAfterCall[0];
				edvSender = (EDV.EDVServer.Variable)stopLocalsAfterCall[1];
				edvJSData = (EDV.EDVServer.EDVJSData)stopLocalsAfterCall[2];
				session = stopLocalsAfterCall[12];
				scriptArguments = stopLocalsAfterCall[13];
				returnValue = stopLocalsAfterCall[14];
				// JScript truthiness decides: a Value of true or 1 runs the block; false, 0 or
				// null skips it and leaves both other variables untouched.
				stopBinding.obj = Convert.ToObject(stopVariable, ((INeedEngine) this).GetEngine());
				if (Convert.ToBoolean(stopBinding.GetNonMissingValue(), true))
				{
					// Same copy-in before the PAUSE lookup, so the helper sees the locals as they
					// were after the STOP lookup.
					Object[] pauseLocals = ((StackFrame)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars;
					pauseLocals[0] = edvClient;
					pauseLocals[1] = edvSender;
					pauseLocals[2] = edvJSData;
					pauseLocals[3] = edvcodelinkedFn;
					pauseLocals[4] = edvarFn;
					pauseLocals[5] = edvarlinkedFn;
					pauseLocals[6] = edvarvalueFn;
					pauseLocals[7] = edvarvalueserializedFn;
					pauseLocals[8] = edvarnameFn;
					pauseLocals[9] = edvnewFn;
					pauseLocals[10] = edvcodeFn;
					pauseLocals[11] = edvDebugPauseFn;
					pauseLocals[12] = session;
					pauseLocals[13] = scriptArguments;
					pauseLocals[14] = returnValue;
					// PAUSE is looked up before PLAYING, following the left-to-right order of the
					// references in the chained assignment.
					Object pauseVariable = LateBinding.CallValue(((IActivationObject)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFn, new Object [] {".{VELDETEC}.SYSTEM.FTP.TASKS.PAUSE"}, false, false, ((INeedEngine) this).GetEngine());
					Object[] pauseLocalsAfterCall = ((StackFrame)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client)pauseLocalsAfterCall[0];
					edvSender = (EDV.EDVServer.Variable)pauseLocalsAfterCall[1];
					edvJSData = (EDV.EDVServer.EDVJSData)pauseLocalsAfterCall[2];
					session = pauseLocalsAfterCall[12];
					scriptArguments = pauseLocalsAfterCall[13];
					returnValue = pauseLocalsAfterCall[14];
					// Holds the PAUSE variable now, but its Value is only assigned after
					// PLAYING's, below.
					pauseBinding.obj = Convert.ToObject(pauseVariable, ((INeedEngine) this).GetEngine());
					Object[] playingLocals = ((StackFrame)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars;
					playingLocals[0] = edvClient;
					playingLocals[1] = edvSender;
					playingLocals[2] = edvJSData;
					playingLocals[3] = edvcodelinkedFn;
					playingLocals[4] = edvarFn;
					playingLocals[5] = edvarlinkedFn;
					playingLocals[6] = edvarvalueFn;
					playingLocals[7] = edvarvalueserializedFn;
					playingLocals[8] = edvarnameFn;
					playingLocals[9] = edvnewFn;
					playingLocals[10] = edvcodeFn;
					playingLocals[11] = edvDebugPauseFn;
					playingLocals[12] = session;
					playingLocals[13] = scriptArguments;
					playingLocals[14] = returnValue;
					// Third lookup, for the PLAYING variable; the copy-in and read-back around it
					// follow the same pattern.
					Object playingVariable = LateBinding.CallValue(((IActivationObject)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFn, new Object [] {".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING"}, false, false, ((INeedEngine) this).GetEngine());
					Object[] playingLocalsAfterCall = ((StackFrame)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client)playingLocalsAfterCall[0];
					edvSender = (EDV.EDVServer.Variable)playingLocalsAfterCall[1];
					edvJSData = (EDV.EDVServer.EDVJSData)playingLocalsAfterCall[2];
					session = playingLocalsAfterCall[12];
					scriptArguments = playingLocalsAfterCall[13];
					returnValue = playingLocalsAfterCall[14];
					playingBinding.obj = Convert.ToObject(playingVariable, ((INeedEngine) this).GetEngine());
					// The chained assignment assigns right to left: PLAYING's Value becomes false
					// first, then PAUSE's gets the same false. If setting PLAYING throws, PAUSE
					// keeps its old value and the finally block still pops the frame.
					bool cleared = false;
					playingBinding.SetValue(cleared);
					pauseBinding.SetValue(cleared);
				}
				// Final copy-out on the normal path, whether or not the block ran, so the frame
				// matches the locals before it is popped.
				Object[] exitLocals = ((StackFrame)((ScriptObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars;
				exitLocals[0] = edvClient;
				exitLocals[1] = edvSender;
				exitLocals[2] = edvJSData;
				exitLocals[3] = edvcodelinkedFn;
				exitLocals[4] = edvarFn;
				exitLocals[5] = edvarlinkedFn;
				exitLocals[6] = edvarvalueFn;
				exitLocals[7] = edvarvalueserializedFn;
				exitLocals[8] = edvarnameFn;
				exitLocals[9] = edvnewFn;
				exitLocals[10] = edvcodeFn;
				exitLocals[11] = edvDebugPauseFn;
				exitLocals[12] = session;
				exitLocals[13] = scriptArguments;
				exitLocals[14] = returnValue;
			}finally{((INeedEngine) this).GetEngine().PopScriptObject();};
			// Null unless a helper call wrote a value into slot 14.
			return returnValue;
		}
		
		/// <summary>
		/// Finds the name stored in variable pvarlink, appends psubvar and runs server code under
		/// that combined name. For example, a Value of "A.B" with psubvar ".C" runs the code for
		/// "A.B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object This, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			Object value;
			// Client and script data come from the caller's frame, one level below the top of the
			// engine's scope stack, in the slots ValueFromScript filled.
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			// The linked Value is converted with a late-bound ToString, so any object type works;
			// a missing variable makes the lookup throw before any code runs.
			toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			value = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringBinding.Call(new Object [] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes the client and script data back into the caller's frame, so ValueFromScript
			// reads the same values it stored.
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			Object[] savedLocals = ((StackFrame)(savedFrame)).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedFrame.GetParent();
			return value;
		}
		/// <summary>
		/// Returns the named variable: it is resolved relative to edvSender when one is passed, and
		/// globally through the server otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvar(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			EDVInterfaces.IVariable value;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// With a sender, the name goes through the sender's indexer and the server lookup is
			// skipped.
			if (edvSender != null)
			{
				value = edvSender[varName];
			}
			else
			{
				value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes the same client and script data back to the caller's frame, keeping the
			// copy-in and read-back in ValueFromScript consistent.
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			Object[] savedLocals = ((StackFrame)(savedFrame)).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedFrame.GetParent();
			return value;
		}
		/// <summary>
		/// Two-step lookup: varLinkName's Value, turned into a string, is the name of the variable
		/// returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvarlinked(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			EDVInterfaces.IVariable value;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			// For example, if varLinkName holds "X.Y", the result is the variable "X.Y".
			toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			value = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new Object [] {}, false, false, v), true), edvClient, edvJSData);
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			Object[] savedLocals = ((StackFrame)(savedFrame)).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedFrame.GetParent();
			return value;
		}
		/// <summary>
		/// Returns the raw Value of the named variable, looked up through the server with the
		/// caller's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			Object value;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			Object[] savedLocals = ((StackFrame)(savedFrame)).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedFrame.GetParent();
			return value;
		}
		/// <summary>
		/// Returns the serialized value of the named variable, but gives DBNull.Value in place of
		/// any array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			Object value, result;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			// The runtime type is read through late binding, so the array check works for any
			// array element type.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value, v);
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new Object [] {}, false, false, v), v);
			// For example, a serialized byte array yields DBNull.Value, while a string or number
			// is returned unchanged.
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = DBNull.Value;
			else
				result = value;
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			Object[] savedLocals = ((StackFrame)(savedFrame)).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Returns only the Name of the variable found, using the same sender-or-server choice as
		/// edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			String value;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			if (edvSender != null)
			{
				// Relative lookup through the sender's indexer.
				value = edvSender[varName].Name;
			}
			else
			{
				// Global lookup through the server with the caller's client and script data.
				value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			Object[] savedLocals = ((StackFrame)(savedFrame)).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedFrame.GetParent();
			return value;
		}
		/// <summary>
		/// Builds a variable from a model object; when a new name is given, the client clones it
		/// under that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvnew(Object This, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{
			EDVInterfaces.IVariable value;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			// Only the client in slot 0 is needed here, so slot 2 is neither read nor written.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)(parentFrame)).localVars[0];
			parentFrame.GetParent();
			// A missing name arrives as null, which takes the no-clone path.
			if (newName == null)
			{
				value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				// The cloned variable is returned, not the one built from the model.
				value = edvClient.Clone((EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(savedFrame)).localVars[0] = edvClient;
			savedFrame.GetParent();
			return value;
		}
		/// <summary>
		/// Runs server code for pvar with the caller's client and returns its result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object This, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			Object value;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)(parentFrame)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// Non-null args replace the script data for this run only; the caller's data in slot 2
			// is written back unchanged.
			value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			Object[] savedLocals = ((StackFrame)(savedFrame)).localVars;
			savedLocals[0] = edvClient;
			savedLocals[2] = edvJSData;
			savedFrame.GetParent();
			return value;
		}
		/// <summary>
		/// Debugger loop: keeps asking EDVDebug.Pause for an expression, evaluates it in this
		/// method's own frame and returns once Pause gives null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object This, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			Object msg = null, returnValue = null;
			String toEval;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			// Only the script data (slot 2) is read from the caller; its debug id identifies the
			// session to Pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)(parentFrame)).localVars[2];
			parentFrame.GetParent();
			// The debug id is 0 when there is no script data. When thisObject is null or
			// DBNull.Value, the function's This is reported instead. Each pass hands Pause the
			// previous evaluation's result as localValues.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, ((thisObject == null || thisObject == DBNull.Value) ? This : thisObject))) != null)
			{
				try
				{
					// Stores the script data in the caller's frame and this method's locals in its
					// own frame (slots 0 to 6, in declaration order), so the evaluated text can
					// read and assign them by name.
					ScriptObject evalParentFrame = v.ScriptObjectStackTop().GetParent();
					((StackFrame)(evalParentFrame)).localVars[2] = edvJSData;
					evalParentFrame.GetParent();
					Object[] evalLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
					evalLocals[0] = line;
					evalLocals[1] = localValues;
					evalLocals[2] = thisObject;
					evalLocals[3] = toEval;
					evalLocals[4] = msg;
					evalLocals[5] = returnValue;
					evalLocals[6] = edvJSData;
					// Evaluates the text against the engine's current scope, so assignments made
					// inside it land in the frame slots.
					Object value = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ScriptObject resultParentFrame = v.ScriptObjectStackTop().GetParent();
					// Reads every slot back, because the evaluated text may have changed line,
					// thisObject or the script data.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)(resultParentFrame)).localVars[2];
					resultParentFrame.GetParent();
					Object[] resultLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(resultLocals[0], TypeCode.Int32, false);
					localValues = resultLocals[1];
					thisObject = resultLocals[2];
					toEval = Convert.ToString(resultLocals[3], true);
					msg = resultLocals[4];
					returnValue = resultLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)resultLocals[6];
					// The evaluation result replaces localValues after the read-back, so it is
					// what Pause receives next.
					localValues = value;
				}
				catch(System.Exception exception)
				{
					// A failed evaluation does not end the loop; Pause receives "Error : "
					// followed by the message instead.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// On exit, writes the script data back to the caller and this method's locals to its
			// own frame.
			ScriptObject savedFrame = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(savedFrame)).localVars[2] = edvJSData;
			savedFrame.GetParent();
			Object[] savedLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
			savedLocals[0] = line;
			savedLocals[1] = localValues;
			savedLocals[2] = thisObject;
			savedLocals[3] = toEval;
			savedLocals[4] = msg;
			savedLocals[5] = returnValue;
			savedLocals[6] = edvJSData;
		}
	}
}
