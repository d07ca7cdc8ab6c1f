/*
 * Runs one JScript handler: when the variable ".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN"
 * reports Changing, it sets the relations task's Stop flag, queues that task again through
 * edv.Veldetec.Synchro.Tasks.Add with its timeout and recurrence, and sets Tasks.Play if the queue
 * is not already playing. ValueFromScript pushes a JScript stack frame with sixteen numbered
 * slots, builds helper function objects, and reaches script members by name through late binding.
 * The static helper methods read the client and script data from slots 0 and 2 of the frame below
 * the stack top and write them back. StoreLocals and LoadLocals keep that frame and the C# locals
 * matching around every call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using System.Runtime.CompilerServices;
	using ServerCookie = System.Net.Cookie;
	using EDV;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using EDV.EDVInterfaces;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	/// <summary>
	/// Handler object for the variable passed to the constructor, which links itself to that
	/// variable through me.jscObject; ValueFromScript does the work each time it is called.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING : JSCVariable {
		/// <summary>
		/// JScript text of the handler; ValueFromScript performs the same statements in the same
		/// order, so a change to the behaviour has to be made in both places.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN\").Changing)\r\n{\r\n\tedv.Veldetec.Synchro.Relations.Task.Stop.Value = true;\r\n\r\n\tvar isRecurrent = edv.Veldetec.Synchro.Relations.Task.Run.Recurrent.Value;\r\n\r\n\t\r\n\t\r\n\tedv.Veldetec.Synchro.Tasks.Add(edv.Veldetec.Synchro.Tasks.edvar.Value\r\n\t\t, \"\", edv.Veldetec.Synchro.Relations.Task.edvar.Name, \"true\"\r\n\t\t, \"!\" + edv.Veldetec.Synchro.Relations.Task.Done.Name\r\n\t\t, edv.Veldetec.Synchro.Relations.Task.Run.TimeOut.Value, isRecurrent, \"Relations\");\r\n\t\r\n\r\n\tif (!edv.Veldetec.Synchro.Tasks.Playing.Value)\r\n\t\tedv.Veldetec.Synchro.Tasks.Play.Value = true;\r\n\t\r\n}\r\n"
		;
		public const double _edvjsc_time = 1.8331867016682364e+021;
		public static int _edvjsc_line = 50512;
		static __VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING() {
		}
		void InitializeVariable() {
		}
		/// <summary>
		/// Links the handler to its variable unless the variable is absent.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING(Variable v, Client edvClient) {
			InitializeVariable();
			// The assignment to me happens inside the test, so me is set even when v compares
			// JScript-equal to DBNull.Value and the constructor returns before me.jscObject is
			// assigned.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
				return;
			me.jscObject = this;
		}
		/// <summary>
		/// Resolves a dotted member path one name at a time and returns an unresolved binding for
		/// the last name, so the caller decides whether to read it, set it or call it. For (edv,
		/// "Tasks", "Add") the loop reads edv.Tasks and returns a binding for "Add" on that object.
		/// With no names the result is null.
		/// </summary>
		private static LateBinding BindMember(VsaEngine engine, Object root, params string[] names) {
			Object current = root;
			LateBinding binding = null;
			foreach (string name in names) {
				// The first name binds on root itself; each later name binds on the value read
				// from the binding before it.
				if (binding != null)
					current = binding.GetNonMissingValue();
				binding = new LateBinding(name);
				binding.obj = Microsoft.JScript.Convert.ToObject(current, engine);
			}
			return binding;
		}
		/// <summary>
		/// Copies values into the top frame's local slots by position, so the argument order must
		/// match the JSLocalField indexes declared in ValueFromScript (0 to 15). Passing more
		/// values than the frame has slots throws.
		/// </summary>
		private static void StoreLocals(VsaEngine engine, params Object[] values) {
			Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			for (int i = 0; i < values.Length; i++)
				localVars[i] = values[i];
		}
		/// <summary>
		/// Reads back the slots that script code or the nested helpers can change: 0, 1, 2 and 12
		/// to 15. The function objects in slots 3 to 11 are not reloaded because nothing here
		/// replaces them.
		/// </summary>
		private static void LoadLocals(VsaEngine engine, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref Object session, ref Object arguments, ref Object isRecurrent, ref Object returnValue) {
			Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars[0];
			edvSender = (Variable)localVars[1];
			edvJSData = (EDVJSData)localVars[2];
			session = localVars[12];
			arguments = localVars[13];
			isRecurrent = localVars[14];
			returnValue = localVars[15];
		}
		/// <summary>
		/// Carries out the handler under its own JScript stack frame and returns the value in slot
		/// 15 after the last reload. Within this method that value is only set to null, so any
		/// other result can come only from code that writes slot 15.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot layout used throughout: 0 client, 1 sender, 2 script data, 3 to 11 the helper
			// function objects, 12 session, 13 arguments, 14 isRecurrent, 15 return value. The
			// nested helpers depend on slots 0 and 2, so those indexes must not move.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(Object).TypeHandle, 12), new JSLocalField("arguments", typeof(Object).TypeHandle, 13), new JSLocalField("isRecurrent", typeof(Object).TypeHandle, 14), new JSLocalField("return value", typeof(Object).TypeHandle, 15)}, engine);
			Object __jscript_static_return_value = null;
			try {
				Object edvcodelinked;
				Object edvar;
				Object edvarlinked;
				Object edvarvalue;
				Object edvarvalueserialized;
				Object edvarname;
				Object edvnew;
				Object edvcode;
				Object edvDebugPause;
				Object session;
				Object arguments;
				Object isRecurrent;
				// Each declaration pairs a script-visible name with the static method of the same
				// name in this class, so calling the returned object runs that C# method; the
				// string holds the function's JScript text.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_RUN_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:665", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// A client or script data that compares JScript-equal to DBNull.Value (null counts
				// as well) leaves session or arguments as null instead of failing on member
				// access.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				isRecurrent = null;
				// The frame has to hold the current client and script data before edvar runs,
				// because the nested helper reads them from slots 0 and 2 of this frame.
				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, isRecurrent, __jscript_static_return_value);
				// Calls the script-level edvar with only the variable name, so edvSender arrives
				// unset and the lookup goes through edvServer.edvar with the stored client and
				// script data.
				Object runVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]{".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN"}, false, false, engine);
				// The helper writes slots 0 and 2 back, so the C# copies are refreshed before the
				// next step uses them.
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref isRecurrent, ref __jscript_static_return_value);
				// Nothing else happens unless Changing converts to true; the frame is still synced
				// before returning.
				if (Microsoft.JScript.Convert.ToBoolean(BindMember(engine, runVariable, "Changing").GetNonMissingValue(), true)) {
					// Stop is set before Recurrent is read and before the task is queued,
					// following the order of the handler text.
					BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Relations", "Task", "Stop", "Value").SetValue(true);
					isRecurrent = BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Relations", "Task", "Run", "Recurrent", "Value").GetNonMissingValue();
					// Stores again so that slot 14 holds isRecurrent while Tasks.Add runs.
					StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, isRecurrent, __jscript_static_return_value);
					LateBinding addTask = BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Tasks", "Add");
					// Positional arguments for Tasks.Add: the Tasks variable's value, an empty
					// string, the task variable's name, the text "true", the Done variable's name
					// prefixed with "!", the run timeout, the recurrence flag and the label
					// "Relations". If Done's Name is "X", argument 4 becomes "!X".
					Object[] addArguments = new Object[8];
					addArguments[0] = BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Tasks", "edvar", "Value").GetNonMissingValue();
					addArguments[1] = "";
					addArguments[2] = BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Relations", "Task", "edvar", "Name").GetNonMissingValue();
					addArguments[3] = "true";
					addArguments[4] = "!" + Microsoft.JScript.Convert.ToString(BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Relations", "Task", "Done", "Name").GetNonMissingValue(), true);
					addArguments[5] = BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Relations", "Task", "Run", "TimeOut", "Value").GetNonMissingValue();
					addArguments[6] = isRecurrent;
					addArguments[7] = "Relations";
					// The result of Add is not used; only its side effects matter here.
					addTask.Call(addArguments, false, false, engine);
					LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref isRecurrent, ref __jscript_static_return_value);
					// Play is set only when Playing reads false, so a queue that is already
					// running is not started again.
					if (!Microsoft.JScript.Convert.ToBoolean(BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Tasks", "Playing", "Value").GetNonMissingValue(), true))
						BindMember(engine, JSCVariable.edv, "Veldetec", "Synchro", "Tasks", "Play", "Value").SetValue(true);
				}
				// Final sync so the frame matches the C# locals when it is popped.
				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, isRecurrent, __jscript_static_return_value);
			}
			finally {
				// Pops the frame pushed at the start, whether the body finished or threw.
				engine.PopScriptObject();
			}
			return __jscript_static_return_value;
		}
		/// <summary>
		/// Script edvcodelinked: reads the value of the variable named pvarlink, turns it into text
		/// with a late-bound ToString, appends psubvar and passes the result to edvServer.edvcode.
		/// If pvarlink's value is "A.B" and psubvar is ".C", edvcode receives "A.B.C". Like every
		/// nested helper, it takes the client from slot 0 and the script data from slot 2 of the
		/// frame below the stack top, then writes them back before returning.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object __this, VsaEngine v, string pvarlink, string psubvar) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parent_locals = ((StackFrame)parent).localVars;
			var edvClient = (Client)parent_locals[0];
			var edvJSData = (EDVJSData)parent_locals[2];
			var parent_parent = parent.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			Object return_value;
			return_value = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			var parent1 = v.ScriptObjectStackTop().GetParent();
			var parent_locals1 = ((StackFrame)parent1).localVars;
			parent_locals1[0] = edvClient;
			parent_locals1[2] = edvJSData;
			var parent_parent1 = parent1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Script edvar: looks the name up on edvSender when a sender is given, otherwise through
		/// edvServer.edvar with the caller's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvar(Object __this, VsaEngine v, string varName, Variable edvSender) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parent_locals = ((StackFrame)parent).localVars;
			var edvClient = (Client)parent_locals[0];
			var edvJSData = (EDVJSData)parent_locals[2];
			var parent_parent = parent.GetParent();
			IVariable return_value;
			// JScriptEquals with null also matches undefined and DBNull, so any absent sender
			// falls back to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return_value = edvSender[varName];
			else
				return_value = edvServer.edvar(varName, edvClient, edvJSData);
			// Writes the client and script data back into the caller's slots so the caller's
			// LoadLocals sees consistent values.
			var parent1 = v.ScriptObjectStackTop().GetParent();
			var parent_locals1 = ((StackFrame)parent1).localVars;
			parent_locals1[0] = edvClient;
			parent_locals1[2] = edvJSData;
			var parent_parent1 = parent1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Script edvarlinked: a two-step lookup in which the first variable's value, as text,
		/// names the variable that is returned. If varLinkName's variable holds "P.Q", the result
		/// is the variable "P.Q".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvarlinked(Object __this, VsaEngine v, string varLinkName) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parent_locals = ((StackFrame)parent).localVars;
			var edvClient = (Client)parent_locals[0];
			var edvJSData = (EDVJSData)parent_locals[2];
			var parent_parent = parent.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			IVariable return_value;
			return_value = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
			var parent1 = v.ScriptObjectStackTop().GetParent();
			var parent_locals1 = ((StackFrame)parent1).localVars;
			parent_locals1[0] = edvClient;
			parent_locals1[2] = edvJSData;
			var parent_parent1 = parent1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Script edvarvalue: returns the Value of the variable found through edvServer.edvar, with
		/// the same slot read and write-back as the other helpers.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object __this, VsaEngine v, string varName) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parent_locals = ((StackFrame)parent).localVars;
			var edvClient = (Client)parent_locals[0];
			var edvJSData = (EDVJSData)parent_locals[2];
			var parent_parent = parent.GetParent();
			Object return_value;
			return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
			var parent1 = v.ScriptObjectStackTop().GetParent();
			var parent_locals1 = ((StackFrame)parent1).localVars;
			parent_locals1[0] = edvClient;
			parent_locals1[2] = edvJSData;
			var parent_parent1 = parent1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Script edvarvalueserialized: returns the variable's ValueSerialized unless its runtime
		/// type is an array, in which case it returns DBNull.Value, which script code sees as null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object __this, VsaEngine v, string varName) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parent_locals = ((StackFrame)parent).localVars;
			var edvClient = (Client)parent_locals[0];
			var edvJSData = (EDVJSData)parent_locals[2];
			var parent_parent = parent.GetParent();
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			Object value, return_value;
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are reached through late binding, matching how the handler text
			// calls them on an untyped value.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new Object[0], false, false, v), v);
			return_value = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			var parent1 = v.ScriptObjectStackTop().GetParent();
			var parent_locals1 = ((StackFrame)parent1).localVars;
			parent_locals1[0] = edvClient;
			parent_locals1[2] = edvJSData;
			var parent_parent1 = parent1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Script edvarname: returns the Name of the variable, found on edvSender when one is given
		/// and through edvServer.edvar otherwise; the sender test matches edvar's.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(Object __this, VsaEngine v, string varName, Variable edvSender) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parent_locals = ((StackFrame)parent).localVars;
			var edvClient = (Client)parent_locals[0];
			var edvJSData = (EDVJSData)parent_locals[2];
			var parent_parent = parent.GetParent();
			string return_value;
			return_value = (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) ? ((string)(edvSender[varName].Name)) : ((string)(edvServer.edvar(varName, edvClient, edvJSData).Name));
			var parent1 = v.ScriptObjectStackTop().GetParent();
			var parent_locals1 = ((StackFrame)parent1).localVars;
			parent_locals1[0] = edvClient;
			parent_locals1[2] = edvJSData;
			var parent_parent1 = parent1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Script edvnew: builds a variable with Variable.FromModel and, when newName is given,
		/// clones it under that name through the client. It uses only slot 0, since it never needs
		/// the script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvnew(Object __this, VsaEngine v, Object source, string newName) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parent_locals = ((StackFrame)parent).localVars;
			var edvClient = (Client)parent_locals[0];
			var parent_parent = parent.GetParent();
			IVariable return_value;
			// Reference check on the string: only a null name skips the clone; an empty name still
			// goes to Clone.
			if ((Object)newName == null)
				return_value = Variable.FromModel(source);
			else
				return_value = edvClient.Clone((IVariable)Variable.FromModel(source), newName);
			var parent1 = v.ScriptObjectStackTop().GetParent();
			var parent_locals1 = ((StackFrame)parent1).localVars;
			parent_locals1[0] = edvClient;
			var parent_parent1 = parent1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Script edvcode: runs edvServer.edvcode on pvar, reusing the caller's script data when
		/// args is null and wrapping args in a new EDVJSData otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object __this, VsaEngine v, Object pvar, Object args) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parent_locals = ((StackFrame)parent).localVars;
			var edvClient = (Client)parent_locals[0];
			var edvJSData = (EDVJSData)parent_locals[2];
			var parent_parent = parent.GetParent();
			Object return_value;
			return_value = edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
			var parent1 = v.ScriptObjectStackTop().GetParent();
			var parent_locals1 = ((StackFrame)parent1).localVars;
			parent_locals1[0] = edvClient;
			parent_locals1[2] = edvJSData;
			var parent_parent1 = parent1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Script edvDebugPause: loops while EDVDebug.Pause returns text to evaluate. Each
		/// evaluation's result, or "Error : " plus the exception message, becomes localValues for
		/// the next Pause call, and the loop ends when Pause returns null. The method has its own
		/// seven-slot frame (line, localValues, thisObject, toEval, msg, return value, edvJSData).
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object __this, VsaEngine v, int line, Object localValues, Object thisObject) {
			Object msg = null, return_value = null;
			var parent = v.ScriptObjectStackTop().GetParent();
			string toEval;
			var edvJSData = (EDVJSData)((StackFrame)parent).localVars[2];
			var parent_parent = parent.GetParent();
			// The debug id falls back to 0 when the script data is absent, and the reported this
			// object falls back to __this when thisObject is null or undefined.
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : __this)) != null) {
				try {
					// Before each evaluation, the current values are copied into the parent's slot
					// 2 and into this method's own slots, so the evaluated text can read them by
					// name.
					var parent1 = v.ScriptObjectStackTop().GetParent();
					var parent_locals1 = ((StackFrame)parent1).localVars;
					parent_locals1[2] = edvJSData;
					var parent_parent1 = parent1.GetParent();
					var localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = return_value;
					localVars[6] = edvJSData;
					// Evaluates the text inside the current engine scope, so it can read and
					// assign the locals stored just above.
					var evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// The evaluated text may have assigned these variables, so the C# copies are
					// reloaded from the frames before the loop continues.
					var parent_3 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDVJSData)((StackFrame)parent_3).localVars[2];
					var parent_parent_3 = parent_3.GetParent();
					var localVars1 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars1[0], System.TypeCode.Int32, false)));
					localValues = localVars1[1];
					thisObject = localVars1[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars1[3], true);
					msg = localVars1[4];
					return_value = localVars1[5];
					edvJSData = (EDVJSData)localVars1[6];
					// The evaluation result replaces whatever localValues was reloaded from the
					// frame, so the result is what Pause receives next.
					localValues = evalResult;
				}
				catch (Exception ex) {
					// Converts the .NET exception into its JScript value so its text can be sent
					// back to Pause instead of ending the loop.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, final values go back into the parent's slot 2 and this method's
			// frame, so callers reading those slots see the state left by the last evaluation.
			var parent2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent2).localVars[2] = edvJSData;
			var parent_parent2 = parent2.GetParent();
			var localVars2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			localVars2[0] = line;
			localVars2[1] = localValues;
			localVars2[2] = thisObject;
			localVars2[3] = toEval;
			localVars2[4] = msg;
			localVars2[5] = return_value;
			localVars2[6] = edvJSData;
		}
	}
}
