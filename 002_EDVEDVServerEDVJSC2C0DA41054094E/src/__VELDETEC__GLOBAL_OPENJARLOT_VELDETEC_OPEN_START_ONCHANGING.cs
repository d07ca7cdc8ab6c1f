/*
 * Runs a small JScript rule attached to a server variable: when the START variable reports that it
 * is changing, the rule copies the name of the START.ONCHANGING variable into the shared
 * JSCVariable.edvInfo field. ValueFromScript pushes a JScript stack frame with fifteen named
 * slots, binds helper script functions into it, and carries out the rule through late-bound calls.
 * Each static helper below is the body of one of those script functions. Each helper finds the
 * calling frame on the engine's script-object stack and reads the client from slot 0; all but
 * edvnew also read the script data from slot 2. Those slot positions must stay in step with the
 * frame layout built in ValueFromScript.
 */
using System;

using EDV.EDVInterfaces;

using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Compiled script object for one server variable; the constructor links it to that variable,
	/// and ValueFromScript evaluates the rule.
	/// </summary>
	[Serializable]
	public class __VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Rule text that ValueFromScript implements step by step: the Changing test on START, then
		/// the assignment of ONCHANGING's Name to edvInfo.
		/// </summary>
		public static object _edvjsc_source =
                              "if(edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.START\").Changing)\r\n" +
                              "{\r\n" +
                              "\t" +
                              "edvInfo = edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.START.ONCHANGING\").Name;\r\n" +
                              "}\r\n" +
                              "";
		/// <summary>
		/// Static metadata kept with the source text; nothing in this class reads either value.
		/// </summary>
		public const double _edvjsc_time = 1.8331867016680482E+21;
		public static int _edvjsc_line = 57802;

		/// <summary>
		/// Empty initializer hook, run first by the constructor.
		/// </summary>
		private void __constructor()
		{
		}

		/// <summary>
		/// Links the compiled rule to its variable so the variable can reach this instance through
		/// jscObject.
		/// </summary>
		public __VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			__constructor();
			// Stores v in the inherited me field, then stops early when v is JScript-null (equal
			// to DBNull.Value under JScript equality), leaving no back-link on a missing variable.
			if (Equality.JScriptEquals(me = v, DBNull.Value))
				return;
			me.jscObject = this;
		}

		/// <summary>
		/// Evaluates the rule for one client and sender and returns the frame's return-value slot,
		/// which this rule never assigns, so the visible effect is the possible update of
		/// JSCVariable.edvInfo.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine owns the script-object stack; every frame push, lookup and pop below goes
			// through it.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot order is a contract: the static helpers read slot 0 as the client and slot 2 as
			// the script data from this frame, so inserting or reordering entries would hand them
			// the wrong objects.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
			{
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("session", typeof(object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new JSLocalField("return value", typeof(object).TypeHandle, 14)
			}, engine);
			// Stays null unless something writes slot 14 of the frame, and is read back from that
			// slot after each helper call.
			object returnValue = null;
			try
			{
				// Each declaration binds a script-visible function to the static method of the
				// same name on this type; the JScript text passed along describes it, but the
				// static method is what runs.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]
				{
					"pvarlink",
					"psubvar"
				}, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" + "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" + "\t\t\t}", null, engine);
				// Script-side edvar takes a name and an optional sender; the static edvar treats a
				// missing sender as null and resolves the name through edvServer instead.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvar", "edvar", new string[]
				{
					"varName",
					"edvSender"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" + "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" + "\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[]
				{
					"varLinkName"
				}, new JSLocalField[]
				{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t" + "\r\n" + "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" + "\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[]
				{
					"varName"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" + "\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]
				{
					"varName"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" + "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" + "\t\t\t\tif (value.GetType().IsArray)\r\n" + "\t\t\t\t\treturn null;\r\n" + "\t\t\t\treturn value;\r\n" + "\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[]
				{
					"varName",
					"edvSender"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" + "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" + "\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[]
				{
					"source",
					"newName"
				}, new JSLocalField[]
				{
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" + "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" + "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" + "\t\t\t}", null, engine);
				// Script-side edvcode can take a replacement argument set; when given, the static
				// edvcode wraps it in a new EDVJSData instead of passing on the current one.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[]
				{
					"pvar",
					"args"
				}, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" + "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" + "\t\t\t}", null, engine);
				// Unlike the other helpers this one is declared with its own stack frame, because
				// its loop evaluates debugger text that needs local slots to read and write.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_START_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]
				{
					"line",
					"localValues",
					"thisObject"
				}, new JSLocalField[]
				{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:765", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" + "\t\t\t\tvar toEval : String;\r\n" + "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" + "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" + "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" + "\t\t\t}", null, engine);
				// Late bindings resolve the Changing and Name members at run time on whatever
				// object edvar returns, since the script works on untyped values.
				LateBinding changingBinding = new LateBinding("Changing");
				LateBinding nameBinding = new LateBinding("Name");
				// Exposes the client's script object as session, or null when no client was passed
				// (DBNull under JScript equality).
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
				// Same guard for the arguments carried by the script data.
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;
				// Copies the current C# values into the frame before the call so the helper reads
				// an up-to-date client and script data from slots 0 and 2.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars; locals[0] = edvClient; locals[1] = edvSender; locals[2] = edvJSData; locals[3] = edvcodelinked; locals[4] = edvar; locals[5] = edvarlinked; locals[6] = edvarvalue; locals[7] = edvarvalueserialized; locals[8] = edvarname; locals[9] = edvnew; locals[10] = edvcode; locals[11] = edvDebugPause; locals[12] = session; locals[13] = arguments; locals[14] = returnValue;
				// Calls edvar with one argument; the sender is absent, so the lookup goes through
				// edvServer.edvar with this client and script data.
				object startVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]
				{
					".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.START"
				}, false, false, engine);
				// Reads the slots back after the call, because a helper may write slots 0 and 2 of
				// this frame and those writes must be seen by the following steps.
				object[] locals1 = ((StackFrame)engine.ScriptObjectStackTop()).localVars; edvClient = (EDV.EDVServer.Client)locals1[0]; edvSender = (EDV.EDVServer.Variable)locals1[1]; edvJSData = (EDV.EDVServer.EDVJSData)locals1[2]; session = locals1[12]; arguments = locals1[13]; returnValue = locals1[14];
				// Converts the returned variable to a script object so Changing can be read
				// late-bound.
				changingBinding.obj = Convert.ToObject(startVariable, engine);
				// Runs the rule body only when Changing converts to true under JScript rules; a
				// false, missing-as-null or zero value skips it.
				if (Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					// Same refresh-before-call step as above, for the second edvar call.
					object[] locals2 = ((StackFrame)engine.ScriptObjectStackTop()).localVars; locals2[0] = edvClient; locals2[1] = edvSender; locals2[2] = edvJSData; locals2[3] = edvcodelinked; locals2[4] = edvar; locals2[5] = edvarlinked; locals2[6] = edvarvalue; locals2[7] = edvarvalueserialized; locals2[8] = edvarname; locals2[9] = edvnew; locals2[10] = edvcode; locals2[11] = edvDebugPause; locals2[12] = session; locals2[13] = arguments; locals2[14] = returnValue;
					object onChangingVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]
					{
						".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.START.ONCHANGING"
					}, false, false, engine);
					// Same read-back step after the second call.
					object[] locals3 = ((StackFrame)engine.ScriptObjectStackTop()).localVars; edvClient = (EDV.EDVServer.Client)locals3[0]; edvSender = (EDV.EDVServer.Variable)locals3[1]; edvJSData = (EDV.EDVServer.EDVJSData)locals3[2]; session = locals3[12]; arguments = locals3[13]; returnValue = locals3[14];
					nameBinding.obj = Convert.ToObject(onChangingVariable, engine);
					// Writes the ONCHANGING variable's Name, converted to a string, into the
					// static edvInfo field shared through JSCVariable.
					JSCVariable.edvInfo = Convert.ToString(nameBinding.GetNonMissingValue(), true);
				}
				// Leaves the frame holding the final values before it is popped.
				object[] locals4 = ((StackFrame)engine.ScriptObjectStackTop()).localVars; locals4[0] = edvClient; locals4[1] = edvSender; locals4[2] = edvJSData; locals4[3] = edvcodelinked; locals4[4] = edvar; locals4[5] = edvarlinked; locals4[6] = edvarvalue; locals4[7] = edvarvalueserialized; locals4[8] = edvarname; locals4[9] = edvnew; locals4[10] = edvcode; locals4[11] = edvDebugPause; locals4[12] = session; locals4[13] = arguments; locals4[14] = returnValue;
			}
			finally
			{
				// Pops the frame even if a lookup or conversion throws, so the engine stack stays
				// balanced for the next evaluation.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Looks up the variable named pvarlink, turns its value into text, appends psubvar, and
		/// runs the code named by the result; for a link value ".A.B" and psubvar ".C",
		/// edvServer.edvcode receives ".A.B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			// The helper's own frame is on top of the stack; its parent is the frame pushed by
			// ValueFromScript, which holds the client and script data.
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentFunctionLocals = ((StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentFunctionLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentFunctionLocals[2];
			parentFrame.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString")
			{
				obj = Convert.ToObject(edvServer.edvar(pvarlink, client, jsData).Value, v)
			};
			// ToString is called late-bound, so any value type works; the text is joined with
			// psubvar before the call.
			result = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, client, jsData);
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			// Writes the client and script data back into slots 0 and 2 of the calling frame,
			// which ValueFromScript reads after each helper returns.
			object[] locals = ((StackFrame)frame).localVars; locals[0] = client; locals[2] = jsData;
			frame.GetParent();
			return result;
		}

		/// <summary>
		/// Resolves a variable by name: through the sender's indexer when a sender is given,
		/// otherwise through edvServer.edvar using the calling frame's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentFunctionLocals = ((StackFrame)parentFrame).localVars;
			IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentFunctionLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentFunctionLocals[2];
			parentFrame.GetParent();
			// A sender that is null under JScript equality selects the server-wide lookup.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, client, jsData);
			}
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)frame).localVars; locals[0] = client; locals[2] = jsData;
			frame.GetParent();
			return result;
		}

		/// <summary>
		/// Resolves one level of indirection: the variable named varLinkName holds another
		/// variable's name as its value, and that second variable is returned; a link value ".X.Y"
		/// yields the variable ".X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvarlinked(object @this, VsaEngine v, string varLinkName)
		{
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentFunctionLocals = ((StackFrame)parentFrame).localVars;
			IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentFunctionLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentFunctionLocals[2];
			parentFrame.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString")
			{
				obj = Convert.ToObject(edvServer.edvar(varLinkName, client, jsData).Value, v)
			};
			result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), client, jsData);
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)frame).localVars; locals[0] = client; locals[2] = jsData;
			frame.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the raw Value of the named variable, looked up with the calling frame's client
		/// and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, VsaEngine v, string varName)
		{
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentFunctionLocals = ((StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentFunctionLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentFunctionLocals[2];
			parentFrame.GetParent();
			result = edvServer.edvar(varName, client, jsData).Value;
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)frame).localVars; locals[0] = client; locals[2] = jsData;
			frame.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array-typed result comes
		/// back as DBNull.Value, which is null to script code.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, VsaEngine v, string varName)
		{
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentFunctionLocals = ((StackFrame)parentFrame).localVars;
			object value, result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentFunctionLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentFunctionLocals[2];
			parentFrame.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value, v);
			// GetType and IsArray are both resolved late-bound on the serialized value, mirroring
			// the script text.
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = DBNull.Value;
			else
				result = value;
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)frame).localVars; locals[0] = client; locals[2] = jsData;
			frame.GetParent();
			return result;
		}

		/// <summary>
		/// Returns a variable's Name, taking it from the sender's indexer when a sender is given
		/// and from edvServer.edvar otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentFunctionLocals = ((StackFrame)parentFrame).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentFunctionLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentFunctionLocals[2];
			parentFrame.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, client, jsData).Name;
			}
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)frame).localVars; locals[0] = client; locals[2] = jsData;
			frame.GetParent();
			return result;
		}

		/// <summary>
		/// Builds a variable from a model object; only the client in slot 0 is needed, so only that
		/// slot is read and restored.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvnew(object @this, VsaEngine v, object source, string newName)
		{
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((StackFrame)parentFrame).localVars[0];
			parentFrame.GetParent();
			// Without a new name the model-built variable is returned as is; with a name, the
			// client clones it under that name.
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = client.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			((StackFrame)frame).localVars[0] = client;
			frame.GetParent();
			return result;
		}

		/// <summary>
		/// Runs code for pvar with the calling frame's client, choosing between the current script
		/// data and a fresh EDVJSData built from args.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentFunctionLocals = ((StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentFunctionLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentFunctionLocals[2];
			parentFrame.GetParent();
			// A null args keeps the current script data; any other value replaces it for this call
			// only, and slot 2 is still restored to the original afterwards.
			result = edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)frame).localVars; locals[0] = client; locals[2] = jsData;
			frame.GetParent();
			return result;
		}

		/// <summary>
		/// Debugger hook: pauses at a script line and keeps evaluating text supplied by
		/// EDVDebug.Pause until Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			// Only the script data is needed, for its debug id.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((StackFrame)parentFrame).localVars[2];
			parentFrame.GetParent();
			// The debug id is 0 when no script data is present, and the hook's this object is used
			// when thisObject is null or DBNull; the result of each evaluation becomes localValues
			// for the next Pause call.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(jsData, DBNull.Value) ? jsData.edvDebugId : 0, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value) ? @this : thisObject)) != null)
			{
				try
				{
					// Before evaluating, the calling frame's slot 2 and this helper's own slots
					// are filled so the evaluated text sees the current values.
					ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
					((StackFrame)outerFrame).localVars[2] = jsData;
					outerFrame.GetParent();
					object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars; locals[0] = line; locals[1] = localValues; locals[2] = thisObject; locals[3] = toEval; locals[4] = msg; locals[5] = returnValue; locals[6] = jsData;
					// Evaluates the debugger text in this helper's frame; the text may read or
					// change the locals stored there.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					ScriptObject restoredFrame = v.ScriptObjectStackTop().GetParent();
					jsData = (EDV.EDVServer.EDVJSData)((StackFrame)restoredFrame).localVars[2];
					restoredFrame.GetParent();
					// Reads the locals back so changes made by the evaluated text take effect,
					// then replaces localValues with the evaluation result.
					object[] locals1 = ((StackFrame)v.ScriptObjectStackTop()).localVars; line = (int)Convert.Coerce2(locals1[0], System.TypeCode.Int32, false); localValues = locals1[1]; thisObject = locals1[2]; toEval = Convert.ToString(locals1[3], true); msg = locals1[4]; returnValue = locals1[5]; jsData = (EDV.EDVServer.EDVJSData)locals1[6]; localValues = evaluated;
				}
				catch (Exception exception)
				{
					// A failing evaluation does not end the loop; the error text is handed to the
					// next Pause as localValues, such as "Error : " followed by the message.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After the loop, writes the script data and locals back into both frames one last
			// time.
			ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
			((StackFrame)finalFrame).localVars[2] = jsData;
			finalFrame.GetParent();
			object[] locals2 = ((StackFrame)v.ScriptObjectStackTop()).localVars; locals2[0] = line; locals2[1] = localValues; locals2[2] = thisObject; locals2[3] = toEval; locals2[4] = msg; locals2[5] = returnValue; locals2[6] = jsData;
		}
	}
}
