/*
 * Runs one script rule for a server variable: if `.{VELDETEC}.CONSOLE.SELFOPEN` and
 * `.{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE` are truthy and `.{VELDETEC}.CONSOLE.VISUAL.WIN` is
 * falsy, it sets `.{VELDETEC}.CONSOLE.VISUAL.WIN.SHOW` to true. ValueFromScript pushes a JScript
 * stack frame and binds nine helper functions to the static methods below. Before each helper call
 * it copies its C# locals into that frame, and after the call it reads them back, because the
 * helpers get the client and script data from slots 0 and 2 of the caller's frame and write them
 * back there. The frame is popped in a finally block. The constructor links the instance to its
 * server variable.
 */
#region Using directives
using System;
using System.Diagnostics;

using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;

#endregion

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable handler derived from JSCVariable; the script text it runs is kept as a string
	/// in _edvjsc_source, and the same logic is spelled out step by step in ValueFromScript.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__CONSOLE_SELFOPEN_ONCHANGING : JSCVariable  {
		/// <summary>
		/// Static, so one copy of the script text is shared by every instance; it is set once by
		/// the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016676964E+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once before the class is first used and fills both static fields; the stored script
		/// uses &amp;&amp; chaining, which ValueFromScript mirrors as nested ifs so later
		/// conditions are only read when earlier ones pass.
		/// </summary>
		static __VELDETEC__CONSOLE_SELFOPEN_ONCHANGING() {
			_edvjsc_source = "if(edvar(\".{VELDETEC}.CONSOLE.SELFOPEN\").Value && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE\").Value\r\n&& !edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN\").Value) {\r\n\tedvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.SHOW\").Value = true;\r\n}\r\n";
			_edvjsc_line = 11475;
		}
		
		/// <summary>
		/// Has no body; the constructor still calls it first, so any field setup added here runs
		/// before base.me is assigned.
		/// </summary>
		private void InitializeFields() {}
		
		/// <summary>
		/// Assigns the variable to base.me and, for a real variable, sets its jscObject
		/// back-reference to this handler; edvClient is accepted but not stored.
		/// </summary>
		public __VELDETEC__CONSOLE_SELFOPEN_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeFields();
			// The assignment happens inside the comparison, so base.me is set even on the early
			// return; a variable that JScript equality counts as null skips the back-reference.
			if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, DBNull.Value)) return;
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method pushes its own named frame,
		/// which is how the nested helper methods and eval find the locals by name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The engine comes from the base type through INeedEngine; every later frame,
			// conversion and late-bound call goes through it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// Slot layout that the helpers depend on: 0 client, 1 sender, 2 script data, 3 to 11
			// the nine helper functions in this order, 12 session, 13 arguments, 14 return value.
			// The helpers read slots 0 and 2 by index, so reordering breaks them.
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
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
			// These locals receive the ScriptFunction objects created below and are copied into
			// frame slots 3 to 11 before each call.
			Microsoft.JScript.ScriptFunction edvCodeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, edvDebugPauseFunction;
			// returnValue starts null and is only refreshed from slot 14; the helpers here write
			// just slots 0 and 2, so it stays whatever that slot holds.
			object session, arguments, returnValue = null;
			try {
				// Each JScriptFunctionDeclaration builds a ScriptFunction tied to the named static
				// method, with its parameter names, its own slot list and its JScript text.
				// edvcodelinked reads a variable's value as text, appends psubvar, and runs the
				// result as code.
				edvCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar indexes edvSender by name when a sender is given, otherwise it asks
				// edvServer with the current client and data; the calls below pass only the name,
				// so they take the edvServer path.
				edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Two-step lookup: the named variable's value, as a string, names the variable
				// returned. For example, if `.A` holds `.B`, edvarlinked(`.A`) returns `.B`.
				edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Returns only the Value of the named variable rather than the variable itself.
				edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Reads ValueSerialized and returns null instead of any array value.
				edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Same sender-or-server choice as edvar, but returns the resolved variable's Name.
				edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew needs only the client in its slot list; without newName it returns the
				// model built from source, otherwise a clone of that model under newName.
				edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode runs code through edvServer, reusing the current script data unless args
				// are passed, in which case new EDVJSData is built from them.
				edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The true flag gives edvDebugPause its own stack frame, which its eval loop
				// needs; it keeps pausing and evaluating text until the debugger returns null.
				edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_SELFOPEN_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:162", typeof(object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Four separate late bindings on the member `Value`, one for each variable read or
				// written; each gets its target object just before use.
				Microsoft.JScript.LateBinding selfOpenValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding loadDoneValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding windowValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding windowShowValue = new Microsoft.JScript.LateBinding("Value");
				// session is the client's jsObject, and arguments below is the script data's
				// Arguments; either becomes null when its source counts as null under JScript
				// equality.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Order must match frame slots 3 to 11 in the frame declaration, because CopyTo
				// places them by position.
				object[] scriptFunctions = new object[] { edvCodeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, edvDebugPauseFunction };
				
				// The helpers read the frame, not these C# locals, so the locals are pushed into
				// the frame before every call.
				object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				scriptFunctions.CopyTo(frame, 3);
				frame[12] = session;
				frame[13] = arguments;
				frame[14] = returnValue;
				// Calls edvar through the engine with the frame's default this object and a single
				// name argument; the result is the variable object, not its value.
				object selfOpenVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] {".{VELDETEC}.CONSOLE.SELFOPEN"}, false, false, engine);
				// Reads back slots 0, 1, 2, 12, 13 and 14 because the called helper may have
				// rewritten the client and script data in the frame.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				session = frame[12];
				arguments = frame[13];
				returnValue = frame[14];
				// Points the late binding at the variable, so GetNonMissingValue below fetches its
				// Value property.
				selfOpenValue.obj = Microsoft.JScript.Convert.ToObject(selfOpenVariable, engine);
				// JScript truthiness is used, so 0, empty string, null and false all stop the rule
				// here without reading the other variables.
				if (Microsoft.JScript.Convert.ToBoolean(selfOpenValue.GetNonMissingValue(), true)) {
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					scriptFunctions.CopyTo(frame, 3);
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = returnValue;
					// Reached only when SELFOPEN is truthy; the same push, call and read-back
					// sequence is repeated for ONLOAD.DONE.
					object loadDoneVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"}, false, false, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					session = frame[12];
					arguments = frame[13];
					returnValue = frame[14];
					loadDoneValue.obj = Microsoft.JScript.Convert.ToObject(loadDoneVariable, engine);
					// Second gate: a falsy ONLOAD.DONE ends the rule before the window variable is
					// looked up.
					if (Microsoft.JScript.Convert.ToBoolean(loadDoneValue.GetNonMissingValue(), true)) {
						frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						frame[0] = edvClient;
						frame[1] = edvSender;
						frame[2] = edvJSData;
						scriptFunctions.CopyTo(frame, 3);
						frame[12] = session;
						frame[13] = arguments;
						frame[14] = returnValue;
						// Looks up the window variable whose Value decides whether the show
						// request is needed.
						object windowVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] {".{VELDETEC}.CONSOLE.VISUAL.WIN"}, false, false, engine);
						frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)frame[0];
						edvSender = (EDV.EDVServer.Variable)frame[1];
						edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
						session = frame[12];
						arguments = frame[13];
						returnValue = frame[14];
						windowValue.obj = Microsoft.JScript.Convert.ToObject(windowVariable, engine);
						// Negated test: the show flag is set only while the window value is falsy,
						// so nothing is written when it is already truthy.
						if (!Microsoft.JScript.Convert.ToBoolean(windowValue.GetNonMissingValue(), true)) {
							frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
							frame[0] = edvClient;
							frame[1] = edvSender;
							frame[2] = edvJSData;
							scriptFunctions.CopyTo(frame, 3);
							frame[12] = session;
							frame[13] = arguments;
							frame[14] = returnValue;
							// Fetches the SHOW variable with the same frame handling as the
							// earlier lookups.
							object windowShowVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] {".{VELDETEC}.CONSOLE.VISUAL.WIN.SHOW"}, false, false, engine);
							frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
							edvClient = (EDV.EDVServer.Client)frame[0];
							edvSender = (EDV.EDVServer.Variable)frame[1];
							edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
							session = frame[12];
							arguments = frame[13];
							returnValue = frame[14];
							windowShowValue.obj = Microsoft.JScript.Convert.ToObject(windowShowVariable, engine);
							// SetValue assigns true to the SHOW variable's Value through late
							// binding; this is the only write the rule performs.
							windowShowValue.SetValue(true);
						}
					}
				}
				// Final push, so the frame matches the locals on every path through the ifs before
				// the finally block pops it.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				scriptFunctions.CopyTo(frame, 3);
				frame[12] = session;
				frame[13] = arguments;
				frame[14] = returnValue;
			} finally { engine.PopScriptObject(); }
			// Returned after the frame is popped; it is the last value read from slot 14, null in
			// the paths shown.
			return returnValue;
		}
		
		/// <summary>
		/// Flags mark a nested function with a this object and the engine; the parent of the stack
		/// top is ValueFromScript's frame. For example, if pvarlink's variable holds `.X` and
		/// psubvar is `.Y`, it runs edvcode on `.X.Y`.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			// The value is turned into text by a late-bound ToString call and concatenated with
			// psubvar before being run as code.
			result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), client, jsData);
			// Re-reads the parent frame after the call and writes back client and script data, the
			// same two slots every helper restores.
			object[] savedLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			savedLocals[0] = client;
			savedLocals[2] = jsData;
			return result;
		}
		
		/// <summary>
		/// Returns the sender's member by name when a sender is given, otherwise the server's
		/// variable for the current client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			// JScript equality with null treats both null and a missing argument as absent, so
			// calls with only a name fall through to edvServer.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			object[] savedLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			savedLocals[0] = client;
			savedLocals[2] = jsData;
			return result;
		}
		
		/// <summary>
		/// Resolves a link: the value of varLinkName, converted with its own ToString, is the name
		/// that is looked up and returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), client, jsData);
			object[] savedLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			savedLocals[0] = client;
			savedLocals[2] = jsData;
			return result;
		}
		
		/// <summary>
		/// Returns the Value directly; a lookup that yields null would throw here rather than
		/// return null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			object[] savedLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			savedLocals[0] = client;
			savedLocals[2] = jsData;
			return result;
		}
		
		/// <summary>
		/// Fetches ValueSerialized, asks it for its runtime type through late binding, and checks
		/// IsArray on that type.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			object value, result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayValue = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayValue.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			// Arrays become DBNull.Value, which JScript sees as null; any other serialized value
			// is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayValue.GetNonMissingValue(), true)) result = DBNull.Value; else result = value;
			object[] savedLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			savedLocals[0] = client;
			savedLocals[2] = jsData;
			return result;
		}
		
		/// <summary>
		/// Same branch as EdvVar but yields the resolved variable's Name string.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			object[] savedLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			savedLocals[0] = client;
			savedLocals[2] = jsData;
			return result;
		}
		
		/// <summary>
		/// Only slot 0 is read and restored, because creating or cloning from a model uses the
		/// client but not the script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentScope).localVars[0];
			// A missing newName gives a plain model variable; a given name makes the client clone
			// that model under the name.
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = client;
			return result;
		}
		
		/// <summary>
		/// A non-null args gets fresh EDVJSData, so the called code sees those arguments instead of
		/// the caller's.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			object[] savedLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			savedLocals[0] = client;
			savedLocals[2] = jsData;
			return result;
		}
		
		/// <summary>
		/// Debugger loop: EDVDebug.Pause gets the debug id (0 when no script data), the line, the
		/// current local values and a this object. Each non-null string it returns is evaluated,
		/// and the result or an error text becomes localValues for the next pause.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object message = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			object[] locals;
			// thisObject falls back to @this when it is null or DBNull, so the debugger always
			// receives some object.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
					locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = message;
					locals[5] = returnValue;
					locals[6] = jsData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
					// After eval, every local is read back from the frames, because the evaluated
					// text may have changed any of them.
					jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = locals[4];
					returnValue = locals[5];
					jsData = (EDV.EDVServer.EDVJSData)locals[6];
					// The eval result replaces localValues last, overriding the read-back value,
					// so the next Pause shows what the expression returned.
					localValues = evaluated;
				} catch (Exception exception) {
					// Any thrown exception becomes its JScript value, and localValues becomes
					// `Error : ` followed by that value, so the loop continues instead of ending.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
				}
			}
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
			locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = message;
			locals[5] = returnValue;
			locals[6] = jsData;
		}
	}
}
