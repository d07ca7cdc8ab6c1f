/*
 * Runs a guard script on a server variable: when the update variable reports a change in progress
 * and the value of its CONFIRMED sub-variable is false, it sets the update variable's value back
 * to false. The constructor attaches an instance to a Variable. ValueFromScript is the entry
 * point: it pushes a JScript stack frame of fifteen locals, declares nine helper script functions
 * into it, and makes its variable lookups through CallInFrame. Most static helpers read the client
 * and script data from slots 0 and 2 of their parent frame, do one lookup or call on edvServer or
 * the client, and then write those slots back. The frame is pushed before any helper can run and
 * is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	
	
	/// <summary>
	/// Serializable script object whose ValueFromScript override carries out the guard described by
	/// _edvjsc_source, using a JScript engine frame that it builds itself.
	/// </summary>
	[System.SerializableAttribute()]
	public class __VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING : JSCVariable {
		
		/// <summary>
		/// Script text that ValueFromScript carries out step by step; the static constructor sets
		/// it, and it is kept as a string only.
		/// </summary>
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1.833186701667699e+21d;
		
		public static int _edvjsc_line;
		
		static __VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING() {
			// The script checks Changing on the update variable, then Value on its CONFIRMED
			// child. It writes false only when the child is false, so a change with a true
			// confirmation is left as it is.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.CONSOLE.UPDATEJARLOT\").Changing){\r\n\tif(!edvar(\".{VELDETEC}.CONSOLE.UPDATEJARLOT.CONFIRMED\").Value)\r\n\t\tedvar(\".{VELDETEC}.CONSOLE.UPDATEJARLOT\").Value = false;\r\n}\r\n";
			_edvjsc_line = 11367;
		}
		
		private void InitializeFields() {
		}
		
		/// <summary>
		/// Links this script object to its variable. The edvClient argument is not stored; the
		/// client reaches the script later as the first argument of ValueFromScript.
		/// </summary>
		public __VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.InitializeFields();
			// The assignment to base.me happens inside the test, so me is set even when v is
			// null-like. A JScript equality match with DBNull.Value returns early and leaves v
			// without a jscObject link.
			if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) {
				return;
			}
			// Gives the variable a back-reference to this instance. This link is set only when v
			// passed the null-like test above.
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// Returns the locals array of the frame on top of the engine's script-object stack. This
		/// is the frame ValueFromScript pushed, as long as no other frame sits above it.
		/// </summary>
		private static object[] CurrentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}
		
		/// <summary>
		/// Copies every entry of frameValues into the top frame's locals, starting at index 0.
		/// frameValues holds fifteen entries, which matches the fifteen fields pushed in
		/// ValueFromScript, so the whole frame is overwritten.
		/// </summary>
		private static void StoreFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] frameValues) {
			System.Array.Copy(frameValues, CurrentLocals(engine), frameValues.Length);
		}
		
		/// <summary>
		/// Calls a declared script function with one argument while keeping the C# array and the
		/// engine frame in step. It first publishes frameValues so the helper can read client and
		/// script data from its parent frame. After the call it pulls back the slots a helper may
		/// have changed.
		/// </summary>
		private static object CallInFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] frameValues, Microsoft.JScript.ScriptFunction function, object argument) {
			StoreFrame(engine, frameValues);
			// The function is called with the frame's default this-object, so helpers that declare
			// HasThisObject receive that object as @this.
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {
						argument}, false, false, engine);
			// Only slots 0, 1, 2 and 12 to 14 are read back. The function slots 3 to 11 are kept
			// from frameValues, so a helper cannot replace the declared functions by writing to
			// its frame.
			object[] locals = CurrentLocals(engine);
			// The casts check the types of the client, sender and script data, so a helper that
			// put a wrong type in these slots makes the call throw here.
			frameValues[0] = (EDV.EDVServer.Client)(locals[0]);
			frameValues[1] = (EDV.EDVServer.Variable)(locals[1]);
			frameValues[2] = (EDV.EDVServer.EDVJSData)(locals[2]);
			frameValues[12] = locals[12];
			frameValues[13] = locals[13];
			frameValues[14] = locals[14];
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// The field indexes 0 to 14 here must match the indexes of frameValues and the slots
			// read by CallInFrame and by the static helpers, which use 0 for edvClient and 2 for
			// edvJSData.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				this, 
				new Microsoft.JScript.JSLocalField[] {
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
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, 
				engine);
			// This C# mirror of the frame is the working copy. StoreFrame pushes it into the
			// engine and CallInFrame pulls part of it back.
			object[] frameValues = new object[15];
			// The push above happens outside the try, so the finally pops only a frame that was
			// actually pushed.
			try {
				frameValues[0] = edvClient;
				frameValues[1] = edvSender;
				frameValues[2] = edvJSData;
				// Each declaration binds a script name to one of the static methods below and
				// keeps the script text as its source. The parameter list gives the callee's own
				// locals, with edvClient and edvJSData listed after "return value".
				frameValues[3] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
								"pvarlink", 
								"psubvar"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Kept in a local as well as in slot 4 because it is the only helper that
				// ValueFromScript calls directly, three times.
				Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
								"varName", 
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				frameValues[4] = edvarFunction;
				frameValues[5] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
								"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				frameValues[6] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
								"varName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				frameValues[7] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
								"varName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				frameValues[8] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
								"varName", 
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				frameValues[9] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
								"source", 
								"newName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				frameValues[10] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
								"pvar", 
								"args"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				frameValues[11] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_UPDATEJARLOT_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
								"line", 
								"localValues", 
								"thisObject"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
								new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
								new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
								new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
								new Microsoft.JScript.JSLocalField("msg:160", typeof(object).TypeHandle, 4), 
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Separate late bindings are used for the two Value accesses. Each binding's obj
				// is set just before use, so they can never point at a stale variable.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding confirmedValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding updateValueBinding = new Microsoft.JScript.LateBinding("Value");
				// Slot 12 ("session") holds the client's jsObject, or null when edvClient matches
				// DBNull.Value under JScript equality.
				frameValues[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// Slot 13 ("arguments") holds the script data's Arguments, or null under the same
				// null-like test.
				frameValues[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Looks up the update variable through the edvar helper with no sender, so EdvVar
				// resolves it through edvServer with this client and script data.
				object updateVariable = CallInFrame(engine, frameValues, edvarFunction, ".{VELDETEC}.CONSOLE.UPDATEJARLOT");
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(updateVariable, engine);
				// The Changing property is read late-bound and converted to a boolean. A falsy
				// value skips the whole guard and leaves the variable untouched.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
					// The CONFIRMED child is looked up by its full name and not through the first
					// result.
					object confirmedVariable = CallInFrame(engine, frameValues, edvarFunction, ".{VELDETEC}.CONSOLE.UPDATEJARLOT.CONFIRMED");
					confirmedValueBinding.obj = Microsoft.JScript.Convert.ToObject(confirmedVariable, engine);
					// Only a false confirmation enters here. For example, Changing true with
					// CONFIRMED false resets the value, while CONFIRMED true leaves it.
					if (!Microsoft.JScript.Convert.ToBoolean(confirmedValueBinding.GetNonMissingValue(), true)) {
						// The update variable is fetched again, and not taken from updateVariable,
						// which matches the script's repeated edvar call.
						object variableToReset = CallInFrame(engine, frameValues, edvarFunction, ".{VELDETEC}.CONSOLE.UPDATEJARLOT");
						updateValueBinding.obj = Microsoft.JScript.Convert.ToObject(variableToReset, engine);
						// Writing false goes through the late-bound Value setter, so whatever
						// logic the variable's Value property runs on assignment applies.
						updateValueBinding.SetValue(false);
					}
				}
				// Publishes the final frameValues to the engine before the frame is popped.
				StoreFrame(engine, frameValues);
			}
			finally {
				// Pops the frame pushed at entry even when a lookup or a setter throws, so the
				// engine stack is not left one frame too deep.
				engine.PopScriptObject();
			}
			// No step here writes slot 14 directly. The value is what the last CallInFrame copied
			// from the engine, and it stays null if no call ran or none set it.
			return frameValues[14];
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			// While this helper runs, its own frame is on top, so the parent is the
			// ValueFromScript frame, where slot 0 is edvClient and slot 2 is edvJSData.
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// ToString is called late-bound on the value, so any value type works, but a missing
			// variable or value fails here before any code runs.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// After the call, the client and script data read at entry are written back into the
			// parent frame, so anything the called code put in those slots is overwritten.
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			object[] localsAfter = ((Microsoft.JScript.StackFrame)(object)frameAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			frameAfter.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			// The script tests `edvSender != undefined`, which arrives here as a JScript equality
			// test against null, so both null and an omitted argument take the server path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			object[] localsAfter = ((Microsoft.JScript.StackFrame)(object)frameAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			frameAfter.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			object[] localsAfter = ((Microsoft.JScript.StackFrame)(object)frameAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			frameAfter.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			object[] localsAfter = ((Microsoft.JScript.StackFrame)(object)frameAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			frameAfter.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object value;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are both late-bound calls on the value, so a null
			// ValueSerialized fails at GetType rather than reaching the test.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// Arrays are replaced by DBNull.Value, which is the script's null. A non-array value,
			// such as a string, is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
				result = System.DBNull.Value;
			}
			else {
				result = value;
			}
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			object[] localsAfter = ((Microsoft.JScript.StackFrame)(object)frameAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			frameAfter.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			object[] localsAfter = ((Microsoft.JScript.StackFrame)(object)frameAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			frameAfter.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
			parentFrame.GetParent();
			// With no new name, the variable comes straight from Variable.FromModel and the client
			// plays no part.
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				// With a name, the model variable is cloned by the client under newName, and the
				// clone is what the script receives.
				result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)frameAfter).localVars[0] = edvClient;
			frameAfter.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			object[] localsAfter = ((Microsoft.JScript.StackFrame)(object)frameAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			frameAfter.GetParent();
			return result;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object errorMessage = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
			parentFrame.GetParent();
			// The debug id is 0 when the script data is null-like. When thisObject is null or
			// DBNull, the helper's own @this is passed in its place.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L)), line, localValues, ((!((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)))) != null) {
				try {
					// Before evaluating, the current C# values are written into both the parent
					// frame and this helper's own frame, so the evaluated text can read and assign
					// line, localValues, toEval and the other locals by name.
					Microsoft.JScript.ScriptObject frameBefore = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)frameBefore).localVars[2] = edvJSData;
					frameBefore.GetParent();
					object[] localsBefore = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					localsBefore[0] = line;
					localsBefore[1] = localValues;
					localsBefore[2] = thisObject;
					localsBefore[3] = toEval;
					localsBefore[4] = errorMessage;
					localsBefore[5] = returnValue;
					localsBefore[6] = edvJSData;
					// The text runs in the engine's current scope, which is this helper's frame,
					// so assignments land in the frame's locals and not in the C# variables.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// After evaluation, the locals are read back so that changes the evaluated
					// text made to them are kept for the next pass.
					Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)frameAfter).localVars[2]));
					frameAfter.GetParent();
					object[] localsAfter = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					// The line local is coerced back to an int, so a non-numeric assignment by the
					// evaluated text is converted and not kept as given.
					line = ((int)(Microsoft.JScript.Convert.Coerce2(localsAfter[0], System.TypeCode.Int32, false)));
					localValues = localsAfter[1];
					thisObject = localsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfter[3], true);
					errorMessage = localsAfter[4];
					returnValue = localsAfter[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfter[6]));
					// The evaluation result replaces whatever localValues the frame held, so the
					// next Pause call receives the result of the last expression.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// Any exception is turned into its script value. The text "Error : " plus its
					// message is passed to the next Pause, and the loop goes on.
					errorMessage = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(errorMessage, true));
				}
			}
			// On exit, the frames receive the final values, so the parent sees any edvJSData the
			// evaluated text assigned.
			Microsoft.JScript.ScriptObject parentFrameAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)parentFrameAtEnd).localVars[2] = edvJSData;
			parentFrameAtEnd.GetParent();
			object[] localsAtEnd = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			localsAtEnd[0] = line;
			localsAtEnd[1] = localValues;
			localsAtEnd[2] = thisObject;
			localsAtEnd[3] = toEval;
			localsAtEnd[4] = errorMessage;
			localsAtEnd[5] = returnValue;
			localsAtEnd[6] = edvJSData;
		}
	}
}
