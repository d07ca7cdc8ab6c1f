/*
 * Runs a small script rule against server variables: when the variable
 * .{VELDETEC}.SYSTEM.FTP.TASKS.CANCEL reports Changing as true, the variable
 * .{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING gets its Value set to false. ValueFromScript does this
 * inside a JScript stack frame with fifteen slots: the client, the sender, the script data, nine
 * helper functions, the session, the arguments and the return value. The static helpers (Edvar,
 * EdvarValue, EdvCode and the rest) are reached through script function objects stored in that
 * frame. As they need them, they read the client from slot 0 and the script data from slot 2 of
 * the calling frame, and write those back before returning. Because of that shared array,
 * ValueFromScript copies its locals into the frame before each helper call and reads them back
 * afterwards.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Instances are tied to one server variable through the constructor; the script text and line
	/// number are shared by all instances through static fields.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Fills the static script text and line fields once, before the first use of the type.
		/// </summary>
		static __VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING()
		{
			// The text holds the rule that ValueFromScript carries out step by step: look up
			// CANCEL, test Changing, then set PLAYING.Value to false.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.CANCEL\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING\").Value = false;\r\n\t\r\n}\r\n";
			_edvjsc_line = 16953;
		}
		/// <summary>
		/// Holds the script text as an object; it is set only by the static constructor shown here.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016684922E+21;
		/// <summary>
		/// Set to 16953 by the static constructor; nothing in this class reads it.
		/// </summary>
		public static int _edvjsc_line;
		private void InitializeFields()
		{
		}
		/// <summary>
		/// Binds this script object to the variable v, unless v compares equal to DBNull.Value
		/// under JScript equality.
		/// </summary>
		public __VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			// The assignment sits inside the comparison, so the inherited field takes v even when
			// the method returns early; only the back-link below is skipped. For example, when v
			// is DBNull.Value, the field holds DBNull.Value and no jscObject is set.
			if (Microsoft.JScript.Equality.JScriptEquals(( base.me = v ) , System.DBNull.Value)) return;
			// Gives the variable a reference back to this object through its jscObject field.
			base.me.jscObject = ( EDV.EDVServer.EDVJSC.JSCVariable ) this;
		}
		/// <summary>
		/// Carries out the script rule for one evaluation and returns whatever slot 14 of its stack
		/// frame holds after the last helper call, which starts as null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine is needed for the frame push, the late-bound calls, the conversions and
			// the final pop.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The order of these fifteen fields fixes the slot indexes used everywhere below: 0
			// edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper functions, 12 session, 13
			// arguments, 14 return value. Reordering them breaks the helpers, which read and write
			// slots 0 and 2 by index.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvcodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 3))), ((new Microsoft.JScript.JSLocalField("edvar", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 4))), ((new Microsoft.JScript.JSLocalField("edvarlinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 5))), ((new Microsoft.JScript.JSLocalField("edvarvalue", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 6))), ((new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 7))), ((new Microsoft.JScript.JSLocalField("edvarname", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 8))), ((new Microsoft.JScript.JSLocalField("edvnew", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 9))), ((new Microsoft.JScript.JSLocalField("edvcode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 10))), ((new Microsoft.JScript.JSLocalField("edvDebugPause", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 11))), ((new Microsoft.JScript.JSLocalField("session", typeof (System.Object).TypeHandle, 12))), ((new Microsoft.JScript.JSLocalField("arguments", typeof (System.Object).TypeHandle, 13))), ((new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 14)))}, engine);
			object returnValue = null;
			// The try/finally makes sure the frame pushed above is popped even when a lookup or a
			// late-bound call throws. Without it, the engine's stack top would stay on this frame
			// and later scope lookups would see it.
			try {
				Microsoft.JScript.ScriptFunction edvcodelinked;
				Microsoft.JScript.ScriptFunction edvar;
				Microsoft.JScript.ScriptFunction edvarlinked;
				Microsoft.JScript.ScriptFunction edvarvalue;
				Microsoft.JScript.ScriptFunction edvarvalueserialized;
				Microsoft.JScript.ScriptFunction edvarname;
				Microsoft.JScript.ScriptFunction edvnew;
				Microsoft.JScript.ScriptFunction edvcode;
				Microsoft.JScript.ScriptFunction edvDebugPause;
				object session = null;
				object arguments = null;
				// Each declaration wraps one static method of this class, named by its third
				// argument, as a script function object. The field list gives the callee's own
				// slots, including copies of edvClient and edvJSData.
				edvcodelinked = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[]{
				"pvarlink", "psubvar"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("pvarlink", typeof (System.String).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("psubvar", typeof (System.String).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)))}
				, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
				, null, engine);
				// This function object is the one the rule actually calls, at the two lookups
				// below; it maps to Edvar.
				edvar = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvar", "Edvar", new String[]{
				"varName", "edvSender"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("varName", typeof (System.String).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)))}
				, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
				, null, engine);
				edvarlinked = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new String[]{
				"varLinkName"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("varLinkName", typeof (System.String).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 3)))}
				, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
				, null, engine);
				edvarvalue = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new String[]{
				"varName"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("varName", typeof (System.String).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 3)))}
				, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
				, null, engine);
				edvarvalueserialized = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new String[]{
				"varName"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("varName", typeof (System.String).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("value", typeof (System.Object).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)))}
				, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
				, null, engine);
				edvarname = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new String[]{
				"varName", "edvSender"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("varName", typeof (System.String).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("return value", typeof (System.String).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)))}
				, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
				, null, engine);
				edvnew = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new String[]{
				"source", "newName"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("source", typeof (System.Object).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("newName", typeof (System.String).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3)))}
				, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
				, null, engine);
				edvcode = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new String[]{
				"pvar", "args"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("pvar", typeof (System.Object).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("args", typeof (System.Object).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)))}
				, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
				, null, engine);
				// Unlike the other helpers, this declaration passes true as its first flag,
				// matching the HasStackFrame attribute on EdvDebugPause, which gives that method
				// its own frame with the seven listed slots.
				edvDebugPause = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_FTP_TASKS_CANCEL_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[]{
				"line", "localValues", "thisObject"}
				, new Microsoft.JScript.JSLocalField[]{((new Microsoft.JScript.JSLocalField("line", typeof (System.Int32).TypeHandle, 0))), ((new Microsoft.JScript.JSLocalField("localValues", typeof (System.Object).TypeHandle, 1))), ((new Microsoft.JScript.JSLocalField("thisObject", typeof (System.Object).TypeHandle, 2))), ((new Microsoft.JScript.JSLocalField("toEval", typeof (System.String).TypeHandle, 3))), ((new Microsoft.JScript.JSLocalField("msg:228", typeof (System.Object).TypeHandle, 4))), ((new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 5))), ((new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 6)))}
				, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
				, null, engine);
				// Late bindings resolve the member names Changing and Value at run time against
				// whatever object each lookup returns, so the returned variable type is not fixed
				// here.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				// session becomes the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value under JScript equality; the same test guards arguments on the next
				// line.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Before each helper call, all fifteen locals are copied into the frame in slot
				// order, so that Edvar can read edvClient from slot 0 and edvJSData from slot 2.
				object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				new object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue }.CopyTo(frameLocals, 0);
				// Only the variable name is passed, so edvSender is left unset inside Edvar and
				// the name is looked up through edvServer.edvar.
				object cancelVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.SYSTEM.FTP.TASKS.CANCEL"}, false, false, engine);
				// After the call the locals are read back from the frame, because the helper
				// writes slots 0 and 2 and any of slots 0 to 2 and 12 to 14 may now differ from
				// the copies held here.
				frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameLocals[0];
				edvSender = (EDV.EDVServer.Variable)frameLocals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
				session = frameLocals[12];
				arguments = frameLocals[13];
				returnValue = frameLocals[14];
				// The lookup result is converted to a script object so the late binding can read
				// its Changing member.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(cancelVariable, engine);
				// Changing is converted with JScript truthiness, so a missing or falsy value skips
				// the assignment and PLAYING is left untouched.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
					frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					// The same copy-in, call and read-back sequence as the first lookup wraps the
					// PLAYING lookup.
					new object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue }.CopyTo(frameLocals, 0);
					object playingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING"}, false, false, engine);
					frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frameLocals[0];
					edvSender = (EDV.EDVServer.Variable)frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
					session = frameLocals[12];
					arguments = frameLocals[13];
					returnValue = frameLocals[14];
					// The Value member is bound on the PLAYING variable and then set to the boxed
					// false.
					valueBinding.obj = Microsoft.JScript.Convert.ToObject(playingVariable, engine);
					valueBinding.SetValue(((System.Object)(false)));
				}
				// A final copy leaves the frame holding the last values of the locals before it is
				// popped.
				frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				new object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue }.CopyTo(frameLocals, 0);
			}
			finally {
				// Removes the frame pushed at the start of the method, restoring the engine's
				// stack top for the caller.
				engine.PopScriptObject();
			}
			// No statement in this rule writes slot 14, so the value comes from what the helpers
			// left there.
			return returnValue;
		}
		/// <summary>
		/// Looks up the variable named pvarlink, turns its Value into a string and appends psubvar.
		/// The combined text goes to edvServer.edvcode with the caller's client and script data.
		/// For example, if the variable holds "A.B" and psubvar is ".C", edvcode receives "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object me, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar)
		{
			// The scope one level above the current stack top is the frame whose slots the caller
			// filled; slot 0 holds the client and slot 2 the script data.
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// ToString is called through a late binding, so any Value type works, but a missing
			// variable or a null Value cannot give a string here.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object o = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true) + psubvar, edvClient, edvJSData);
			// The client and script data are written back to slots 0 and 2, because the caller
			// reads those slots again after the call returns.
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return o;
		}
		/// <summary>
		/// Returns a variable by name: through edvSender's indexer when edvSender is given,
		/// otherwise through edvServer.edvar with the caller's client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object me, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			EDV.EDVInterfaces.IVariable o;
			// JScript equality treats both null and an unset argument as equal to null, so either
			// one takes the server lookup branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				o = edvSender[varName];
			}
			else {
				o = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writing slots 0 and 2 back keeps the caller's frame consistent with what it copied
			// in before the call.
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return o;
		}
		/// <summary>
		/// Follows one level of indirection: the Value of the variable named varLinkName is read as
		/// a string and used as the name of the variable to return. For example, if variable X
		/// holds "Y", the result is variable Y.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object me, Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// Two lookups go through edvServer.edvar, both with the same client and script data
			// taken from the caller's frame.
			EDV.EDVInterfaces.IVariable o = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true), edvClient, edvJSData);
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return o;
		}
		/// <summary>
		/// Returns the Value of the named variable, found through edvServer.edvar with the caller's
		/// client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object me, Microsoft.JScript.Vsa.VsaEngine engine, String varName)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			object o = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return o;
		}
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that DBNull.Value is returned when
		/// that value's type is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object me, Microsoft.JScript.Vsa.VsaEngine engine, String varName)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType is called through a late binding, and IsArray is read from its result on the
			// next step.
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, engine), engine);
			// For example, a serialized string is returned as is, while a serialized byte array
			// gives DBNull.Value.
			object result = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Name of a variable, found either through edvSender's indexer or through
		/// edvServer.edvar, by the same test as Edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String EdvarName(object me, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			String o;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				o = edvSender[varName].Name;
			}
			else {
				o = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return o;
		}
		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the result
		/// is cloned by the client under that name. Only slot 0 of the caller's frame is read and
		/// written back, since no script data is needed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object me, Microsoft.JScript.Vsa.VsaEngine engine, object source, String newName)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentScope).localVars[0];
			parentScope.GetParent();
			EDV.EDVInterfaces.IVariable o;
			// An unset newName reaches this test as null, so calling with a single argument
			// returns the FromModel result without a clone.
			if (newName == null) {
				o = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				o = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			parentScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentScope).localVars[0] = edvClient;
			parentScope.GetParent();
			return o;
		}
		/// <summary>
		/// Runs edvServer.edvcode on pvar with the caller's client. The script data is the caller's
		/// when args is null; otherwise a new EDVJSData is built from args.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object me, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// For example, a call with no args reuses the caller's EDVJSData, while a call with
			// args gets a fresh EDVJSData holding those args.
			object o = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return o;
		}
		/// <summary>
		/// Repeatedly hands line, localValues and an object to EDVDebug.Pause, and evaluates each
		/// string it returns. The loop ends when Pause returns null. Each result, or an error text,
		/// becomes the localValues passed to the next Pause call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object me, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			// Only the script data is taken from the caller's frame; its edvDebugId is sent to
			// Pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScope).localVars[2];
			parentScope.GetParent();
			String toEval;
			object[] frameLocals;
			// The debug id is 0 when edvJSData compares equal to DBNull.Value under JScript
			// equality. When thisObject is null or DBNull.Value, me is passed in its place.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : me)) != null) {
				try {
					// Before evaluating, the script data goes back to the caller's slot 2 and all
					// seven locals go into this method's own frame, so the evaluated text can read
					// and change them by name.
					parentScope = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)parentScope).localVars[2] = edvJSData;
					parentScope.GetParent();
					frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = msg;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					// The text is evaluated in the engine's current scope, which is this method's
					// frame, so assignments in the text land in its slots.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					parentScope = engine.ScriptObjectStackTop().GetParent();
					// Reading the slots back picks up any changes the evaluated text made to line,
					// localValues, thisObject or the script data.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScope).localVars[2];
					parentScope.GetParent();
					frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (( System.Int32 )(Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false)));
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					msg = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
					// The evaluation result replaces localValues, so the next Pause call receives
					// it.
					localValues = result;
				}
				catch (System.Exception exception) {
					// Any exception is converted to its script value and becomes the text "Error :
					// " followed by that value, which goes to the next Pause call instead of a
					// result.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the script data and the seven locals are written back once more, so
			// the caller's slot 2 and this frame hold the final values.
			parentScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentScope).localVars[2] = edvJSData;
			parentScope.GetParent();
			frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = msg;
			frameLocals[5] = returnValue;
			frameLocals[6] = edvJSData;
		}
	}
}
