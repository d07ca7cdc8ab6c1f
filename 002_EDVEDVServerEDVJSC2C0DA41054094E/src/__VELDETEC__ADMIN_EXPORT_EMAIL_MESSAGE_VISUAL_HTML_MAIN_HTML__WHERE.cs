/*
 * Runs one compiled JScript snippet that looks up the "{WEB}" entry of edv, calls Main.Where on
 * it, echoes the result plus a line break into a text buffer, and returns the buffered text. Where
 * pushes a JScript stack frame with nineteen named slots, declares the nested script functions
 * (echo and the edv helpers), and stores them in that frame. The nested static methods find their
 * outer variables by reading fixed slot indexes of the parent frame, and they write those values
 * back when done. For this reason Where copies its C# locals into the frame before each script
 * call and reloads them afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using Microsoft.JScript;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using EDV.EDVInterfaces;
	using System;
	using System.Text;
	using System.Data;
	using Convert = Microsoft.JScript.Convert;

	/// <summary>
	/// Script class bound to one server variable. Its Where method replays the snippet kept in
	/// _edvjsc_source, and its static methods carry the bodies of the nested JScript functions
	/// declared inside Where.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// JScript text of Where's body. It echoes edv["{WEB}"].Main.Where(edvSender, arguments,
		/// edvClient) and then echoes "\r\n". Where performs the same steps through late binding.
		/// </summary>
		public static object _edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(edvSender, arguments, edvClient));\r\n\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1.833186701665404E+21;
		public static int _edvjsc_line = 4590;

		void InitializeMembers()
		{
		}

		/// <summary>
		/// Takes the parent of v, not v itself, as this object's variable. It registers itself as
		/// that parent's script object only when a parent exists.
		/// </summary>
		public __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v,
			EDV.EDVServer.Client edvClient)
		{
			this.InitializeMembers();
			EDV.EDVInterfaces.IVariable parent;
			// The cast and the assignment to me happen before the null check, so me is set to null
			// when v has no parent.
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);

			// The JScript equality test against DBNull serves as the null check here. Without a
			// parent there is nothing to attach to, so the constructor stops.
			if (Equality.JScriptEquals(parent, System.DBNull.Value))
				return;

			// Links the variable back to this compiled script so the variable can reach its code.
			this.me.jscObject = this;
		}

		/// <summary>
		/// Returns the local-variable array of the stack frame currently on top of the engine's
		/// script object stack. While Where runs, that is the frame it pushed.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies values into frame by position. values[i] goes to slot i, so the caller must pass
		/// them in the slot order declared in Where, and the frame must have at least values.Length
		/// slots.
		/// </summary>
		private static void SaveLocals(object[] frame, params object[] values)
		{
			for (int i = 0; i < values.Length; i++)
				frame[i] = values[i];
		}

		/// <summary>
		/// Evaluates the snippet for a client, a sender variable and call data, and returns the
		/// echoed text. It pushes a frame whose slot layout the nested methods rely on, declares
		/// the nested functions, calls Main.Where through late binding, and echoes the result and a
		/// line break. It returns the buffer's string, or DBNull when slot 3 is still null at the
		/// end. The frame is popped in the finally block even when a call throws.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender,
			EDV.EDVServer.EDVJSData edvJSData)
		{
			// Mirror of frame slot 18, "return value". It ends up holding the text of the echo
			// buffer.
			object _ = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();

			// Slot indexes here are a contract. Echo reads and writes slot 3 (_echocode). The
			// helper methods read slot 0 (edvClient), slot 2 (edvJSData) and slot 4 (echo) of the
			// parent frame. Reordering this list without updating those indexes makes the helpers
			// cast the wrong values.
			StackFrame.PushStackFrameForMethod(
				this, new JSLocalField []
				{
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
					new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
					new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
					new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
					new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
					new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
					new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
					new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
					new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
					new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
					new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
					new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
					new JSLocalField("session", typeof(object).TypeHandle, 16),
					new JSLocalField("arguments", typeof(object).TypeHandle, 17),
					new JSLocalField("return value", typeof(object).TypeHandle, 18),
				},
				engine);

			// The frame pushed above must be popped exactly once. The finally block does this
			// whether the snippet finishes or throws.
			try
			{
				// Local copy of frame slot 3, the echo buffer. It starts null and is filled only
				// by reloading from the frame after echo has run.
				StringBuilder v;
				// Declares the script function echo and binds it to the static Echo method. The
				// JScript text is kept alongside as the function's source. Its local list puts
				// _echocode at index 3, matching Where's slot 3.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode echoes the output of edvServer.edvcode. Passing args wraps them in a
				// new EDVJSData; otherwise the current edvJSData is used.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar looks the name up on edvSender when one is given, otherwise through
				// edvServer.edvar with the current client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause is the only declaration created with its first flag set.
				// EdvDebugPause is likewise the only nested method that asks for its own stack
				// frame, which its eval needs.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:59", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				object session;
				object arguments;
				object[] locals;
				// Late bindings for the two member steps of the snippet: the Main property on the
				// web object, then the Where member on that value.
				LateBinding mainBinding = new LateBinding("Main");
				LateBinding whereBinding = new LateBinding("Where");
				v = null;
				// session is the client's script object, or null when no client was passed. It is
				// stored in slot 16.
				session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments comes from the call data, or is null when there is none. It becomes
				// slot 17 and is forwarded to Main.Where.
				arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Publishes every local into the frame before any script code runs, so nested
				// functions reading the parent frame see the client, data and function objects.
				SaveLocals(FrameLocals(engine), edvClient, edvSender, edvJSData, v, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, _);
				// The this-object for the later echo call is captured here, before the nested
				// calls, and reused at the echo call.
				object echoThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				ScriptFunction echoFunction = echo;
				// Holds the single argument of the first echo. It is filled once Main.Where has
				// returned.
				object[] echoArguments = new object[1];
				SaveLocals(FrameLocals(engine), edvClient, edvSender, edvJSData, v, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, _);
				SaveLocals(FrameLocals(engine), edvClient, edvSender, edvJSData, v, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, _);
				// Performs edv["{WEB}"]. The last two flags mean "not a constructor call" and
				// "bracket access", so "{WEB}" is applied as an index on JSCVariable.edv.
				object web = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[]{"{WEB}"}, false, true, engine);
				// Reloads the locals from the frame, because script code run by the previous call
				// may have written new values into the slots. The same reload follows every later
				// call.
				locals = FrameLocals(engine);
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				v = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				_ = locals[18];
				// Resolves web.Main, then binds Where on that result. GetNonMissingValue fetches
				// the member's value so Where can be looked up on it.
				mainBinding.obj = Convert.ToObject(web, engine);
				whereBinding.obj = Convert.ToObject(mainBinding.GetNonMissingValue(), engine);
				// Calls Main.Where(edvSender, arguments, edvClient) in that argument order, as
				// written in the snippet source.
				object whereResult = whereBinding.Call(new object[]{edvSender, arguments, edvClient}, false, false, engine);
				locals = FrameLocals(engine);
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				v = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				_ = locals[18];
				// Passes Where's result to echo with no second argument, so Echo receives newLine
				// as false and appends without a line break.
				echoArguments[0] = whereResult;
				LateBinding.CallValue(echoThis, echoFunction, echoArguments, false, false, engine);
				locals = FrameLocals(engine);
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				v = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				_ = locals[18];
				// Writes the reloaded locals back before the second echo so that call reads the
				// current frame state.
				SaveLocals(FrameLocals(engine), edvClient, edvSender, edvJSData, v, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, _);
				// Echoes the literal line break. Together with the previous echo, the buffer holds
				// Where's result as text followed by "\r\n".
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"\r\n"}, false, false, engine);
				locals = FrameLocals(engine);
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				// After the echoes, slot 3 holds the StringBuilder that Echo created on its first
				// call. Reading it here is the only way Where obtains the buffer.
				v = (System.Text.StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				_ = locals[18];
				// With a buffer present, its text becomes the return value. For example, if
				// Main.Where returned "abc", the method returns "abc\r\n".
				if (!Equality.JScriptEquals(v, System.DBNull.Value))
				{
					SaveLocals(FrameLocals(engine), edvClient, edvSender, edvJSData, v, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, _);
					string text = v.ToString();
					locals = FrameLocals(engine);
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					v = (System.Text.StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					_ = locals[18];
					_ = text;
				}
				else
				{
					// No buffer was created, so DBNull is returned as the script null.
					_ = System.DBNull.Value;
				}
				// Stores the final locals, including the return value in slot 18, before the frame
				// is popped.
				SaveLocals(FrameLocals(engine), edvClient, edvSender, edvJSData, v, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, _);
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}

			return _;
		}

		/// <summary>
		/// Body of the script function echo. It turns expr into text by its JScript type and
		/// appends it to the shared buffer in slot 3 of the parent frame, creating that buffer on
		/// first use. Every echo made during one Where call therefore lands in the same
		/// StringBuilder.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The parent of the current stack top is the frame that holds _echocode at index 3.
			// The same lookup is repeated at the end to store the buffer back.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();

			StringBuilder _echocode =
				(StringBuilder)((StackFrame)parent).localVars[3];
			parent.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding defaultToString = new LateBinding("ToString");
			// The JScript type name decides the conversion. For example, true becomes "true",
			// undefined becomes "", null becomes "", and a number goes through its ToString.
			string exprType = Typeof.JScriptTypeof(expr);

			if (!string.Equals(exprType, "string"))
			{
				if (string.Equals(exprType, "boolean"))
				{
					// Booleans are spelled out as "true" or "false" rather than left to a default
					// conversion.
					expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
				}
				else if (string.Equals(exprType, "datetime"))
				{
					// Date values are converted by calling their own ToString late-bound.
					dateToString.obj = Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
				}
				else if (string.Equals(exprType, "undefined"))
				{
					expr = "";
				}
				else
				{
					object text;

					// Null (tested against DBNull) gives an empty string, so echo(null) adds
					// nothing instead of throwing on ToString.
					if (Equality.JScriptEquals(expr, System.DBNull.Value))
						text = "";
					else
					{
						defaultToString.obj = Convert.ToObject(expr, v);
						text = defaultToString.Call(new object[0], false, false, v);
					}

					expr = text;
				}
			}

			// First echo of a call: no buffer exists yet, so one is created here and saved to the
			// frame below.
			if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new StringBuilder();
			}

			if (newLine)
			{
				// With newLine set, the text is added followed by a line terminator. For example,
				// echo("a", true) adds "a" plus Environment.NewLine.
				_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Stores the buffer in slot 3 so later echoes and Where's final read see the same
			// instance, including one created just above.
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent2).localVars[3] = _echocode;
			parent2.GetParent();
		}

		/// <summary>
		/// Body of edvechocode. It reads edvClient, edvJSData and echo from parent slots 0, 2 and
		/// 4, runs edvServer.edvcode on pvar, and echoes the result. Its declared string result is
		/// the local _, which it never assigns.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			string _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			// echo is taken from the frame rather than captured, so the function object currently
			// stored in slot 4 is the one invoked.
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(
				localVars[4], v);
			parent.GetParent();
			// Writes the three outer values back before calling echo, keeping the parent frame
			// consistent for code that runs inside the call.
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			localVars1[4] = echo;
			parent1.GetParent();
			// A non-null args is wrapped in a new EDVJSData for this call only. With null args,
			// the current call data from slot 2 is passed through.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).
				GetDefaultThisObject(), echo, new object[1]{
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ?
				new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false,
				v);
			// Rereads slots 0, 2 and 4 after echo, then writes them back, so values changed during
			// the call are preserved in the frame.
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)parent2).localVars;
			edvClient =
				(EDV.EDVServer.Client)localVars2[0];
			edvJSData =
				(EDV.EDVServer.EDVJSData)localVars2[2];
			echo = (ScriptFunction)Convert.ToObject2(localVars2[4], v);
			parent2.GetParent();
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] localVars3 = ((StackFrame)parent3).localVars;
			localVars3[0] = edvClient;
			localVars3[2] = edvJSData;
			localVars3[4] = echo;
			parent3.GetParent();
			return _;
		}

		/// <summary>
		/// Body of edvechocodelinked. It reads a variable whose value names another variable,
		/// optionally adds a suffix, evaluates that named variable with edvcode, and echoes the
		/// result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(
				localVars[4], v);
			parent.GetParent();
			LateBinding toStringBinding =
				new LateBinding("ToString");
			LateBinding endsWithBinding =
				new LateBinding("EndsWith");
			// The link variable's Value is turned into a string through a late-bound ToString.
			// That string becomes the target name.
			toStringBinding.obj =
				Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,
				edvClient, edvJSData).Value, v);
			_ = toStringBinding.Call(
				new object[0], false, false, v);

			// The suffix applies only when psubvar is truthy in JScript terms, so null and ""
			// leave the name unchanged.
			if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				endsWithBinding.obj =
					Convert.ToObject(_, v);

				// The suffix is added only if missing. For example, a value of "Page" with psubvar
				// ".Body" gives "Page.Body", while "Page.Body" stays as it is.
				if (!Convert.ToBoolean(
					endsWithBinding.Call(new object[1]{
					psubvar}, false, false, v), true))
					_ = Plus.DoOp(Convert.ToString(_, true), psubvar);
			}
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			localVars1[4] = echo;
			parent1.GetParent();
			// Echoes the edvcode output for the final name, using the call data from slot 2 rather
			// than fresh arguments.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).
				GetDefaultThisObject(), echo, new object[1]{
				EDV.EDVServer.edvServer.edvcode(_, edvClient, edvJSData)}, false,
				false, v);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)parent2).localVars;
			edvClient =
				(EDV.EDVServer.Client)localVars2[0];
			edvJSData =
				(EDV.EDVServer.EDVJSData)localVars2[2];
			echo = (ScriptFunction)Convert.ToObject2(localVars2[4], v);
			parent2.GetParent();
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] localVars3 = ((StackFrame)parent3).localVars;
			localVars3[0] = edvClient;
			localVars3[2] = edvJSData;
			localVars3[4] = echo;
			parent3.GetParent();
		}

		/// <summary>
		/// Body of edvcodelinked. It resolves the link variable's Value to a name, appends psubvar
		/// unconditionally, and returns edvcode's result for that name instead of echoing it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			parent.GetParent();
			LateBinding toStringBinding =
				new LateBinding("ToString");
			toStringBinding.obj =
				Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,
				edvClient, edvJSData).Value, v);
			// string.Concat treats a null psubvar as empty. For example, "Page" with null gives
			// "Page", and "Page" with ".Body" gives "Page.Body", with no check for an existing
			// suffix.
			_ = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Convert.ToString(
				toStringBinding.Call(
				new object[0], false, false, v), true), psubvar), edvClient,
				edvJSData);
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			parent1.GetParent();
			return _;
		}

		/// <summary>
		/// Body of edvar. It returns the variable named varName, looked up on edvSender when one is
		/// given, otherwise through edvServer.edvar with the client and data from parent slots 0
		/// and 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			EDV.EDVInterfaces.IVariable _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			parent.GetParent();

			// A passed sender takes precedence. Its indexer resolves the name relative to that
			// variable instead of going through the server lookup.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				_ = edvSender[varName];
			}
			else
			{
				_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			parent1.GetParent();
			return _;
		}

		/// <summary>
		/// Body of edvarlinked. It performs two lookups: the first variable's Value, as a string,
		/// is the name used for the second lookup, whose variable is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			EDV.EDVInterfaces.IVariable _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			parent.GetParent();
			LateBinding toStringBinding =
				new LateBinding("ToString");
			// The Value goes through a late-bound ToString, so any value type can serve as the
			// linked name.
			toStringBinding.obj =
				Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,
				edvClient, edvJSData).Value, v);
			_ = EDV.EDVServer.edvServer.edvar(Convert.ToString(
				toStringBinding.Call(
				new object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			parent1.GetParent();
			return _;
		}

		/// <summary>
		/// Body of edvarvalue. It returns the Value of the variable found by edvServer.edvar, using
		/// the client and call data from parent slots 0 and 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			parent.GetParent();
			_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)
				.Value;
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			parent1.GetParent();
			return _;
		}

		/// <summary>
		/// Body of edvarvalueserialized. It returns the variable's ValueSerialized unless that
		/// value's runtime type is an array. In that case it returns DBNull, which serves as the
		/// script null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object _ = null, __ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			parent.GetParent();
			LateBinding getTypeBinding =
				new LateBinding("GetType");
			LateBinding isArrayBinding =
				new LateBinding("IsArray");
			_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)
				.ValueSerialized;
			// Resolves GetType on the value, then reads IsArray from the resulting type, both
			// late-bound.
			getTypeBinding.obj =
				Convert.ToObject(_, v);
			isArrayBinding.obj =
				Convert.ToObject(getTypeBinding.Call(
				new object[0], false, false, v), v);

			// Array-typed serialized values are replaced by DBNull. Any other value is returned as
			// it is.
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				__ = System.DBNull.Value;
			else
				__ = _;
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			parent1.GetParent();
			return __;
		}

		/// <summary>
		/// Body of edvarname. It returns the Name of the variable, looked up on edvSender when
		/// given, otherwise through edvServer.edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			string _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			parent.GetParent();

			if (!Equality.JScriptEquals(edvSender, null))
			{
				_ = edvSender[varName].Name;
			}
			else
			{
				_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)
					.Name;
			}
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			parent1.GetParent();
			return _;
		}

		/// <summary>
		/// Body of edvnew. It builds a variable from source with Variable.FromModel. Given a name,
		/// it returns the client's Clone of that variable under the new name instead. It uses only
		/// parent slot 0.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)((StackFrame)parent).localVars[0];
			parent.GetParent();

			// Without a new name, the freshly built variable is returned directly. Otherwise the
			// client produces the named copy.
			if ((object)newName == null)
			{
				_ = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				_ = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),
					newName);
			}
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent1).localVars[0] = edvClient;
			parent1.GetParent();
			return _;
		}

		/// <summary>
		/// Body of edvcode. It returns edvServer.edvcode for pvar with the client from slot 0. The
		/// call data is either the current edvJSData or a new EDVJSData built from args.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object _ = null;

			EDV.EDVServer.Client edvClient =
				(EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)localVars[2];
			parent.GetParent();
			// A null args keeps the caller's call data. Any other value creates a separate
			// EDVJSData for this evaluation only.
			_ = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ?
				new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent1).localVars;
			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			parent1.GetParent();
			return _;
		}

		/// <summary>
		/// Body of edvDebugPause, with its own stack frame. It repeatedly asks EDVDebug.Pause for
		/// an expression, evaluates it in this frame, and passes the result back on the next Pause
		/// call. The loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			string toEval;

			// edvJSData comes from parent slot 2 and supplies the debug id. Without call data, the
			// id is 0.
			EDV.EDVServer.EDVJSData edvJSData =
				(EDV.EDVServer.EDVJSData)((StackFrame)parent).localVars[2];
			parent.GetParent();

			// Each round reports the line and the last result. The this-object is thisObject,
			// falling back to @this when thisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line, localValues, !(Equality.JScriptEquals(thisObject, null) ||
				Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, the parameters and locals are written into this
					// function's frame and parent slot 2, so the evaluated text can read them by
					// name.
					ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)parent1).localVars[2] = edvJSData;
					parent1.GetParent();
					object[] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = returnValue;
					localVars[6] = edvJSData;
					// Evaluates the debugger's text in the current engine scope. Assignments it
					// makes land in the frame slots read back below.
					object o = Eval.JScriptEvaluate(toEval, v);
					// Reloads everything from the frames after the eval, because the evaluated
					// code may have changed any of these values.
					ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
					edvJSData =
						(EDV.EDVServer.EDVJSData)((StackFrame)parent2).localVars[2];
					parent2.GetParent();
					object[] localVars1 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(localVars1[0], TypeCode.Int32, false);
					localValues = localVars1[1];
					thisObject = localVars1[2];
					toEval = Convert.ToString(localVars1[3], true);
					msg = localVars1[4];
					returnValue = localVars1[5];
					edvJSData =
						(EDV.EDVServer.EDVJSData)localVars1[6];
					// The eval result replaces localValues and is what the next Pause call
					// receives.
					localValues = o;
				}
				catch (System.Exception exception)
				{
					// A failing expression does not end the loop. Its message is sent back as
					// "Error : " followed by the text, and the next expression is requested.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After the loop, the final values are stored back into both frames, so edvJSData in
			// parent slot 2 reflects any change made during evaluation.
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent3).localVars[2] = edvJSData;
			parent3.GetParent();
			object[] localVars2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			localVars2[0] = line;
			localVars2[1] = localValues;
			localVars2[2] = thisObject;
			localVars2[3] = toEval;
			localVars2[4] = msg;
			localVars2[5] = returnValue;
			localVars2[6] = edvJSData;
		}
	}
}
