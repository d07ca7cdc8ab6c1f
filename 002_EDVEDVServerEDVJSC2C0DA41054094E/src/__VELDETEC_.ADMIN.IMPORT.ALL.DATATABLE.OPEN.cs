/*
 * When the variable ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE.OPEN" is changing, each row of
 * ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE" has its Selected, FileName, Purge and Synchroniser
 * columns filled from the row's pipe-separated "Parametres" text. ValueFromScript pushes a script
 * stack frame and stores the client, sender, call data and a set of script function objects in
 * fixed slots. It then runs the row loop through late-bound member calls and pops the frame in a
 * finally block. The static Edv* methods and so back those script functions and read the client
 * and call data from slots 0 and 2 of the enclosing frame. They can therefore only run while
 * ValueFromScript's frame is on the engine stack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed handler tied to one server variable; the constructor attaches the instance to
	/// that variable, and ValueFromScript is the entry point that does the work.
	/// </summary>
	[System.SerializableAttribute()]
	public class __VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED : JSCVariable
	{
		/// <summary>
		/// Script text of the handler; ValueFromScript carries out the same steps, so a change to
		/// the row logic has to be made in both places to keep them in agreement.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE.OPEN\").Changing)\r\n{\r\n\t\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE\").Rows)\r\n\t{\r\n\t\tvar lParams = lRow[\"Parametres\"];\r\n\t\tif (lParams==null || lParams==\"\")\r\n\t\t\tlRow[\"Selected\"] = false;\r\n\t\telse\r\n\t\t{\r\n\t\t\tfor(var lParam in lParams.Split(\"|\").GetEnumerator())\r\n\t\t\tif (lParam.length>1)\r\n\t\t\tswitch (lParam.Substring(0,1))\r\n\t\t\t{\r\n\t\t\t\tcase \"X\" :\r\n\t\t\t\t\tlRow[\"Selected\"] = lParam.Substring(1)==\"1\";\r\n\t\t\t\t\tbreak;\r\n\t\t\t\tcase \"F\" :\r\n\t\t\t\t\tlRow[\"FileName\"] = lParam.Substring(1);\r\n\t\t\t\t\tbreak;\r\n\t\t\t\tcase \"P\" :\r\n\t\t\t\t\tlRow[\"Purge\"] = lParam.Substring(1)==\"1\";\r\n\t\t\t\t\tbreak;\r\n\t\t\t\tcase \"S\" :\r\n\t\t\t\t\tlRow[\"Synchroniser\"] = lParam.Substring(1)==\"1\";\r\n\t\t\t\t\tbreak;\r\n\t\t\t\tdefault:\r\n\t\t\t}\r\n\t\t}\r\n\t}\r\n}\r\n";
		public const double _edvjsc_time = 1.833186701665418E+21;
		public static int _edvjsc_line = 3045;

		static __VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED()
		{
		}

		private void Initialize()
		{
		}
		#region _edvjsc_initialize
		/// <summary>
		/// Stores the variable in me and, unless it is null or DBNull, sets its jscObject back to
		/// this instance so the variable and its handler reference each other.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			// The assignment to me happens inside the test, so me is set even when the method
			// returns early.
			if(Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
				return;
			me.jscObject = this;
			#region _edvjsc_run_initialize
			#endregion
		}
		#endregion
		#region _edvjsc_value
		/// <summary>
		/// HasStackFrame marks that the method manages its own script frame, which it does with the
		/// push on the frame setup and the pop in the finally block.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Slot numbers index the local array of the pushed frame and must match the positions
			// given to lRow, lParams, lParam and "return value" in the JSLocalField list below.
			const int lRowSlot = 14;
			const int lParamsSlot = 15;
			const int lParamSlot = 16;
			const int returnValueSlot = 17;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object returnValue = null;
			// Declares 18 named locals for the frame; the nested script functions read slot 0 as
			// the Client and slot 2 as the EDVJSData, so those two positions must not move.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("lParams", typeof(object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("lParam", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 17)}, engine);
			// Everything that touches the frame is inside the try, so the frame is popped even if
			// a script call or a row update throws.
			try
			{
				// Each declaration builds a script function object whose body runs in the static
				// method named by the third argument (here EdvCodeLinked); the trailing source
				// text documents that body.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the only one of these the row logic calls: with no sender it looks the
				// name up through edvServer for this client and call data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// This function is bound to the static method so and returns null for a serialized
				// value that is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "so", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The true flag marks edvDebugPause as needing its own stack frame, matching the
				// HasStackFrame attribute on EdvDebugPause.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:39", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// One LateBinding per member name; CallMember and GetMember retarget each binding
				// before every use, so one instance serves every row and parameter.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
				Microsoft.JScript.LateBinding split = new Microsoft.JScript.LateBinding("Split");
				Microsoft.JScript.LateBinding getEnumerator = new Microsoft.JScript.LateBinding("GetEnumerator");
				Microsoft.JScript.LateBinding length = new Microsoft.JScript.LateBinding("length");
				Microsoft.JScript.LateBinding substring = new Microsoft.JScript.LateBinding("Substring");
				// Loose JScript equality, so a comparison such as lParams == "" follows script
				// coercion rules rather than CLR Equals.
				Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
				Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan);
				// Null client or call data leaves session or arguments null; the test against
				// DBNull also matches a CLR null under loose equality.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Takes the local array of the frame just pushed, which is the top of the engine's
				// script object stack at this point.
				object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				// Filling slots 0 to 13 before any script call lets the nested functions find the
				// client, call data and each other by slot.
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
				locals[13] = arguments;
				// Script call edvar(".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE.OPEN") with no sender,
				// so the lookup goes through edvServer.
				object openVariable = CallScriptFunction(edvar, new object[]{".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE.OPEN"}, false, engine);
				// Nothing is changed unless the Changing member of the OPEN variable converts to
				// true; otherwise the method goes straight to reading the return slot.
				if(Microsoft.JScript.Convert.ToBoolean(GetMember(changing, openVariable, engine), true))
				{
					// lRow stays null if the Rows collection is empty, as the script's for-in
					// leaves it.
					locals[lRowSlot] = null;
					object tableVariable = CallScriptFunction(edvar, new object[]{".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE"}, false, engine);
					// Rows is converted with the script's for-in rules, so the loop walks whatever
					// the collection enumerates.
					IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(rows, tableVariable, engine), engine));
					while(rowEnumerator.MoveNext())
					{
						locals[lRowSlot] = rowEnumerator.Current;
						// Passing brackets as true makes the call read lRow["Parametres"] as an
						// indexed property rather than invoking the row.
						locals[lParamsSlot] = CallScriptFunction(locals[lRowSlot], new object[]{"Parametres"}, true, engine);
						object lParams = locals[lParamsSlot];
						// A null, DBNull or empty Parametres clears Selected and leaves the other
						// columns as they were.
						if(Microsoft.JScript.Equality.JScriptEquals(lParams, System.DBNull.Value) || equality.EvaluateEquality(lParams, ""))
							Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals[lRowSlot], new object[]{"Selected"}, false);
						else
						{
							// lParam is reset per row so it is null if the split yields no items.
							locals[lParamSlot] = null;
							// Splitting "X1|Fdata.csv|P0|S1" on "|" gives four items; their
							// enumerator is then walked with for-in rules.
							object parts = CallMember(split, locals[lParamsSlot], new object[]{"|"}, engine);
							object partsEnumerator = CallMember(getEnumerator, parts, new object[0], engine);
							IEnumerator paramEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(partsEnumerator, engine));
							while(paramEnumerator.MoveNext())
							{
								locals[lParamSlot] = paramEnumerator.Current;
								// Only items longer than one character are read: "X" alone, or the
								// empty item between two adjacent pipes, is skipped.
								if(greaterThan.EvaluateRelational(GetMember(length, locals[lParamSlot], engine), 1) > 0)
								{
									// The first character picks the column and the rest is the
									// value; an item whose first character is not X, F, P or S
									// changes nothing.
									object lKey = CallMember(substring, locals[lParamSlot], new object[]{0, 1}, engine);
									// For "X1" the key is "X" and the rest "1", so Selected
									// becomes true; "X0" or "Xyes" make it false.
									if(Microsoft.JScript.StrictEquality.JScriptStrictEquals(lKey, "X"))
									{
										object lRow = locals[lRowSlot];
										// If Parametres is non-empty but has no X item, Selected
										// keeps its earlier value, since only the empty case
										// resets it.
										object lValue = CallMember(substring, locals[lParamSlot], new object[]{1}, engine);
										Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lRow, new object[]{"Selected"}, equality.EvaluateEquality(lValue, "1"));
									}
									else if(Microsoft.JScript.StrictEquality.JScriptStrictEquals(lKey, "F"))
									{
										object lRow = locals[lRowSlot];
										object lValue = CallMember(substring, locals[lParamSlot], new object[]{1}, engine);
										Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lRow, new object[]{"FileName"}, lValue);
									}
									else if(Microsoft.JScript.StrictEquality.JScriptStrictEquals(lKey, "P"))
									{
										object lRow = locals[lRowSlot];
										object lValue = CallMember(substring, locals[lParamSlot], new object[]{1}, engine);
										Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lRow, new object[]{"Purge"}, equality.EvaluateEquality(lValue, "1"));
									}
									else if(Microsoft.JScript.StrictEquality.JScriptStrictEquals(lKey, "S"))
									{
										object lRow = locals[lRowSlot];
										object lValue = CallMember(substring, locals[lParamSlot], new object[]{1}, engine);
										Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lRow, new object[]{"Synchroniser"}, equality.EvaluateEquality(lValue, "1"));
									}
								}
							}
						}
					}
				}
				// The body never writes the return slot, so the result is whatever the frame holds
				// there.
				returnValue = locals[returnValueSlot];
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Calls a script function value with the default this object of the current top scope;
		/// with brackets true the call becomes an indexed read on the target.
		/// </summary>
		private static object CallScriptFunction(object function, object[] args, bool brackets, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, brackets, engine);
		}

		/// <summary>
		/// The binding's target is set just before the call, so callers must not rely on a binding
		/// keeping its target between uses.
		/// </summary>
		private static object CallMember(Microsoft.JScript.LateBinding binding, object target, object[] args, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// GetNonMissingValue reads the member after retargeting the binding to the converted
		/// object.
		/// </summary>
		private static object GetMember(Microsoft.JScript.LateBinding binding, object target, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		#endregion
		#region _edvjsc_functions
		/// <summary>
		/// Reads variable pvarlink, takes its value as text, appends psubvar and runs edvcode on
		/// the result; a linked value ".A.B" with psubvar ".C" runs code for ".A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The parent of the top scope is the frame of ValueFromScript, whose slots 0 and 2
			// hold the Client and EDVJSData.
			Microsoft.JScript.ScriptObject so = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local = ((Microsoft.JScript.StackFrame)so).localVars;
			EDV.EDVServer.Client edvClient_fs = (EDV.EDVServer.Client)stackFrame_local[0];
			EDV.EDVServer.EDVJSData edvJSData_fs = (EDV.EDVServer.EDVJSData)stackFrame_local[2];
			Microsoft.JScript.ScriptObject so_fs = so.GetParent();
			object return_value;
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient_fs, edvJSData_fs).Value, v);
			return_value = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true) + psubvar, edvClient_fs, edvJSData_fs);
			Microsoft.JScript.ScriptObject so_fs_SCOPE = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local_fs_SCOPE = ((Microsoft.JScript.StackFrame)so_fs_SCOPE).localVars;
			// Slots 0 and 2 are written back with the values read at the start, so the enclosing
			// frame ends with the same client and data.
			stackFrame_local_fs_SCOPE[0] = edvClient_fs;
			stackFrame_local_fs_SCOPE[2] = edvJSData_fs;
			so_fs_SCOPE.GetParent();
			return return_value;
		}

		/// <summary>
		/// With a sender the name is read from that variable's indexer; otherwise edvServer
		/// resolves it for the frame's client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject so = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local = ((Microsoft.JScript.StackFrame)so).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient_fs = (EDV.EDVServer.Client)stackFrame_local[0];
			EDV.EDVServer.EDVJSData edvJSData_fs = (EDV.EDVServer.EDVJSData)stackFrame_local[2];
			Microsoft.JScript.ScriptObject so_fs = so.GetParent();
			// The sender test uses loose equality, so both null and DBNull send the lookup to
			// edvServer.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName];
			}
			else
			{
				return_value = edvServer.edvar(varName, edvClient_fs, edvJSData_fs);
			}
			Microsoft.JScript.ScriptObject so_fs_SCOPE = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local_fs_SCOPE = ((Microsoft.JScript.StackFrame)so_fs_SCOPE).localVars;
			stackFrame_local_fs_SCOPE[0] = edvClient_fs;
			stackFrame_local_fs_SCOPE[2] = edvJSData_fs;
			so_fs_SCOPE.GetParent();
			return return_value;
		}

		/// <summary>
		/// Resolves one level of indirection: the value of varLinkName, as text, is the name of the
		/// variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject so = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local = ((Microsoft.JScript.StackFrame)so).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient_fs = (EDV.EDVServer.Client)stackFrame_local[0];
			EDV.EDVServer.EDVJSData edvJSData_fs = (EDV.EDVServer.EDVJSData)stackFrame_local[2];
			Microsoft.JScript.ScriptObject so_fs = so.GetParent();
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			// The linked variable's Value is turned to text through a late-bound ToString, so any
			// value type that has ToString can name a variable.
			toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient_fs, edvJSData_fs).Value, v);
			return_value = edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient_fs, edvJSData_fs);
			Microsoft.JScript.ScriptObject so_fs_SCOPE = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local_fs_SCOPE = ((Microsoft.JScript.StackFrame)so_fs_SCOPE).localVars;
			stackFrame_local_fs_SCOPE[0] = edvClient_fs;
			stackFrame_local_fs_SCOPE[2] = edvJSData_fs;
			so_fs_SCOPE.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns only the Value of the named variable, looked up through edvServer with the
		/// frame's client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject so = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local = ((Microsoft.JScript.StackFrame)so).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient_fs = (EDV.EDVServer.Client)stackFrame_local[0];
			EDV.EDVServer.EDVJSData edvJSData_fs = (EDV.EDVServer.EDVJSData)stackFrame_local[2];
			Microsoft.JScript.ScriptObject so_fs = so.GetParent();
			return_value = edvServer.edvar(varName, edvClient_fs, edvJSData_fs).Value;
			Microsoft.JScript.ScriptObject so_fs_SCOPE = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local_fs_SCOPE = ((Microsoft.JScript.StackFrame)so_fs_SCOPE).localVars;
			stackFrame_local_fs_SCOPE[0] = edvClient_fs;
			stackFrame_local_fs_SCOPE[2] = edvJSData_fs;
			so_fs_SCOPE.GetParent();
			return return_value;
		}

		/// <summary>
		/// Reads ValueSerialized of the named variable and returns DBNull, the script null, when
		/// its runtime type is an array; any other value is returned as read.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object so(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local = ((Microsoft.JScript.StackFrame)scope).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient_fs = (EDV.EDVServer.Client)stackFrame_local[0];
			EDV.EDVServer.EDVJSData edvJSData_fs = (EDV.EDVServer.EDVJSData)stackFrame_local[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value;
			value = edvServer.edvar(varName, edvClient_fs, edvJSData_fs).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType is called on the value and IsArray is read from the resulting type through
			// late binding.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return_value = System.DBNull.Value;
			else
				return_value = value;
			Microsoft.JScript.ScriptObject so_fs_SCOPE = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local_fs_SCOPE = ((Microsoft.JScript.StackFrame)so_fs_SCOPE).localVars;
			stackFrame_local_fs_SCOPE[0] = edvClient_fs;
			stackFrame_local_fs_SCOPE[2] = edvJSData_fs;
			so_fs_SCOPE.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the Name of the variable found either on the sender's indexer or through
		/// edvServer, using the same sender test as EdvVar.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject so = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local = ((Microsoft.JScript.StackFrame)so).localVars;
			string return_value;
			EDV.EDVServer.Client edvClient_fs = (EDV.EDVServer.Client)stackFrame_local[0];
			EDV.EDVServer.EDVJSData edvJSData_fs = (EDV.EDVServer.EDVJSData)stackFrame_local[2];
			Microsoft.JScript.ScriptObject so_fs = so.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName].Name;
			}
			else
			{
				return_value = edvServer.edvar(varName, edvClient_fs, edvJSData_fs).Name;
			}
			Microsoft.JScript.ScriptObject so_fs_SCOPE = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local_fs_SCOPE = ((Microsoft.JScript.StackFrame)so_fs_SCOPE).localVars;
			stackFrame_local_fs_SCOPE[0] = edvClient_fs;
			stackFrame_local_fs_SCOPE[2] = edvJSData_fs;
			so_fs_SCOPE.GetParent();
			return return_value;
		}

		/// <summary>
		/// Without newName the result is the variable built by Variable.FromModel; with a name, the
		/// client clones that variable under newName.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject so = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			// Only the client slot is read and restored here, because this function never uses the
			// call data.
			EDV.EDVServer.Client edvClient_fs = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)so).localVars[0];
			Microsoft.JScript.ScriptObject so_fs = so.GetParent();
			if(newName == null)
			{
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				return_value = edvClient_fs.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject so_fs_SCOPE = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)so_fs_SCOPE).localVars[0] = edvClient_fs;
			so_fs_SCOPE.GetParent();
			return return_value;
		}

		/// <summary>
		/// Runs edvcode for pvar; non-null args are wrapped in a new EDVJSData, otherwise the
		/// current call data is passed on.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject so = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local = ((Microsoft.JScript.StackFrame)so).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient_fs = (EDV.EDVServer.Client)stackFrame_local[0];
			EDV.EDVServer.EDVJSData edvJSData_fs = (EDV.EDVServer.EDVJSData)stackFrame_local[2];
			Microsoft.JScript.ScriptObject so_fs = so.GetParent();
			return_value = edvServer.edvcode(pvar, edvClient_fs, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData_fs);
			Microsoft.JScript.ScriptObject so_fs_SCOPE = v.ScriptObjectStackTop().GetParent();
			object[] stackFrame_local_fs_SCOPE = ((Microsoft.JScript.StackFrame)so_fs_SCOPE).localVars;
			stackFrame_local_fs_SCOPE[0] = edvClient_fs;
			stackFrame_local_fs_SCOPE[2] = edvJSData_fs;
			so_fs_SCOPE.GetParent();
			return return_value;
		}

		/// <summary>
		/// Pauses in the debugger and evaluates each text the debugger sends back, returning once
		/// EDVDebug.Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object return_value = null;
			Microsoft.JScript.ScriptObject so = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)so).localVars[2];
			Microsoft.JScript.ScriptObject so_fs_SCOPE = so.GetParent();
			string toEval;
			// The debug id is 0 when there is no call data, and @this stands in for a null or
			// DBNull thisObject.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
				try
				{
					// The function's locals are copied into its frame before the eval so that the
					// evaluated text can read and change them by name.
					Microsoft.JScript.ScriptObject so_fs_TryCatchFinally_try = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)so_fs_TryCatchFinally_try).localVars[2] = edvJSData;
					so_fs_TryCatchFinally_try.GetParent();
					Microsoft.JScript.StackFrame stackFrame_TryCatchFinally_try = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
					stackFrame_TryCatchFinally_try.localVars[0] = line;
					stackFrame_TryCatchFinally_try.localVars[1] = localValues;
					stackFrame_TryCatchFinally_try.localVars[2] = thisObject;
					stackFrame_TryCatchFinally_try.localVars[3] = toEval;
					stackFrame_TryCatchFinally_try.localVars[4] = msg;
					stackFrame_TryCatchFinally_try.localVars[5] = return_value;
					stackFrame_TryCatchFinally_try.localVars[6] = edvJSData;
					// The text is run by the JScript eval in the current scope; its result becomes
					// localValues and goes back to the next Pause.
					object return_value_tryCatchFinally = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
					Microsoft.JScript.ScriptObject so_tryCatchFinally_try_finally = v.ScriptObjectStackTop().GetParent();
					// Locals are read back from the frame after the eval, so assignments made by
					// the evaluated text carry into the next loop pass.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)so_tryCatchFinally_try_finally).localVars[2];
					so_tryCatchFinally_try_finally.GetParent();
					Microsoft.JScript.StackFrame stackFrame_TryCatchFinally_try_finally = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
					line = (int)Microsoft.JScript.Convert.Coerce2(stackFrame_TryCatchFinally_try_finally.localVars[0], System.TypeCode.Int32, false);
					localValues = stackFrame_TryCatchFinally_try_finally.localVars[1];
					thisObject = stackFrame_TryCatchFinally_try_finally.localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(stackFrame_TryCatchFinally_try_finally.localVars[3], true);
					msg = stackFrame_TryCatchFinally_try_finally.localVars[4];
					return_value = stackFrame_TryCatchFinally_try_finally.localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)stackFrame_TryCatchFinally_try_finally.localVars[6];
					localValues = return_value_tryCatchFinally;
				}
				catch(System.Exception msg_temp39)
				{
					// A failed evaluation is reported to the next Pause as "Error : " followed by
					// the message, and the loop goes on.
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)msg_temp39, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			// After the loop the final locals are written to the frame once more, keeping it in
			// step with the method's variables.
			Microsoft.JScript.ScriptObject so_fs_SCOPE_temp64 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)so_fs_SCOPE_temp64).localVars[2] = edvJSData;
			so_fs_SCOPE_temp64.GetParent();
			Microsoft.JScript.StackFrame stackFrame_fs_SCOPE_temp64 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
			stackFrame_fs_SCOPE_temp64.localVars[0] = line;
			stackFrame_fs_SCOPE_temp64.localVars[1] = localValues;
			stackFrame_fs_SCOPE_temp64.localVars[2] = thisObject;
			stackFrame_fs_SCOPE_temp64.localVars[3] = toEval;
			stackFrame_fs_SCOPE_temp64.localVars[4] = msg;
			stackFrame_fs_SCOPE_temp64.localVars[5] = return_value;
			stackFrame_fs_SCOPE_temp64.localVars[6] = edvJSData;
		}
		#endregion
	}
}
