/*
 * Reacts to a change of the .{VELDETEC}.SYSTEM.DB.CONVERT.GO variable by setting the Value of
 * .{VELDETEC}.SYSTEM.DB.CONVERT.GO.DOASYNC to true, carrying out the script in _edvjsc_source
 * through the Microsoft.JScript runtime. ValueFromScript pushes a 15-slot stack frame and creates
 * the helper script functions (edvar, edvarvalue, edvcode and others), each bound to a static
 * method below. It stores the client, sender, data and those functions in the frame slots. Each
 * helper finds that frame as the parent of the engine's top scope, reads the client from slot 0
 * and the data from slot 2, and writes them back before returning, so ValueFromScript reloads its
 * locals from the frame after every helper call. EdvDebugPause loops, evaluating expressions
 * returned by EDVDebug.Pause until it returns null.
 */
using System;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Derives from JSCVariable and overrides ValueFromScript, which takes a client, a sender
	/// variable and script data and returns an object.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text that the methods below follow step by step: look up the GO variable, test
		/// its Changing flag, and on true assign true to the DOASYNC variable's Value.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.DB.CONVERT.GO\").Changing) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.DB.CONVERT.GO.DOASYNC\").Value = true;\r\n}\r\n";
		public static int _edvjsc_line = 44123;

		public const double _edvjsc_time = 1.833186701668253E+21;

		private void Initialize()
		{
		}

		/// <summary>
		/// Stores v in the inherited field and, when v is not null, sets v.jscObject to this
		/// instance. edvClient is not used here.
		/// </summary>
		public __VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			me = v;
			// With a null variable the constructor stops here, so no variable points back to this
			// instance through jscObject.
			if (me == null)
			{
				return;
			}
			me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame marks that this method keeps its script locals in a StackFrame, which the
		/// helper methods below reach by walking up from the engine's stack top.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The slot order declared here is a contract with the helpers: they read and write
			// index 0 as the client and index 2 as the data, and ValueFromScript itself uses
			// indices 0 to 14 by position. Reordering these entries breaks every helper.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[15]
			{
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
			}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Filled only from frame slot 14 after each helper call; this method sets it nowhere
			// else.
			object returnValue = null;
			try
			{
				// Wraps EdvCodeLinked as the script function edvcodelinked with parameters
				// pvarlink and psubvar. The local-field list ends with edvClient and edvJSData
				// because the script body uses them from the enclosing scope.
				Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[2]
				{
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[5]
				{
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps Edvar as edvar(varName, edvSender). This is the only helper the script
				// body calls, first for the GO variable and then for DOASYNC.
				Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[2]
				{
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[5]
				{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps EdvarLinked, which follows one level of indirection: the named variable's
				// value is the name of the variable it returns.
				Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[1]
				{
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[4]
				{
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps EdvarValue, which returns the Value of the named variable.
				Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[1]
				{
					"varName"
				}, new Microsoft.JScript.JSLocalField[4]
				{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps EdvarValueSerialized, which returns the ValueSerialized of the named
				// variable unless that value is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[1]
				{
					"varName"
				}, new Microsoft.JScript.JSLocalField[5]
				{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps EdvarName, which returns a variable's Name, looking it up in edvSender
				// when one is given.
				Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[2]
				{
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[5]
				{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps EdvNew. Its local list has no edvJSData because it uses only the client.
				Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[2]
				{
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[4]
				{
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps EdvCode, which runs edvServer.edvcode with either the current data or a
				// fresh EDVJSData built from args.
				Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[2]
				{
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[5]
				{
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps EdvDebugPause. It is the only helper with its own locals, toEval and the
				// caught message, which take slots 3 and 4 of its frame.
				Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_GO_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[3]
				{
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[7]
				{
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:587", typeof(object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Late bindings resolve the member names at run time on whatever object edvar
				// returns, since these lines never see the variable's static type.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				// When there is no client, session is null; when there is no script data,
				// arguments is null. Both are stored in frame slots 12 and 13.
				object session = (edvClient != null) ? ((object)edvClient.jsObject) : null;
				object arguments = (edvJSData != null) ? ((object)edvJSData.Arguments) : null;
				// Copies every local into the frame before the helper call, because the helpers
				// read the client and data from this frame, not from C# parameters.
				object[] localsBeforeGo = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localsBeforeGo[0] = edvClient;
				localsBeforeGo[1] = edvSender;
				localsBeforeGo[2] = edvJSData;
				localsBeforeGo[3] = edvcodelinkedFunction;
				localsBeforeGo[4] = edvarFunction;
				localsBeforeGo[5] = edvarlinkedFunction;
				localsBeforeGo[6] = edvarvalueFunction;
				localsBeforeGo[7] = edvarvalueserializedFunction;
				localsBeforeGo[8] = edvarnameFunction;
				localsBeforeGo[9] = edvnewFunction;
				localsBeforeGo[10] = edvcodeFunction;
				localsBeforeGo[11] = edvDebugPauseFunction;
				localsBeforeGo[12] = session;
				localsBeforeGo[13] = arguments;
				localsBeforeGo[14] = returnValue;
				// Calls edvar with only the name. Edvar then receives a null edvSender and
				// resolves the name through edvServer.edvar with the client and data it read from
				// slot 0 and slot 2.
				object goVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[1]
				{
					".{VELDETEC}.SYSTEM.DB.CONVERT.GO"
				}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reloads the locals a helper may have written. The function slots 3 to 11 are not
				// reloaded because the helpers never change them.
				object[] localsAfterGo = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localsAfterGo[0];
				edvSender = (EDV.EDVServer.Variable)localsAfterGo[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localsAfterGo[2];
				session = localsAfterGo[12];
				arguments = localsAfterGo[13];
				returnValue = localsAfterGo[14];
				// Reads Changing from the returned variable. JScript ToBoolean turns the value
				// into a flag, so a true value enters the block and a false one skips the
				// assignment entirely.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(goVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					// Same frame sync as before the first call, repeated because the first helper
					// call rewrote slots 0 and 2 and the next call must see current values.
					object[] localsBeforeDoAsync = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeDoAsync[0] = edvClient;
					localsBeforeDoAsync[1] = edvSender;
					localsBeforeDoAsync[2] = edvJSData;
					localsBeforeDoAsync[3] = edvcodelinkedFunction;
					localsBeforeDoAsync[4] = edvarFunction;
					localsBeforeDoAsync[5] = edvarlinkedFunction;
					localsBeforeDoAsync[6] = edvarvalueFunction;
					localsBeforeDoAsync[7] = edvarvalueserializedFunction;
					localsBeforeDoAsync[8] = edvarnameFunction;
					localsBeforeDoAsync[9] = edvnewFunction;
					localsBeforeDoAsync[10] = edvcodeFunction;
					localsBeforeDoAsync[11] = edvDebugPauseFunction;
					localsBeforeDoAsync[12] = session;
					localsBeforeDoAsync[13] = arguments;
					localsBeforeDoAsync[14] = returnValue;
					// Looks up the DOASYNC variable the same way as the GO variable, without a
					// sender.
					object doAsyncVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[1]
					{
						".{VELDETEC}.SYSTEM.DB.CONVERT.GO.DOASYNC"
					}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					object[] localsAfterDoAsync = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localsAfterDoAsync[0];
					edvSender = (EDV.EDVServer.Variable)localsAfterDoAsync[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localsAfterDoAsync[2];
					session = localsAfterDoAsync[12];
					arguments = localsAfterDoAsync[13];
					returnValue = localsAfterDoAsync[14];
					// Binds the Value name to the looked-up variable and assigns true through the
					// late binding. This is the only write this script makes.
					valueBinding.obj = Microsoft.JScript.Convert.ToObject(doAsyncVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					valueBinding.SetValue(true);
				}
				// Final sync leaves the frame matching the method's locals before the frame is
				// popped.
				object[] localsAtEnd = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localsAtEnd[0] = edvClient;
				localsAtEnd[1] = edvSender;
				localsAtEnd[2] = edvJSData;
				localsAtEnd[3] = edvcodelinkedFunction;
				localsAtEnd[4] = edvarFunction;
				localsAtEnd[5] = edvarlinkedFunction;
				localsAtEnd[6] = edvarvalueFunction;
				localsAtEnd[7] = edvarvalueserializedFunction;
				localsAtEnd[8] = edvarnameFunction;
				localsAtEnd[9] = edvnewFunction;
				localsAtEnd[10] = edvcodeFunction;
				localsAtEnd[11] = edvDebugPauseFunction;
				localsAtEnd[12] = session;
				localsAtEnd[13] = arguments;
				localsAtEnd[14] = returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the finally block has popped the frame pushed at the start. The pop
			// runs even when a lookup throws, so the engine's scope stack stays balanced.
			return returnValue;
		}

		/// <summary>
		/// Looks up the variable named pvarlink, converts its Value to a string with ToString, and
		/// appends psubvar. For example, if that Value is ".A" and psubvar is ".B", edvcode
		/// receives ".A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			// The parent of the engine's top scope is expected to be the frame ValueFromScript
			// pushed, with the client at slot 0 and the data at slot 2.
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// Convert.ToString with true applies JScript string conversion to the ToString result
			// before the concatenation.
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
			// Writes the client and data back to the same slots so the caller's reload after this
			// call gets unchanged values.
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Resolves a variable name to an IVariable. With a sender, the lookup goes through the
		/// sender's indexer; otherwise it goes through edvServer.edvar with the client and data
		/// read from the enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// A non-null sender makes the name relative to that variable, and the client and data
			// are not used for the lookup.
			if (edvSender != null)
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Two lookups: the value of varLinkName is turned into a string and used as a second
		/// variable name. For example, if variable L holds "X.Y", the result is the variable X.Y.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// A null Value in the linking variable reaches Convert.ToObject and the ToString call,
			// so the linking variable must hold a name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the raw Value of the named variable, with no conversion.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the variable's ValueSerialized, except that an array value is replaced with
		/// DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object value;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// Reads GetType().IsArray through two late bindings: the first calls GetType on the
			// value, and the second reads IsArray on the returned type.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			// For a value such as an int[] the result is DBNull.Value; for a scalar such as 5 the
			// value itself is returned.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				result = DBNull.Value;
			}
			else
			{
				result = value;
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Returns only the Name of the resolved variable, using the same sender-or-server choice
		/// as Edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// edvSender[varName] is used directly, so a name that the sender's indexer does not
			// resolve fails when Name is read.
			if (edvSender != null)
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that variable under the new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0];
			parentFrame.GetParent();
			// With no name, the model-built variable is returned as it is, without involving the
			// client.
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			// Only slot 0 is written back, because this helper reads no script data.
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[0] = edvClient;
			outerFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData for that
		/// call; otherwise the caller's data is passed on.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// The new EDVJSData exists only for this call. Slot 2 is written back with the
			// caller's original data, not with the wrapper.
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return result;
		}

		/// <summary>
		/// HasStackFrame gives this helper its own frame at the stack top, holding its seven locals
		/// in the declared order, while its parent is ValueFromScript's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2];
			parentFrame.GetParent();
			// Loops while EDVDebug.Pause returns text to evaluate. The debug id is 0 without
			// script data, and the this passed is @this when thisObject is null or DBNull. Each
			// pass sends the previous result back through localValues, and a null return ends the
			// loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Pushes edvJSData into the parent frame before evaluating, so evaluated code
					// that refers to edvJSData sees the current value.
					Microsoft.JScript.ScriptObject frameBeforeEval = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)frameBeforeEval).localVars[2] = edvJSData;
					frameBeforeEval.GetParent();
					// Copies the helper's locals into its own frame so the evaluated text can read
					// and assign them by name.
					object[] localsBeforeEval = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					localsBeforeEval[0] = line;
					localsBeforeEval[1] = localValues;
					localsBeforeEval[2] = thisObject;
					localsBeforeEval[3] = toEval;
					localsBeforeEval[4] = message;
					localsBeforeEval[5] = returnValue;
					localsBeforeEval[6] = edvJSData;
					// Evaluates the text in the engine's current scope, which includes the frames
					// filled just above.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads back edvJSData and every local, picking up any assignment the
					// evaluated code made, such as a change to line or edvJSData.
					Microsoft.JScript.ScriptObject frameAfterEval = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)frameAfterEval).localVars[2];
					frameAfterEval.GetParent();
					// line is coerced back to Int32 because evaluated code may have stored a
					// non-integer value in its slot.
					object[] localsAfterEval = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], TypeCode.Int32, false);
					localValues = localsAfterEval[1];
					thisObject = localsAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
					message = localsAfterEval[4];
					returnValue = localsAfterEval[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localsAfterEval[6];
					// Overwrites any localValues the evaluated code assigned with the evaluation
					// result. For example, evaluating "1+1" sends 2 to the next Pause call.
					localValues = evalResult;
				}
				catch (Exception exception)
				{
					// On failure, the next Pause call receives the text "Error : " followed by the
					// JScript string form of the exception, and the loop continues.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// After the loop, writes the data back to the parent frame and the locals to this
			// helper's frame, as the other helpers do before returning.
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[2] = edvJSData;
			outerFrame.GetParent();
			object[] localsAtEnd = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			localsAtEnd[0] = line;
			localsAtEnd[1] = localValues;
			localsAtEnd[2] = thisObject;
			localsAtEnd[3] = toEval;
			localsAtEnd[4] = message;
			localsAtEnd[5] = returnValue;
			localsAtEnd[6] = edvJSData;
		}
	}
}
