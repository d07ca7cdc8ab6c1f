/*
 * Runs a script handler for a change event on the selection data table. When the UPDATEANDSAVE
 * variable is changing and its value is true, the handler saves ROW.ID into lKey, sets UPDATE and
 * OPEN to true, writes lKey back to ROW.ID and sets SEARCH to true. ValueFromScript pushes a
 * script stack frame holding the client, sender, call data, nine helper script functions, session,
 * arguments, lKey and the return value, and CallEdvar keeps a local array in step with that frame.
 * Most of the static helpers read the client and call data from slots 0 and 2 of the parent frame,
 * pass them to edvServer and write them back. The frame is popped in a finally block, so it comes
 * off the stack on both normal exit and exception.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable
    {
		/// <summary>
		/// The handler in script form; ValueFromScript carries out the same steps through late
		/// bindings and frame slots instead of running this text.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.83318670166594E+21;
		public static int _edvjsc_line = 15565;
		/// <summary>
		/// Slot of lKey in the frame layout declared at the top of ValueFromScript; both
		/// ValueFromScript and CallEdvar index the locals array with it.
		/// </summary>
		private const int LKeyIndex = 14;
		/// <summary>
		/// Slot of the return value in that layout; ValueFromScript returns whatever this slot
		/// holds after the last round trip through the frame.
		/// </summary>
		private const int ReturnValueIndex = 15;
		private void InitializeFields(){}
		/// <summary>
		/// Stores v in the inherited me field. When v compares equal to DBNull.Value under JScript
		/// equality it returns at once; otherwise it registers this instance as v's jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
				return;
			me.jscObject = this;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
		{
			// The JSLocalField indices fix the frame layout: 0 client, 1 sender, 2 call data, 3 to
			// 11 helper functions, 12 session, 13 arguments, 14 lKey, 15 return value. The locals
			// array below, CallEdvar and StoreParentLocals all rely on these positions.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lKey", typeof(string).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15) }, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Declared outside the try block so the return after the finally block can read it.
			object[] locals = null;
			try
			{
				// Each declaration builds a script function bound by method name to one of the
				// static helpers below, with its parameter names, its own slot layout and its
				// script text. Those slots are parameters, then the return value, then the
				// captured client and usually the call data. The nine functions fill frame slots 3
				// to 11.
				var edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{ "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				var edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[]{ "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				var edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{ "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				var edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{ "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				var edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{ "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				var edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[]{ "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				var edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{ "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				var edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{ "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Only this declaration passes true as the first flag, which keeps its stack
				// locals. This matches the HasStackFrame flag on EdvDebugPause, whose own frame
				// slots 0 to 6 are written and read around every evaluation.
				var edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{ "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:212", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// One late binding for each property access in the script. Each gets its target
				// object only just before use, so every read or write goes to the variable that
				// the preceding edvar call resolved.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding updateAndSaveBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdReadBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding updateBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding openBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdWriteBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding searchBinding = new Microsoft.JScript.LateBinding("Value");
				// Session comes from the client's jsObject unless the client compares equal to
				// DBNull.Value, in which case it is null; arguments below follows the same rule
				// with the call data.
				object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
				object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
				// Element order must match the JSLocalField indices above; lKey and the return
				// value start as null.
				locals = new object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, null, null };
				// Reads Changing first. Value is checked only when Changing is truthy, which
				// mirrors the short-circuit && in the script.
				changingBinding.obj = CallEdvar(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.UPDATEANDSAVE");
				// Uses JScript truthiness, so for example null, 0 and an empty string count as
				// false.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					// The variable is resolved a second time, this time to read its Value.
					updateAndSaveBinding.obj = CallEdvar(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.UPDATEANDSAVE");
					if (Microsoft.JScript.Convert.ToBoolean(updateAndSaveBinding.GetNonMissingValue(), true))
					{
						rowIdReadBinding.obj = CallEdvar(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID");
						// The row id is kept as a string in the lKey slot; a value of 42, for
						// example, is stored as "42".
						locals[LKeyIndex] = Microsoft.JScript.Convert.ToString(rowIdReadBinding.GetNonMissingValue(), true);
						// UPDATE is set before OPEN, in the script's order.
						updateBinding.obj = CallEdvar(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.UPDATE");
						updateBinding.SetValue(true);
						openBinding.obj = CallEdvar(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN");
						openBinding.SetValue(true);
						// Writes back the key read before UPDATE and OPEN were set, so ROW.ID
						// holds that earlier value when SEARCH is set.
						rowIdWriteBinding.obj = CallEdvar(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID");
						rowIdWriteBinding.SetValue(locals[LKeyIndex]);
						// SEARCH is set last, after the key has been restored.
						searchBinding.obj = CallEdvar(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.SEARCH");
						searchBinding.SetValue(true);
					}
				}
				// Publishes the final locals to the frame before the finally block pops it.
				locals.CopyTo(StackFrameLocals(((Microsoft.JScript.INeedEngine)this).GetEngine()), 0);
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Nothing in this method assigns slot 15 itself, so this is whatever CallEdvar last
			// copied from the frame's slot 15; that copy happens at least once, for the Changing
			// check.
			return locals[ReturnValueIndex];
		}
		/// <summary>
		/// Calls the edvar script function with one variable name. The frame is kept in step with
		/// the locals array before the call and read back after it, so values the nested helpers
		/// store in the frame reach the caller.
		/// </summary>
		private object CallEdvar(object[] locals, object edvar, string varName)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Copies every slot into the frame first, so the nested call sees the current client,
			// call data and lKey.
			locals.CopyTo(StackFrameLocals(engine), 0);
			// Invokes edvar with the default this object of the top activation object and the name
			// as its only argument.
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
			object[] frameLocals = StackFrameLocals(engine);
			// Copies back slots 0, 1, 2 and 12 to 15 with their declared types; slots 3 to 11 are
			// not copied back.
			locals[0] = (EDV.EDVServer.Client)frameLocals[0];
			locals[1] = (EDV.EDVServer.Variable)frameLocals[1];
			locals[2] = (EDV.EDVServer.EDVJSData)frameLocals[2];
			locals[12] = frameLocals[12];
			locals[13] = frameLocals[13];
			// lKey is converted to a string again so the slot keeps the string type it was
			// declared with.
			locals[LKeyIndex] = Microsoft.JScript.Convert.ToString(frameLocals[LKeyIndex], true);
			locals[ReturnValueIndex] = frameLocals[ReturnValueIndex];
			// Converts the result to a JScript object so it can serve as the target of a late
			// binding.
			return Microsoft.JScript.Convert.ToObject(result, engine);
		}
		/// <summary>
		/// Local slots of the frame at the top of the script object stack; the cast throws if that
		/// object is not a StackFrame.
		/// </summary>
		private static object[] StackFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		}
		/// <summary>
		/// Local slots of the parent of the top script object. The nested helpers use it to reach
		/// the client and call data of the calling frame.
		/// </summary>
		private static object[] ParentFrameLocals(Microsoft.JScript.Vsa.VsaEngine v)
		{
			return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}
		/// <summary>
		/// Writes the client and call data back into parent slots 0 and 2, which are their
		/// positions in ValueFromScript's layout.
		/// </summary>
		private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] parentLocals = ParentFrameLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
		}
		/// <summary>
		/// Reads the link variable's Value, converts it to a string through a late-bound ToString,
		/// appends psubvar and runs edvcode on the result. For example, a link value of "A.B" with
		/// psubvar ".C" runs edvcode on "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,string pvarlink,string psubvar)
		{
			object[] parentLocals = ParentFrameLocals(v);
			var edvClient = (EDV.EDVServer.Client)parentLocals[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			var toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
			var linkedName = Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true);
			var output = edvServer.edvcode((object)(linkedName + psubvar),edvClient,edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return output;
		}
		/// <summary>
		/// Resolves a variable by name. A non-null sender is indexed with the name directly;
		/// otherwise the lookup goes through edvServer.edvar with the parent frame's client and
		/// call data.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,string varName,EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentFrameLocals(v);
			var edvClient = (EDV.EDVServer.Client)parentLocals[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			EDV.EDVInterfaces.IVariable output;
			// Uses JScript equality, matching the script's check of edvSender against undefined.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
			{
				output = edvSender[varName];
			}
			else
			{
				output = edvServer.edvar(varName,edvClient,edvJSData);
			}
			StoreParentLocals(v, edvClient, edvJSData);
			return output;
		}
		/// <summary>
		/// Resolves a variable in two steps: the value of varLinkName, turned into a string, is the
		/// name that gets looked up. If variable A holds "B", the result is variable B.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,string varLinkName)
		{
			object[] parentLocals = ParentFrameLocals(v);
			var edvClient = (EDV.EDVServer.Client)parentLocals[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			var toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
			var linkedName = Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true);
			var output = edvServer.edvar(linkedName,edvClient,edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return output;
		}
		/// <summary>
		/// Returns the Value of the named variable, resolved with the parent frame's client and
		/// call data.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,string varName)
		{
			object[] parentLocals = ParentFrameLocals(v);
			var edvClient = (EDV.EDVServer.Client)parentLocals[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object output = edvServer.edvar(varName,edvClient,edvJSData).Value;
			StoreParentLocals(v, edvClient, edvJSData);
			return output;
		}
		/// <summary>
		/// Returns the variable's ValueSerialized. The type check is done through late-bound
		/// GetType and IsArray calls.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,string varName)
		{
			object[] parentLocals = ParentFrameLocals(v);
			var edvClient = (EDV.EDVServer.Client)parentLocals[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			var getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			var isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
			object value = edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value,v);
			isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v),v);
			object output;
			// An array result gives DBNull.Value instead of the array; any other value is returned
			// unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(),true))output = System.DBNull.Value;
			else output = value;
			StoreParentLocals(v, edvClient, edvJSData);
			return output;
		}
		/// <summary>
		/// Returns the Name of the resolved variable, choosing between sender and edvServer lookup
		/// the same way as Edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,string varName,EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentFrameLocals(v);
			var edvClient = (EDV.EDVServer.Client)parentLocals[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			string output;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
			{
				output = edvSender[varName].Name;
			}
			else
			{
				output = edvServer.edvar(varName,edvClient,edvJSData).Name;
			}
			StoreParentLocals(v, edvClient, edvJSData);
			return output;
		}
		/// <summary>
		/// Builds a variable with Variable.FromModel. When newName is given, the client clones that
		/// variable under the new name. This helper reads and writes back only parent slot 0, the
		/// client.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,object source,string newName)
		{
			var edvClient = (EDV.EDVServer.Client)ParentFrameLocals(v)[0];
			EDV.EDVInterfaces.IVariable output;
			if (Microsoft.JScript.Equality.JScriptEquals(newName,null))
			{
				output = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				output = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
			}
			ParentFrameLocals(v)[0] = edvClient;
			return output;
		}
		/// <summary>
		/// Runs edvcode with the parent frame's client. Non-null args are wrapped in a new
		/// EDVJSData; otherwise the parent frame's call data is reused.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,object pvar,object args)
		{
			object[] parentLocals = ParentFrameLocals(v);
			var edvClient = (EDV.EDVServer.Client)parentLocals[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			var output = edvServer.edvcode(pvar,edvClient,(args !=null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			StoreParentLocals(v, edvClient, edvJSData);
			return output;
		}
		/// <summary>
		/// Debugger loop. EDVDebug.Pause returns a string to evaluate, or null to end the loop.
		/// Each result, or an error message, is sent back as localValues on the next Pause call.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisObj,Microsoft.JScript.Vsa.VsaEngine v,int line,object localValues,object thisObject)
		{
			object exceptionValue = null, returnValue = null;
			var edvJSData = (EDV.EDVServer.EDVJSData)ParentFrameLocals(v)[2];
			string toEval;
			// The debug id is 0 when the call data compares equal to DBNull.Value. thisObject
			// falls back to thisObj when it is null or DBNull.Value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisObj)) != null)
			{
				try
				{
					// Stores the current state in the parent's slot 2 and in this function's own
					// slots 0 to 6 before evaluating. The evaluated code reaches these values by
					// name and may change them.
					ParentFrameLocals(v)[2] = edvJSData;
					var ownLocals = StackFrameLocals(v);
					ownLocals[0] = (object)line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = exceptionValue;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the text with the engine, inside the frame prepared above.
					var result = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval,v);
					edvJSData = (EDV.EDVServer.EDVJSData)ParentFrameLocals(v)[2];
					var restoredLocals = StackFrameLocals(v);
					// Coerces line back to Int32, since the evaluated code may have assigned it a
					// value of another type.
					line = (int)Microsoft.JScript.Convert.Coerce2(restoredLocals[0],System.TypeCode.Int32,false);
					localValues = restoredLocals[1];
					thisObject = restoredLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3],true);
					exceptionValue = restoredLocals[4];
					returnValue = restoredLocals[5];
					// The call data in own slot 6 is read last, so it takes precedence over the
					// value read from the parent at the start of this block.
					edvJSData = (EDV.EDVServer.EDVJSData)restoredLocals[6];
					// The evaluation result replaces localValues and is passed to the next Pause
					// call.
					localValues = result;
				}
				catch (System.Exception msg)
				{
					// Keeps the exception value in slot 4 and sends "Error : " plus its text to
					// the next Pause call instead of a result.
					exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg,v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue,true);
				}
			}
			// After the loop ends, writes the final state to the parent and own frames so the
			// values changed during the session persist.
			ParentFrameLocals(v)[2] = edvJSData;
			var finalLocals = StackFrameLocals(v);
			finalLocals[0] = (object)line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = exceptionValue;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
    }
}
