/*
 * Enforces one rule whenever the variable .{VELDETEC}.EDVSTATS.DESIGNMODE is checked: if it is
 * being switched on, the system is not flagged as dev and the admin user level is below 3, it
 * writes a message to edvInfo and forces the variable back to false. ValueFromScript pushes a
 * JScript stack frame of 15 locals and builds nine helper script functions that wrap edvServer
 * calls. It runs the checks through the edvar helper, and pops the frame in a finally block. Every
 * helper reads the caller's edvClient and edvJSData from that parent frame and writes them back
 * before returning. The in-method frame array and the engine's frame are kept in step by
 * StoreFrame and CallEdvar.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	using EDV.EDVServer.EDVJSC;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Serializable so instances can take part in serialization with the rest of the JSCVariable
	/// hierarchy; the constructor links the wrapped Variable back to this instance through
	/// jscObject.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING : JSCVariable {
   
		/// <summary>
		/// Filled once by the static constructor with the script text whose checks ValueFromScript
		/// performs; it is not read anywhere else in this class.
		/// </summary>
		public static object _edvjsc_source;
		/// <summary>
		/// A constant kept next to the source text; nothing in this class reads it.
		/// </summary>
		public const double _edvjsc_time = 1.8331867016677693E+21;
		/// <summary>
		/// Set once by the static constructor and not read elsewhere in this class.
		/// </summary>
		public static int _edvjsc_line;
        
		/// <summary>
		/// Runs once per type, before first use, so the source text and line value are in place
		/// before any instance exists.
		/// </summary>
		static __VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING() {
			_edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.DESIGNMODE\").Changing && edvar(\".{VELDETEC}.EDVSTATS.DES" +
				"IGNMODE\").Value)\r\n{\r\n\tif(!edvar(\".{VELDETEC}.SYSTEM.ISDEV\").Value && edvar(\".{VELDETEC}" +
				".ADMIN.USERLEVEL\").Value < 3){\r\n\t\tedvInfo = \"Impossible d\'activer le design (Sys" +
				"tem.IsDev)\";\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.DESIGNMODE\").Value = false;\r\n\t}\r\n}\r\n";
			_edvjsc_line = 34823;
		}
        
		private void InitializeMembers() {
		}
        
		/// <summary>
		/// Stores v in me, then sets v.jscObject back to this instance, so the Variable can reach
		/// its script handler.
		/// </summary>
		public  __VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.InitializeMembers();
			// The assignment to me happens whatever v is; only the back-link is skipped when v
			// compares equal to DBNull.Value under JScript equality, which treats null and DBNull
			// as equal.
			if (!Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value)) {
				this.me.jscObject = this;
			}
		}
        
		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method owns a frame whose locals are
		/// the 15 named fields pushed below.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The same engine is used for every helper declaration, late-bound call and the final
			// pop, so they all share one script object stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot order matters: the helpers read slot 0 as edvClient and slot 2 as edvJSData,
			// CallEdvar calls slot 4, and slot 14 becomes the return value; changing this order
			// breaks all of them.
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
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
			// Stays null if an exception escapes the try block, because the exception then
			// propagates after the frame is popped.
			object returnValue = null;
			try {
				// Each declaration pairs a script name with the static C# method that implements
				// it (EdvCodeLinked here), so script calls go to that method. The trailing locals
				// edvClient and edvJSData are taken from the enclosing frame, not from the
				// arguments.
				Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
							"pvarlink",
							"psubvar"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn ed" +
						"vServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString" +
						"() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// The edvar helper is the only one the checks below call, through frame slot 4 in
				// CallEdvar. With a sender it indexes the sender by name; otherwise it asks
				// edvServer.edvar using the frame's client and data.
				Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (" +
						"edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edv" +
						"ar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Resolves a variable whose name is stored as the value of another variable, so
				// one lookup leads to a second.
				Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
							"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn ed" +
						"vServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToStrin" +
						"g(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Returns only the Value of the named variable, using the frame's client and data.
				Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
						"vClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Declared with an extra local, value, because the helper keeps the serialized
				// value before it tests whether it is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServe" +
						"r.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Ge" +
						"tType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Returns the Name of the looked-up variable rather than the variable, using the
				// same sender-or-server choice as edvar.
				Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
						"tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r" +
						"\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Only edvClient is carried as an enclosing local here, because building or
				// cloning a variable needs the client but not the call data.
				Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
							"source",
							"newName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == u" +
						"ndefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Var" +
						"iable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Its args parameter selects whether nested code gets fresh call data or the
				// caller's edvJSData.
				Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
							"pvar",
							"args"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvc" +
						"ode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t" +
						"\t\t}", null, engine);
				// The first boolean is true here only, matching HasStackFrame on EdvDebugPause:
				// this helper needs its own frame so text evaluated while paused can see and
				// change its locals.
				Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DESIGNMODE_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
							"line",
							"localValues",
							"thisObject"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("msg:470", typeof(object).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) :" +
						" void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edv" +
						"JSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == un" +
						"defined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {" +
						"\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = " +
						"\"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// A separate LateBinding per member access, because ReadMember points each binding
				// at a new target object before reading it.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding designModeValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding isDevValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding userLevelValue = new Microsoft.JScript.LateBinding("Value");
				// EvaluateRelational returns a negative number when the left operand is less than
				// the right, which the user level test relies on.
				Microsoft.JScript.Relational lessThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
				Microsoft.JScript.LateBinding designModeTarget = new Microsoft.JScript.LateBinding("Value");
				// Slot 12 gets the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value; slot 13 does the same with edvJSData.Arguments.
				object sessionObject = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				object argumentsObject = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				// Mirrors the 15 locals declared in the pushed frame, in the same order; the
				// helper functions sit in slots 3 to 11 and slot 14 starts as null.
				object[] frame = new object[] {
							edvClient,
							edvSender,
							edvJSData,
							edvcodelinkedFunction,
							edvarFunction,
							edvarlinkedFunction,
							edvarvalueFunction,
							edvarvalueserializedFunction,
							edvarnameFunction,
							edvnewFunction,
							edvcodeFunction,
							edvDebugPauseFunction,
							sessionObject,
							argumentsObject,
							null};
				// Each condition calls edvar again instead of reusing an earlier result, so every
				// read looks up the variable afresh through the server.
				if (Microsoft.JScript.Convert.ToBoolean(this.ReadMember(changing, this.CallEdvar(frame, ".{VELDETEC}.EDVSTATS.DESIGNMODE")), true)) {
					if (Microsoft.JScript.Convert.ToBoolean(this.ReadMember(designModeValue, this.CallEdvar(frame, ".{VELDETEC}.EDVSTATS.DESIGNMODE")), true)) {
						// Inverted test: the block is entered only when ISDEV's Value converts to
						// false.
						if (!Microsoft.JScript.Convert.ToBoolean(this.ReadMember(isDevValue, this.CallEdvar(frame, ".{VELDETEC}.SYSTEM.ISDEV")), true)) {
							// Example: a USERLEVEL of 2 compares below 3, gives a negative result
							// and enters the block; a level of 3 or more leaves design mode
							// unchanged.
							if (lessThan.EvaluateRelational(this.ReadMember(userLevelValue, this.CallEdvar(frame, ".{VELDETEC}.ADMIN.USERLEVEL")), 3) < 0) {
								// Sets edvInfo to a fixed message before the variable is reset, so
								// the message is in place whatever the reset does.
								edvInfo = "Impossible d\'activer le design (System.IsDev)";
								// The DESIGNMODE variable is looked up again and then written
								// through the binding, so the write goes to the variable that is
								// being changed.
								designModeTarget.obj = Microsoft.JScript.Convert.ToObject(this.CallEdvar(frame, ".{VELDETEC}.EDVSTATS.DESIGNMODE"), engine);
								designModeTarget.SetValue(false);
							}
						}
					}
				}
				// Copies the frame back into the engine's locals once more, so the engine frame
				// matches the array just before it is read and popped.
				this.StoreFrame(frame);
				// Slot 14 is whatever the last read-back in CallEdvar left in the frame's
				// return-value local; it starts as null.
				returnValue = frame[14];
			}
			finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the finally block, so the frame pop has already run.
			return returnValue;
		}
        
		/// <summary>
		/// Writes every slot of frame into the top stack frame's locals. It depends on the top of
		/// the stack being the 15-slot frame pushed by ValueFromScript; any other frame gives wrong
		/// slots or an index error.
		/// </summary>
		private void StoreFrame(object[] frame) {
			// Reads the engine's current top each time instead of caching it, because helpers may
			// push and pop frames between calls.
			object[] localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			for (int i = 0; i < frame.Length; i++) {
				localVars[i] = frame[i];
			}
		}
        
		/// <summary>
		/// Calls the edvar script function held in frame slot 4 with the single argument varName
		/// and returns its result.
		/// </summary>
		private object CallEdvar(object[] frame, string varName) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushed first so the called helper reads the current edvClient and edvJSData from the
			// parent frame's slots 0 and 2.
			this.StoreFrame(frame);
			// The default this object of the top activation object is used as the call's this, as
			// the helper would get in a plain script call.
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), frame[4], new object[] {
						varName}, false, false, engine);
			// After the call, slots 0, 1, 2, 12, 13 and 14 are copied back, because nested code
			// may have replaced them; the function slots 3 to 11 are not refreshed.
			object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			frame[0] = (EDV.EDVServer.Client)localVars[0];
			frame[1] = (EDV.EDVServer.Variable)localVars[1];
			frame[2] = (EDV.EDVServer.EDVJSData)localVars[2];
			frame[12] = localVars[12];
			frame[13] = localVars[13];
			frame[14] = localVars[14];
			return result;
		}
        
		/// <summary>
		/// Points the binding at target, converted to a JScript object, and returns the named
		/// member's value; GetNonMissingValue returns a value even when the member is missing,
		/// instead of a missing-member marker.
		/// </summary>
		private object ReadMember(Microsoft.JScript.LateBinding binding, object target) {
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			return binding.GetNonMissingValue();
		}
        
		/// <summary>
		/// Looks up pvarlink, turns its Value into a string with a late-bound ToString, appends
		/// psubvar and runs edvServer.edvcode on the combined string. For example, a value of "A.B"
		/// with psubvar ".C" runs the code named "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
			// The parent of the engine's top object is the calling script frame; its slots 0 and 2
			// hold edvClient and edvJSData.
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// ToString is called through late binding so that it works on whatever type Value
			// holds.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The convert call with true turns the ToString result into a string before psubvar is
			// appended.
			result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
			// The parent frame is fetched again after the calls, and both slots are written back,
			// so the caller ends with this helper's edvClient and edvJSData.
			parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
        
		/// <summary>
		/// Implements the edvar script helper. A non-null sender is indexed by varName; otherwise
		/// the lookup goes through edvServer.edvar with the parent frame's client and data. It
		/// hands back slots 0 and 2 like the other helpers.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// JScriptEquals treats undefined, null and DBNull alike, which matches the script's
			// undefined check on the sender.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Refetches the parent frame instead of reusing the earlier array, so the write lands
			// in whatever frame is on the stack now.
			parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
        
		/// <summary>
		/// Two-step lookup: the value of varLinkName, turned into a string, is used as the name of
		/// the variable that is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// If varLinkName's value is the string "X.Y", the second edvar call below looks up
			// "X.Y".
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
        
		/// <summary>
		/// Returns the Value of the variable edvServer.edvar finds for varName, and writes
		/// edvClient and edvJSData back to the parent frame afterwards.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// Only Value is returned; the variable object itself is not handed to the caller.
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
        
		/// <summary>
		/// Returns the serialized value of the named variable unless its runtime type is an array,
		/// in which case it returns DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			object value;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// ValueSerialized is read once and kept in value, so the type test and the returned
			// result refer to the same object.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			// GetType and IsArray are both reached by late binding; for example an object[] gives
			// true and a string gives false.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
				result = System.DBNull.Value;
			}
			else {
				result = value;
			}
			parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
        
		/// <summary>
		/// Like EdvVar but returns only the Name of the found variable, taken from the sender when
		/// one is given and from edvServer otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvVarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// The same null test as EdvVar, so a missing or null sender falls back to the server
			// lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
        
		/// <summary>
		/// With no newName it returns Variable.FromModel(source) directly; with a name, the client
		/// clones that model-built variable under the new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
			EDV.EDVInterfaces.IVariable result;
			// Only slot 0 is read, since neither branch uses edvJSData, and only slot 0 is written
			// back afterwards.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[0]));
			// A null newName is the no-name case; an empty string still takes the cloning branch.
			if ((newName == null)) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[0] = edvClient;
			return result;
		}
        
		/// <summary>
		/// Runs edvServer.edvcode on pvar with the parent's client and either new EDVJSData built
		/// from args or the caller's own edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			// Non-null args are wrapped in a new EDVJSData that is used only for this call; the
			// caller keeps its own data.
			if ((args != null)) {
				result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, new EDV.EDVServer.EDVJSData(args));
			}
			else {
				result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, edvJSData);
			}
			// The original edvJSData is written back even when new data was created, so the
			// caller's data is unchanged after this helper returns.
			parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
        
		/// <summary>
		/// Pauses in the debugger and, while EDVDebug.Pause returns text to evaluate, evaluates it
		/// in the script engine and passes the result or an error message into the next Pause as
		/// localValues. The loop ends when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
					| Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
			string toEval;
			object message = null;
			object returnValue = null;
			// Taken from the parent frame's slot 2 so the debug id comes from the running call's
			// data.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2]));
			object[] ownLocals;
			// The debug id is 0 when edvJSData compares equal to DBNull.Value, and scriptThis
			// stands in for a null or DBNull thisObject.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? scriptThis : thisObject))) != null) {
				// Before eval, the C# locals are copied into this helper's frame and edvJSData
				// into the parent, so evaluated code sees their current values.
				try {
					((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
					ownLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = message;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// JScriptEvaluate runs the text in the current engine scope, where it can read
					// and assign the frame slots written just above.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reloaded from the frames because the evaluated code may have assigned
					// edvJSData, line or the other locals.
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2]));
					ownLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					message = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
					// Set after the reload, so the evaluated result replaces any localValues
					// assignment made by the evaluated text; it becomes the value shown at the
					// next pause.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// Any exception, including a JScript error, is turned into a script value so
					// it can be shown as a string, such as "Error : " plus its message, at the
					// next pause.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
				}
			}
			((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
			// After the loop, the final locals are written into this helper's own frame, matching
			// the sync done before each eval.
			ownLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			ownLocals[0] = line;
			ownLocals[1] = localValues;
			ownLocals[2] = thisObject;
			ownLocals[3] = toEval;
			ownLocals[4] = message;
			ownLocals[5] = returnValue;
			ownLocals[6] = edvJSData;
		}
	}
}
