/*
 * Runs a handler for a change of the `.{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERTANDSAVE`
 * variable. When that variable is changing and its value is true, it reads the current row id,
 * stores a message in `edvInfo`, and sets INSERT, OPEN, ROW.ID and SEARCH in that order.
 * `ValueFromScript` pushes a 16-slot JScript stack frame and builds helper script functions. It
 * then drives each variable access through `CallEdvar`, which copies the local `frameValues` array
 * into the frame before each `edvar` call and copies it back afterwards. The static helper methods
 * run as nested functions of that frame: they read the client from slot 0 and the data object from
 * slot 2 of their parent frame, and write them back before returning.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Handler class for the `INSERTANDSAVE` change. The constructor links an instance to one
	/// `Variable`, and the engine then calls `ValueFromScript` with the client, sender and call
	/// data.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Holds the JScript text of the handler as a string, assigned once by the static
		/// constructor. `ValueFromScript` carries out the same steps in C#, and this class never
		/// evaluates the string itself.
		/// </summary>
		public static object _edvjsc_source; // object(System.String)
		public static int _edvjsc_line; // int
		public const double _edvjsc_time = 1.833186701665841E+21;
		
		/// <summary>
		/// Runs once, before the first use of the class, to fill the two static fields.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING()
		{
			// The script reads ROW.ID into `lKey` before writing INSERT and OPEN, then writes
			// `lKey` back to ROW.ID, so the key seen at entry is the one left in place when SEARCH
			// is set.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value;\r\n\tedvInfo = edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERTANDSAVE.ONCHANGING\").Name + \" - Row Id = \" + lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
			_edvjsc_line = 22602;
		}
		
		/// <summary>
		/// Has no body; the constructor calls it before touching any other state.
		/// </summary>
		private void InitializeMembers()
		{
		}
		
		/// <summary>
		/// Binds a handler instance to its server variable so the variable can reach this object
		/// through `jscObject`.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable variable, Client edvClient)
		{
			this.InitializeMembers();
			// The assignment to `me` happens inside the test, so `me` is set even on the early
			// return. When JScript equality finds the variable equal to `DBNull.Value`, the
			// JScript null, the back-link is skipped.
			if (Equality.JScriptEquals(this.me = variable, DBNull.Value))
				return ;
			// Points the variable at this handler; this is the only place the link is made.
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Executes the handler body for one call. The frame pushed here has 16 named slots whose
		/// indexes match `frameValues`: 0 client, 1 sender, 2 call data, 3 to 11 the helper
		/// functions, 12 session, 13 arguments, 14 `lKey`, 15 return value. The nested helpers
		/// depend on slots 0 and 2 holding the client and the data object.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData)
		{
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("lKey", typeof(string).TypeHandle, 14), new JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Local copy of the frame's `localVars`. Its length of 16 must stay equal to the
			// number of fields declared in the pushed frame, because `StoreFrameValues` copies all
			// 16 entries across.
			object[] frameValues = new object[16];
			// The `finally` pops the pushed frame even when a variable access throws, so the
			// engine's scope stack is left as it was found.
			try
			{
				// Each declaration creates a script function whose body is the static method named
				// in the third argument; the string is that function's JScript text.
				// `edvcodelinked` reads the variable named by `pvarlink`, turns its value into a
				// string, appends `psubvar`, and runs the code of the resulting name. For example,
				// a value "A.B" with `psubvar` ".X" runs the code named "A.B.X".
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// `edvar` is the only helper the handler body calls; `CallEdvar` finds it in slot
				// 4. When a sender is given, the name is looked up on the sender; otherwise it is
				// resolved through `edvServer` with this call's client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// `edvarlinked` makes a two-step lookup: the value of one variable is taken as the
				// name of the variable to return.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// `edvarvalueserialized` returns the serialized value, or null when that value is
				// an array.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Without `newName`, `edvnew` returns the variable built from the model. With a
				// name, it returns a clone made by the client under that name.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// `edvcode` reuses the current call data when `args` is undefined; otherwise it
				// wraps `args` in a new `EDVJSData`.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// `edvDebugPause` is declared with its own stack frame (the `true` flag), which it
				// needs to hold its seven locals while evaluating debugger input.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:306", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// `session` and `arguments` fall back to null when the client or call data is the
				// JScript null, so no member is read from a missing object.
				object session = (!Equality.JScriptEquals(edvClient, DBNull.Value)) ? edvClient.jsObject : null;
				object arguments = (!Equality.JScriptEquals(edvJSData, DBNull.Value)) ? edvJSData.Arguments : null;
				// The values are filled in before the first `CallEdvar`, which pushes the whole
				// array into the engine frame; the helpers would otherwise find empty slots 0 and
				// 2.
				frameValues[0] = edvClient;
				frameValues[1] = edvSender;
				frameValues[2] = edvJSData;
				frameValues[3] = edvcodelinked;
				frameValues[4] = edvar;
				frameValues[5] = edvarlinked;
				frameValues[6] = edvarvalue;
				frameValues[7] = edvarvalueserialized;
				frameValues[8] = edvarname;
				frameValues[9] = edvnew;
				frameValues[10] = edvcode;
				frameValues[11] = edvDebugPause;
				frameValues[12] = session;
				frameValues[13] = arguments;
				// The nested ifs act like the script's `&&`. `Value` is read only when `Changing`
				// is true, and `Convert.ToBoolean` applies JScript truthiness, so a value of 0, ""
				// or null counts as false.
				if (Convert.ToBoolean(this.CallEdvar(frameValues, new LateBinding("Changing"), ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERTANDSAVE").GetNonMissingValue(), true))
				{
					if (Convert.ToBoolean(this.CallEdvar(frameValues, new LateBinding("Value"), ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERTANDSAVE").GetNonMissingValue(), true))
					{
						// The row id is read, as a string, before the INSERT and OPEN writes, so
						// that the same key can be written back after them whatever those writes
						// do to ROW.ID.
						frameValues[14] = Convert.ToString(this.CallEdvar(frameValues, new LateBinding("Value"), ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID").GetNonMissingValue(), true);
						// Sets the shared static `edvInfo` on `JSCVariable`. For example, a
						// handler variable named "H" and a key "42" give "H - Row Id = 42".
						JSCVariable.edvInfo = string.Concat(Convert.ToString(this.CallEdvar(frameValues, new LateBinding("Name"), ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERTANDSAVE.ONCHANGING").GetNonMissingValue(), true), " - Row Id = ", Convert.ToString(frameValues[14], true));
						// Each `CallEdvar` returns a binding on the `Value` member of the named
						// variable, and `SetValue` assigns through it. The writes run in the order
						// INSERT, OPEN, ROW.ID, SEARCH.
						this.CallEdvar(frameValues, new LateBinding("Value"), ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.INSERT").SetValue(true);
						this.CallEdvar(frameValues, new LateBinding("Value"), ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN").SetValue(true);
						// Restores the key read on entry, after INSERT and OPEN and before SEARCH.
						this.CallEdvar(frameValues, new LateBinding("Value"), ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID").SetValue(frameValues[14]);
						// SEARCH is set last, when the row id already holds the saved key.
						this.CallEdvar(frameValues, new LateBinding("Value"), ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH").SetValue(true);
					}
				}
				// Pushes the final local values into the engine frame before the `finally` pops
				// it.
				this.StoreFrameValues(frameValues);
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Slot 15 is assigned only when `CallEdvar` copies back the frame's return-value slot;
			// the handler body never sets it.
			return frameValues[15];
		}
		
		/// <summary>
		/// Copies all of `frameValues` into the `localVars` of the frame on top of the engine's
		/// scope stack. It must run while the frame pushed by `ValueFromScript` is on top, or it
		/// writes into the wrong scope.
		/// </summary>
		private void StoreFrameValues(object[] frameValues)
		{
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			object[] localVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			Array.Copy(frameValues, localVars, frameValues.Length);
		}
		
		/// <summary>
		/// Looks up one variable by name through the `edvar` script function and binds the result
		/// to `binding`, so the caller can read or set the member named in the binding. The array
		/// is synced into the frame first and read back afterwards, so any slot changed by the
		/// called code is seen by the next step.
		/// </summary>
		private LateBinding CallEdvar(object[] frameValues, LateBinding binding, string varName)
		{
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			this.StoreFrameValues(frameValues);
			// Only `varName` is passed, so `edvSender` is left undefined and `edvar` resolves the
			// name through `edvServer` rather than through a sender.
			object result = LateBinding.CallValue(((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), frameValues[4], new object[]{varName}, false, false, engine);
			object[] localVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			// Slots 3 to 11 are not copied back; the helper functions built at entry stay in use
			// for the whole call.
			frameValues[0] = (EDV.EDVServer.Client)localVars[0];
			frameValues[1] = (EDV.EDVServer.Variable)localVars[1];
			frameValues[2] = (EDV.EDVServer.EDVJSData)localVars[2];
			frameValues[12] = localVars[12];
			frameValues[13] = localVars[13];
			// Slot 14 is coerced back to a string, matching the declared type of `lKey`.
			frameValues[14] = Convert.ToString(localVars[14], true);
			frameValues[15] = localVars[15];
			// `Convert.ToObject` gives the late binding a JScript object to resolve `Value`,
			// `Changing` or `Name` against.
			binding.obj = Convert.ToObject(result, engine);
			return binding;
		}
		
		/// <summary>
		/// Nested helper for `edvcodelinked`. The top of the scope stack is this call's activation,
		/// and its parent is the `ValueFromScript` frame, so slots 0 and 2 of that parent give the
		/// client and the data object.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)(object)parent).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			// `ToString` is reached through late binding, so any value type works. For example, a
			// linked value 12 with `psubvar` "/A" runs the code named "12/A".
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, jsData).Value, engine);
			result = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[]{}, false, false, engine), true) + psubvar, client, jsData);
			// Writes the client and data back into the enclosing frame, following the same pattern
			// as every other nested helper, so the caller's later reads of slots 0 and 2 see the
			// values used here.
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)(object)outer).localVars;
			outerVars[0] = client;
			outerVars[2] = jsData;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper for `edvar`. JScript equality with null is true for both null and
		/// undefined, so a call without a sender takes the `edvServer` path.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)(object)parent).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parent.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
			{
				// Looks the name up through the sender's indexer, without using the client or the
				// call data.
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, client, jsData);
			}
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)(object)outer).localVars;
			outerVars[0] = client;
			outerVars[2] = jsData;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper for `edvarlinked`. For example, if variable "LINK" holds "A.B", the
		/// variable named "A.B" is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)(object)parent).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, client, jsData).Value, engine);
			result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[]{}, false, false, engine), true), client, jsData);
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)(object)outer).localVars;
			outerVars[0] = client;
			outerVars[2] = jsData;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper for `edvarvalue`; returns the `Value` of the named variable as it is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)(object)parent).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parent.GetParent();
			result = edvServer.edvar(varName, client, jsData).Value;
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)(object)outer).localVars;
			outerVars[0] = client;
			outerVars[2] = jsData;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper for `edvarvalueserialized`. `GetType` and `IsArray` are called through
		/// late binding on the serialized value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)(object)parent).localVars;
			object value;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parent.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value, engine);
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, engine), engine);
			// For an array value, `DBNull.Value`, the JScript null, is returned in place of the
			// array; any other value is returned unchanged.
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = DBNull.Value;
			else
				result = value;
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)(object)outer).localVars;
			outerVars[0] = client;
			outerVars[2] = jsData;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper for `edvarname`; it follows the same sender-or-server choice as `Edvar`
		/// but returns only the `Name`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)(object)parent).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parent.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, client, jsData).Name;
			}
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)(object)outer).localVars;
			outerVars[0] = client;
			outerVars[2] = jsData;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper for `edvnew`. It uses only slot 0 (the client) of the enclosing frame,
		/// because it needs no call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((StackFrame)(object)parent).localVars[0];
			parent.GetParent();
			// A `newName` left undefined arrives here as null, which selects the plain model
			// result with no clone.
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)outer).localVars[0] = client;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper for `edvcode`. A non-null `args` gets a fresh `EDVJSData`; otherwise the
		/// caller's data object is passed on to the called code.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)(object)parent).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parent.GetParent();
			result = edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)(object)outer).localVars;
			outerVars[0] = client;
			outerVars[2] = jsData;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// Nested helper for `edvDebugPause`. It repeatedly hands the debug id, line, local values
		/// and this-object to `EDVDebug.Pause`. Each non-null string returned is evaluated, and its
		/// result, or "Error : " plus the message, becomes the `localValues` sent with the next
		/// `Pause`. The loop ends when `Pause` returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((StackFrame)(object)parent).localVars[2];
			parent.GetParent();
			// The debug id is 0 when the call data is the JScript null. When `thisObject` is null
			// or `DBNull`, `@this` is passed in its place.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(jsData, DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, the locals are written into this function's frame and the
					// data object into the parent frame, so the evaluated text can read and change
					// them by name.
					ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
					((StackFrame)(object)outer).localVars[2] = jsData;
					outer.GetParent();
					object[] localVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = message;
					localVars[5] = returnValue;
					localVars[6] = jsData;
					// The evaluation runs in the engine's current scope, which is this function's
					// frame.
					object evaluated = Eval.JScriptEvaluate(toEval, engine);
					ScriptObject restoredOuter = engine.ScriptObjectStackTop().GetParent();
					// The locals are read back after evaluation, so an evaluated assignment to
					// `line`, `thisObject` or `jsData` carries into the next loop pass.
					jsData = (EDV.EDVServer.EDVJSData)((StackFrame)(object)restoredOuter).localVars[2];
					restoredOuter.GetParent();
					object[] restoredVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(restoredVars[0], TypeCode.Int32, false);
					localValues = restoredVars[1];
					thisObject = restoredVars[2];
					toEval = Convert.ToString(restoredVars[3], true);
					message = restoredVars[4];
					returnValue = restoredVars[5];
					jsData = (EDV.EDVServer.EDVJSData)restoredVars[6];
					// The result of the evaluation replaces `localValues` after the read-back, so
					// it overrides any assignment the evaluated text made to `localValues`.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failing evaluation does not end the loop; the error text is sent to the
					// next `Pause` as `localValues`.
					message = Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + (Convert.ToString(message, true));
				}
			}
			// After the loop, the final locals and data object are written back into the frames,
			// as in the other helpers.
			ScriptObject finalOuter = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)finalOuter).localVars[2] = jsData;
			finalOuter.GetParent();
			object[] finalVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = message;
			finalVars[5] = returnValue;
			finalVars[6] = jsData;
		}
	}
}
