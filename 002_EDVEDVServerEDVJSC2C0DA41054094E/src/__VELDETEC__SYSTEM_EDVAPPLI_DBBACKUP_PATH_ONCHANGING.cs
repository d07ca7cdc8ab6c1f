/*
 * Handles a change to the database backup path variable. When the watched path variable reports
 * Changing and the sender's value is truthy, a value containing a space sets the shared edvError
 * to the handler variable's Name plus a message, and any other value has its directory created if
 * it does not exist. ValueFromScript pushes a JScript stack frame of 15 slots, wraps nine helper
 * functions as ScriptFunction objects, and runs the script logic. Around each outward call it
 * copies its C# locals into that frame with StoreScriptLocals and reads them back with
 * LoadScriptLocals. The static methods ending in an underscore are the helper bodies, and they
 * read and write the client and data through the parent frame's fixed slots.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Binds one instance to one server Variable: the constructor stores it as the variable's
	/// jscObject, and the server then runs the handler through ValueFromScript with the sending
	/// variable, the client and the script data.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		// Source :
		// if(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.PATH").Changing
		// && edvSender.Value) {
		// 	if(edvSender.Value.Contains(" "))
		// 		edvError = edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.PATH.ONCHANGING").Name + " Le chemin ne peut pas contenir de caractère 'espace'.";
		// 	else if(!Directory.Exists(edvSender.Value))
		// 		Directory.CreateDirectory(edvSender.Value);
		// }
		// 
		public static object _edvjsc_source = (object)"if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.PATH\").Changing\r\n&& edvSender.Value) {\r\n\tif(edvSender.Value.Contains(\" \"))\r\n\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.PATH.ONCHANGING\").Name + \" Le chemin ne peut pas contenir de caractère 'espace'.\";\r\n\telse if(!Directory.Exists(edvSender.Value))\r\n\t\tDirectory.CreateDirectory(edvSender.Value);\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016683046000E+021;
		public static int _edvjsc_line = 40593;
		
		private void iac() {}
		
		// edvJSC Variable implementation
		
		public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			iac();
			// The assignment to base.me happens inside the comparison, so me is set even when the
			// method returns early. An argument equal to DBNull under JScript equality leaves the
			// variable without its jscObject link to this instance.
			if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;

			// Associate variable to script
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// Runs the handler for edvSender. Its results are side effects: the static edvError and
		/// possibly a new directory. The value returned is whatever frame slot 14 holds after the
		/// last LoadScriptLocals, and it starts as null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Fixes the slot layout that every other method indexes by number: 0 to 2 are the
			// parameters, 3 to 11 are the helper functions in the order of _functions, 12 is
			// session, 13 is arguments, and 14 is the return value. Reordering or adding a field
			// here means changing StoreScriptLocals, LoadScriptLocals and the helpers' slot 0 and
			// 2 reads. The frame is popped in the finally below.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,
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
					new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12),
					new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14 )},
				((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Only _ed_v_return gets a starting value here; session and arguments are set further
			// down before their first use in StoreScriptLocals.
			System.Object _ed_v_session, _ed_v_arguments, _ed_v_return = null;
			// The finally pops the frame pushed above even when a late-bound call, a helper or
			// Directory.CreateDirectory throws. The exception still reaches the caller, and the
			// engine's scope stack stays balanced.
			try {

			// EDVJSC Function Intrinsic Wrappers
			Microsoft.JScript.ScriptFunction _edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked_", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Each declaration binds a script-visible name to the static method of the same name
			// with an underscore added, and lists the helper's own slots. edvar returns
			// edvSender[varName] when a sender is passed, and otherwise looks the name up on the
			// server with the current client and data.
			Microsoft.JScript.ScriptFunction _edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvar", "edvar_", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvarlinked makes two lookups: it reads the variable named varLinkName, converts its
			// value to a string, and returns the variable with that name.
			Microsoft.JScript.ScriptFunction _edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked_", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvarvalue returns only the Value of the named variable, looked up through the
			// server with the current client and data.
			Microsoft.JScript.ScriptFunction _edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue_", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvarvalueserialized returns the named variable's ValueSerialized, but gives nothing
			// back when that value's type is an array.
			Microsoft.JScript.ScriptFunction _edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized_", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvarname mirrors edvar but returns the Name property, taking it from
			// edvSender[varName] when a sender is given.
			Microsoft.JScript.ScriptFunction _edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvarname", "edvarname_", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvnew builds a variable from source through Variable.FromModel. When a newName is
			// given, it returns the client's clone of that variable under the new name instead.
			Microsoft.JScript.ScriptFunction _edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvnew", "edvnew_", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvcode runs pvar on the server with the current client. When args are supplied they
			// are wrapped in a new EDVJSData, and otherwise the caller's data is passed through
			// unchanged.
			Microsoft.JScript.ScriptFunction _edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvcode", "edvcode_", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvDebugPause is the only helper declared with the first flag set, and its method is
			// the only one carrying HasStackFrame. It has its own frame of seven slots: line,
			// localValues, thisObject, toEval, msg:538, return value and edvJSData.
			// StoreDebugLocals fills them in that order.
			Microsoft.JScript.ScriptFunction _edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_PATH_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause_", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:538", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// StoreScriptLocals copies functions[i] into slot 3+i, so this order must match the
			// JSLocalField list above. There are nine entries, filling slots 3 to 11.
			Microsoft.JScript.ScriptFunction[] _functions = new Microsoft.JScript.ScriptFunction[] { _edvcodelinked, _edvar, _edvarlinked, _edvarvalue, _edvarvalueserialized, _edvarname, _edvnew, _edvcode, _edvDebugPause };

			// Script
			Microsoft.JScript.LateBinding _ChangingLB = new Microsoft.JScript.LateBinding("Changing");
			// Each LateBinding resolves its member name at run time against the object later
			// assigned to its obj field. Changing, Contains and Name are therefore looked up on
			// whatever object the lookups return.
			Microsoft.JScript.LateBinding _ContainsLB = new Microsoft.JScript.LateBinding("Contains");
			Microsoft.JScript.LateBinding _NameLB = new Microsoft.JScript.LateBinding("Name");
			// session becomes the client's jsObject, or null when edvClient compares equal to
			// DBNull under JScript equality.
			_ed_v_session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
			// arguments becomes the script data's Arguments, or null when there is no data,
			// following the same rule as session.
			_ed_v_arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;

			// Writing the locals first lets the edvar_ helper find the current edvClient and
			// edvJSData in parent slots 0 and 2.
			StoreScriptLocals(edvClient, edvSender, edvJSData, _functions, _ed_v_session, _ed_v_arguments, _ed_v_return);
			// Only the variable name is passed, so edvar_ receives no sender. It therefore takes
			// the server lookup path rather than indexing a sender.
			System.Object _pathVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), _edvar, new System.Object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.PATH"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Reads the slots back after the call. edvar_ rewrites slots 0 and 2, so the C# copies
			// stay in step with the frame.
			LoadScriptLocals(ref edvClient, ref edvSender, ref edvJSData, ref _ed_v_session, ref _ed_v_arguments, ref _ed_v_return);
			// Changing is read from the returned path variable, not from edvSender, so the block
			// runs only while that variable reports a change in progress.
			_ChangingLB.obj = Microsoft.JScript.Convert.ToObject(_pathVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Both conditions use JScript truthiness. A null, empty, zero or false sender value
			// skips the whole block: for example, an empty string produces no error and no
			// directory.
			if (Microsoft.JScript.Convert.ToBoolean(_ChangingLB.GetNonMissingValue(), true)
				&& Microsoft.JScript.Convert.ToBoolean((System.Object)edvSender.Value, true)) {
				StoreScriptLocals(edvClient, edvSender, edvJSData, _functions, _ed_v_session, _ed_v_arguments, _ed_v_return);
				// Contains is bound to the sender's value as it is at this point, so the space
				// check sees the value being set.
				_ContainsLB.obj = Microsoft.JScript.Convert.ToObject((System.Object)edvSender.Value, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Checks for a single space character. For a value such as "D:\Backup Files" this
				// is true and leads to the error branch; for "D:\Backups" it is false and leads to
				// the directory branch.
				System.Object _hasSpace = _ContainsLB.Call(new System.Object[] {" "}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				LoadScriptLocals(ref edvClient, ref edvSender, ref edvJSData, ref _ed_v_session, ref _ed_v_arguments, ref _ed_v_return);
				if (Microsoft.JScript.Convert.ToBoolean(_hasSpace, true)) {
					StoreScriptLocals(edvClient, edvSender, edvJSData, _functions, _ed_v_session, _ed_v_arguments, _ed_v_return);
					// Looks up this handler's own variable by name only to use its Name as the
					// prefix of the error text.
					System.Object _handlerVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), _edvar, new System.Object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.PATH.ONCHANGING"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					LoadScriptLocals(ref edvClient, ref edvSender, ref edvJSData, ref _ed_v_session, ref _ed_v_arguments, ref _ed_v_return);
					_NameLB.obj = Microsoft.JScript.Convert.ToObject(_handlerVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// edvError is a static field on JSCVariable, so the message is visible through
					// the base class rather than through this instance. On this branch the
					// directory is not created; the text is the variable's Name, a space, and a
					// French message saying the path may not contain a space.
					EDV.EDVServer.EDVJSC.JSCVariable.edvError = string.Concat(Microsoft.JScript.Convert.ToString(_NameLB.GetNonMissingValue(), true), " Le chemin ne peut pas contenir de caractère 'espace'.");
				} else {
					StoreScriptLocals(edvClient, edvSender, edvJSData, _functions, _ed_v_session, _ed_v_arguments, _ed_v_return);
					// Directory.Exists returns false instead of throwing for an invalid or
					// inaccessible path. Such a value still reaches CreateDirectory, and any
					// exception it raises leaves through the finally.
					bool _exists = System.IO.Directory.Exists(Microsoft.JScript.Convert.ToString((System.Object)edvSender.Value, true));
					LoadScriptLocals(ref edvClient, ref edvSender, ref edvJSData, ref _ed_v_session, ref _ed_v_arguments, ref _ed_v_return);
					if (!_exists) {
						StoreScriptLocals(edvClient, edvSender, edvJSData, _functions, _ed_v_session, _ed_v_arguments, _ed_v_return);
						// CreateDirectory also creates any missing parent directories in the path,
						// so a nested path that is absent at several levels is built in one call.
						System.IO.Directory.CreateDirectory(Microsoft.JScript.Convert.ToString((System.Object)edvSender.Value, true));
						LoadScriptLocals(ref edvClient, ref edvSender, ref edvJSData, ref _ed_v_session, ref _ed_v_arguments, ref _ed_v_return);
					}
				}
			}
			// Stores the locals once more, so frame slot 14 holds _ed_v_return before the frame is
			// popped.
			StoreScriptLocals(edvClient, edvSender, edvJSData, _functions, _ed_v_session, _ed_v_arguments, _ed_v_return);
			} finally { ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject(); }
			return _ed_v_return;
		}

		/// <summary>
		/// Assumes that the top of the engine's scope stack is the StackFrame pushed by
		/// ValueFromScript. The cast holds only between that push and the pop in the finally.
		/// </summary>
		private System.Object[] CurrentScriptLocals() {
			return ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Writes the C# locals into the current frame in the slot layout set at the push. The loop
		/// places the functions in slots 3 to 11, and the fixed indices cover the rest.
		/// </summary>
		private void StoreScriptLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, System.Object session, System.Object arguments, System.Object returnValue) {
			System.Object[] locals = CurrentScriptLocals();
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			for (int i = 0; i < functions.Length; i++)
				locals[3 + i] = functions[i];
			locals[12] = session;
			locals[13] = arguments;
			locals[14] = returnValue;
		}

		/// <summary>
		/// Reads back everything except the function slots, which no C# code changes. The casts
		/// throw if slots 0 to 2 hold an object of another type.
		/// </summary>
		private void LoadScriptLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Object session, ref System.Object arguments, ref System.Object returnValue) {
			System.Object[] locals = CurrentScriptLocals();
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvSender = (EDV.EDVServer.Variable) locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			session = locals[12];
			arguments = locals[13];
			returnValue = locals[14];
		}
		
		// edvJSC Esc Functions
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.String pvarlink, System.String psubvar) {
			// Takes the client and data from slots 0 and 2 of the frame found as the parent of the
			// current scope-stack top. This relies on the layout pushed by ValueFromScript.
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_localfields = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _edvjsc_localfields[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _edvjsc_localfields[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding _ToStringLB = new Microsoft.JScript.LateBinding("ToString");
			// ToString is late-bound on the linked variable's value, so a non-string value is
			// turned into text before the suffix is added.
			_ToStringLB.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, jsEngine);
			// As an example, if pvarlink names a variable whose value is ".A.B" and psubvar is
			// ".C", the server runs the code of ".A.B.C" with the same client and data.
			System.Object __ret_edvcodelinked_ = EDV.EDVServer.edvServer.edvcode((System.Object)string.Concat(Microsoft.JScript.Convert.ToString(_ToStringLB.Call(new System.Object[0], false, false, jsEngine), true), psubvar), edvClient, edvJSData);
			// Writes the client and data back into parent slots 0 and 2. The LoadScriptLocals that
			// follows the call in ValueFromScript then reads the values it stored.
			Microsoft.JScript.ScriptObject tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
			tempjsso_L2.GetParent();

			return (__ret_edvcodelinked_)
				;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.String varName, EDV.EDVServer.Variable edvSender) {
			// Reads the client and data from the same parent slots as the other helpers; they are
			// needed only for the server lookup branch.
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_localfields = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
			EDV.EDVInterfaces.IVariable __ret_edvar_;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _edvjsc_localfields[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _edvjsc_localfields[2];
			parentFrame.GetParent();
			// JScript equality treats a missing sender like null here, so a call with only a name
			// falls through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				__ret_edvar_ = edvSender[varName];
			else
				__ret_edvar_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			// Restores parent slots 0 and 2 so the caller's following LoadScriptLocals keeps the
			// same client and data.
			Microsoft.JScript.ScriptObject tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
			tempjsso_L2.GetParent();

			return (__ret_edvar_)
				;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.String varLinkName) {
			// Reads the client and data from parent slots 0 and 2; both lookups below use them.
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_localfields = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _edvjsc_localfields[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _edvjsc_localfields[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding _ToStringLB = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup reads the variable named varLinkName, and ToString turns its value
			// into the name of the second variable.
			_ToStringLB.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, jsEngine);
			// As an example, if varLinkName names a variable whose value is ".A.B", the variable
			// ".A.B" is returned. Its value is not read here.
			EDV.EDVInterfaces.IVariable __ret_edvarlinked_ = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_ToStringLB.Call(new System.Object[0], false, false, jsEngine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
			tempjsso_L2.GetParent();

			return (__ret_edvarlinked_)
				;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.String varName) {
			// Reads the client and data from parent slots 0 and 2, then returns only the Value of
			// the server lookup.
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_localfields = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _edvjsc_localfields[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _edvjsc_localfields[2];
			parentFrame.GetParent();
			System.Object __ret_edvarvalue_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
			tempjsso_L2.GetParent();

			return (__ret_edvarvalue_)
				;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.String varName) {
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_localfields = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _edvjsc_localfields[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _edvjsc_localfields[2];
			parentFrame.GetParent();
			// Two bindings chain together: GetType is called on the serialized value, then IsArray
			// is read from the Type that comes back.
			Microsoft.JScript.LateBinding _ExprLB = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding _ExprLB_LB = new Microsoft.JScript.LateBinding("IsArray");
			// The variable is looked up once, and its ValueSerialized is kept so the same object
			// is both tested and returned.
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			_ExprLB.obj = Microsoft.JScript.Convert.ToObject(value, jsEngine);
			_ExprLB_LB.obj = Microsoft.JScript.Convert.ToObject(_ExprLB.Call(new System.Object[0], false, false, jsEngine), jsEngine);
			// As an example, a serialized value of type byte[] gives DBNull.Value, while a string
			// is returned as it is.
			System.Object __ret_edvarvalueserialized_ = Microsoft.JScript.Convert.ToBoolean(_ExprLB_LB.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			Microsoft.JScript.ScriptObject tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
			tempjsso_L2.GetParent();

			return (__ret_edvarvalueserialized_)
				;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.String varName, EDV.EDVServer.Variable edvSender) {
			// Reads the client and data from parent slots 0 and 2; they are used only when no
			// sender is passed.
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_localfields = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
			System.String __ret_edvarname_;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _edvjsc_localfields[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _edvjsc_localfields[2];
			parentFrame.GetParent();
			// With a sender, the name is taken from the sender's indexed entry rather than through
			// a server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				__ret_edvarname_ = edvSender[varName].Name;
			else
				__ret_edvarname_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			// Writes the client and data back into parent slots 0 and 2 for the caller's reload.
			Microsoft.JScript.ScriptObject tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
			tempjsso_L2.GetParent();

			return (__ret_edvarname_)
				;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.Object source, System.String newName) {
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __ret_edvnew_;
			// Reads only the client from parent slot 0, because this helper neither reads nor
			// writes edvJSData.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parentFrame).localVars[0];
			parentFrame.GetParent();
			// A missing newName arrives as null, and the FromModel result is then returned without
			// cloning.
			if ((System.Object) newName == null)
				__ret_edvnew_ = EDV.EDVServer.Variable.FromModel(source);
			else
				__ret_edvnew_ = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			Microsoft.JScript.ScriptObject tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[0] = edvClient;
			tempjsso_L2.GetParent();

			return (__ret_edvnew_)
				;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.Object pvar, System.Object args) {
			// Reads the client and data from parent slots 0 and 2 before running the server code.
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_localfields = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _edvjsc_localfields[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _edvjsc_localfields[2];
			parentFrame.GetParent();
			// When args is non-null, it is wrapped in a new EDVJSData for that one call. The
			// caller's data in slot 2 is still what gets written back below.
			System.Object __ret_edvcode_ = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
			tempjsso_L2.GetParent();

			return (__ret_edvcode_)
				;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause_(System.Object @this, Microsoft.JScript.Vsa.VsaEngine jsEngine, System.Int32 line, System.Object localValues, System.Object thisObject) {
			System.Object msgValue = null, returnValue = null;
			// Takes only the script data from parent slot 2. Its debug id identifies the session
			// for EDVDebug.Pause.
			Microsoft.JScript.ScriptObject parentFrame = jsEngine.ScriptObjectStackTop().GetParent();
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parentFrame).localVars[2];
			parentFrame.GetParent();
			Microsoft.JScript.ScriptObject tempjsso_L2;
			// The loop keeps pausing until Pause returns null. It passes the debug id (0 without
			// data), the line, the current localValues, and thisObject, or the function's own this
			// when thisObject is null or DBNull. Each returned string is evaluated, and its result
			// is passed back as localValues on the next pause.
			while(( toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this) ) != null) {
				try {
					// Before the evaluation, the data goes into parent slot 2 and the seven locals
					// into this helper's own frame. The evaluated text can then read them by name.
					tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
					tempjsso_L2.GetParent();
					StoreDebugLocals(((Microsoft.JScript.StackFrame) jsEngine.ScriptObjectStackTop()).localVars, line, localValues, thisObject, toEval, msgValue, returnValue, edvJSData);
					// Evaluates the text in the engine's current scope, which is this helper's
					// frame, so the text can see and assign the names listed in its JSLocalField
					// declaration.
					System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, jsEngine);
					tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
					// Reads every slot back, so assignments made by the evaluated text to line,
					// thisObject or edvJSData take effect on the next pause.
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2];
					tempjsso_L2.GetParent();
					System.Object[] evalLocals = ((Microsoft.JScript.StackFrame) jsEngine.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(evalLocals[0], System.TypeCode.Int32, false);
					localValues = evalLocals[1];
					thisObject = evalLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(evalLocals[3], true);
					msgValue = evalLocals[4];
					returnValue = evalLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) evalLocals[6];
					// The evaluation result replaces any localValues read back from the frame. As
					// an example, evaluating "1+1" sends 2 to the next Pause call.
					localValues = evalResult;
				} catch (System.Exception msg) {
					// An exception does not end the loop: its JScript value is kept in msgValue,
					// and localValues becomes "Error : " followed by the message, which is shown
					// on the next pause.
					msgValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, jsEngine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msgValue, true));
				}
			}
			// After the debugger resumes, the possibly changed data is written back to parent slot
			// 2 and this helper's locals to its own frame.
			tempjsso_L2 = jsEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) tempjsso_L2).localVars[2] = edvJSData;
			tempjsso_L2.GetParent();
			StoreDebugLocals(((Microsoft.JScript.StackFrame) jsEngine.ScriptObjectStackTop()).localVars, line, localValues, thisObject, toEval, msgValue, returnValue, edvJSData);
		}

		/// <summary>
		/// The slot order must match the JSLocalField list declared for edvDebugPause: line,
		/// localValues, thisObject, toEval, msg:538, return value and edvJSData, in slots 0 to 6.
		/// </summary>
		private static void StoreDebugLocals(System.Object[] locals, System.Int32 line, System.Object localValues, System.Object thisObject, System.String toEval, System.Object msgValue, System.Object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msgValue;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
