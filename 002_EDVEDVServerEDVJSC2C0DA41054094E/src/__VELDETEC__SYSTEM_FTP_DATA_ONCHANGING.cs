/*
 * Runs a small event script for a server variable: when the variable ".{VELDETEC}.SYSTEM.FTP.DATA"
 * reports Changing, it writes "name = value" of the sender into the shared JSCVariable.edvInfo.
 * The constructor links the instance to its variable, and ValueFromScript does the work.
 * ValueFromScript pushes a JScript stack frame with fifteen named slots and builds helper script
 * functions that wrap the static methods below. It copies its C# locals into that frame before
 * each script call and reads them back after, and it pops the frame in a finally block. Each
 * static helper reads the client from slot 0 and the script data from slot 2 of the parent frame,
 * works through edvServer or the client, and writes both back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B { 
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	
	
	/// <summary>
	/// One instance is bound to one Variable. Besides the instance state, it touches the static
	/// fields below and the static JSCVariable.edvInfo, which all instances share.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__SYSTEM_FTP_DATA_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
		
		/// <summary>
		/// The script text this class carries out. It is static and shared by every instance, and
		/// it is set once in the static constructor. ValueFromScript follows the same steps: look
		/// up the variable, test Changing, set edvInfo.
		/// </summary>
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1.8331867016683735E+21;
		
		/// <summary>
		/// Static and shared across instances, and assigned once in the static constructor together
		/// with the source text.
		/// </summary>
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once per type before first use, so both statics are set before any constructor or
		/// ValueFromScript call can read them.
		/// </summary>
		static __VELDETEC__SYSTEM_FTP_DATA_ONCHANGING() {
			__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING._edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.FTP.DATA\").Changing) {\r\n\tedvInfo = edvSender.Name + \" = \" + edvSender.Value;\r\n}\r\n";
			__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING._edvjsc_line = 30292;
		}
		
		/// <summary>
		/// Has no body. The constructor calls it first, so any code added here runs before the
		/// variable is linked.
		/// </summary>
		private void Initialize() {
		}
		
		/// <summary>
		/// Links this instance to the variable v when there is one. edvClient is accepted but not
		/// used here.
		/// </summary>
		public __VELDETEC__SYSTEM_FTP_DATA_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.Initialize();
			// The assignment to me happens inside the test, so me is set even when the method then
			// returns early. The JScript loose comparison against DBNull.Value, which is JScript
			// null, also matches a null reference. In that case the variable gets no back-link.
			if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), System.DBNull.Value)) {
				return;
			}
			// Back-link from the variable to this script object. It is skipped only when v
			// compared equal to JScript null above.
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Carries out the script for one event. It returns whatever slot 14 ("return value") holds
		/// after the edvar call, because the body itself assigns no return value. HasStackFrame
		/// tells the JScript runtime that this method keeps its locals in a pushed StackFrame and
		/// not only in C# variables.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The order of this JSLocalField array fixes each name's slot index. The helpers
			// depend on it, reading edvClient at index 0 and edvJSData at index 2 of the parent
			// frame. Reordering the entries would break every helper. The push must be matched by
			// the PopScriptObject in the finally block.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Starts as null and is kept in frame slot 14, so a value written there during a
			// script call is picked up when the locals are read back.
			object _ret_value = null;
			// The try exists so the frame pushed above is popped on every exit, including
			// exceptions from edvar or from reading Changing.
			try {
				// Each JScriptFunctionDeclaration wraps the named static method of this type as a
				// ScriptFunction. The trailing JSLocalField entries for edvClient and edvJSData
				// are the outer locals the function uses, and the static method reaches them
				// through the parent frame. edvcodelinked reads the variable named by pvarlink,
				// appends psubvar to its value as text, and runs edvcode on the result.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinkedFunction", new string[] {
							"pvarlink",
							"psubvar"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The only helper the script body calls. With a sender it indexes the sender by
				// varName, and otherwise it asks edvServer.edvar using the current client and
				// script data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvar", "EdvarFunction", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Resolves a variable through another one. If the variable named varLinkName holds
				// the text ".{X}.A", the result is the variable ".{X}.A".
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinkedFunction", new string[] {
							"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Gives the Value of the named variable rather than the variable object.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValueFunction", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Gives ValueSerialized of the named variable, except that array values come back
				// as null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerializedFunction", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Like edvar, but it returns only the Name, taken from the sender when one is
				// given and from edvServer otherwise.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvarname", "EdvarNameFunction", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Builds a variable from a model object, and clones it under newName through the
				// client when a name is given. It lists only edvClient as an outer local, so it
				// does not use edvJSData.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvnew", "EdvNewFunction", new string[] {
							"source",
							"newName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Runs code for pvar. When no args are given it reuses the current edvJSData, and
				// otherwise it wraps args in a new EDVJSData.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvcode", "EdvCodeFunction", new string[] {
							"pvar",
							"args"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Debug pause loop: it waits on EDVDebug.Pause, evaluates each string returned,
				// and feeds the result back until Pause returns null. See EdvDebugPauseFunction
				// for the details.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DATA_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPauseFunction", new string[] {
							"line",
							"localValues",
							"thisObject"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("msg:406", typeof(object).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// One LateBinding for the member "Changing" is shared under four names. Setting
				// edvar_obj.obj further down therefore also sets the object that Changing_obj
				// reads in the if test. Splitting them into separate instances would make the test
				// read from no object.
				Microsoft.JScript.LateBinding edvar_objulb = new Microsoft.JScript.LateBinding("Changing");
				// The session is the client's jsObject, or null when edvClient compares equal to
				// JScript null.
				object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
				// Likewise, the script arguments are those of edvJSData, or null when there is no
				// data object.
				object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
				Microsoft.JScript.LateBinding edvar_obj = edvar_objulb;
				Microsoft.JScript.LateBinding Changing_objulb = edvar_objulb;
				Microsoft.JScript.LateBinding Changing_obj = Changing_objulb;
				// The C# locals are copied into the frame just before the call, so the called
				// function and its parent-frame reads see the current client, data and helpers.
				Microsoft.JScript.StackFrame topStackFrame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
				topStackFrame.localVars[0] = edvClient;
				topStackFrame.localVars[1] = edvSender;
				topStackFrame.localVars[2] = edvJSData;
				topStackFrame.localVars[3] = edvcodelinked;
				topStackFrame.localVars[4] = edvar;
				topStackFrame.localVars[5] = edvarlinked;
				topStackFrame.localVars[6] = edvarvalue;
				topStackFrame.localVars[7] = edvarvalueserialized;
				topStackFrame.localVars[8] = edvarname;
				topStackFrame.localVars[9] = edvnew;
				topStackFrame.localVars[10] = edvcode;
				topStackFrame.localVars[11] = edvDebugPause;
				topStackFrame.localVars[12] = session;
				topStackFrame.localVars[13] = arguments;
				topStackFrame.localVars[14] = _ret_value;
				// Only the name is passed, so edvar's own edvSender parameter, which shadows the
				// outer one, is left without a value. EdvarFunction then looks the name up through
				// edvServer.edvar and not through the sender.
				object edvarResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
									".{VELDETEC}.SYSTEM.FTP.DATA"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The locals are read back from the frame after the call, because the callee
				// writes slots 0 and 2 back and may have replaced them. Slots 3 to 11 hold the
				// helper functions and are not read back.
				object[] locVarsa = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = ((EDV.EDVServer.Client)(locVarsa[0]));
				edvSender = ((EDV.EDVServer.Variable)(locVarsa[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(locVarsa[2]));
				session = locVarsa[12];
				arguments = locVarsa[13];
				_ret_value = locVarsa[14];
				// This sets the target of the shared "Changing" binding to the looked-up variable,
				// as a JScript object.
				edvar_obj.obj = Microsoft.JScript.Convert.ToObject(edvarResult, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Changing is read from the object that edvar returned for
				// ".{VELDETEC}.SYSTEM.FTP.DATA". A missing member counts as false, so no info is
				// written.
				if (Microsoft.JScript.Convert.ToBoolean(Changing_obj.GetNonMissingValue(), true)) {
					// For example, a sender named ".{X}.A" with Value 5 gives edvInfo ".{X}.A =
					// 5". edvInfo is static on JSCVariable, so when several scripts write it, the
					// last write is the one that remains.
					EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = (edvSender.Name + (" = " + Microsoft.JScript.Convert.ToString(edvSender.Value, true)));
				}
				// Final write-back of every local, so the frame matches the C# state until the
				// finally block pops it.
				Microsoft.JScript.StackFrame topStackFrame0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()));
				topStackFrame0.localVars[0] = edvClient;
				topStackFrame0.localVars[1] = edvSender;
				topStackFrame0.localVars[2] = edvJSData;
				topStackFrame0.localVars[3] = edvcodelinked;
				topStackFrame0.localVars[4] = edvar;
				topStackFrame0.localVars[5] = edvarlinked;
				topStackFrame0.localVars[6] = edvarvalue;
				topStackFrame0.localVars[7] = edvarvalueserialized;
				topStackFrame0.localVars[8] = edvarname;
				topStackFrame0.localVars[9] = edvnew;
				topStackFrame0.localVars[10] = edvcode;
				topStackFrame0.localVars[11] = edvDebugPause;
				topStackFrame0.localVars[12] = session;
				topStackFrame0.localVars[13] = arguments;
				topStackFrame0.localVars[14] = _ret_value;
			}
			finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			return _ret_value;
		}
		
		/// <summary>
		/// Called through the edvcodelinked ScriptFunction. It reads edvClient and edvJSData from
		/// slots 0 and 2 of the parent of the top script object. It turns the value of the variable
		/// pvarlink into text with a late-bound ToString and calls edvServer.edvcode on that text
		/// followed by psubvar. For example, a value ".{X}.A" with psubvar ".B" runs
		/// edvcode(".{X}.A.B").
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			object[] parVarsa = ((Microsoft.JScript.StackFrame)(parentObject)).localVars;
			object _ret_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parVarsa[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parVarsa[2]));
			parentObject.GetParent();
			Microsoft.JScript.LateBinding ToString_obj = new Microsoft.JScript.LateBinding("ToString");
			ToString_obj.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			_ret_value = edvServer.edvcode(Microsoft.JScript.Convert.ToString(ToString_obj.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// The frame is looked up again rather than reusing parentObject, and the two locals
			// are written back to slots 0 and 2 so the caller reads them when it restores its
			// locals.
			Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
			object[] parVarsb = ((Microsoft.JScript.StackFrame)(parentObject0)).localVars;
			parVarsb[0] = edvClient;
			parVarsb[2] = edvJSData;
			parentObject0.GetParent();
			return _ret_value;
		}
		
		/// <summary>
		/// Backs the script's edvar. When a sender is given, the result is edvSender[varName], and
		/// otherwise the lookup goes through edvServer.edvar with the client and data taken from
		/// the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvarFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			object[] parVarsa = ((Microsoft.JScript.StackFrame)(parentObject)).localVars;
			EDV.EDVInterfaces.IVariable _ret_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parVarsa[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parVarsa[2]));
			parentObject.GetParent();
			// JScript loose equality with null also matches undefined and DBNull, so an omitted
			// sender takes the server path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				_ret_value = edvSender[varName];
			}
			else {
				_ret_value = edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
			object[] parVarsb = ((Microsoft.JScript.StackFrame)(parentObject0)).localVars;
			// The client and data are written back to the same slots they were read from, keeping
			// the parent frame in step with what this call used.
			parVarsb[0] = edvClient;
			parVarsb[2] = edvJSData;
			parentObject0.GetParent();
			return _ret_value;
		}
		
		/// <summary>
		/// Two lookups: the first reads the variable named varLinkName, and its Value, turned into
		/// text by a late-bound ToString, names the variable that is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvarLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			object[] parVarsa = ((Microsoft.JScript.StackFrame)(parentObject)).localVars;
			EDV.EDVInterfaces.IVariable _ret_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parVarsa[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parVarsa[2]));
			parentObject.GetParent();
			Microsoft.JScript.LateBinding ToString_obj = new Microsoft.JScript.LateBinding("ToString");
			// The value is wrapped as a JScript object so that ToString is called through JScript
			// late binding rather than directly.
			ToString_obj.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			_ret_value = edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString_obj.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
			object[] parVarsb = ((Microsoft.JScript.StackFrame)(parentObject0)).localVars;
			parVarsb[0] = edvClient;
			parVarsb[2] = edvJSData;
			parentObject0.GetParent();
			return _ret_value;
		}
		
		/// <summary>
		/// Returns Value of the variable that edvServer.edvar finds, using the client and data from
		/// parent slots 0 and 2. It does not consult a sender.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvarValueFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			object[] parVarsa = ((Microsoft.JScript.StackFrame)(parentObject)).localVars;
			object _ret_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parVarsa[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parVarsa[2]));
			parentObject.GetParent();
			_ret_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
			object[] parVarsb = ((Microsoft.JScript.StackFrame)(parentObject0)).localVars;
			parVarsb[0] = edvClient;
			parVarsb[2] = edvJSData;
			parentObject0.GetParent();
			return _ret_value;
		}
		
		/// <summary>
		/// Returns ValueSerialized of the named variable, but returns DBNull.Value, which is
		/// JScript null, when that value's runtime type is an array. Any other value is returned
		/// unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvarValueSerializedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			object[] parVarsa = ((Microsoft.JScript.StackFrame)(parentObject)).localVars;
			object _ret_value;
			object value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parVarsa[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parVarsa[2]));
			parentObject.GetParent();
			Microsoft.JScript.LateBinding GetType_obj = new Microsoft.JScript.LateBinding("GetType");
			// As with Changing, one LateBinding for "IsArray" is shared by two names. Setting
			// IsArray_obj.obj gives the target that IsArray_objNonMissing reads in the test.
			Microsoft.JScript.LateBinding IsArray_objulb = new Microsoft.JScript.LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding IsArray_obj = IsArray_objulb;
			Microsoft.JScript.LateBinding IsArray_objNonMissing = IsArray_objulb;
			GetType_obj.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType is called late-bound on the serialized value, and IsArray is then read from
			// the Type it returns.
			IsArray_obj.obj = Microsoft.JScript.Convert.ToObject(GetType_obj.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(IsArray_objNonMissing.GetNonMissingValue(), true)) {
				_ret_value = System.DBNull.Value;
			}
			else {
				_ret_value = value;
			}
			Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
			object[] parVarsb = ((Microsoft.JScript.StackFrame)(parentObject0)).localVars;
			parVarsb[0] = edvClient;
			parVarsb[2] = edvJSData;
			parentObject0.GetParent();
			return _ret_value;
		}
		
		/// <summary>
		/// Returns only the Name: edvSender[varName].Name when a sender is given, otherwise the
		/// Name of the variable that edvServer.edvar finds.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvarNameFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			object[] parVarsa = ((Microsoft.JScript.StackFrame)(parentObject)).localVars;
			string _ret_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parVarsa[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parVarsa[2]));
			parentObject.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				_ret_value = edvSender[varName].Name;
			}
			else {
				_ret_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
			object[] parVarsb = ((Microsoft.JScript.StackFrame)(parentObject0)).localVars;
			parVarsb[0] = edvClient;
			parVarsb[2] = edvJSData;
			parentObject0.GetParent();
			return _ret_value;
		}
		
		/// <summary>
		/// Builds an IVariable from a model object. This helper needs only the client, so it reads
		/// and writes back slot 0 alone.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvNewFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable _ret_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentObject)).localVars[0]));
			parentObject.GetParent();
			// When newName is null, the model-built variable is returned as is. Otherwise the
			// client clones it under newName and the clone is returned.
			if ((newName == null)) {
				_ret_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				_ret_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(parentObject0)).localVars[0] = edvClient;
			parentObject0.GetParent();
			return _ret_value;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode for pvar with the parent frame's client. A non-null args gets a
		/// fresh EDVJSData(args), and a null args reuses the current edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			object[] parVarsa = ((Microsoft.JScript.StackFrame)(parentObject)).localVars;
			object _ret_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parVarsa[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parVarsa[2]));
			parentObject.GetParent();
			_ret_value = edvServer.edvcode(pvar, edvClient, ((args != null) 
							? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
			object[] parVarsb = ((Microsoft.JScript.StackFrame)(parentObject0)).localVars;
			parVarsb[0] = edvClient;
			parVarsb[2] = edvJSData;
			parentObject0.GetParent();
			return _ret_value;
		}
		
		/// <summary>
		/// Pause loop for debugging. It reads edvJSData from parent slot 2, then repeatedly calls
		/// EDVDebug.Pause. Each non-null string returned is evaluated in this function's own frame.
		/// The result, or "Error : " plus the message when evaluation throws, is passed as
		/// localValues to the next Pause. The loop ends when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static void EdvDebugPauseFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = null;
			object _ret_value = null;
			Microsoft.JScript.ScriptObject parentObject = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentObject)).localVars[2]));
			parentObject.GetParent();
			// The debug id is 0 when edvJSData compares equal to JScript null. A thisObject that
			// is null, undefined or DBNull is replaced by @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
										|| Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
				try {
					// Before the evaluation, edvJSData is written to parent slot 2 and every local
					// to this function's own frame, so the evaluated text can read and change them
					// by name.
					Microsoft.JScript.ScriptObject parentObject0 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(parentObject0)).localVars[2] = edvJSData;
					parentObject0.GetParent();
					Microsoft.JScript.StackFrame topStackFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
					topStackFrame.localVars[0] = line;
					topStackFrame.localVars[1] = localValues;
					topStackFrame.localVars[2] = thisObject;
					topStackFrame.localVars[3] = toEval;
					topStackFrame.localVars[4] = msg;
					topStackFrame.localVars[5] = _ret_value;
					topStackFrame.localVars[6] = edvJSData;
					// Evaluates the text in the engine's current scope. That scope is this
					// function's frame, which is why the slots are filled just before.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject parentObject1 = v.ScriptObjectStackTop().GetParent();
					// After the evaluation every local is read back, since the evaluated text may
					// have assigned to any of them.
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentObject1)).localVars[2]));
					parentObject1.GetParent();
					Microsoft.JScript.StackFrame topStackFrame0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
					// Slot 0 is coerced to Int32, because the evaluated text may have stored a
					// non-integer value under "line".
					line = ((int)(Microsoft.JScript.Convert.Coerce2(topStackFrame0.localVars[0], System.TypeCode.Int32, false)));
					localValues = topStackFrame0.localVars[1];
					thisObject = topStackFrame0.localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(topStackFrame0.localVars[3], true);
					msg = topStackFrame0.localVars[4];
					_ret_value = topStackFrame0.localVars[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(topStackFrame0.localVars[6]));
					// localValues is overwritten with the evaluation result. Any value the
					// evaluated text stored in "localValues" is therefore replaced, and Pause
					// receives the result.
					localValues = evalResult;
				}
				catch (System.Exception exception) {
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, edvJSData and all locals are written back to the parent and own
			// frames, so the caller sees any changes the evaluations made.
			Microsoft.JScript.ScriptObject parentObject2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(parentObject2)).localVars[2] = edvJSData;
			parentObject2.GetParent();
			Microsoft.JScript.StackFrame topStackFrame1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
			topStackFrame1.localVars[0] = line;
			topStackFrame1.localVars[1] = localValues;
			topStackFrame1.localVars[2] = thisObject;
			topStackFrame1.localVars[3] = toEval;
			topStackFrame1.localVars[4] = msg;
			topStackFrame1.localVars[5] = _ret_value;
			topStackFrame1.localVars[6] = edvJSData;
		}
	}
}
