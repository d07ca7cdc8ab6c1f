/*
 * Runs the server-side script kept in _edvjsc_source: it looks up edv["{WEB}"], calls its
 * Main.Where with the sender, the call's arguments and the client, and returns everything echoed
 * as one string. Where pushes a JScript stack frame of 19 slots and fills it with the client,
 * sender, data, echo buffer, twelve nested helper functions, session, arguments and return value.
 * The static helpers run as nested script functions and reach that shared frame through
 * OuterLocals. Because script code and helpers read and write the frame directly, Where copies its
 * C# locals into the frame before each late-bound call and reads them back afterwards.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object bound to one server variable; the constructor attaches it to that variable's
	/// parent, and the engine invokes Where to produce the variable's text output.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable
	{

		/// <summary>
		/// Script text that Where carries out: echo the result of
		/// edv["{WEB}"].Main.Where(edvSender, arguments, edvClient), then echo a CRLF.
		/// </summary>
		public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(edvSender, arguments, edvClient));\r\n\r\necho(\"\\r\\n\");";

		public const double _edvjsc_time = 1.8331867016676993E+21;

		public static int _edvjsc_line = 11170;

		private void InitializeFields()
		{
		}

		/// <summary>
		/// Registers this instance as the script object of v's parent variable, so the parent must
		/// be set before construction for the link to happen.
		/// </summary>
		public __VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient)
		{
			this.InitializeFields();
			this.me = (Variable)v.Parent;
			// A parent that compares equal to script null under loose JScript equality leaves the
			// instance unlinked, and construction stops here.
			if (Equality.JScriptEquals(this.me, DBNull.Value))
			{
				return;
			}
			this.me.jscObject = this;
		}

		/// <summary>
		/// Entry point for the script: returns the text gathered by echo, or script null
		/// (DBNull.Value) if no buffer exists at the end; the pushed frame is popped in the finally
		/// block even when the script throws.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			Object returnValue = null;
			VsaEngine engine = ((INeedEngine)(this)).GetEngine();
			// Frame layout used by SaveLocals and LoadLocals: 0 client, 1 sender, 2 data, 3 echo
			// buffer, 4 to 15 the twelve helper functions in the order of the functions array, 16
			// session, 17 arguments, 18 return value.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, engine);
			try
			{
				System.Text.StringBuilder echoCode;
				// Each declaration below wraps one static nested method of this class as a
				// ScriptFunction, listing its parameters, its own locals and the captured outer
				// names, so script code can call it by name.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "echo", new string[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The only helper declared with its own stack frame (the true flag), which
				// edvDebugPause uses to expose its locals to the evaluated text.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:157", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Late bindings for the member chain .Main.Where, resolved at run time against
				// whatever the {WEB} lookup returns.
				Microsoft.JScript.LateBinding Main = new LateBinding("Main");
				Microsoft.JScript.LateBinding Where = new LateBinding("Where");
				echoCode = null;
				// session is the client's script object, or null when there is no client;
				// arguments likewise comes from edvJSData or is null.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Order matters: SaveLocals puts functions[i] into slot 4 + i, so echo lands in
				// slot 4 and edvDebugPause (index 11) in slot 15, matching the frame declaration.
				ScriptFunction[] functions = new ScriptFunction[]{echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};

				// Publishes the current locals to the frame before any script call, because the
				// helpers read the client, data and buffer from those slots.
				SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// The default this object is captured here and reused for the first echo call
				// after the {WEB} lookup.
				object echoThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				object[] echoArgs = new object[1];

				// Calls the edv indexer from JSCVariable with "{WEB}"; the result is the object
				// whose Main member is looked up next.
				object web = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[]{"{WEB}"}, false, true, engine);
				// Reloads the locals after the call because the called code may have changed frame
				// slots, for example the echo buffer in slot 3.
				LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

				// Main is read from the {WEB} object, then Where is taken from Main's value; a
				// missing Main makes GetNonMissingValue fail before Where is called.
				Main.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				Where.obj = Microsoft.JScript.Convert.ToObject(Main.GetNonMissingValue(), engine);
				// Calls Main.Where with sender, arguments and client in that order, the same
				// argument order as the script source.
				object result = Where.Call(new object[]{edvSender, arguments, edvClient}, false, false, engine);
				LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

				echoArgs[0] = result;
				// Echoes the Where result through the script echo function; echo writes the grown
				// buffer back into slot 3, which LoadLocals then copies into echoCode.
				Microsoft.JScript.LateBinding.CallValue(echoThis, echo, echoArgs, false, false, engine);
				LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

				SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// Appends a plain CRLF with newLine false, so exactly "\r\n" follows the Where
				// output.
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"\r\n"}, false, false, engine);
				LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

				// Loose JScript equality treats a C# null buffer as equal to script null, so this
				// branch is taken only when some echo call created the buffer.
				if (!Equality.JScriptEquals(echoCode, DBNull.Value))
				{
					SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
					string text = echoCode.ToString();
					LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
					returnValue = text;
				}
				else
				{
					// No buffer means nothing was echoed, and the caller receives script null
					// rather than an empty string.
					returnValue = DBNull.Value;
				}
				SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
			}
			finally
			{
				((INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Locals of the frame on top of the engine stack: Where's own frame inside Where, or the
		/// helper's own frame inside edvDebugPause.
		/// </summary>
		private static object[] CurrentLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Locals of the frame just below the top, which during a helper call is the frame Where
		/// pushed; this is how every helper reaches the shared client, data and echo buffer.
		/// </summary>
		private static object[] OuterLocals(VsaEngine v)
		{
			ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)outer).localVars;
			outer.GetParent();
			return locals;
		}

		/// <summary>
		/// Writes C# locals into the frame slots listed at the frame declaration; the functions
		/// array must hold twelve entries to fill slots 4 to 15 exactly.
		/// </summary>
		private static void SaveLocals(object[] locals, Client edvClient, Variable edvSender, EDVJSData edvJSData, System.Text.StringBuilder echoCode, ScriptFunction[] functions, object session, object arguments, object returnValue)
		{
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = echoCode;
			for (int i = 0; i < functions.Length; i++)
			{
				locals[4 + i] = functions[i];
			}
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = returnValue;
		}

		/// <summary>
		/// Reverse of SaveLocals except for the function slots, which are read only through the
		/// helpers; the casts throw if script code stored a value of another type in slots 0 to 3.
		/// </summary>
		private static void LoadLocals(object[] locals, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue)
		{
			edvClient = (Client)locals[0];
			edvSender = (Variable)locals[1];
			edvJSData = (EDVJSData)locals[2];
			echoCode = (System.Text.StringBuilder)locals[3];
			session = locals[16];
			arguments = locals[17];
			returnValue = locals[18];
		}

		/// <summary>
		/// Appends expr as text to the shared buffer in the outer frame's slot 3, creating the
		/// buffer on first use; with newLine true a line break follows, so echo(true, true) appends
		/// "true" plus a newline.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
		{
			object[] outer = OuterLocals(v);
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)outer[3];
			LateBinding ToString = new LateBinding("ToString");
			LateBinding ToString0 = new LateBinding("ToString");
			// Strings pass through; booleans become "true" or "false"; undefined becomes an empty
			// string; anything else goes through its own ToString.
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					ToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = ToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				// Script null (DBNull.Value) is written as an empty string, so echo(null) adds
				// nothing but still creates the buffer.
				default:
					if (Equality.JScriptEquals(expr, DBNull.Value))
					{
						expr = "";
					}
					else
					{
						ToString0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = ToString0.Call(new object[0], false, false, v);
					}
					break;
			}
			// The buffer is created lazily; Where relies on it staying null until the first echo.
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			// AppendLine needs a string, so expr is converted first; Append takes the object as
			// is.
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			// The buffer is a local copy, so it must be stored back into the outer frame for Where
			// and later echo calls to see the text.
			OuterLocals(v)[3] = _echocode;
		}

		/// <summary>
		/// Runs edvServer.edvcode for pvar and echoes its result; a non-null args replaces the
		/// outer data with new EDVJSData(args), otherwise the outer edvJSData is passed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvechocode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			String returnValue = null;
			object[] outer = OuterLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			// Captured values are written back before echo so that echo, reading the same outer
			// frame, sees the current client, data and itself in slot 4.
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			outer[4] = echo;
			// Echo updates slot 3 of the outer frame; the reload that follows picks up any slot
			// the call changed.
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, v);
			outer = OuterLocals(v);
			edvClient = (Client)outer[0];
			edvJSData = (EDVJSData)outer[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			outer[4] = echo;
			return returnValue;
		}

		/// <summary>
		/// Reads the value of the variable named pvarlink as a second variable name, optionally
		/// adds psubvar, and echoes the edvcode result for that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			object[] outer = OuterLocals(v);
			Object varName;
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			LateBinding ToString = new LateBinding("ToString");
			LateBinding EndsWith = new LateBinding("EndsWith");
			// The linked variable's Value is turned into text through a late-bound ToString, so a
			// null Value fails here.
			ToString.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = ToString.Call(new object[0], false, false, v);
			// psubvar counts only when truthy, so null or "" skips the suffix; with value "Panel1"
			// and psubvar ".Title" the name becomes "Panel1.Title", while "Panel1.Title" stays
			// unchanged because it already ends with the suffix.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object[]{psubvar}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			outer[4] = echo;
			// The outer data is always passed to edvcode here; unlike edvcode there is no args
			// override.
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			outer = OuterLocals(v);
			edvClient = (Client)outer[0];
			edvJSData = (EDVJSData)outer[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			outer[4] = echo;
		}

		/// <summary>
		/// Like edvechocodelinked but returns the edvcode result instead of echoing it, and always
		/// appends psubvar without the EndsWith check.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			object[] outer = OuterLocals(v);
			Object returnValue;
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			LateBinding ToString = new LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// string.Concat treats a null psubvar as empty, so "Panel1" with null gives "Panel1",
			// and with ".Title" it gives "Panel1.Title" even when the name already ends that way.
			returnValue = EDV.EDVServer.edvServer.edvcode((System.Object)string.Concat(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Looks up a variable by name, relative to edvSender when one is given, otherwise through
		/// edvServer.edvar with the outer client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, Variable edvSender)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVInterfaces.IVariable returnValue;
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			// Loose equality also treats script null as no sender, so only a real Variable uses
			// its indexer.
			if (!Equality.JScriptEquals(edvSender, null))
				returnValue = edvSender[varName];
			else
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Follows one link: the Value of the variable named varLinkName is converted to text and
		/// used as the name of the variable that is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVInterfaces.IVariable returnValue;
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			LateBinding ToString = new LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Returns the raw Value of the named variable, resolved with the outer client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			object[] outer = OuterLocals(v);
			Object returnValue;
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array value is replaced by
		/// script null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			object[] outer = OuterLocals(v);
			Object returnValue, value;
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			LateBinding GetType = new LateBinding("GetType");
			LateBinding IsArray = new LateBinding("IsArray");
			// GetType and IsArray are reached by late binding, so the check runs on the value's
			// runtime type; a null value fails at the GetType call.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
			// An array gives DBNull.Value (script null); any other value, such as a string or
			// number, is returned unchanged.
			returnValue = Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? (object)System.DBNull.Value : value;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Returns the Name of the variable found the same way as edvar: through edvSender's
		/// indexer when a sender is given, otherwise through edvServer.edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, Variable edvSender)
		{
			object[] outer = OuterLocals(v);
			String returnValue;
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			if (!Equality.JScriptEquals(edvSender, null))
				returnValue = edvSender[varName].Name;
			else
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the client
		/// clones that variable under the new name and the clone is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{
			EDV.EDVInterfaces.IVariable returnValue;
			Client edvClient = (Client)OuterLocals(v)[0];
			// A missing name returns the uncloned model variable, and the client is not involved
			// in that case.
			if ((object)newName == null)
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			else
				returnValue = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			OuterLocals(v)[0] = edvClient;
			return returnValue;
		}

		/// <summary>
		/// Script-facing wrapper around edvServer.edvcode using the outer client; a non-null args
		/// is wrapped in new EDVJSData, otherwise the outer data is reused.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			object[] outer = OuterLocals(v);
			Object returnValue;
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Debug loop: EDVDebug.Pause receives the debug id, line, current values and this object,
		/// and may return text to evaluate; each result, or an error message, is sent back with the
		/// next Pause call until Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			Object msg = null, returnValue = null;
			String toEval;
			EDVJSData edvJSData = (EDVJSData)OuterLocals(v)[2];
			object[] locals;
			// Without data the debug id is 0; a null or script-null thisObject is replaced by the
			// function's own this, so Pause always gets an object to inspect.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Frame slots 0 to 6 match this function's declared locals; they are filled
					// before eval so the evaluated text can read line, localValues and edvJSData
					// by name.
					OuterLocals(v)[2] = edvJSData;
					locals = CurrentLocals(v);
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// The evaluated text may assign to those names, so every slot is read back
					// after eval and the C# locals take the new values.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDVJSData)OuterLocals(v)[2];
					locals = CurrentLocals(v);
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDVJSData)locals[6];
					// The eval result overrides whatever localValues the frame held, so for text
					// "1+1" the next Pause call receives 2.
					localValues = evaluated;
				}
				catch (System.Exception ex)
				{
					// A failed eval does not end the loop; Pause receives "Error : " followed by
					// the message and can send new text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop the final values are stored back into the outer data slot and this
			// function's own frame, keeping both in step with the last evaluation.
			OuterLocals(v)[2] = edvJSData;
			locals = CurrentLocals(v);
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}

	}

}
