/*
 * Runs one JScript rule against an EDV variable: if the MNUBACKUP menu variable reports Changing
 * as true, it copies the ONCHANGING variable's Name into the shared edvInfo field and sets the
 * Value of the GLOBAL.BACKUP.DOWORK variable to true. ValueFromScript pushes a 15-slot JScript
 * stack frame. It declares nine helper script functions into slots 3–11, fills the session and
 * arguments slots, then runs the rule through CallEdvar, and pops the frame in a finally block.
 * Each static ValueFromScript_* method is the body of one helper. It reads edvClient and edvJSData
 * from the enclosing frame (OuterLocals) and writes them back after its call, so that frame and
 * the C# locals array must stay in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable()]
	public class __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUBACKUP_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Indexes into ValueFromScript's locals array and its stack frame. They must match the
		/// JSLocalField list pushed there: 0 edvClient, 1 edvSender, 2 edvJSData, 4 edvar, 12
		/// session, 13 arguments and 14 the return value.
		/// </summary>
		private const int EdvClientSlot = 0;
		private const int EdvSenderSlot = 1;
		private const int EdvJSDataSlot = 2;
		private const int EdvarSlot = 4;
		private const int SessionSlot = 12;
		private const int ArgumentsSlot = 13;
		private const int ReturnValueSlot = 14;
		/// <summary>
		/// Equals the count of fields pushed (slots 0 through 14), so Array.Copy with locals.Length
		/// covers every slot of the frame's localVars.
		/// </summary>
		private const int LocalSlotCount = 15;

		/// <summary>
		/// Script text of the rule; the C# body of ValueFromScript carries out the same steps: the
		/// Changing test, the edvInfo assignment and the DOWORK write.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUBACKUP\").Changing)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUBACKUP.ONCHANGING\").Name;\r\n\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.DOWORK\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016677014E+21;
		public static int _edvjsc_line = 10917;

		/// <summary>
		/// Links the variable to this object as its script object. With a null variable, base.me is
		/// set to null and no link is made.
		/// </summary>
		public __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUBACKUP_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			base.me = v;
			if ((object)v == null)
				return;
			base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// Builds a frame field descriptor; slot is the localVars index the named field reads and
		/// writes.
		/// </summary>
		private static Microsoft.JScript.JSLocalField LocalField(string name, System.Type type, int slot) {
			return new Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Declares a nested JScript function whose body is the static method methodName on this
		/// class. Only edvDebugPause passes mustSaveStackLocals as true, since it keeps and reads
		/// back its own frame slots.
		/// </summary>
		private static Microsoft.JScript.ScriptFunction DeclareFunction(string name, string methodName, string[] parameters, Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, string text, Microsoft.JScript.Vsa.VsaEngine engine) {
			return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUBACKUP_ONCHANGING).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}

		/// <summary>
		/// Locals of the frame on top of the engine's scope stack; while ValueFromScript runs its
		/// rule, that is the frame it pushed.
		/// </summary>
		private static object[] CurrentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Locals of the frame just below the top. Nested helpers use it to reach ValueFromScript's
		/// slots, because their own scope sits above that frame.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Writes client and script data back to the enclosing frame so later script steps see
		/// them; sender, session and the other slots are left as they are.
		/// </summary>
		private static void StoreOuterLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			object[] outer = OuterLocals(engine);
			outer[EdvClientSlot] = edvClient;
			outer[EdvJSDataSlot] = edvJSData;
		}

		/// <summary>
		/// Calls the script-level edvar function held in slot 4 with only the variable name and no
		/// sender, so the lookup goes through edvServer.edvar with the frame's client and data.
		/// </summary>
		private static object CallEdvar(object[] locals, string varName, Microsoft.JScript.Vsa.VsaEngine engine) {
			// Copies every C# slot into the live frame first, so the helper, reading OuterLocals,
			// sees the current client and data.
			System.Array.Copy(locals, CurrentLocals(engine), locals.Length);
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[EdvarSlot], new object[] { varName }, false, false, engine);
			// After the call, re-reads the slots the helper may have written back, plus session,
			// arguments and return value, keeping the C# array and the frame in step.
			object[] frame = CurrentLocals(engine);
			locals[EdvClientSlot] = (EDV.EDVServer.Client)frame[EdvClientSlot];
			locals[EdvSenderSlot] = (EDV.EDVServer.Variable)frame[EdvSenderSlot];
			locals[EdvJSDataSlot] = (EDV.EDVServer.EDVJSData)frame[EdvJSDataSlot];
			locals[SessionSlot] = frame[SessionSlot];
			locals[ArgumentsSlot] = frame[ArgumentsSlot];
			locals[ReturnValueSlot] = frame[ReturnValueSlot];
			// Converts the result to a JScript object so the caller's LateBinding can read members
			// from it by name.
			return Microsoft.JScript.Convert.ToObject(result, engine);
		}

		/// <summary>
		/// Evaluates the rule once and returns slot 14. Nothing here assigns that slot; it starts
		/// null and is only refreshed from the frame inside CallEdvar.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Frame layout must match the slot constants. These names are what script code, and
			// text evaluated inside edvDebugPause, resolve against.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				LocalField("edvClient", typeof(EDV.EDVServer.Client), 0),
				LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
				LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
				LocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction), 3),
				LocalField("edvar", typeof(Microsoft.JScript.ScriptFunction), 4),
				LocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction), 5),
				LocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction), 6),
				LocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction), 7),
				LocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction), 8),
				LocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction), 9),
				LocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction), 10),
				LocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction), 11),
				LocalField("session", typeof(object), 12),
				LocalField("arguments", typeof(object), 13),
				LocalField("return value", typeof(object), 14)
			}, engine);
			// C# mirror of the frame, copied into it before each edvar call and once more at the
			// end.
			object[] locals = new object[LocalSlotCount];
			// The try/finally makes sure the pushed frame is popped even when a helper or a
			// variable access throws.
			try {
				locals[EdvClientSlot] = edvClient;
				locals[EdvSenderSlot] = edvSender;
				locals[EdvJSDataSlot] = edvJSData;
				// Helpers go into slots 3–11 in this fixed order. In each nested function's field
				// list, edvClient and edvJSData come after its parameters and return value.
				locals[3] = DeclareFunction("edvcodelinked", "ValueFromScript_edvcodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("pvarlink", typeof(string), 0),
					LocalField("psubvar", typeof(string), 1),
					LocalField("return value", typeof(object), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);
				// Of all the helpers, only edvar is called by the rule below; the rest are
				// declared so the frame holds the full helper set.
				locals[EdvarSlot] = DeclareFunction("edvar", "ValueFromScript_edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("varName", typeof(string), 0),
					LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
					LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);
				locals[5] = DeclareFunction("edvarlinked", "ValueFromScript_edvarlinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("varLinkName", typeof(string), 0),
					LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 2),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
				}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);
				locals[6] = DeclareFunction("edvarvalue", "ValueFromScript_edvarvalue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("varName", typeof(string), 0),
					LocalField("return value", typeof(object), 1),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 2),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
				}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);
				locals[7] = DeclareFunction("edvarvalueserialized", "ValueFromScript_edvarvalueserialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("varName", typeof(string), 0),
					LocalField("value", typeof(object), 1),
					LocalField("return value", typeof(object), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);
				locals[8] = DeclareFunction("edvarname", "ValueFromScript_edvarname", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("varName", typeof(string), 0),
					LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
					LocalField("return value", typeof(string), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);
				locals[9] = DeclareFunction("edvnew", "ValueFromScript_edvnew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("source", typeof(object), 0),
					LocalField("newName", typeof(string), 1),
					LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3)
				}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);
				locals[10] = DeclareFunction("edvcode", "ValueFromScript_edvcode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("pvar", typeof(object), 0),
					LocalField("args", typeof(object), 1),
					LocalField("return value", typeof(object), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);
				// Declared with saved stack locals because its body evaluates debugger-supplied
				// text that can read and change its own locals.
				locals[11] = DeclareFunction("edvDebugPause", "ValueFromScript_edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
					LocalField("line", typeof(int), 0),
					LocalField("localValues", typeof(object), 1),
					LocalField("thisObject", typeof(object), 2),
					LocalField("toEval", typeof(string), 3),
					LocalField("msg:153", typeof(object), 4),
					LocalField("return value", typeof(object), 5),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)
				}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);
				// These bindings read Changing, Name and Value by member name from whatever object
				// CallEdvar returns.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding name = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
				// session gets the client's jsObject and arguments the data's Arguments; each
				// stays null when its source object is null.
				locals[SessionSlot] = (object)edvClient != null ? (object)edvClient.jsObject : null;
				locals[ArgumentsSlot] = (object)edvJSData != null ? (object)edvJSData.Arguments : null;
				// Example: if the MNUBACKUP variable's Changing reads as true, or as another value
				// JScript treats as true such as a non-zero number, the block runs. A false, 0 or
				// null value skips it and nothing is written.
				changing.obj = CallEdvar(locals, ".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUBACKUP", engine);
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
					name.obj = CallEdvar(locals, ".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUBACKUP.ONCHANGING", engine);
					// edvInfo is a static field on JSCVariable, so this Name is shared by every
					// instance rather than kept per object.
					EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = Microsoft.JScript.Convert.ToString(name.GetNonMissingValue(), true);
					// Fetches DOWORK and sets its Value to the boolean true through late binding;
					// this is the rule's only write to a variable.
					value.obj = CallEdvar(locals, ".{VELDETEC}.GLOBAL.BACKUP.DOWORK", engine);
					value.SetValue(true);
				}
				// Pushes the final C# slots back into the frame before it is popped.
				System.Array.Copy(locals, CurrentLocals(engine), locals.Length);
			}
			finally {
				// Pops the frame pushed at the top; the C# locals array stays readable for the
				// return below.
				engine.PopScriptObject();
			}
			return locals[ReturnValueSlot];
		}

		/// <summary>
		/// Reads variable pvarlink, calls ToString on its Value, appends psubvar and runs the
		/// resulting text through edvServer.edvcode. Example: a Value of "A.B" with psubvar ".X"
		/// runs code for "A.B.X".
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static System.Object ValueFromScript_edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[EdvJSDataSlot];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable ValueFromScript_edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[EdvJSDataSlot];
			EDV.EDVInterfaces.IVariable result;
			if ((object)edvSender != null) {
				result = edvSender[varName];
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable ValueFromScript_edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName) {
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[EdvJSDataSlot];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static System.Object ValueFromScript_edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[EdvJSDataSlot];
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static System.Object ValueFromScript_edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[EdvJSDataSlot];
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static System.String ValueFromScript_edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[EdvJSDataSlot];
			string result;
			if ((object)edvSender != null) {
				result = edvSender[varName].Name;
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable ValueFromScript_edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName) {
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(engine)[EdvClientSlot];
			EDV.EDVInterfaces.IVariable result;
			if ((object)newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			OuterLocals(engine)[EdvClientSlot] = edvClient;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static System.Object ValueFromScript_edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[EdvJSDataSlot];
			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Mirrors edvDebugPause's C# locals into its frame slots 0–6, matching its field list, and
		/// into the outer data slot, so evaluated text sees the current values.
		/// </summary>
		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
			OuterLocals(engine)[EdvJSDataSlot] = edvJSData;
			object[] frame = CurrentLocals(engine);
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}

		[Microsoft.JScript.JSFunctionAttribute(
			Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
			Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
			Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame |
			Microsoft.JScript.JSFunctionAttributeEnum.HasEngine )]
		public static void ValueFromScript_edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject) {
			object msg = null;
			object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[EdvJSDataSlot];
			System.String toEval;
			// Loops while the debugger returns text to evaluate; a null return ends the pause.
			// thisObject falls back to @this when it is null or DBNull, and missing script data
			// sends debug id 0.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((object)edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, thisObject != null && !(thisObject is System.DBNull) ? thisObject : @this)) != null) {
				try {
					// Locals are stored into the frame before the eval and read back after it, so
					// evaluated text can change line, localValues and the other debug locals.
					StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[EdvJSDataSlot];
					object[] frame = CurrentLocals(engine);
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The eval result replaces localValues, overriding the frame value read just
					// above, so the next Pause call shows it to the debugger.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// An error does not end the loop. localValues becomes "Error : " plus the
					// exception text and is passed to the next Pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// Stores the final debug locals into the frame once the debugger ends the pause.
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}
	}
}
