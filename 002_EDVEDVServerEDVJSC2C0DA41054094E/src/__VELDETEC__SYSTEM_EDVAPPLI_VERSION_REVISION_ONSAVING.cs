/*
 * Keeps an application version's revision number in step with save activity. If one of the two
 * save flags is changing while the other's value is false, the revision goes up by one; otherwise,
 * if the major, minor or build number is changing, the revision is set to zero. ValueFromScript
 * pushes a JScript stack frame with fifteen slots holding the client, the sender, the call data,
 * nine helper script functions, the session and the arguments. It reads and writes variables only
 * through the edvar helper. Each helper takes the caller's client and call data from slots 0 and 2
 * of that frame and writes them back on exit, so CallEdvar stores its local copies into the frame
 * before each call and reloads them afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	
	
	/// <summary>
	/// Script object attached to one server variable; ValueFromScript is its entry point, and every
	/// other member either supports that method or is one of the nested functions it declares.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		
		/// <summary>
		/// Holds the script text as a single string; the static constructor assigns it once when
		/// the type is first used.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701668357E+21;
		/// <summary>
		/// Assigned once in the static constructor; nothing else in this class reads or changes it.
		/// </summary>
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once per type before first use and sets both static fields; the source string is
		/// stored as text and is never evaluated here.
		/// </summary>
		static __VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING()
		{
			_edvjsc_source = "if((edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE\").Changing && !edvar(\".{VELDETEC}.SYSTEM.EDVAPP" +
				"LI.DATA.SAVE\").Value) || (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE\").Changing" +
				" && !edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE\").Value)){\r\n\tedvar(\".{VELDETEC}.SYSTEM" +
				".EDVAPPLI.VERSION.REVISION\").Value = int(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSI" +
				"ON.REVISION\").Value) + 1;\r\n}\r\nelse if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION" +
				".MAJOR\").Changing || edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MINOR\").Changing" +
				" || edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.BUILD\").Changing)\r\n\tedvar(\".{JAR" +
				"LOT}.SYSTEM.EDVAPPLI.VERSION.REVISION\").Value = 0;\r\n";
			_edvjsc_line = 32076;
		}
		
		private void InitializeFields()
		{
		}
		
		/// <summary>
		/// Binds the variable v to this script object so the variable can reach it through its
		/// jscObject member.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			// The assignment to me happens inside the test, so me is set even when v compares
			// equal to DBNull.Value under JScript equality; only the back link on the variable is
			// skipped in that case.
			if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value) != true))
			{
				this.me.jscObject = this;
			}
			else
			{
				return;
			}
		}
		
		/// <summary>
		/// Runs the saving rule for the current call: it may change the revision variable's Value
		/// and returns whatever ends up in frame slot 14.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Nothing in this method assigns the return value except the copy from locals[14], so
			// without an exception the result is whatever that slot holds when the rule finishes.
			object return_value = default(object);
			// The order of these fifteen fields sets slot indices that other members rely on: 0
			// client, 1 sender, 2 call data, 3 to 11 the helper functions, 12 session, 13
			// arguments, 14 return value. Reordering them would break LoadLocals, StoreLocals and
			// every nested helper that reads slots 0 and 2.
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
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// The finally block pops the frame pushed above even if a variable lookup or
			// assignment throws, so the engine's script object stack stays balanced.
			try
			{
				// Each declaration pairs a script-side name with the static method of this class
				// that implements it; the text argument is the function's script form, and the
				// extra client and call-data fields let the body reach the enclosing frame.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
								"pvarlink",
								"psubvar"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn " +
						"edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStri" +
						"ng() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvar is the only helper this rule actually calls; CallEdvar passes it one
				// argument, the variable name.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvar", "Edvar", new string[] {
								"varName",
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
						"\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn" +
						" edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
								"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvS" +
						"erver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString" +
						"(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
								"varName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, " +
						"edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// The script form returns null for array values; the static EdvarValueSerialized
				// puts DBNull.Value in that case.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
								"varName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer." +
						"edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetT" +
						"ype().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvarname", "EdvarName", new string[] {
								"varName",
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
						"tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;" +
						"\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvnew declares only the client as an extra field, so its static body reads slot
				// 0 and never touches the call data.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvnew", "EdvNew", new string[] {
								"source",
								"newName"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName =" +
						"= undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Cl" +
						"one(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvcode", "EdvCode", new string[] {
								"pvar",
								"args"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
						"pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t" +
						"}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// The first true flag makes this declaration hold its own stack frame, which
				// EdvDebugPause uses to share its seven locals with code it evaluates.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_REVISION_ONSAVING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
								"line",
								"localValues",
								"thisObject"}, new Microsoft.JScript.JSLocalField[] {
								new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
								new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
								new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
								new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
								new Microsoft.JScript.JSLocalField("msg:430", typeof(object).TypeHandle, 4),
								new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
								new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object)" +
						" : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause" +
						"(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject ==" +
						" undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry " +
						"{\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValu" +
						"es = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				object session;
				object arguments;
				// The session is the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value under JScript equality.
				session = !(Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? ((object)(edvClient.jsObject)) : ((object)(null));
				// Same rule for the arguments: edvJSData.Arguments, or null when the call data
				// compares equal to DBNull.Value.
				arguments = !(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? ((object)(edvJSData.Arguments)) : ((object)(null));
				// Local mirror of the frame's slots in the same order as the field list above;
				// StoreLocals copies it into the frame and LoadLocals refreshes the mutable
				// entries from it.
				object[] locals = new object[] {
						edvClient,
						edvSender,
						edvJSData,
						edvcodelinked,
						edvar,
						edvarlinked,
						edvarvalue,
						edvarvalueserialized,
						edvarname,
						edvnew,
						edvcode,
						edvDebugPause,
						session,
						arguments,
						return_value};
				// Each operand is a separate edvar lookup, and || and && short-circuit. For
				// example, if SAVE.Changing is true and DATA.SAVE.Value is false, the first pair
				// already decides and the remaining two lookups are never made.
				if ((this.IsTrue(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"), "Changing")
						&& !this.IsTrue(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE"), "Value"))
					|| (this.IsTrue(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE"), "Changing")
						&& !this.IsTrue(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"), "Value")))
				{
					// The binding is taken before the current value is read, so the later SetValue
					// writes to the Value member of the variable object returned by this first
					// lookup.
					Microsoft.JScript.LateBinding revision = this.Bind(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.REVISION"), "Value");
					// The stored value goes through JScript's Int32 conversion, so a revision of
					// 7.6 becomes 8 and a non-numeric string becomes 0 before one is added.
					double currentRevision = Microsoft.JScript.Convert.ToInt32(this.Bind(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.REVISION"), "Value").GetNonMissingValue());
					// Reloads the frame's slots into the local array after the read, matching the
					// pattern CallEdvar follows after each helper call.
					this.LoadLocals(locals);
					// Worked example: a stored revision of 7 is read as 7, and 8 is written back
					// as a double.
					revision.SetValue(((double)(currentRevision + 1)));
				}
				else if (this.IsTrue(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MAJOR"), "Changing")
					|| this.IsTrue(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MINOR"), "Changing")
					|| this.IsTrue(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.BUILD"), "Changing"))
				{
					// Reached only when the increment condition is false and one of the three
					// version parts is changing; the revision is set to zero.
					this.Bind(this.CallEdvar(edvar, locals, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.REVISION"), "Value").SetValue(0);
				}
				// Pushes the final locals back into the frame so slot 14 holds the latest value
				// before it is read as the result.
				this.StoreLocals(locals);
				return_value = locals[14];
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			return return_value;
		}
		
		/// <summary>
		/// Returns the slot array of the frame on top of the engine's stack; callers assume that
		/// top is the StackFrame pushed by ValueFromScript, and the cast throws if another script
		/// object is on top.
		/// </summary>
		private object[] FrameLocals()
		{
			return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
		}
		
		/// <summary>
		/// Copies all fifteen local entries into the frame, including the helper functions,
		/// overwriting whatever the frame held.
		/// </summary>
		private void StoreLocals(object[] locals)
		{
			System.Array.Copy(locals, this.FrameLocals(), locals.Length);
		}
		
		/// <summary>
		/// Refreshes only the client, sender, call data, session, arguments and return value; slots
		/// 3 to 11 keep the helper function objects created in ValueFromScript. The casts throw if
		/// a frame slot holds an object of another type.
		/// </summary>
		private void LoadLocals(object[] locals)
		{
			object[] frameVars = this.FrameLocals();
			locals[0] = ((EDV.EDVServer.Client)(frameVars[0]));
			locals[1] = ((EDV.EDVServer.Variable)(frameVars[1]));
			locals[2] = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
			locals[12] = frameVars[12];
			locals[13] = frameVars[13];
			locals[14] = frameVars[14];
		}
		
		/// <summary>
		/// Calls the script function edvar with one argument. Storing first lets the helper read
		/// the current client and call data from the frame, and loading afterwards picks up the
		/// values the helper writes back into slots 0 and 2.
		/// </summary>
		private object CallEdvar(Microsoft.JScript.ScriptFunction edvar, object[] locals, string varName)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			this.StoreLocals(locals);
			// The this object for the call is the default this of the activation object on top of
			// the stack, which is the frame pushed in ValueFromScript.
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
						varName}, false, false, engine);
			this.LoadLocals(locals);
			return result;
		}
		
		/// <summary>
		/// Builds a late-bound reference to memberName on target after JScript object conversion;
		/// no member is read until GetNonMissingValue, SetValue or Call is used on the result.
		/// </summary>
		private Microsoft.JScript.LateBinding Bind(object target, string memberName)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			return binding;
		}
		
		/// <summary>
		/// Reads the named member and applies JScript's Boolean conversion, so 0, an empty string,
		/// null or an undefined value all count as false.
		/// </summary>
		private bool IsTrue(object target, string memberName)
		{
			return Microsoft.JScript.Convert.ToBoolean(this.Bind(target, memberName).GetNonMissingValue(), true);
		}
		
		/// <summary>
		/// Nested helper behind edvcodelinked: reads the variable named by pvarlink, turns its
		/// Value into a string, appends psubvar and runs the server code found under that combined
		/// name.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The parent of the helper's own scope is the caller's frame, whose slot 0 holds the
			// client and slot 2 the call data.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Calls ToString late-bound on the linked variable's Value. For example, a value
			// ".A.B" with psubvar ".C" asks the server for the code under ".A.B.C".
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode(((string)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar)), edvClient, edvJSData);
			// Writes the client and call data back into the caller's frame on the way out, as
			// every helper here does, so the caller's LoadLocals sees consistent values.
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper behind edvar: returns the variable named varName, looked up on edvSender
		/// when one is given and otherwise through the server using the caller's client and call
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
			scope.GetParent();
			// The test uses JScript equality with null, so a sender that compares equal to null
			// under JScript rules takes the server path.
			if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true))
			{
				// Looks up varName through the sender's indexer instead of the server.
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper behind edvarlinked: follows one level of indirection. The Value of the
		/// variable named varLinkName, turned into a string, is the name of the variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// If the linked Value is ".X.Y", the result is the server variable ".X.Y" looked up
			// with the caller's client and call data.
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper behind edvarvalue: returns only the Value of the server variable with the
		/// given name, using the caller's client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
			scope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper behind edvarvalueserialized: returns the variable's ValueSerialized, or
		/// DBNull.Value when that value's runtime type is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
			scope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Calls GetType and then reads IsArray, both late-bound, on the serialized value.
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(result, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if ((Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) == true))
			{
				// An array result is replaced here, so callers never receive an array from this
				// helper.
				result = System.DBNull.Value;
			}
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper behind edvarname: returns the Name of the variable found on edvSender when
		/// a sender is given, otherwise the Name of the server variable.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
			scope.GetParent();
			if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper behind edvnew: builds a variable from source with Variable.FromModel; when
		/// a new name is given, it returns the client's clone of that variable under that name
		/// instead.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			// Reads only slot 0 of the caller's frame; this helper neither reads nor writes the
			// call data in slot 2.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scope)).localVars[0]));
			scope.GetParent();
			// A null newName returns the variable built from source without cloning.
			if ((newName == null))
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
			exitVars[0] = edvClient;
			exitScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper behind edvcode: runs server code for pvar with the caller's client. It
		/// passes the caller's call data when args is null and otherwise wraps args in a new
		/// EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeVars[2]));
			scope.GetParent();
			// For example, edvcode(x) reuses the current call data, while edvcode(x, list) hands
			// the target fresh call data built from list.
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null)) ? edvJSData : new EDV.EDVServer.EDVJSData(args));
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Debugger hook: hands the line, local values and this object to EDVDebug.Pause and loops
		/// while Pause returns a string to evaluate. The result of each evaluation, or an error
		/// message, goes back to the debugger as the next localValues.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = default(object);
			object returnValue = default(object);
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData;
			// Only the call data is read from the caller's frame; its debug id ties the pause to
			// this call.
			edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scope)).localVars[2]));
			scope.GetParent();
			string toEval;
			// The debug id is 0 when the call data compares equal to DBNull.Value. The this object
			// sent is thisObject unless it equals null or DBNull.Value, in which case @this is
			// used. A null return from Pause ends the loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Puts the current call data back into the caller's frame before evaluating,
					// so evaluated code sees the same value held here.
					Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(parentScope)).localVars[2] = edvJSData;
					parentScope.GetParent();
					// Copies the seven locals into this helper's own frame in declaration order,
					// so evaluated code can read and assign them by name.
					object[] frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
					// Evaluates the debugger's string in the current engine; an exception thrown
					// here or while reading values back skips the remaining assignments in this
					// block.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject evalParentScope = v.ScriptObjectStackTop().GetParent();
					// Reads the call data back from the caller's frame after evaluation, since
					// evaluated code may have replaced it.
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(evalParentScope)).localVars[2]));
					evalParentScope.GetParent();
					object[] evalFrameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					// Reloads each local from the frame so assignments made by the evaluated code
					// take effect; the line is converted to Int32.
					line = ((int)(Microsoft.JScript.Convert.Coerce2(evalFrameVars[0], System.TypeCode.Int32, false)));
					localValues = evalFrameVars[1];
					thisObject = evalFrameVars[2];
					toEval = Microsoft.JScript.Convert.ToString(evalFrameVars[3], true);
					msg = evalFrameVars[4];
					returnValue = evalFrameVars[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(evalFrameVars[6]));
					// The evaluation result replaces localValues last, overriding the value just
					// reloaded, and is what the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// The exception becomes a script value in msg, and the debugger receives
					// "Error : " followed by its string form on the next pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = ((object)("Error : " + Microsoft.JScript.Convert.ToString(msg, true)));
				}
			}
			// On exit, writes the final call data into the caller's frame and all seven locals
			// into this helper's frame, so both frames match the state after the last evaluation.
			Microsoft.JScript.ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(exitScope)).localVars[2] = edvJSData;
			exitScope.GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			exitVars[0] = line;
			exitVars[1] = localValues;
			exitVars[2] = thisObject;
			exitVars[3] = toEval;
			exitVars[4] = msg;
			exitVars[5] = returnValue;
			exitVars[6] = edvJSData;
		}
	}
}
