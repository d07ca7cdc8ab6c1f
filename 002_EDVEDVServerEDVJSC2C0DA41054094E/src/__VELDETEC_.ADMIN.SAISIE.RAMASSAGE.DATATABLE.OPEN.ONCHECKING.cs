/*
 * Runs a server-side script rule: when the data table's OPEN variable reports Changing, the ROW.ID
 * variable's Value is copied into SEARCH.ID.Value. The script text is kept in _edvjsc_source, and
 * ValueFromScript carries out the same steps through Microsoft.JScript late binding.
 * ValueFromScript pushes a JScript stack frame with fifteen slots: client, sender, JS data, nine
 * helper script functions, session, arguments and return value. The static Edv* methods back those
 * helper functions. They read the client from slot 0 and the JS data from slot 2 of that enclosing
 * frame, then write both back before returning. The frame is popped in a finally block, so an
 * exception in the rule still leaves the engine's scope stack balanced.
 */
using System;
using EDV.EDVServer;

using Microsoft.JScript;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Script variable bound to one server Variable: the constructor links the two, and the
	/// inherited ValueFromScript override runs the rule each time the host evaluates it.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING : JSCVariable {
		/// <summary>
		/// Script text this class implements; ValueFromScript follows it step for step, so a change
		/// here has no effect unless ValueFromScript is changed to match.
		/// </summary>
		static public Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN\").Changing) {\r\n" +
			"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value;\r\n" +
			"}\r\n";
		/// <summary>
		/// Declared with new, so it hides the JSCVariable member of the same name rather than
		/// overriding it; code reading it through the base type sees the base value.
		/// </summary>
		public new const double _edvjsc_time = 1.8331867016659198e+21;
		static public int _edvjsc_line = 18318;
		
		/// <summary>
		/// Has no statements; the constructor calls it before touching the inherited me field.
		/// </summary>
		private void InitializeFields() {
			;
		}

		/// <summary>
		/// Binds this script object to the server variable v through its jscObject field, so the
		/// variable can reach its rule.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeFields();
			// The assignment to me happens inside the test, so me is set even when v equals
			// DBNull.Value under JScript equality and the constructor returns before setting
			// jscObject.
			if (Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the locals of whatever frame is on top of the engine's scope stack; callers rely
		/// on that being the frame ValueFromScript pushed, so it must not be called after that
		/// frame is popped.
		/// </summary>
		private object[] CurrentFrameLocals() {
			return ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Writes the C# copies of the frame variables into the slots declared in ValueFromScript:
		/// 0 client, 1 sender, 2 JS data, 3 to 11 the nested functions, 12 session, 13 arguments,
		/// 14 return value. At most nine functions may be passed, because slots 12 to 14 are
		/// written after the loop.
		/// </summary>
		private static void SaveLocals(object[] frame, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData,
			Microsoft.JScript.ScriptFunction[] nestedFunctions, object session, object arguments, object returnValue) {
			frame[0] = edvClient;
			frame[1] = edvSender;
			frame[2] = edvJSData;
			// Function i lands in slot 3 + i; for example edvDebugPause, at index 8, lands in slot
			// 11, matching its JSLocalField index 0xb.
			for (int i = 0; i < nestedFunctions.Length; i++)
				frame[3 + i] = nestedFunctions[i];
			frame[12] = session;
			frame[13] = arguments;
			frame[14] = returnValue;
		}

		/// <summary>
		/// Runs the rule in four steps. It pushes a frame, declares the helper script functions,
		/// checks OPEN.Changing through edvar, and, if that is true, assigns ROW.ID.Value to
		/// SEARCH.ID.Value.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) this).GetEngine();
			// The slot indices listed here are a contract: SaveLocals, callEdvar and every Edv*
			// method index localVars by these numbers, with the client at 0 and the JS data at 2.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 0x1),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x2),
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0x3),
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0x4),
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0x5),
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0x6),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0x7),
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0x8),
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0x9),
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0xa),
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 0xb),
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 0xc),
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 0xd),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 0xe)
			}, engine);
			// Declared outside the try so it can be returned after the finally pops the frame; the
			// rule has no return statement, so this only changes when callEdvar reloads slot 14.
			Object returnValue = null;
			try {
				// Each declaration binds a script name to one static method of this class, named
				// by the third argument, here EdvCodeLinked. The local field list gives the
				// parameters, the return slot and the outer variables the body reads.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
				"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, engine);
				// edvar resolves a variable name. It looks the name up on the given sender when
				// one is passed, and on the server with the current client and JS data otherwise.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new System.String[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
				"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, engine);
				// edvarlinked resolves one level of indirection: the first variable's Value, as a
				// string, names the variable that is returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] {
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
				"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, engine);
				// edvarvalue returns only the Value of the named variable, not the variable
				// object.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x3)
				}, false, false, "function edvarvalue(varName : String) {\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
				"\t\t\t}", null, engine);
				// edvarvalueserialized returns the variable's ValueSerialized unless that value's
				// type is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
				"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
				"\t\t\t\tif (value.GetType().IsArray)\r\n" +
				"\t\t\t\t\treturn null;\r\n" +
				"\t\t\t\treturn value;\r\n" +
				"\t\t\t}", null, engine);
				// edvarname returns the Name of the looked-up variable, using the same
				// sender-or-server choice as edvar.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new System.String[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
				"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
				"\t\t\t}", null, engine);
				// edvnew builds a variable from a model; with a new name it also clones it through
				// the client.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new System.String[] {
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
				"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
				"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
				"\t\t\t}", null, engine);
				// edvcode runs code through edvServer.edvcode; passing args replaces the current
				// JS data with a new EDVJSData built from them.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new System.String[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0x3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
				"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
				"\t\t\t}", null, engine);
				// edvDebugPause is the one helper whose static method has its own stack frame,
				// because the text it evaluates reads and writes its locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0x0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 0x1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 0x2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 0x3),
					new Microsoft.JScript.JSLocalField("msg:249", typeof(System.Object).TypeHandle, 0x4),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 0x5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 0x6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
				"\t\t\t\tvar toEval : String;\r\n" +
				"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
				"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
				"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
				"\t\t\t}", null, engine);
				// Order must match the JSLocalField slots 0x3 to 0xb above, since SaveLocals
				// stores element i in slot 3 + i.
				Microsoft.JScript.ScriptFunction[] nestedFunctions = new Microsoft.JScript.ScriptFunction[] {
					edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause
				};
				// Late bindings resolve members at run time on whatever object edvar returns; obj
				// is set just before each use.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding targetValue = new Microsoft.JScript.LateBinding("Value");
				// A second Value binding is needed because the source and target are different
				// variables: one is read, the other written.
				Microsoft.JScript.LateBinding sourceValue = new Microsoft.JScript.LateBinding("Value");
				// Session and arguments come from the client and JS data unless those equal
				// DBNull.Value under JScript equality, in which case they are null.
				Object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object) edvClient.jsObject : null;
				Object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object) edvJSData.Arguments : null;

				// Wraps each edvar call so the script frame and the C# locals agree on both sides
				// of the call. EdvVar reads the client and JS data from the frame, and the nested
				// call may write them back.
				Func<string, Object> callEdvar = varName => {
					// Saves before the call so EdvVar sees the current client in slot 0 and JS
					// data in slot 2.
					SaveLocals(CurrentFrameLocals(), edvClient, edvSender, edvJSData, nestedFunctions, session, arguments, returnValue);
					// Calls the edvar script function with the default this object of the top
					// activation scope, passing only the name.
					Object result = Microsoft.JScript.LateBinding.CallValue(
						((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(),
						edvar, new Object[] { varName }, false, false, engine);
					// Reloads every C# copy from the frame so changes made during the call are
					// used by later steps.
					Object[] frame = CurrentFrameLocals();
					edvClient = (EDV.EDVServer.Client) frame[0];
					edvSender = (EDV.EDVServer.Variable) frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frame[2];
					session = frame[12];
					arguments = frame[13];
					returnValue = frame[14];
					return result;
				};

				// First script step: look up the OPEN variable and bind Changing on it.
				changing.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN"), engine);
				// Uses JScript truthiness, so any value JScript treats as false skips the copy
				// entirely.
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
					// The target is looked up before the source, matching the order of the script
					// line; each lookup goes through callEdvar and resyncs the frame.
					targetValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH.ID"), engine);
					sourceValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID"), engine);
					// Writes the source variable's Value into the target variable's Value property
					// through late binding.
					targetValue.SetValue(sourceValue.GetNonMissingValue());
				}
				// Final sync so the frame holds the latest locals before it is popped.
				SaveLocals(CurrentFrameLocals(), edvClient, edvSender, edvJSData, nestedFunctions, session, arguments, returnValue);
			}
			finally {
				((Microsoft.JScript.INeedEngine) this).GetEngine().PopScriptObject();
			}
			// Returns the value left after the last reload of slot 14, null if nothing set it.
			return returnValue;
		}
		
		/// <summary>
		/// Backs the edvcodelinked script function. The Edv* methods share one pattern: take the
		/// frame below the top scope as ValueFromScript's frame, read the client from slot 0 and
		/// the JS data from slot 2, do the work, then write both back to the same slots.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
		static public System.Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			// The parent of the top scope is cast to StackFrame; a call made when that parent is
			// not such a frame would fail with an invalid cast.
			ScriptObject edvcodelinked_obj = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame) edvcodelinked_obj).localVars;
			System.Object result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) outerLocals[0]);
			EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData) outerLocals[2]);
			ScriptObject edvcodelinked_parentObj = edvcodelinked_obj.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(
			EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			// Builds a code path from the linked variable's Value plus psubvar; if pvarlink's
			// variable holds "A.B" and psubvar is ".C", edvcode receives "A.B.C".
			result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true) + psubvar), client, jsData);
			ScriptObject edvcodelinked_obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame) edvcodelinked_obj2).localVars;
			// Writes the client and JS data back so the enclosing frame holds the values this call
			// used.
			outerLocalsAfter[0] = client;
			outerLocalsAfter[2] = jsData;
			ScriptObject edvcodelinked_parentObj2 = edvcodelinked_obj2.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
		static public EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject edvar_obj = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame) edvar_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) outerLocals[0]);
			EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData) outerLocals[2]);
			ScriptObject edvar_parentObj = edvar_obj.GetParent();
			// The sender branch ignores the client and JS data, so the name is resolved relative
			// to that sender only.
			if (!(Equality.JScriptEquals(edvSender, null))) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			ScriptObject edvar_obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame) edvar_obj2).localVars;
			outerLocalsAfter[0] = client;
			outerLocalsAfter[2] = jsData;
			ScriptObject edvar_parentObj2 = edvar_obj2.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
		static public EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
			ScriptObject edvarlinked_obj = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame) edvarlinked_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) outerLocals[0]);
			EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData) outerLocals[2]);
			ScriptObject edvarlinked_parentObj = edvarlinked_obj.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(
			EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			// If the variable named varLinkName has Value "X.Y", this returns the server variable
			// named "X.Y"; ToString is called late-bound so any value type works.
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true), client, jsData);
			ScriptObject edvarlinked_obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame) edvarlinked_obj2).localVars;
			outerLocalsAfter[0] = client;
			outerLocalsAfter[2] = jsData;
			ScriptObject edvarlinked_parentObj2 = edvarlinked_obj2.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
		static public System.Object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			ScriptObject edvarvalue_obj = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame) edvarvalue_obj).localVars;
			System.Object result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) outerLocals[0]);
			EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData) outerLocals[2]);
			ScriptObject edvarvalue_parentObj = edvarvalue_obj.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			ScriptObject edvarvalue_obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame) edvarvalue_obj2).localVars;
			outerLocalsAfter[0] = client;
			outerLocalsAfter[2] = jsData;
			ScriptObject edvarvalue_parentObj2 = edvarvalue_obj2.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
		static public System.Object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			ScriptObject edvarvalueserialized_obj = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame) edvarvalueserialized_obj).localVars;
			System.Object result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) outerLocals[0]);
			EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData) outerLocals[2]);
			ScriptObject edvarvalueserialized_parentObj = edvarvalueserialized_obj.GetParent();
			// GetType and IsArray are late-bound, so the check works on any value type the
			// variable returns.
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[0], false, false, v), v);
			// Array values are replaced by DBNull.Value; every other value is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else result = value;
			ScriptObject edvarvalueserialized_obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame) edvarvalueserialized_obj2).localVars;
			outerLocalsAfter[0] = client;
			outerLocalsAfter[2] = jsData;
			ScriptObject edvarvalueserialized_parentObj2 = edvarvalueserialized_obj2.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
		static public System.String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject edvarname_obj = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame) edvarname_obj).localVars;
			System.String result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) outerLocals[0]);
			EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData) outerLocals[2]);
			ScriptObject edvarname_parentObj = edvarname_obj.GetParent();
			if (!(Equality.JScriptEquals(edvSender, null))) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			ScriptObject edvarname_obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame) edvarname_obj2).localVars;
			outerLocalsAfter[0] = client;
			outerLocalsAfter[2] = jsData;
			ScriptObject edvarname_parentObj2 = edvarname_obj2.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
		static public EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
			ScriptObject edvnew_obj = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame) edvnew_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) outerLocals[0]);
			ScriptObject edvnew_parentObj = edvnew_obj.GetParent();
			if ((newName == null)) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject edvnew_obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame) edvnew_obj2).localVars;
			outerLocalsAfter[0] = client;
			ScriptObject edvnew_parentObj2 = edvnew_obj2.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)]
		static public System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
			ScriptObject edvcode_obj = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame) edvcode_obj).localVars;
			System.Object result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) outerLocals[0]);
			EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData) outerLocals[2]);
			ScriptObject edvcode_parentObj = edvcode_obj.GetParent();
			// A non-null args gives the call its own EDVJSData; otherwise the outer JS data is
			// passed on, and that is what gets written back to slot 2.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData));
			ScriptObject edvcode_obj2 = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame) edvcode_obj2).localVars;
			outerLocalsAfter[0] = client;
			outerLocalsAfter[2] = jsData;
			ScriptObject edvcode_parentObj2 = edvcode_obj2.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine |
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		static public void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
			System.Object msg = null;
			System.Object returnValue = null;
			ScriptObject edvDebugPause_obj = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// Reads the JS data straight from slot 2 of the enclosing frame; the client is not
			// needed here.
			EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) edvDebugPause_obj).localVars[2]);
			ScriptObject edvDebugPause_parentObj = edvDebugPause_obj.GetParent();
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L,
				line, localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				// Each evaluation's result, or an error message, becomes localValues for the next
				// Pause call, so the debugger sees the outcome of the text it sent.
				try {
					// Before evaluating, the JS data goes back to the outer slot 2. The seven C#
					// locals are copied into this function's own frame slots 0 to 6, so evaluated
					// text can read and assign them by name.
					ScriptObject edvDebugPause_obj2 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) edvDebugPause_obj2).localVars[2] = jsData;
					ScriptObject edvDebugPause_parentObj2 = edvDebugPause_obj2.GetParent();
					Object[] frameBefore = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					frameBefore[0] = line;
					frameBefore[1] = localValues;
					frameBefore[2] = thisObject;
					frameBefore[3] = toEval;
					frameBefore[4] = msg;
					frameBefore[5] = returnValue;
					frameBefore[6] = jsData;
					// Evaluates the text in the current engine scope, which is this function's
					// frame.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ScriptObject edvDebugPause_obj3 = v.ScriptObjectStackTop().GetParent();
					// Reads the outer slot 2 back, since evaluated text can change the enclosing
					// frame too.
					jsData = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) edvDebugPause_obj3).localVars[2]);
					ScriptObject edvDebugPause_parentObj3 = edvDebugPause_obj3.GetParent();
					// Reloads every local from the frame after evaluation; line is coerced back to
					// Int32 because script code may have stored another type.
					Object[] frameAfter = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) (Microsoft.JScript.Convert.Coerce2(frameAfter[0], TypeCode.Int32, false));
					localValues = frameAfter[1];
					thisObject = frameAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(frameAfter[3], true);
					msg = frameAfter[4];
					returnValue = frameAfter[5];
					jsData = ((EDV.EDVServer.EDVJSData) frameAfter[6]);
					// The evaluation result replaces whatever localValues held in the frame, so
					// Pause always receives the last result.
					localValues = evaluated;
				}
				catch (System.Exception error) {
					// Converts the exception to its JScript value; localValues becomes "Error : "
					// followed by that value as a string, and the loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(error, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the debugger resumes, the JS data and all locals are written back once more so
			// both frames end with the final values.
			ScriptObject edvDebugPause_obj4 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) edvDebugPause_obj4).localVars[2] = jsData;
			ScriptObject edvDebugPause_parentObj4 = edvDebugPause_obj4.GetParent();
			Object[] frameEnd = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			frameEnd[0] = line;
			frameEnd[1] = localValues;
			frameEnd[2] = thisObject;
			frameEnd[3] = toEval;
			frameEnd[4] = msg;
			frameEnd[5] = returnValue;
			frameEnd[6] = jsData;
		}
	}
}
