/*
 * Runs a change handler for the server variable
 * `.{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW`. When that variable is changing
 * and its value is truthy, the handler sets `ROW.ID` and `ROW.TITRE` to empty strings.
 * `ValueFromScript` pushes a JScript stack frame with fifteen slots and declares helper script
 * functions bound to the static methods below. It then keeps a `locals` array in the same slot
 * order and runs each variable lookup through `CallInFrame`. `CallInFrame` copies `locals` into
 * the frame before every call and copies selected slots back afterwards. The nested helpers read
 * `edvClient` and `edvJSData` from slots 0 and 2 of a parent frame and write them back before
 * returning. The frame is popped in a `finally` block, and the result is whatever ends up in slot
 * 14.
 */
using System;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Handler attached to one server `Variable` through `base.me` and that variable's `jscObject`
	/// back-reference.
	/// </summary>
	[Serializable] public class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING : JSCVariable {
		//-----------------------------------
		// Source déclarée à l'exécution
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016655887e+21;
		/// <summary>
		/// Assigned once by the static constructor and not read anywhere in this class.
		/// </summary>
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once per AppDomain before the type is first used, and only stores the two static
		/// values.
		/// </summary>
		static __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING () {
			// The script tests `Changing`, then `Value`, of `NEWROW` with `&&`, so `Value` is read
			// only when `Changing` is truthy; the two assignments inside then run in order, `ID`
			// first and `TITRE` second.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID\").Value = \"\";\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.TITRE\").Value =\"\";\r\n}\r\n";
			_edvjsc_line = 35936;
			 }

		/// <summary>
		/// When `v` is null, the early return leaves `jscObject` unset, because JScript loose
		/// equality treats null and `DBNull.Value` alike. Otherwise the variable gets a reference
		/// back to this handler.
		/// </summary>
		public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			base.me = v;
			if (Microsoft.JScript.Equality.JScriptEquals(base.me, System.DBNull.Value)) return;
			base.me.jscObject = this;
		}

		/// <summary>
		/// The `HasStackFrame` attribute matches the explicit frame push below. Every helper and
		/// the condition logic in this method read and write that frame's slots by index.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from this object itself and is passed to every conversion,
			// late-bound call and frame operation in the method.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot order defines the frame layout that everything else depends on. Slot 0 is the
			// client, 1 the sender, 2 the JS data, 3–11 the helper functions, 12 `session`, 13
			// `arguments` and 14 the return value. `StoreLocals`, `CallInFrame` and the static
			// helpers all use these indices. The push happens before the `try`, so only a frame
			// that was actually pushed gets popped.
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
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)
			}, engine);
			// Declared outside the `try` so the final `return` can read it. If anything throws
			// before the array is built, the exception propagates and that `return` is never
			// reached.
			object[] locals = null;
			try
			{
			// Each declaration builds a `ScriptFunction` bound to the same-named static method of
			// this class, with the script text and the function's own local-slot list. For
			// example, `edvcodelinked` reads variable `pvarlink`; if its value is `.A` and
			// `psubvar` is `.B`, it runs `edvcode` on `.A.B`.
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// `edvar` is the only helper this method calls itself, through `CallInFrame`. The
			// other helpers are only stored in frame slots 3–11.
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "edvar", new String[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// Two-step lookup: the value of the first variable, turned into a string, is used as
			// the name of the variable actually returned.
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new String[] {
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// Returns only the `Value` of the named variable, not the variable itself.
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new String[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			// Returns the `ValueSerialized` of the variable, but returns null when that value is
			// an array.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			// Returns the `Name`, taken through the sender's indexer when a sender is given,
			// otherwise from the server lookup.
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "edvarname", new String[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			// This local-slot list has no `edvJSData` entry, so the matching static `edvnew`
			// touches only slot 0 of its parent frame.
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "edvnew", new String[] {
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			// When `args` is undefined, the current `edvJSData` is reused; otherwise a new
			// `EDVJSData` is built from `args` for that one call.
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "edvcode", new String[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			// This is the only declaration passing `true` as its first flag, matching the
			// `HasStackFrame` attribute on the static `edvDebugPause`, which reads and writes its
			// own frame's `localVars`.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:486", typeof(object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			// One late-binding object per property access in the script. `Value_1` and `Value_2`
			// are separate objects because each is bound to a different variable before
			// `SetValue`.
			Microsoft.JScript.LateBinding Changing = new Microsoft.JScript.LateBinding("Changing");
			Microsoft.JScript.LateBinding Value = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding Value_1 = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding Value_2 = new Microsoft.JScript.LateBinding("Value");
			// Falls back to null when there is no client, so reading `jsObject` is skipped in that
			// case.
			object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))?(object)edvClient.jsObject:null;
			// Same fallback for `edvJSData`: `arguments` is null when there is no JS data.
			object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))?(object)edvJSData.Arguments:null;
			// The element order must match the `JSLocalField` indices declared in the push above.
			// Slot 14 starts as null, which is the return value unless the frame slot changes
			// during a call.
			locals = new object[] {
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
				null
			};
				// Looks up `NEWROW` and reads `Changing` through late binding. The `ToBoolean`
				// call applies JScript truthiness, so a missing or non-boolean value is converted
				// rather than rejected.
				Changing.obj=Microsoft.JScript.Convert.ToObject(CallInFrame(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW", locals), engine);
				if (Microsoft.JScript.Convert.ToBoolean(Changing.GetNonMissingValue(),true))
				{
				// A second, separate lookup of the same variable, done only when `Changing` was
				// truthy; this mirrors the short-circuit of `&&` in the script.
				Value.obj=Microsoft.JScript.Convert.ToObject(CallInFrame(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW", locals), engine);
					if (Microsoft.JScript.Convert.ToBoolean(Value.GetNonMissingValue(),true))
					{
					// `ID` is cleared before `TITRE`. If the `ID` lookup or `SetValue` throws,
					// `TITRE` is left untouched and the `finally` block still pops the frame.
					Value_1.obj=Microsoft.JScript.Convert.ToObject(CallInFrame(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID", locals), engine);
					Value_1.SetValue("");
					Value_2.obj=Microsoft.JScript.Convert.ToObject(CallInFrame(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.TITRE", locals), engine);
					Value_2.SetValue("");
					}
				}
			// Final copy of `locals` into the frame, so the frame holds the slot values as they
			// stood when the condition finished.
			StoreLocals(engine, locals);
			}
			finally
			{
				// Balances the push made before the `try`, including when a lookup or `SetValue`
				// throws.
				engine.PopScriptObject();
			}
			// This method never assigns slot 14 itself. The value comes from the last copy-back in
			// `CallInFrame`, which read it from `frame[14]`.
			return locals[14];
		}

		/// <summary>
		/// Copies every element of `locals` into the top frame's `localVars`. The top of the script
		/// object stack must be the `StackFrame` pushed in `ValueFromScript`, with at least as many
		/// slots as `locals` has elements.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
		{
			// The cast throws `InvalidCastException` if the top script object is not a
			// `StackFrame`.
			object[] frame = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
			Array.Copy(locals, frame, locals.Length);
		}

		/// <summary>
		/// Synchronises the frame before and after a single helper call. Only `varName` is passed,
		/// so the helper's second parameter gets no argument from here.
		/// </summary>
		private static object CallInFrame(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, String varName, object[] locals)
		{
			// Without this copy, a helper would read stale client and JS data from slots 0 and 2
			// of the frame.
			StoreLocals(engine, locals);
			// The `this` value for the call is the default this-object of the current top
			// activation object.
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { varName }, false, false, engine);
			// Helpers write slots 0 and 2 back into their parent frame, so the copy-back picks up
			// those values along with slots 1, 12, 13 and 14. Slots 3–11 are not copied back.
			object[] frame = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
			// These typed casts throw `InvalidCastException` if script code left a value of
			// another type in slots 0–2.
			locals[0] = (EDV.EDVServer.Client)frame[0];
			locals[1] = (EDV.EDVServer.Variable)frame[1];
			locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
			locals[12] = frame[12];
			locals[13] = frame[13];
			locals[14] = frame[14];
			return result;
		}

		/// <summary>
		/// The `HasThisObject`, `IsNested` and `HasEngine` attributes make the runtime pass `this`
		/// and the engine `v` ahead of the script parameters.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
		// Takes client and JS data from slots 0 and 2 of the parent of the engine's top scope
		// object, which must be a `StackFrame` laid out as in `ValueFromScript`.
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		object[] parentVars = ((Microsoft.JScript.StackFrame) _parent0).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
		Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
		object objectValue;
			// The linked variable's `Value` is wrapped as an object so that `ToString` can be
			// called on it through late binding.
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// The linked name is the string form of that value with `psubvar` appended; the
			// combined string names the code to run.
			objectValue = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(ToString.Call(new object[] {
			}, false, false, v), true), psubvar), edvClient, edvJSData);
		// Writes back the values read at entry, so any change to slots 0 and 2 made during the
		// `edvcode` call is replaced.
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
		object[] outerVars = ((Microsoft.JScript.StackFrame) _parent1).localVars;
			outerVars[0] = edvClient;
			outerVars[2] = edvJSData;
		return objectValue;
		}

		/// <summary>
		/// Same frame read and write-back pattern as `edvcodelinked`. The result depends on whether
		/// a sender variable was given.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		object[] parentVars = ((Microsoft.JScript.StackFrame) _parent0).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
		EDV.EDVInterfaces.IVariable objectValue;
			// With a sender, the name is resolved through the sender's own indexer and the server
			// lookup is not used.
			if (edvSender != null)
			{
			objectValue=edvSender[varName];
			}
			else
			{
				// Without a sender, the server resolves the name using the client and JS data
				// taken from the parent frame.
				objectValue=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
		object[] outerVars = ((Microsoft.JScript.StackFrame) _parent1).localVars;
			outerVars[0] = edvClient;
			outerVars[2] = edvJSData;
		return objectValue;
		}

		/// <summary>
		/// Two lookups: if variable `L` holds `.X.Y`, the variable named `.X.Y` is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		object[] parentVars = ((Microsoft.JScript.StackFrame) _parent0).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
		// The first variable's `Value` is turned into a string through a late-bound `ToString`, so
		// any value type can serve as the link.
		Microsoft.JScript.LateBinding ToString_1 = new Microsoft.JScript.LateBinding("ToString");
		EDV.EDVInterfaces.IVariable objectValue;
			ToString_1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			objectValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString_1.Call(new object[] {
			}, false, false, v), true), edvClient, edvJSData);
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
		object[] outerVars = ((Microsoft.JScript.StackFrame) _parent1).localVars;
			outerVars[0] = edvClient;
			outerVars[2] = edvJSData;
		return objectValue;
		}

		/// <summary>
		/// Returns only the `Value` of the looked-up variable, so script code gets the data without
		/// the variable object.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		object[] parentVars = ((Microsoft.JScript.StackFrame) _parent0).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
		object objectValue;
			objectValue=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
		object[] outerVars = ((Microsoft.JScript.StackFrame) _parent1).localVars;
			outerVars[0] = edvClient;
			outerVars[2] = edvJSData;
		return objectValue;
		}

		/// <summary>
		/// Returns `DBNull.Value`, which is JScript null, when the serialized value is an array;
		/// otherwise it returns the value unchanged. For example, an `object[]` yields null and a
		/// string yields the string.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		object[] parentVars = ((Microsoft.JScript.StackFrame) _parent0).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
		// `GetType` and then `IsArray` are evaluated through late binding on the serialized value.
		Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		object objectValue;
			GetType.obj = Microsoft.JScript.Convert.ToObject(value,v);
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[] {
			}, false, false, v),v);
			if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(),true))
				objectValue = System.DBNull.Value;
			else
				objectValue = value;
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
		object[] outerVars = ((Microsoft.JScript.StackFrame) _parent1).localVars;
			outerVars[0] = edvClient;
			outerVars[2] = edvJSData;
		return objectValue;
		}

		/// <summary>
		/// Returns a variable's `Name`, with the same sender-or-server choice as `edvar`.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		object[] parentVars = ((Microsoft.JScript.StackFrame) _parent0).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
		String objectValue;
			if (edvSender != null)
			{
			objectValue=edvSender[varName].Name;
			}
			else
			{
				objectValue=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
		object[] outerVars = ((Microsoft.JScript.StackFrame) _parent1).localVars;
			outerVars[0] = edvClient;
			outerVars[2] = edvJSData;
		return objectValue;
		}

		/// <summary>
		/// Builds a variable from `source`. When `newName` is null, the variable from `FromModel`
		/// is returned as it is; otherwise the client clones it under `newName`.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, String newName)
		{
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		// Only slot 0 is read and written back here, because this function's declaration lists no
		// JS data slot.
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame) _parent0).localVars[0];
		EDV.EDVInterfaces.IVariable objectValue;
			if ((newName == null))
			{
			objectValue=EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				objectValue=edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))),newName);
			}
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) _parent1).localVars[0]=edvClient;
		return objectValue;
		}

		/// <summary>
		/// A non-null `args` creates a fresh `EDVJSData` for this call only. The frame's own
		/// `edvJSData` is left as it was and is written back unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		object[] parentVars = ((Microsoft.JScript.StackFrame) _parent0).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
		object objectValue;
			objectValue=EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null)?new EDV.EDVServer.EDVJSData(args):edvJSData);
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
		object[] outerVars = ((Microsoft.JScript.StackFrame) _parent1).localVars;
			outerVars[0] = edvClient;
			outerVars[2] = edvJSData;
		return objectValue;
		}

		/// <summary>
		/// Debug loop. `EDVDebug.Pause` returns a string to evaluate, or null to stop. Each result,
		/// or an error text, becomes `localValues` for the next pause.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject)
		{
		Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
		String toEval;
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame) _parent0).localVars[2]);
		object msg_486_ = null;
		object returnValue = null;
		object[] localVars;
		// Debug id 0 is used when there is no JS data. When `thisObject` is null or undefined, the
		// function's own `@this` is passed instead.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))?edvJSData.edvDebugId:0, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)))?thisObject:@this)) != null)
		{
		try
		{
			// Before evaluating, the parent's slot 2 and all seven of this frame's slots are
			// refreshed, so the evaluated code sees current values.
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) _parent1).localVars[2]=edvJSData;
				localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				localVars[0]=line;
				localVars[1]=localValues;
				localVars[2]=thisObject;
				localVars[3]=toEval;
				localVars[4]=msg_486_;
				localVars[5]=returnValue;
				localVars[6]=edvJSData;
			// The string is evaluated in engine `v`, so it runs against the frames currently on
			// the engine's stack.
			object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval,v);
			// Evaluated code may have assigned these locals, so they are all read back from the
			// frames.
			Microsoft.JScript.ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
			edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame) _parent2).localVars[2]);
				localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				line=(int)Microsoft.JScript.Convert.Coerce2(localVars[0],TypeCode.Int32,false);
				localValues=localVars[1];
				thisObject=localVars[2];
				toEval=Microsoft.JScript.Convert.ToString(localVars[3],true);
				msg_486_=localVars[4];
				returnValue=localVars[5];
				edvJSData=((EDV.EDVServer.EDVJSData)localVars[6]);
			// The evaluated result then overwrites `localValues`, so an assignment to
			// `localValues` made inside the evaluated code does not survive.
			localValues=evaluated;
		}
		catch (Exception msg_486__1)
		{
			// The exception becomes a JScript value. Its string form is prefixed with `Error : `
			// and sent to the next `Pause` call instead of a result.
			msg_486_=Microsoft.JScript.Try.JScriptExceptionValue(msg_486__1,v);
			localValues=("Error : " + Microsoft.JScript.Convert.ToString(msg_486_,true));
		}
		}
		// After the loop ends, the same slot values are written back once more so the frames match
		// the final local values.
		Microsoft.JScript.ScriptObject _parent3 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) _parent3).localVars[2]=edvJSData;
			localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			localVars[0]=line;
			localVars[1]=localValues;
			localVars[2]=thisObject;
			localVars[3]=toEval;
			localVars[4]=msg_486_;
			localVars[5]=returnValue;
			localVars[6]=edvJSData;
		}
	}
}
