/*
 * Runs one server-side script rule: when the variable .{VELDETEC}.ADMIN.JSO.ONSCRIPTING has a
 * truthy Scripting property, the Value of .{VELDETEC}.ADMIN.JSO is set to true. The constructor
 * links a server Variable to an instance. ValueFromScript pushes a JScript stack frame of fifteen
 * locals, builds nine script helper functions bound to the static methods further down, and runs
 * the rule through the edvar helper. ValueFromScript and the helpers share state only through that
 * frame: the client sits in slot 0 and the script data in slot 2. ValueFromScript stores its
 * locals before each helper call and loads them back afterwards. The helpers read those slots from
 * the frame just below the stack top and write the ones they use back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System;

	/// <summary>
	/// Marked serializable so instances can go through .NET serialization. The class ties one
	/// server variable to the compiled form of the script kept in _edvjsc_source.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_JSO_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// The script text this class runs. It tests
		/// edvar(".{VELDETEC}.ADMIN.JSO.ONSCRIPTING").Scripting and, when truthy, assigns true to
		/// the Value of ".{VELDETEC}.ADMIN.JSO". ValueFromScript performs the same steps directly
		/// in C#.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.JSO.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.JSO\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016686115E+21;
		public static int _edvjsc_line = 39139;
		
		private void hth() {

		}
		
		
		/// <summary>
		/// Links the server variable to this object. When v compares equal to DBNull under JScript
		/// equality, the method returns early and the variable's jscObject is left untouched.
		/// </summary>
		public __VELDETEC__ADMIN_JSO_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.hth();
			// The assignment to base.me happens inside the test, so me is set even on the
			// early-return path.
			if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) {
				return;
			}
			// Gives the variable a back-reference to this script object, so the two stay paired
			// for later script runs.
			base.me.jscObject = this;
			}
		
		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method sets up its own frame;
		/// PushStackFrameForMethod below does that. Slot layout: 0 edvClient, 1 edvSender, 2
		/// edvJSData, 3 to 11 the nine helper functions in declaration order, 12 session, 13
		/// arguments, 14 the return value. StoreLocals and LoadLocals hard-code these same indices,
		/// so any change to this list must change those methods too.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// start stack frame
			StackFrame.PushStackFrameForMethod(this,
				new Microsoft.JScript.JSLocalField[] {
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
					new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
					new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
					new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
					new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
					new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
					new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
					new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
					new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
					new JSLocalField("session", typeof(object).TypeHandle, 12),
					new JSLocalField("arguments", typeof(object).TypeHandle, 13),
					new JSLocalField("return value", typeof(object).TypeHandle, 14)
				},
				((INeedEngine)this).GetEngine());

			// Starts as null. It only changes if a helper call leaves something in frame slot 14,
			// which LoadLocals then reads back.
			object returnValue = null;
			// The frame pushed above is popped in the finally block, so the engine's script object
			// stack stays balanced even when a helper or property access throws.
			try {
				// Each declaration binds a script-visible function name to the static method named
				// in the third argument. It passes the parameter names, a locals layout and the
				// script source text for that function. In these layouts the parameters come
				// first, then "return value", then the outer variables the function uses, such as
				// edvClient and edvJSData.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"},
					new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					},
					false, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// edvar is the one helper the rule itself calls, through CallEdvar. Its locals
				// list the edvSender parameter, which EdvVar uses to choose between indexing the
				// sender and a server-wide lookup.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"},
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					},
					false, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// edvarlinked performs two lookups. The Value of the first variable, turned into a
				// string, is the name looked up second.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"},
					new JSLocalField[] {
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
					},
					false, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// edvarvalue returns the Value of the named variable rather than the variable
				// itself.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"},
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(object).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
					},
					false, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// The extra "value" local holds the serialized form while EdvVarValueSerialized
				// checks whether it is an array.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"},
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("value", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					},
					false, false,
					"function edvarvalueserialized(varName : String)	{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// Like edvar, but it returns only the Name of the variable that was found.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"},
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(string).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					},
					false, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// edvnew's locals hold edvClient but not edvJSData, matching EdvNew, which writes
				// back only frame slot 0.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"},
					new JSLocalField[] {
						new JSLocalField("source", typeof(object).TypeHandle, 0),
						new JSLocalField("newName", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
					},
					false, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// edvcode forwards to the server's edvcode. When args is given, it wraps args in a
				// fresh EDVJSData instead of reusing the caller's data.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"},
					new JSLocalField[] {
						new JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new JSLocalField("args", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					},
					false, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// The seven locals, line through edvJSData, are the slots 0 to 6 that
				// EdvDebugPause writes before and reads after each evaluation. Those indices must
				// stay in step with this list.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_JSO_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"},
					new JSLocalField[] {
						new JSLocalField("line", typeof(int).TypeHandle, 0),
						new JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new JSLocalField("msg:519", typeof(object).TypeHandle, 4),
						new JSLocalField("return value", typeof(object).TypeHandle, 5),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
					},
					true, false,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
					null,
					((INeedEngine)this).GetEngine());
				// Late-bound property accessors. Scripting is read from the ONSCRIPTING variable
				// and Value is written on the JSO variable, whatever their runtime types are.
				LateBinding scripting = new LateBinding("Scripting");
				LateBinding value = new LateBinding("Value");
				// session is the client's jsObject, or null when edvClient compares equal to
				// DBNull. It goes into slot 12 so script code can reach it.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				// The same rule applies to the script data. Its Arguments, or null, fill slot 13.
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				// The order must match slots 3 to 11 of the frame, because StoreLocals copies this
				// array starting at index 3. Nine entries fill exactly slots 3 through 11.
				object[] functions = new object[] {
					edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause
				};

				// The current locals are written into the frame first, so EdvVar can read the
				// client from slot 0 and the data from slot 2.
				this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
				// Fetches the ONSCRIPTING variable through the script-level edvar function,
				// passing only the name.
				object onScripting = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.JSO.ONSCRIPTING");
				// Reloads locals the helper may have written back, such as slots 0 and 2.
				this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
				// The fetched variable becomes the target of the Scripting binding.
				scripting.obj = Microsoft.JScript.Convert.ToObject(onScripting, ((INeedEngine)this).GetEngine());
				// The second argument of ToBoolean is true, and JScript truthiness decides the
				// branch: a missing or falsy Scripting value skips the assignment.
				if (Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true)) {
					// Repeats the same store, call and load order as for the first lookup, so the
					// helper again sees up-to-date locals.
					this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
					object jso = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.JSO");
					this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
					value.obj = Microsoft.JScript.Convert.ToObject(jso, ((INeedEngine)this).GetEngine());
					// Assigns true to the JSO variable's Value through late binding. No value is
					// returned to the caller from this branch.
					value.SetValue(true);
				}
				// A final store leaves the frame holding the method's last local values before the
				// frame is popped.
				this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
			}
			finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}

			// This is whatever LoadLocals last read from slot 14, or null if no helper set it.
			return returnValue;
		}

		/// <summary>
		/// Calls the script function edvar with a single argument. The this-object comes from the
		/// activation object on top of the engine stack, which is the frame pushed in
		/// ValueFromScript.
		/// </summary>
		private object CallEdvar(ScriptFunction edvar, string varName) {
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, edvar, new object[] { varName }, false, false, engine);
		}

		/// <summary>
		/// Copies locals into the top frame at the fixed indices from the PushStackFrameForMethod
		/// list. For example, functions[0] (edvcodelinked) lands in slot 3 and functions[8]
		/// (edvDebugPause) in slot 11.
		/// </summary>
		private void StoreLocals(Client edvClient, Variable edvSender, EDVJSData edvJSData, object[] functions, object session, object arguments, object returnValue) {
			object[] frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			frame[0] = edvClient;
			frame[1] = edvSender;
			frame[2] = edvJSData;
			functions.CopyTo(frame, 3);
			frame[12] = session;
			frame[13] = arguments;
			frame[14] = returnValue;
		}

		/// <summary>
		/// The counterpart of StoreLocals. It reads back slots 0, 1, 2, 12, 13 and 14; slots 3 to
		/// 11 are skipped because the function objects are not reassigned. The casts throw
		/// InvalidCastException if a helper has stored an object of another type in slots 0 to 2.
		/// </summary>
		private void LoadLocals(ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref object session, ref object arguments, ref object returnValue) {
			object[] frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			session = frame[12];
			arguments = frame[13];
			returnValue = frame[14];
		}

		
		
		/// <summary>
		/// Builds a code reference from a link. The Value of variable pvarlink is converted to a
		/// string and psubvar is appended, then that text is run through the server's edvcode. For
		/// example, if pvarlink's Value is ".B" and psubvar is ".C", the code reference passed on
		/// is ".B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			// The frame just below the stack top is the enclosing frame whose slots 0 and 2 hold
			// the client and the script data.
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_parentStackFrame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_parentStackFrame[2];
			object @return_value;
			_sc.GetParent();
			Microsoft.JScript.LateBinding toStringBinding;
			// ToString is called through late binding, so any Value type works. A null Value would
			// make the call fail instead of producing a string.
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).@Value), v);
			@return_value = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);

			// Writes the client and the data back to the enclosing frame, so that LoadLocals in
			// the caller picks up the same objects.
			ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
			_closureStackFrame[0] = edvClient;
			_closureStackFrame[2] = edvJSData;
			_scriptObject.GetParent();
			return @return_value;		
		}

		
		
		/// <summary>
		/// Returns a variable. With a non-null edvSender, varName is resolved by indexing the
		/// sender; otherwise it is resolved server-wide with the client and the data from the
		/// enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_parentStackFrame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_parentStackFrame[2];
			EDV.EDVInterfaces.IVariable @return_value;
			_sc.GetParent();
			// JScript equality is used here, so a sender that is null or compares equal to null
			// falls through to the server-wide lookup.
			if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false) {
				@return_value = edvSender[varName];
			}
			else {
				@return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			// Restores slots 0 and 2 of the enclosing frame, as every helper that reads them does,
			// so the caller's reload sees consistent values.
			ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
			_closureStackFrame[0] = edvClient;
			_closureStackFrame[2] = edvJSData;
			_scriptObject.GetParent();
			return @return_value;		
		}

		
		
		/// <summary>
		/// Resolves through one level of indirection. For example, if variable ".A" has Value ".B",
		/// edvarlinked(".A") returns the variable ".B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_parentStackFrame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_parentStackFrame[2];
			EDV.EDVInterfaces.IVariable @return_value;
			_sc.GetParent();
			Microsoft.JScript.LateBinding toStringBinding;
			toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData)).@Value), v);
			@return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);

			ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
			_closureStackFrame[0] = edvClient;
			_closureStackFrame[2] = edvJSData;
			_scriptObject.GetParent();
			return @return_value;		
		}

		
		
		/// <summary>
		/// Returns only the Value property of the server-wide variable named varName. The variable
		/// itself is not returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_parentStackFrame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_parentStackFrame[2];
			object @return_value;
			_sc.GetParent();
			@return_value = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).@Value);

			ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
			_closureStackFrame[0] = edvClient;
			_closureStackFrame[2] = edvJSData;
			_scriptObject.GetParent();
			return @return_value;		
		}

		
		
		/// <summary>
		/// Returns the serialized value of the named variable, unless its runtime type is an array.
		/// In that case DBNull.Value is returned in its place.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_parentStackFrame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_parentStackFrame[2];
			object @return_value;
			_sc.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding;
			Microsoft.JScript.LateBinding isArrayBinding;
			getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			object value;
			value = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).ValueSerialized);
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType is called late-bound on the value, and IsArray is then read from the
			// resulting Type. A null serialized value would make the GetType call fail.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// For example, a serialized byte[] yields DBNull.Value, while a serialized string is
			// returned as it is.
			@return_value = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) == true ? (object)System.DBNull.Value : (object)value;

			ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
			_closureStackFrame[0] = edvClient;
			_closureStackFrame[2] = edvJSData;
			_scriptObject.GetParent();
			return @return_value;		
		}

		
		
		/// <summary>
		/// Looks up the variable the same way EdvVar does and returns only its Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_parentStackFrame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_parentStackFrame[2];
			string @return_value;
			_sc.GetParent();
			if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false) {
				@return_value = ((edvSender[varName]).@Name);
			}
			else {
				@return_value = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).@Name);
			}

			ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
			_closureStackFrame[0] = edvClient;
			_closureStackFrame[2] = edvJSData;
			_scriptObject.GetParent();
			return @return_value;		
		}

		
		
		/// <summary>
		/// With no newName, the variable is built from the model object source. With a newName,
		/// that variable is then cloned by the client under the new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_parentStackFrame[0];
			EDV.EDVInterfaces.IVariable @return_value;
			_sc.GetParent();
			// A plain null check: an omitted newName arrives as null and selects the no-clone
			// branch.
			if (newName == null) {
				@return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				@return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}

			// Only slot 0 is written back, because this helper never reads the script data from
			// slot 2.
			ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
			_closureStackFrame[0] = edvClient;
			_scriptObject.GetParent();
			return @return_value;		
		}

		
		
		/// <summary>
		/// Runs code for pvar through the server. A non-null args is wrapped in a new EDVJSData;
		/// otherwise the enclosing frame's data is reused. For example, edvcode(x) passes on the
		/// caller's data, while edvcode(x, a) passes a fresh EDVJSData built from a.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_parentStackFrame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_parentStackFrame[2];
			object @return_value;
			_sc.GetParent();
			@return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));

			ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
			_closureStackFrame[0] = edvClient;
			_closureStackFrame[2] = edvJSData;
			_scriptObject.GetParent();
			return @return_value;		
		}

		
		
		/// <summary>
		/// Debug loop. EDVDebug.Pause gets the debug id (0 when there is no script data), the line,
		/// the current localValues and a this-object. Each non-null string it returns is evaluated
		/// as JScript, and the result becomes localValues for the next Pause call. The loop ends
		/// when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			Microsoft.JScript.ScriptObject _sc = v.ScriptObjectStackTop().GetParent();
			object[] _parentStackFrame = ((Microsoft.JScript.StackFrame)_sc).localVars;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_parentStackFrame[2];
			_sc.GetParent();
			string toEval;
			object msg = null;
			object @return_value = null;
			// A thisObject that is null or DBNull under JScript equality is replaced by @this.
			// This gives Pause a this-object to inspect even when the script passed none.
			while ((((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject))) != null)) {
				try {
					// Before evaluating, the data goes into slot 2 of the enclosing frame and
					// every local into this function's own frame, so that the evaluated code can
					// read and change them by name.
					ScriptObject _scriptObject = v.ScriptObjectStackTop().GetParent();
					object[] _closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
					_closureStackFrame[2] = edvJSData;
					_scriptObject.GetParent();
					object[] _stackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					_stackFrame[0] = line;
					_stackFrame[1] = localValues;
					_stackFrame[2] = thisObject;
					_stackFrame[3] = toEval;
					_stackFrame[4] = msg;
					_stackFrame[5] = @return_value;
					_stackFrame[6] = edvJSData;
					// Runs the debugger-supplied text in the current engine scope. Any exception
					// goes to the catch block below instead of ending the loop.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// After evaluation the locals are reloaded from both frames, so assignments
					// made by the evaluated code take effect in this method.
					_scriptObject = v.ScriptObjectStackTop().GetParent();
					_closureStackFrame = ((Microsoft.JScript.StackFrame)_scriptObject).localVars;
					edvJSData = (EDV.EDVServer.EDVJSData)_closureStackFrame[2];
					_scriptObject.GetParent();
					_stackFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// Coerce2 converts whatever the evaluated code left in the line slot back to
					// Int32.
					line = (int)Microsoft.JScript.Convert.Coerce2(_stackFrame[0], TypeCode.Int32, false);
					localValues = _stackFrame[1];
					thisObject = _stackFrame[2];
					toEval = Microsoft.JScript.Convert.ToString(_stackFrame[3], true);
					msg = _stackFrame[4];
					@return_value = _stackFrame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)_stackFrame[6];
					// The evaluation result replaces the reloaded localValues, and that result is
					// what the next Pause call receives.
					localValues = evaluated;
				}
				catch (Exception e) {
					// The exception becomes a JScript value, and its string form prefixed with
					// "Error : " is sent back on the next Pause call; the loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// When the loop ends, the final locals are written back to both frames, so the
			// enclosing frame keeps whatever data object is current.
			ScriptObject _scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] _closureStackFrame2 = ((Microsoft.JScript.StackFrame)_scriptObject2).localVars;
			_closureStackFrame2[2] = edvJSData;
			_scriptObject2.GetParent();
			object[] _stackFrame2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			_stackFrame2[0] = line;
			_stackFrame2[1] = localValues;
			_stackFrame2[2] = thisObject;
			_stackFrame2[3] = toEval;
			_stackFrame2[4] = msg;
			_stackFrame2[5] = @return_value;
			_stackFrame2[6] = edvJSData;
		}
	}
}
