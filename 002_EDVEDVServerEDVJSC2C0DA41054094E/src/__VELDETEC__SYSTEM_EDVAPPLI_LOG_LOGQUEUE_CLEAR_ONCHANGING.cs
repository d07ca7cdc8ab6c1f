/*
 * Runs a small server-side script on a log-queue variable: when the queue's CLEAR child variable
 * reports Changing, the queue variable's Value is emptied with Clear(). The constructor attaches
 * the instance to its Variable. ValueFromScript takes a client, the sending variable and script
 * data, pushes a JScript stack frame of fifteen slots, declares nine helper script functions, and
 * runs the check and the clear through late binding. Most static helpers run as nested functions:
 * they read the client from slot 0 and the script data from slot 2 of the parent frame and write
 * them back before returning. EdvNew uses only the client and EdvDebugPause only the script data,
 * so ValueFromScript copies its locals into the frame before each script call and reads them back
 * after it.
 */
using EDV.EDVServer;
using System;
using System.Diagnostics;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object for one server variable. The constructor attaches it to that variable,
	/// ValueFromScript carries out the script's logic, and the static methods are the helper
	/// functions visible to that script.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text whose logic ValueFromScript carries out step by step: test Changing on the
		/// CLEAR variable and, if it is true, call Clear() on the queue variable's Value. The two
		/// variable paths passed to Edvar in ValueFromScript are the same as the ones in this text,
		/// so keep them matched when editing either.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE.CLEAR\").Changing)\r\n{\r\n\t(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE\").Value).Clear();\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016683213e+21;
		public static int _edvjsc_line = 38700;
		/// <summary>
		/// Has no body; the constructor still calls it first, so any setup added here runs before
		/// the instance is attached to its variable.
		/// </summary>
		private void InitializeVariable()
		{
		}
		
		/// <summary>
		/// The edvClient argument is not used. v is assigned first; the back-link from v to this
		/// instance is set only when v is not null.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeVariable();
			// JScript equality treats null and DBNull.Value as equal, so a null v ends
			// construction here after the assignment and without a back-link, which avoids
			// dereferencing null.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
				return;
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Runs the script once for the given client, sender and script data. The clear itself is
		/// the effect; the returned value is whatever frame slot 14 holds at the end, which starts
		/// as null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Pushes a frame whose localVars slots follow this list: 0 is the client, 1 the
			// sender, 2 the script data, 3 to 11 the nine helper functions, 12 session, 13
			// arguments and 14 the return value. Every index used below, here and in the nested
			// helpers, depends on this order. The finally block pops the frame even when a call
			// throws.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// C# mirrors of frame slots 3 to 11, filled by the declarations below.
			Microsoft.JScript.ScriptFunction edvCodeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, edvDebugPauseFunction;
			// Mirrors of slots 12, 13 and 14; returnValue starts as null.
			object sessionObject, argumentsObject, returnValue = default(object);
			try
			{
				// Each declaration turns the named static method below into a script function on
				// this engine, with the text argument as its script form. This one is
				// EdvCodeLinked, which resolves a link variable and runs edvcode on its value plus
				// a suffix.
				edvCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Edvar is the only helper the script body calls: it resolves a variable path
				// either through the sender variable or through the server lookup.
				edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvar", "Edvar", new[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Only this declaration passes true in the first flag, and only EdvDebugPause is
				// marked HasStackFrame, because it keeps its own seven-slot frame for evaluated
				// text.
				edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:514", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// One late binding per member name. Each binding is pointed at an object just
				// before use, so one binding acts as both getter and target.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding clearBinding = new Microsoft.JScript.LateBinding("Clear");
				// Session and arguments fall back to null when the client or the script data is
				// null. Otherwise they come from the client's jsObject and the script data's
				// Arguments.
				sessionObject = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				argumentsObject = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				{
					// changingGetter and changingTarget are the same object: setting .obj through
					// the target chooses whose Changing property the getter reads.
					Microsoft.JScript.LateBinding changingGetter = changingBinding;
					Microsoft.JScript.LateBinding changingTarget = changingBinding;
					// Copies every local into the frame before calling a script function, because
					// the nested helpers read the client and script data from these slots rather
					// than from C# locals.
					object[] localsBeforeCondition = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeCondition[0] = edvClient;
					localsBeforeCondition[1] = edvSender;
					localsBeforeCondition[2] = edvJSData;
					localsBeforeCondition[3] = edvCodeLinkedFunction;
					localsBeforeCondition[4] = edvarFunction;
					localsBeforeCondition[5] = edvarLinkedFunction;
					localsBeforeCondition[6] = edvarValueFunction;
					localsBeforeCondition[7] = edvarValueSerializedFunction;
					localsBeforeCondition[8] = edvarNameFunction;
					localsBeforeCondition[9] = edvNewFunction;
					localsBeforeCondition[10] = edvCodeFunction;
					localsBeforeCondition[11] = edvDebugPauseFunction;
					localsBeforeCondition[12] = sessionObject;
					localsBeforeCondition[13] = argumentsObject;
					localsBeforeCondition[14] = returnValue;
					// Resolves the CLEAR variable by calling the Edvar script function with only
					// the path. The `this` is the stack top's default this object.
					object clearVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE.CLEAR"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Reads the value slots back after the call, since a helper may have rewritten
					// slots 0 and 2. The function slots 3 to 11 are not read back because nothing
					// reassigns them.
					object[] localsAfterCondition = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localsAfterCondition[0];
					edvSender = (EDV.EDVServer.Variable)localsAfterCondition[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localsAfterCondition[2];
					sessionObject = localsAfterCondition[12];
					argumentsObject = localsAfterCondition[13];
					returnValue = localsAfterCondition[14];
					// Points the Changing binding at the resolved CLEAR variable, wrapped as a
					// script object for late binding.
					changingTarget.obj = Microsoft.JScript.Convert.ToObject(clearVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Reads Changing and applies JScript truthiness. For example, true, 1 or a
					// non-empty string run the clear, while false, 0, null or an empty string skip
					// it.
					if (Microsoft.JScript.Convert.ToBoolean(changingGetter.GetNonMissingValue(), true))
					{
						// Same pre-call copy as before the condition, taken from the frame array
						// refetched at the stack top.
						object[] localsInBody = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						localsInBody[0] = edvClient;
						localsInBody[1] = edvSender;
						localsInBody[2] = edvJSData;
						localsInBody[3] = edvCodeLinkedFunction;
						localsInBody[4] = edvarFunction;
						localsInBody[5] = edvarLinkedFunction;
						localsInBody[6] = edvarValueFunction;
						localsInBody[7] = edvarValueSerializedFunction;
						localsInBody[8] = edvarNameFunction;
						localsInBody[9] = edvNewFunction;
						localsInBody[10] = edvCodeFunction;
						localsInBody[11] = edvDebugPauseFunction;
						localsInBody[12] = sessionObject;
						localsInBody[13] = argumentsObject;
						localsInBody[14] = returnValue;
						{
							// Two chained bindings: valueBinding reads Value from the queue
							// variable, then clearBinding calls Clear() on that value.
							Microsoft.JScript.LateBinding clearCall = clearBinding;
							Microsoft.JScript.LateBinding clearTarget = clearBinding;
							Microsoft.JScript.LateBinding valueGetter = valueBinding;
							Microsoft.JScript.LateBinding valueTarget = valueBinding;
							object[] localsBeforeQueue = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							localsBeforeQueue[0] = edvClient;
							localsBeforeQueue[1] = edvSender;
							localsBeforeQueue[2] = edvJSData;
							localsBeforeQueue[3] = edvCodeLinkedFunction;
							localsBeforeQueue[4] = edvarFunction;
							localsBeforeQueue[5] = edvarLinkedFunction;
							localsBeforeQueue[6] = edvarValueFunction;
							localsBeforeQueue[7] = edvarValueSerializedFunction;
							localsBeforeQueue[8] = edvarNameFunction;
							localsBeforeQueue[9] = edvNewFunction;
							localsBeforeQueue[10] = edvCodeFunction;
							localsBeforeQueue[11] = edvDebugPauseFunction;
							localsBeforeQueue[12] = sessionObject;
							localsBeforeQueue[13] = argumentsObject;
							localsBeforeQueue[14] = returnValue;
							// Resolves the queue variable itself; its Value is the object that
							// gets cleared.
							object queueVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
							object[] localsAfterQueue = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							// Read-back after the lookup, for the same reason as after the CLEAR
							// lookup.
							edvClient = (EDV.EDVServer.Client)localsAfterQueue[0];
							edvSender = (EDV.EDVServer.Variable)localsAfterQueue[1];
							edvJSData = (EDV.EDVServer.EDVJSData)localsAfterQueue[2];
							sessionObject = localsAfterQueue[12];
							argumentsObject = localsAfterQueue[13];
							returnValue = localsAfterQueue[14];
							// Value is read from the resolved queue variable.
							valueTarget.obj = Microsoft.JScript.Convert.ToObject(queueVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
							// The Value result becomes the target of Clear, so Clear is dispatched
							// on whatever type Value holds at run time.
							clearTarget.obj = Microsoft.JScript.Convert.ToObject(valueGetter.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
							// Calls Clear() with no arguments and discards its result; the script
							// has no return statement.
							clearCall.Call(new object[]{}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
							// Read-back after Clear, in case the call changed the frame's value
							// slots.
							object[] localsAfterClear = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							edvClient = (EDV.EDVServer.Client)localsAfterClear[0];
							edvSender = (EDV.EDVServer.Variable)localsAfterClear[1];
							edvJSData = (EDV.EDVServer.EDVJSData)localsAfterClear[2];
							sessionObject = localsAfterClear[12];
							argumentsObject = localsAfterClear[13];
							returnValue = localsAfterClear[14];
						}
					}
					// Final write of all fifteen locals. It runs whether or not the clear
					// happened, so the frame ends matching the method's locals.
					object[] localsAtEnd = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localsAtEnd[0] = edvClient;
					localsAtEnd[1] = edvSender;
					localsAtEnd[2] = edvJSData;
					localsAtEnd[3] = edvCodeLinkedFunction;
					localsAtEnd[4] = edvarFunction;
					localsAtEnd[5] = edvarLinkedFunction;
					localsAtEnd[6] = edvarValueFunction;
					localsAtEnd[7] = edvarValueSerializedFunction;
					localsAtEnd[8] = edvarNameFunction;
					localsAtEnd[9] = edvNewFunction;
					localsAtEnd[10] = edvCodeFunction;
					localsAtEnd[11] = edvDebugPauseFunction;
					localsAtEnd[12] = sessionObject;
					localsAtEnd[13] = argumentsObject;
					localsAtEnd[14] = returnValue;
				}
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// returnValue is slot 14 as last read back; the script never assigns it.
			return returnValue;
		}
		
		/// <summary>
		/// Two-step lookup: it reads the variable named by pvarlink, turns its Value into a string
		/// with ToString, appends psubvar and runs edvcode on the joined text. Example: if the link
		/// variable's Value is "A.B" and psubvar is ".C", edvcode receives "A.B.C". The client and
		/// script data come from slots 0 and 2 of the parent frame and are written back before
		/// returning.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			// The frame under the stack top is read with ValueFromScript's layout: slot 0 is the
			// client and slot 2 is the script data.
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			{
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				// Value is wrapped as a script object so that ToString goes through late binding
				// and works on any value type.
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
				// The ToString result is converted to a string again before psubvar is appended.
				// The same client and script data are passed on.
				result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, engine), true) + psubvar, client, jsData);
			}
			// Writes the client and script data back to the parent frame, where the caller reads
			// them back after the call.
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerFrame).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns edvSender[varName] when a sender is given, otherwise the server lookup of
		/// varName with the frame's client and script data. Example: with sender S and name "X" the
		/// result is S["X"]; with no sender it is edvServer.edvar("X", client, jsData).
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			{
				// JScript equality with null is also true for DBNull.Value, so a sender passed as
				// script null takes the server lookup too.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				{
					result = edvSender[varName];
				}
				else
				{
					// The server lookup uses the client and script data from the parent frame, not
					// any values passed by the script.
					result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
				}
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerFrame).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Indirect lookup: the Value of the variable named varLinkName, as a string, is used as a
		/// second variable path. Example: if variable L holds "P.Q", the result is the variable at
		/// "P.Q".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			{
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
				// Both lookups use the same client and script data from slot 0 and slot 2.
				result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, engine), true), client, jsData);
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerFrame).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the Value of the variable at varName, looked up with the frame's client and
		/// script data. There is no sender branch here, unlike Edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerFrame).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns ValueSerialized of the variable unless its runtime type is an array. In that
		/// case it returns DBNull.Value, which is null to the script. Example: a serialized string
		/// comes back unchanged, while a byte[] comes back as null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object value, result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			Microsoft.JScript.LateBinding isArrayGetter = isArrayBinding;
			Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
			// GetType and IsArray run through late binding, so the check applies to the runtime
			// type of the serialized value.
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, engine), engine);
			// JScript truthiness of IsArray picks between the DBNull.Value result and the value
			// itself.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerFrame).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Same two lookup paths as Edvar, but it returns the Name of the variable found instead of
		/// the variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			{
				// As in Edvar, a sender that is null or DBNull.Value falls through to the server
				// lookup.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				{
					result = edvSender[varName].Name;
				}
				else
				{
					result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
				}
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerFrame).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that result under the new name. Only the client is read from and written back to
		/// slot 0; script data is not used.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentFrame).localVars[0];
			parentFrame.GetParent();
			{
				// A null newName returns the FromModel result directly, without cloning.
				if (newName == null)
				{
					result = EDV.EDVServer.Variable.FromModel(source);
				}
				else
				{
					// The FromModel result is cast to IVariable for Clone; the clone, not the
					// model, is returned.
					result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
				}
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)outerFrame).localVars[0] = client;
			outerFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Runs edvcode on pvar with the frame's client. A non-null args gets fresh script data
		/// built from it; otherwise the current script data is passed on. Example: edvcode(p)
		/// reuses jsData, and edvcode(p, a) wraps a in new EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			{
				result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			}
			Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)outerFrame).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Debug loop: it asks EDVDebug.Pause for text to evaluate, evaluates it in this function's
		/// own frame, and passes the result back as localValues on the next Pause. The loop ends
		/// when Pause returns null. The frame has seven slots: line, localValues, thisObject,
		/// toEval, msg, return value and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = default(object), returnValue = default(object);
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			// Only the script data is taken from the parent frame, from slot 2.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentFrame).localVars[2];
			parentFrame.GetParent();
			// Pause receives the script data's edvDebugId, or 0 when the data is null. It also
			// receives thisObject, or the calling this (thisObj) when thisObject is null or
			// DBNull.Value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisObj)) != null)
			{
				try
				{
					// Script data goes back into the parent frame before eval, so the evaluated
					// text sees its current value.
					Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)outerFrame).localVars[2] = jsData;
					outerFrame.GetParent();
					// The function's locals are copied into its own frame, so the evaluated text
					// can read and assign line, localValues and the others by name.
					object[] localsBeforeEval = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					// line is stored boxed as an int, so the slot keeps its declared int type.
					localsBeforeEval[0] = System.Convert.ChangeType(line, typeof(int));
					localsBeforeEval[1] = localValues;
					localsBeforeEval[2] = thisObject;
					localsBeforeEval[3] = toEval;
					localsBeforeEval[4] = msg;
					localsBeforeEval[5] = returnValue;
					localsBeforeEval[6] = jsData;
					// Errors raised while evaluating come out as exceptions and are handled by the
					// catch below.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					Microsoft.JScript.ScriptObject evalParentFrame = engine.ScriptObjectStackTop().GetParent();
					jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)evalParentFrame).localVars[2];
					evalParentFrame.GetParent();
					// Every slot is read back, because the evaluated text may have assigned any of
					// them. line is coerced back to Int32, so an assigned 12.0 becomes 12.
					object[] localsAfterEval = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], System.TypeCode.Int32, false);
					localValues = localsAfterEval[1];
					thisObject = localsAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
					msg = localsAfterEval[4];
					returnValue = localsAfterEval[5];
					jsData = (EDV.EDVServer.EDVJSData)localsAfterEval[6];
					// The evaluation result replaces any localValues the text assigned, and it is
					// what the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception ex)
				{
					// The exception becomes its script value, and Pause next receives "Error : "
					// followed by that value. The loop therefore continues after a failed
					// expression.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			{
				// After the loop, slot 2 of the parent frame and all seven of the function's own
				// slots get their final values, matching the write-back the other helpers do.
				Microsoft.JScript.ScriptObject finalParentFrame = engine.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)finalParentFrame).localVars[2] = jsData;
				finalParentFrame.GetParent();
				object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				finalLocals[0] = System.Convert.ChangeType(line, typeof(int));
				finalLocals[1] = localValues;
				finalLocals[2] = thisObject;
				finalLocals[3] = toEval;
				finalLocals[4] = msg;
				finalLocals[5] = returnValue;
				finalLocals[6] = jsData;
			}
		}
	}
}
