/*
 * Runs the change handler for the ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN" variable.
 * While OPEN is changing, it sets ROW to -1, copies SEARCH.ID's value into ROW.ID, sets SEARCH to
 * true, and sets ROW to 0 if ROW still reads -1 afterwards. The constructor links the instance to
 * its Variable through jscObject. ValueFromScript pushes a JScript stack frame with fifteen named
 * slots and builds helper script functions such as edvar, each backed by one of the static Edv*
 * methods. Those helpers read edvClient and edvJSData from slots 0 and 2 of the caller's frame and
 * write them back before returning. Because of that, every helper call is bracketed by copying the
 * C# locals into the frame array and reading them back out.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable JSCVariable subclass that handles one server Variable; the pairing is made in
	/// the constructor by storing the instance in the variable's jscObject.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the JScript text of the handler, assigned once in the static constructor;
		/// ValueFromScript performs the same steps in the same order.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016659175E+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once, before the type is first used, and fills the static source text and line
		/// fields shared by every instance.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW\").Value = -1;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
			_edvjsc_line = 18369;
		}
		/// <summary>
		/// Has an empty body but is still called first by the constructor, before the variable is
		/// linked.
		/// </summary>
		private void InitializeFields()
		{
		}
		/// <summary>
		/// Links this handler to Variable v. The client argument is accepted but not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			// The assignment to me happens inside the test, so me is set even when the method
			// returns early. The comparison uses JScript loose equality against DBNull.Value,
			// which treats null and undefined alike, so a missing variable leaves the handler
			// unlinked.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
			{
				return;
			}
			// Back-link so the variable can reach this handler through its jscObject field.
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		/// <summary>
		/// Runs the handler body for one change notification and returns the value left in return
		/// slot 14 of its frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Slot order matters: the nested helpers read edvClient from index 0 and edvJSData
			// from index 2 of this frame, and the copy blocks below use index 14 for the return
			// value. The matching PopScriptObject is in the finally block, so the engine's scope
			// stack stays balanced even when a step throws.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			Microsoft.JScript.ScriptFunction edvcodelinked;
			Microsoft.JScript.ScriptFunction edvar;
			Microsoft.JScript.ScriptFunction edvarlinked;
			Microsoft.JScript.ScriptFunction edvarvalue;
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			Microsoft.JScript.ScriptFunction edvarname;
			Microsoft.JScript.ScriptFunction edvnew;
			Microsoft.JScript.ScriptFunction edvcode;
			Microsoft.JScript.ScriptFunction edvDebugPause;
			// __returnValue starts as null. Later it only takes the value read back from slot 14,
			// and none of the shown helpers write that slot, so the handler returns null unless
			// something else fills it.
			object session, @arguments, __returnValue = null;
			object[] locals;
			try
			{
				// Each helper is built as a script function object that pairs its JScript name
				// with a static method of this class, such as EdvCodeLinked. Its local-field list
				// names the parameters first, then the return slot, then edvClient and edvJSData,
				// which the static method reads from the enclosing frame.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar resolves a name against the sender variable when one is given, and
				// otherwise through edvServer.edvar with the current client and script data.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked follows one level of indirection: the named variable's value, turned
				// into a string, is the name of the variable to return.
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized returns the serialized value, but returns null when that
				// value is an array.
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew builds a variable from a model and, if a new name is supplied, clones it
				// for the client under that name.
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode runs code through edvServer.edvcode, using fresh EDVJSData built from
				// args when args is given.
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause repeatedly hands control to EDVDebug.Pause and evaluates any text
				// it returns, until Pause returns null.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:250", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each property read or write below gets its own LateBinding instance, even when
				// several share the member name "Value". Every binding is later pointed at a
				// different variable through its obj field, and the instances are never reused
				// across targets.
				Microsoft.JScript.LateBinding openChanging = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding rowValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding searchIdValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding searchValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowCheckValue = new Microsoft.JScript.LateBinding("Value");
				// An Equality built with JSToken.Equal applies JScript == rules, so the ROW check
				// below is a loose comparison with -1 rather than a reference or strict test.
				Microsoft.JScript.Equality rowEquality = new Microsoft.JScript.Equality((int)JSToken.Equal);
				Microsoft.JScript.LateBinding rowResetValue = new Microsoft.JScript.LateBinding("Value");
				// session is the client's jsObject, or null when edvClient is null or DBNull under
				// JScript equality; the same rule gives arguments from edvJSData.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				@arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Publishes the current C# locals into the frame before the call, so the helper
				// sees the same edvClient and edvJSData in slots 0 and 2.
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = edvcodelinked;
				locals[4] = edvar;
				locals[5] = edvarlinked;
				locals[6] = edvarvalue;
				locals[7] = edvarvalueserialized;
				locals[8] = edvarname;
				locals[9] = edvnew;
				locals[10] = edvcode;
				locals[11] = edvDebugPause;
				locals[12] = session;
				locals[13] = @arguments;
				locals[14] = __returnValue;
				// Only the name is passed, so edvar gets no sender and resolves the OPEN variable
				// through edvServer.edvar. The default this object of the current scope is used as
				// the call's receiver.
				object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN"}, false, false, engine);
				// Reads the slots back, because a helper writes edvClient and edvJSData into slots
				// 0 and 2 of this frame before returning.
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				session = locals[12];
				@arguments = locals[13];
				__returnValue = locals[14];
				// The variable returned by edvar is converted to a JScript object so that the
				// late-bound "Changing" member can be read from it.
				openChanging.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
				// JScript truthiness decides the branch: false, 0, null, undefined and an empty
				// string skip the whole update, and then only the final copy into the frame runs.
				if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
				{
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = @arguments;
					locals[14] = __returnValue;
					// Looks up ROW so it can be reset before the search runs.
					object rowVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW"}, false, false, engine);
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					@arguments = locals[13];
					__returnValue = locals[14];
					rowValue.obj = Microsoft.JScript.Convert.ToObject(rowVariable, engine);
					// Writes -1 into ROW first. The check after the search compares ROW with -1
					// again, which shows whether ROW was left untouched while SEARCH was being
					// set.
					rowValue.SetValue(-1);
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = @arguments;
					locals[14] = __returnValue;
					// Looks up ROW.ID here; it is bound now but written only after SEARCH.ID has
					// been read.
					object rowIdVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID"}, false, false, engine);
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					@arguments = locals[13];
					__returnValue = locals[14];
					rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowIdVariable, engine);
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = @arguments;
					locals[14] = __returnValue;
					object searchIdVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH.ID"}, false, false, engine);
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					@arguments = locals[13];
					__returnValue = locals[14];
					searchIdValue.obj = Microsoft.JScript.Convert.ToObject(searchIdVariable, engine);
					// Copies SEARCH.ID's current value into ROW.ID; for example, a SEARCH.ID of 42
					// leaves ROW.ID at 42 before SEARCH is set.
					rowIdValue.SetValue(searchIdValue.GetNonMissingValue());
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = @arguments;
					locals[14] = __returnValue;
					// Looks up SEARCH; it is set only after ROW and ROW.ID have been prepared, so
					// the search sees those prepared values.
					object searchVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH"}, false, false, engine);
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					@arguments = locals[13];
					__returnValue = locals[14];
					searchValue.obj = Microsoft.JScript.Convert.ToObject(searchVariable, engine);
					// Assigns true to SEARCH through the late-bound Value setter. Anything that
					// reacts to this assignment runs before the ROW check that follows.
					searchValue.SetValue(true);
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = @arguments;
					locals[14] = __returnValue;
					// ROW is looked up again instead of reusing rowValue, so the check reads
					// whatever the variable holds after SEARCH was set.
					object rowCheckVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW"}, false, false, engine);
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					@arguments = locals[13];
					__returnValue = locals[14];
					rowCheckValue.obj = Microsoft.JScript.Convert.ToObject(rowCheckVariable, engine);
					// Loose comparison of ROW with -1. If ROW still reads -1 it becomes 0; if it
					// reads 5 after the search, nothing changes and 5 stays.
					if (rowEquality.EvaluateEquality(rowCheckValue.GetNonMissingValue(), -1))
					{
						locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = edvcodelinked;
						locals[4] = edvar;
						locals[5] = edvarlinked;
						locals[6] = edvarvalue;
						locals[7] = edvarvalueserialized;
						locals[8] = edvarname;
						locals[9] = edvnew;
						locals[10] = edvcode;
						locals[11] = edvDebugPause;
						locals[12] = session;
						locals[13] = @arguments;
						locals[14] = __returnValue;
						object rowResetVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW"}, false, false, engine);
						locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)locals[0];
						edvSender = (EDV.EDVServer.Variable)locals[1];
						edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
						session = locals[12];
						@arguments = locals[13];
						__returnValue = locals[14];
						rowResetValue.obj = Microsoft.JScript.Convert.ToObject(rowResetVariable, engine);
						// Sets ROW to 0 when the search left it at the -1 sentinel.
						rowResetValue.SetValue(0);
					}
				}
				// Final copy of the locals into the frame. It runs whether or not the OPEN branch
				// was taken, and just before the frame is popped.
				locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = edvcodelinked;
				locals[4] = edvar;
				locals[5] = edvarlinked;
				locals[6] = edvarvalue;
				locals[7] = edvarvalueserialized;
				locals[8] = edvarname;
				locals[9] = edvnew;
				locals[10] = edvcode;
				locals[11] = edvDebugPause;
				locals[12] = session;
				locals[13] = @arguments;
				locals[14] = __returnValue;
			}
			finally
			{
				// Removes the frame pushed at the top of the method; this runs even when a lookup
				// or assignment throws.
				engine.PopScriptObject();
			}
			// Returns the value read from slot 14, or null when the branch was skipped and no
			// read-back took place.
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The parent of the engine's top scope is the frame pushed by ValueFromScript;
			// edvClient comes from its slot 0 and edvJSData from slot 2.
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			object __returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Convert.ToString with true applies JScript string conversion to the ToString result
			// before psubvar is appended.
			__returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes edvClient and edvJSData back to slots 0 and 2 so the caller's read-back picks
			// them up; the other slots are left as they were.
			Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame)outerScopeAfter).localVars;
			outerLocalsAfter[0] = edvClient;
			outerLocalsAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			EDV.EDVInterfaces.IVariable __returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			outerScope.GetParent();
			// JScript equality with null is also true for undefined and DBNull, so an omitted
			// sender falls through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				__returnValue = edvSender[varName];
			}
			else
			{
				__returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame)outerScopeAfter).localVars;
			outerLocalsAfter[0] = edvClient;
			outerLocalsAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			EDV.EDVInterfaces.IVariable __returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// Both lookups use the same client and script data taken from slots 0 and 2 of the
			// enclosing frame.
			__returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame)outerScopeAfter).localVars;
			outerLocalsAfter[0] = edvClient;
			outerLocalsAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			object __returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			outerScope.GetParent();
			__returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame)outerScopeAfter).localVars;
			outerLocalsAfter[0] = edvClient;
			outerLocalsAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			object value, __returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			outerScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// Calls GetType on the serialized value through late binding, then reads IsArray from
			// the resulting Type through a second binding.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {}, false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				// DBNull.Value is how the script's null return appears here, so an array value
				// reaches the script as null.
				__returnValue = System.DBNull.Value;
			}
			else
			{
				__returnValue = value;
			}
			Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame)outerScopeAfter).localVars;
			outerLocalsAfter[0] = edvClient;
			outerLocalsAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			string __returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			outerScope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				__returnValue = edvSender[varName].Name;
			}
			else
			{
				__returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame)outerScopeAfter).localVars;
			outerLocalsAfter[0] = edvClient;
			outerLocalsAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)outerScope).localVars[0];
			outerScope.GetParent();
			// With no new name, the variable from FromModel is returned as is. Otherwise the
			// client clones it under newName and the clone is returned.
			if (newName == null)
			{
				__returnValue = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				__returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)outerScopeAfter).localVars[0] = edvClient;
			outerScopeAfter.GetParent();
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			object __returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			outerScope.GetParent();
			// The enclosing edvJSData is not replaced by the wrapped args, so the value written
			// back to slot 2 is the one read at entry.
			__returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			object[] outerLocalsAfter = ((Microsoft.JScript.StackFrame)outerScopeAfter).localVars;
			outerLocalsAfter[0] = edvClient;
			outerLocalsAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
			return __returnValue;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			// msg and returnSlot only mirror slots 4 and 5 of this method's own frame, so
			// evaluated text can read and change them by name.
			object msg = null, returnSlot = null;
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)outerScope).localVars[2];
			outerScope.GetParent();
			// The debug id is 0 when edvJSData is null or DBNull. The object reported as this
			// falls back to @this when thisObject is null, undefined or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, edvJSData goes into the enclosing frame's slot 2 and
					// every local goes into this method's own frame, so the evaluated text can see
					// and assign them by name.
					Microsoft.JScript.ScriptObject outerScopeBefore = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)outerScopeBefore).localVars[2] = edvJSData;
					outerScopeBefore.GetParent();
					object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnSlot;
					locals[6] = edvJSData;
					// Evaluates the text in the engine's current scope. The evaluated code may
					// assign line, thisObject or edvJSData, so all of them are read back from the
					// frames afterwards.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)outerScopeAfter).localVars[2];
					outerScopeAfter.GetParent();
					object[] localsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// line is forced back to a 32-bit integer with JScript coercion, because
					// evaluated code may have stored another type in that slot.
					line = (int)Microsoft.JScript.Convert.Coerce2(localsAfter[0], System.TypeCode.Int32, false);
					localValues = localsAfter[1];
					thisObject = localsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfter[3], true);
					msg = localsAfter[4];
					returnSlot = localsAfter[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localsAfter[6];
					// The evaluation result replaces localValues for the next Pause call; for
					// example, evaluating "1+1" sends 2 back to the debugger.
					localValues = evaluated;
				}
				catch (Exception exception)
				{
					// Any exception is turned into its JScript value, and localValues becomes
					// "Error : " followed by that text. The loop then continues with the next
					// Pause call instead of stopping.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After Pause returns null, the final edvJSData goes back to the enclosing frame's
			// slot 2 and the locals to this frame, matching the copy made before each evaluation.
			Microsoft.JScript.ScriptObject outerScopeEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)outerScopeEnd).localVars[2] = edvJSData;
			outerScopeEnd.GetParent();
			object[] localsEnd = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			localsEnd[0] = line;
			localsEnd[1] = localValues;
			localsEnd[2] = thisObject;
			localsEnd[3] = toEval;
			localsEnd[4] = msg;
			localsEnd[5] = returnSlot;
			localsEnd[6] = edvJSData;
		}
	}
}
