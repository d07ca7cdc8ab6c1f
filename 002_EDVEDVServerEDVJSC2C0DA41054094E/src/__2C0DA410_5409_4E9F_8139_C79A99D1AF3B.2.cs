/*
 * Runs a fixed handler when the .{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERTANDSAVE variable
 * is changing to a truthy value. The handler saves the current ROW.ID value, sets INSERT and OPEN,
 * writes the saved id back to ROW.ID and then sets SEARCH. ValueFromScript pushes a script stack
 * frame and creates helper script functions bound to the static Edv* methods. It stores those
 * helpers, the client, the sender and the data in numbered frame slots, runs the handler through
 * them, and pops the frame in a finally block. The static helpers read the client and data from
 * slots 0 and 2 of the frame beneath the engine's top scope, so every one of them depends on the
 * slot layout declared in ValueFromScript.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;

	using Microsoft.JScript;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;

	/// <summary>
	/// One instance is attached to a server variable through the constructor. ValueFromScript
	/// overrides the JSCVariable member and carries the handler's logic, performing the same steps
	/// as the text held in _edvjsc_source.
	/// </summary>
	[Serializable] public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable {
		#region edv internal
		/// <summary>
		/// Holds the handler's script text as one string with CRLF line breaks. It is set once by
		/// the static constructor and never changed by this class.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016658751E+21;
		public static int _edvjsc_line;
		#endregion
		#region edvopens

		/// <summary>
		/// Runs once, before the class is first used, so the source text and line value are in
		/// place before any instance exists.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING(){
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value;\r\n\tedvInfo = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERTANDSAVE.ONCHANGING\").Name + \" - Row Id = \" + lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
			_edvjsc_line = 20374;
		}

		/// <summary>
		/// Stores v in me first, because the assignment sits inside the comparison, so me holds v
		/// even on the early return. The early return happens when v loosely equals DBNull.Value
		/// under JScript equality. Otherwise v's jscObject is pointed back at this instance, so the
		/// variable and its handler reference each other.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			if(Equality.JScriptEquals(me = v, DBNull.Value))
				return;
			me.jscObject = this;
		}
		#endregion
		#region Functions

			#region ValueFromScript
		/// <summary>
		/// The attribute marks this method as having its own script stack frame, which the push
		/// below creates and the finally block removes.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Pushes a frame with 16 numbered locals. These indices must match the frameVars
			// writes below. They must also match the slot 0 (edvClient) and slot 2 (edvJSData)
			// reads in the static helpers, which find this frame as the parent of the engine's top
			// scope. Reordering the list would make the helpers cast the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,
				new JSLocalField[] {
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
					new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
					new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
					new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
					new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
					new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
					new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
					new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
					new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
					new JSLocalField("session", typeof(Object).TypeHandle, 12),
					new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
					new JSLocalField("lKey", typeof(String).TypeHandle, 14),
					new JSLocalField("return value", typeof(Object).TypeHandle, 15)
			}, ((INeedEngine)this).GetEngine());
			// Declared outside the try so the value survives the finally block and can be returned
			// after the frame is popped.
			Object returnValue = null;
			// Everything after the push is inside this try. That way the finally pops the frame
			// even if a helper declaration or a variable access throws, which keeps the engine's
			// scope stack balanced for the next call.
			try {
			// Each declaration ties a script-visible function name to a static method of this
			// class, named by the third argument. It supplies the parameter names, the local slot
			// layout and the script text. All nine helpers are rebuilt on every call to
			// ValueFromScript.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked"  , "EdvCodeLinked"  , new String[] {"pvarlink","psubvar"},  new JSLocalField[] {
				new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			}, false , false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			// CallEdvar invokes this helper with only a name and no sender. Following its script
			// text, the lookup then goes through edvServer.edvar with this call's client and data.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar"  , "Edvar"  , new String[] {"varName","edvSender"},  new JSLocalField[] {
				new JSLocalField("varName", typeof(String).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			}, false , false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			// Bound to EdvarLinked, which resolves a variable whose name is stored as the value of
			// another variable.
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked"  , "EdvarLinked"  , new String[] {"varLinkName"},  new JSLocalField[] {
				new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
				new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
			}, false , false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue"  , "EdvarValue"  , new String[] {"varName"},  new JSLocalField[] {
				new JSLocalField("varName", typeof(String).TypeHandle, 0),
				new JSLocalField("return value", typeof(Object).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
			}, false , false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			// Bound to EdvarValueSerialized, which hands back script null instead of any
			// array-typed serialized value.
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized"  , "EdvarValueSerialized"  , new String[] {"varName"},  new JSLocalField[] {
				new JSLocalField("varName", typeof(String).TypeHandle, 0),
				new JSLocalField("value", typeof(Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			}, false , false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname"  , "EdvarName"  , new String[] {"varName","edvSender"},  new JSLocalField[] {
				new JSLocalField("varName", typeof(String).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(String).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			}, false , false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			// This helper's layout has no edvJSData slot, and EdvNew reads only the client from
			// the parent frame.
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew"  , "EdvNew"  , new String[] {"source","newName"},  new JSLocalField[] {
				new JSLocalField("source", typeof(Object).TypeHandle, 0),
				new JSLocalField("newName", typeof(String).TypeHandle, 1),
				new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			}, false , false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			// Bound to EdvCode. When no args are given it reuses this call's data; otherwise it
			// wraps the args in a new EDVJSData.
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode"  , "EdvCode"  , new String[] {"pvar","args"},  new JSLocalField[] {
				new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
				new JSLocalField("args", typeof(Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			}, false , false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			// The only helper declared with true as the first flag, matching EdvDebugPause being
			// the only static method marked HasStackFrame. Its seven slots, including the one
			// named msg:277, are the ones EdvDebugPause fills before each eval.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause"  , "EdvDebugPause"  , new String[] {"line","localValues","thisObject"},  new JSLocalField[] {
				new JSLocalField("line", typeof(int).TypeHandle, 0),
				new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
				new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
				new JSLocalField("toEval", typeof(String).TypeHandle, 3),
				new JSLocalField("msg:277", typeof(Object).TypeHandle, 4),
				new JSLocalField("return value", typeof(Object).TypeHandle, 5),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),
			}, true , false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
				, null, ((INeedEngine)this).GetEngine());
			// session and arguments fall back to null when the client or data loosely equal
			// DBNull.Value, so the frame slots are filled even when either is absent.
			Object session = Equality.JScriptEquals(edvClient, DBNull.Value) ? null : (Object)edvClient.jsObject;
			Object arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : (Object)edvJSData.Arguments;

			// The script's locals live in the stack frame so that the nested functions can reach them.
			Object[] frameVars = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			// Slots 0 and 2 are the ones every static helper reads back through the parent frame,
			// so they must be set before any helper is called.
			frameVars[0] = edvClient;
			frameVars[1] = edvSender;
			frameVars[2] = edvJSData;
			frameVars[3] = edvcodelinked;
			frameVars[4] = edvar;
			frameVars[5] = edvarlinked;
			frameVars[6] = edvarvalue;
			frameVars[7] = edvarvalueserialized;
			frameVars[8] = edvarname;
			frameVars[9] = edvnew;
			frameVars[10] = edvcode;
			frameVars[11] = edvDebugPause;
			frameVars[12] = session;
			frameVars[13] = arguments;
			// lKey starts null on every call. It gets a value only when the condition below holds.
			frameVars[14] = null;
			// The return slot stays null because the handler's script has no return statement.
			frameVars[15] = null;

			// Both tests use JScript truthiness, and C# short-circuiting means Value is read only
			// when Changing is truthy. For example, Changing true with Value 0 or an empty string
			// evaluates to false, and none of the assignments below run.
			if(Microsoft.JScript.Convert.ToBoolean(GetLateBoundMember(CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERTANDSAVE"), "Changing"), true)
				&& Microsoft.JScript.Convert.ToBoolean(GetLateBoundMember(CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERTANDSAVE"), "Value"), true))
			{
				// lKey
				frameVars[14] = Microsoft.JScript.Convert.ToString(GetLateBoundMember(CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"), "Value"), true);

				// Builds the info text from the handler variable's Name and the saved key. For
				// example, a Name of N and a ROW.ID value of 42 give "N - Row Id = 42".
				edvInfo = Microsoft.JScript.Convert.ToString(GetLateBoundMember(CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERTANDSAVE.ONCHANGING"), "Name"), true)
					+ " - Row Id = " + Microsoft.JScript.Convert.ToString(frameVars[14], true);

				// Each assignment looks its variable up again by name through edvar and sets Value
				// by late binding, so no lookup result is reused between steps.
				SetLateBoundMember(CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.INSERT"), "Value", true);

				SetLateBoundMember(CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN"), "Value", true);

				// Runs after INSERT and OPEN are set. Whatever those two assignments do to ROW.ID,
				// it ends holding the key read at the start of the handler.
				SetLateBoundMember(CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"), "Value", Microsoft.JScript.Convert.ToString(frameVars[14], true));

				// SEARCH is set last, after the key has been written back to ROW.ID.
				SetLateBoundMember(CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH"), "Value", true);
			}

			// Copies the return slot before the finally pops the frame, which makes its locals
			// unreachable through the engine.
			returnValue = frameVars[15];
			} finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
			// Returns null in every case, since nothing in the handler writes slot 15.
			return returnValue;
		}

		/// <summary>
		/// Calls the edvar script function as a plain call (neither construct nor bracket access).
		/// It passes the current activation object's default this and the single name argument. It
		/// returns whatever edvar yields, which is the IVariable from Edvar.
		/// </summary>
		private Object CallEdvar(ScriptFunction edvar, String varName) {
			return LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),
				edvar, new Object[] { varName }, false, false, ((INeedEngine)this).GetEngine());
		}

		/// <summary>
		/// Reads a member by name at run time. The target is first converted to a script object
		/// with this engine, so members of the objects edvar returns, such as Changing, Value and
		/// Name, can be reached without a compile-time type.
		/// </summary>
		private Object GetLateBoundMember(Object target, String memberName) {
			LateBinding binding = new LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ((INeedEngine)this).GetEngine());
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Writing counterpart of GetLateBoundMember. It converts the target the same way and
		/// assigns value to the named member through the same late binding.
		/// </summary>
		private void SetLateBoundMember(Object target, String memberName, Object value) {
			LateBinding binding = new LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ((INeedEngine)this).GetEngine());
			binding.SetValue(value);
		}
		#endregion
			#region __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_INSERTANDSAVE_ONCHANGING static members
		/// <summary>
		/// Reads the value of the variable named pvarlink and turns it into text with a late-bound
		/// ToString. It appends psubvar and runs edvServer.edvcode on the result with this call's
		/// client and data. For example, a link value of "A.B" with psubvar ".C" runs edvcode on
		/// "A.B.C".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object This, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
			// The parent of the engine's top scope is the ValueFromScript frame, whose slot 0
			// holds the client and slot 2 the data. The same lookup opens each static helper
			// except EdvDebugPause, which reads only slot 2.
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			object[] edvcodelinkedVars = ((Microsoft.JScript.StackFrame)edvContextParent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)edvcodelinkedVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)edvcodelinkedVars[2];
			ScriptObject edvPreviousContext = edvContextParent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			// Value is wrapped as a script object so ToString can be called late-bound whatever
			// its runtime type is.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			Object returnValue = edvServer.edvcode(
				Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes the same client and data back into the parent frame's slots before returning.
			// Each helper apart from EdvNew and EdvDebugPause ends with this same write-back of
			// both slots.
			ScriptObject edvParentOfcontext = v.ScriptObjectStackTop().GetParent();
			edvcodelinkedVars = ((Microsoft.JScript.StackFrame)edvParentOfcontext).localVars;
			edvcodelinkedVars[0] = edvClient; edvcodelinkedVars[2] = edvJSData;
			edvParentOfcontext.GetParent();
			return returnValue;
		}
		/// <summary>
		/// When a sender is given, returns the sender's child indexed by varName. Otherwise returns
		/// the server variable of that name for this call's client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Edvar(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			object[] edvarVars = ((Microsoft.JScript.StackFrame)edvContextParent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)edvarVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)edvarVars[2];
			ScriptObject edvPreviousContext = edvContextParent.GetParent();
			IVariable returnValue = edvSender != null ? edvSender[varName] : edvServer.edvar(varName, edvClient, edvJSData);
			ScriptObject edvParentOfcontext = v.ScriptObjectStackTop().GetParent();
			edvarVars = ((Microsoft.JScript.StackFrame)edvParentOfcontext).localVars;
			edvarVars[0] = edvClient; edvarVars[2] = edvJSData;
			edvParentOfcontext.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Performs a double lookup: the value of the variable named varLinkName is taken as the
		/// name of the variable to return. For example, if that value is X, the result is
		/// edvServer.edvar("X", ...) with the same client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvarLinked(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			object[] edvarlinkedVars = ((Microsoft.JScript.StackFrame)edvContextParent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)edvarlinkedVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)edvarlinkedVars[2];
			ScriptObject edvPreviousContext = edvContextParent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			IVariable returnValue = edvServer.edvar(
				Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject edvParentOfcontext = v.ScriptObjectStackTop().GetParent();
			edvarlinkedVars = ((Microsoft.JScript.StackFrame)edvParentOfcontext).localVars;
			edvarlinkedVars[0] = edvClient; edvarlinkedVars[2] = edvJSData;
			edvParentOfcontext.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Returns only the Value of the named variable, not the variable itself.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValue(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			object[] edvarvalueVars = ((Microsoft.JScript.StackFrame)edvContextParent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)edvarvalueVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)edvarvalueVars[2];
			ScriptObject edvPreviousContext = edvContextParent.GetParent();
			Object returnValue = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject edvParentOfcontext = v.ScriptObjectStackTop().GetParent();
			edvarvalueVars = ((Microsoft.JScript.StackFrame)edvParentOfcontext).localVars;
			edvarvalueVars[0] = edvClient; edvarvalueVars[2] = edvJSData;
			edvParentOfcontext.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Returns the named variable's ValueSerialized, except when its runtime type is an array.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValueSerialized(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			object[] edvarvalueserializedVars = ((Microsoft.JScript.StackFrame)edvContextParent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)edvarvalueserializedVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)edvarvalueserializedVars[2];
			ScriptObject edvPreviousContext = edvContextParent.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, v), v);
			// Any array type, for example a byte array, yields DBNull.Value, which the script sees
			// as null. Any other value is returned unchanged.
			Object returnValue = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? (Object)DBNull.Value : value;
			ScriptObject edvParentOfcontext = v.ScriptObjectStackTop().GetParent();
			edvarvalueserializedVars = ((Microsoft.JScript.StackFrame)edvParentOfcontext).localVars;
			edvarvalueserializedVars[0] = edvClient; edvarvalueserializedVars[2] = edvJSData;
			edvParentOfcontext.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Returns the variable's Name using the same sender-or-server choice as Edvar.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvarName(Object This, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			object[] edvarnameVars = ((Microsoft.JScript.StackFrame)edvContextParent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)edvarnameVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)edvarnameVars[2];
			ScriptObject edvPreviousContext = edvContextParent.GetParent();
			String returnValue = edvSender != null ? edvSender[varName].Name : edvServer.edvar(varName, edvClient, edvJSData).Name;
			ScriptObject edvParentOfcontext = v.ScriptObjectStackTop().GetParent();
			edvarnameVars = ((Microsoft.JScript.StackFrame)edvParentOfcontext).localVars;
			edvarnameVars[0] = edvClient; edvarnameVars[2] = edvJSData;
			edvParentOfcontext.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Reads only the client from slot 0 and writes only slot 0 back.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(Object This, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName) {
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)edvContextParent).localVars[0];
			ScriptObject edvPreviousContext = edvContextParent.GetParent();
			// Without newName, returns the variable built by Variable.FromModel from source. With
			// newName, the client clones that variable under the new name and the clone is
			// returned.
			IVariable returnValue = (IVariable)(newName == null ? EDV.EDVServer.Variable.FromModel(source) : edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName));
			ScriptObject edvParentOfcontext = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)edvParentOfcontext).localVars[0] = edvClient;
			edvParentOfcontext.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Runs edvServer.edvcode on pvar with this call's client. A null args reuses the current
		/// data; anything else is wrapped in a new EDVJSData.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object This, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			object[] edvcodeVars = ((Microsoft.JScript.StackFrame)edvContextParent).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)edvcodeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)edvcodeVars[2];
			ScriptObject edvPreviousContext = edvContextParent.GetParent();
			Object returnValue = edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
			ScriptObject edvParentOfcontext = v.ScriptObjectStackTop().GetParent();
			edvcodeVars = ((Microsoft.JScript.StackFrame)edvParentOfcontext).localVars;
			edvcodeVars[0] = edvClient; edvcodeVars[2] = edvJSData;
			edvParentOfcontext.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Hands control to EDVDebug.Pause repeatedly. Each non-null string Pause returns is
		/// evaluated in this function's scope, and the result becomes the localValues passed on the
		/// next Pause. The loop ends only when Pause returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object This, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
			Object msg = null;
			Object returnValue = null;
			ScriptObject edvContextParent = v.ScriptObjectStackTop().GetParent();
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)edvContextParent).localVars[2];
			edvContextParent.GetParent();

			// The debug id is 0 when the data loosely equals DBNull.Value. The object passed to
			// Pause is thisObject, falling back to This when thisObject is null or DBNull.Value.
			while((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : This)) != null)
			{
				try {
					// Before each eval, the data goes into the parent frame's slot 2 and every
					// local goes into this function's own frame slots. This lets the evaluated
					// text read and change them by name.
					ScriptObject edvParentOfFunction = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)edvParentOfFunction).localVars[2] = edvJSData;
					edvParentOfFunction.GetParent();
					object[] edvFunctionVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					edvFunctionVars[0] = line; edvFunctionVars[1] = localValues; edvFunctionVars[2] = thisObject; edvFunctionVars[3] = toEval;
					edvFunctionVars[4] = msg; edvFunctionVars[5] = returnValue; edvFunctionVars[6] = edvJSData;

					// Evaluates the text with this engine, so it runs against the scope chain set
					// up above.
					Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);

					// Reads every slot back after the eval, so assignments made by the evaluated
					// text, including to edvJSData, carry into the next Pause call.
					edvParentOfFunction = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)edvParentOfFunction).localVars[2];
					edvParentOfFunction.GetParent();
					edvFunctionVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(edvFunctionVars[0], TypeCode.Int32, false);
					localValues = edvFunctionVars[1];
					thisObject = edvFunctionVars[2];
					toEval = Microsoft.JScript.Convert.ToString(edvFunctionVars[3], true);
					msg = edvFunctionVars[4];
					returnValue = edvFunctionVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)edvFunctionVars[6];
					// Overrides the value just read back from slot 1, so Pause always receives the
					// eval result.
					localValues = evalResult;
				}
				catch (Exception e) {
					// A throw during the eval is turned into its script exception value. Pause
					// then receives "Error : " followed by its text instead of a result, and the
					// loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}

			// After the loop ends, the final data and locals are written back to both frames, the
			// same way as before each eval.
			ScriptObject edvParentOfContext = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)edvParentOfContext).localVars[2] = edvJSData;
			edvParentOfContext.GetParent();
			object[] edvDebugPauseVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			edvDebugPauseVars[0] = line; edvDebugPauseVars[1] = localValues; edvDebugPauseVars[2] = thisObject; edvDebugPauseVars[3] = toEval;
			edvDebugPauseVars[4] = msg; edvDebugPauseVars[5] = returnValue; edvDebugPauseVars[6] = edvJSData;
		}
			#endregion
		#endregion
	}
}
