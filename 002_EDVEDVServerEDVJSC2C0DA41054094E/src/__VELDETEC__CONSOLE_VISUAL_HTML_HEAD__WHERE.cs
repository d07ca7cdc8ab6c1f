/*
 * Runs a short script, kept as text in _edvjsc_source, that writes a line break and then the
 * result of calling Where on the HEAD member of the "{WEB}" variable, and returns everything
 * written as one string. Where pushes a stack frame with 19 named slots and builds script
 * functions for the echo and edv helpers. It fills the slots, then makes its calls through late
 * binding. Each static helper below works only while that frame is the parent of the current
 * scope: it reads the client from slot 0, the data from slot 2, echo from slot 4, and the output
 * buffer from slot 3. echo writes the buffer back to slot 3, and Where collects the text from
 * there once its calls are done.
 */
using System;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Marked serializable and built on JSCVariable, so Where can be reached through the base
	/// class; the constructor links each instance to the parent of the variable it is created for.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE : JSCVariable
	{

		/// <summary>
		/// Script text whose steps Where carries out one by one: echo "\r\n", then echo the value
		/// of edv["{WEB}"].HEAD.Where(edvSender, arguments, edvClient).
		/// </summary>
		public static Object _edvjsc_source = "echo(\"\\r\\n\");\r\necho(edv[\"{WEB}\"].HEAD.Where(edvSender, arguments, edvClient));";
		public const double _edvjsc_time = 1.8331867016676993E+21;
		public static int _edvjsc_line = 11243;
		
		/// <summary>
		/// Takes the parent of v, not v itself, as the variable this object serves.
		/// </summary>
		public __VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			// The parent is stored in the inherited me field and cast to Variable before the null
			// test runs, so a parent of any other IVariable type fails here rather than at the
			// test.
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// A parent that equals DBNull.Value under JScript equality ends construction early, so
			// no jscObject is set and me keeps that value.
			if (Equality.JScriptEquals(parent, DBNull.Value)) return;
			// Registers this instance on the parent variable, which is how the variable finds the
			// object whose Where runs its script.
			me.jscObject = this;
		}
		
		/// <summary>
		/// Returns the text written by echo during the run, or DBNull.Value when the buffer in slot
		/// 3 equals DBNull.Value under JScript equality.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
		{
			// Every late-bound call, conversion and script function below uses this engine, and
			// the frame pushed next is put on its stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			Object return_value = null;
			// The order of these 19 slots is a contract: the static helpers read slots 0, 2, 3 and
			// 4 by position from the parent frame, and echo writes slot 3. Reordering this list,
			// or the assignments below, would make the helpers read the wrong value or fail on a
			// cast.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,4),new JSLocalField("edvechocode",typeof(ScriptFunction).TypeHandle,5),new JSLocalField("edvechocodelinked",typeof(ScriptFunction).TypeHandle,6),new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle,7),new JSLocalField("edvar",typeof(ScriptFunction).TypeHandle,8),new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle,9),new JSLocalField("edvarvalue",typeof(ScriptFunction).TypeHandle,10),new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle,11),new JSLocalField("edvarname",typeof(ScriptFunction).TypeHandle,12),new JSLocalField("edvnew",typeof(ScriptFunction).TypeHandle,13),new JSLocalField("edvcode",typeof(ScriptFunction).TypeHandle,14),new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle,15),new JSLocalField("session",typeof(Object).TypeHandle,16),new JSLocalField("arguments",typeof(Object).TypeHandle,17),new JSLocalField("return value",typeof(Object).TypeHandle,18)}, engine);

			try
			{
				// Each ScriptFunction carries the script text of one helper plus its own slot
				// layout; calls on it are served by the static method of the same name below.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "echo", new String[]{"expr","newLine"}, new JSLocalField[]{new JSLocalField("expr",typeof(Object).TypeHandle,0),new JSLocalField("newLine",typeof(Boolean).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Writes what edvcode returns for pvar to the output instead of returning it.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "edvechocode", new String[]{"pvar","args"}, new JSLocalField[]{new JSLocalField("pvar",typeof(Object).TypeHandle,0),new JSLocalField("args",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(string).TypeHandle,2),new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,3),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Looks up a variable whose value names another, optionally adds a suffix to that
				// name, and echoes the code of the result.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String[]{"pvarlink","psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink",typeof(string).TypeHandle,0),new JSLocalField("psubvar",typeof(string).TypeHandle,1),new JSLocalField("varName",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String[]{"pvarlink","psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink",typeof(string).TypeHandle,0),new JSLocalField("psubvar",typeof(string).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Script helpers that look up a variable either on the given sender or through
				// edvServer with the current client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "edvar", new String[]{"varName","edvSender"}, new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName",typeof(string).TypeHandle,0),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("return value",typeof(Object).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("value",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "edvarname", new String[]{"varName","edvSender"}, new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(string).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Builds a variable from a model and, when a name is given, clones it under that
				// name for the client.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "edvnew", new String[]{"source","newName"}, new JSLocalField[]{new JSLocalField("source",typeof(Object).TypeHandle,0),new JSLocalField("newName",typeof(string).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "edvcode", new String[]{"pvar","args"}, new JSLocalField[]{new JSLocalField("pvar",typeof(Object).TypeHandle,0),new JSLocalField("args",typeof(Object).TypeHandle,1),new JSLocalField("return value",typeof(Object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Debug helper; it runs a loop that passes values to EDVDebug.Pause and evaluates
				// each string Pause returns.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String[]{"line","localValues","thisObject"}, new JSLocalField[]{new JSLocalField("line",typeof(int).TypeHandle,0),new JSLocalField("localValues",typeof(Object).TypeHandle,1),new JSLocalField("thisObject",typeof(Object).TypeHandle,2),new JSLocalField("toEval",typeof(String).TypeHandle,3),new JSLocalField("msg:158",typeof(Object).TypeHandle,4),new JSLocalField("return value",typeof(Object).TypeHandle,5),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// The bindings hold only member names here; their target objects are set just
				// before they are read.
				LateBinding headBinding = new LateBinding("HEAD");
				LateBinding whereBinding = new LateBinding("Where");
				System.Text.StringBuilder _echocode = null;
				// session and arguments are null when the client or data equals DBNull.Value under
				// JScript equality, so the script can still run without them.
				Object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				Object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;

				// The frame pushed above is now the stack top, so these slots belong to it and are
				// what the nested helpers find as their parent scope.
				Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
				localVars[4] = echo;
				localVars[5] = edvechocode;
				localVars[6] = edvechocodelinked;
				localVars[7] = edvcodelinked;
				localVars[8] = edvar;
				localVars[9] = edvarlinked;
				localVars[10] = edvarvalue;
				localVars[11] = edvarvalueserialized;
				localVars[12] = edvarname;
				localVars[13] = edvnew;
				localVars[14] = edvcode;
				localVars[15] = edvDebugPause;
				localVars[16] = session;
				localVars[17] = arguments;
				localVars[18] = return_value;

				// First echo call; it creates the buffer and puts "\r\n" in it.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), 
					echo, 
					new Object[] {"\r\n"}, 
				false, false, engine);

				Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Calls the inherited edv member with "{WEB}" to get the web variable the script
				// names.
				Object webVariable = LateBinding.CallValue(thisObject, EDV.EDVServer.EDVJSC.JSCVariable.edv, new Object[] {"{WEB}"}, false, true, engine);
				// Reads the HEAD member of that variable, then points whereBinding at the HEAD
				// object so Where is found on it.
				headBinding.obj = Microsoft.JScript.Convert.ToObject(webVariable, engine);
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(headBinding.GetNonMissingValue(), engine);
				// Arguments are read from the slots in the script's order: sender from slot 1,
				// arguments from slot 17, client from slot 0.
				Object whereResult = whereBinding.Call(new Object[] {localVars[1], localVars[17], localVars[0]}, false, false, engine);

				// The result of Where is appended after the line break, so a result of true gives
				// "\r\ntrue" and an undefined result gives only "\r\n".
				LateBinding.CallValue(thisObject, 
					echo, 
					new Object[] {whereResult}, 
				false, false, engine);

				// Reads the buffer back from the slot, since only the slot holds the StringBuilder
				// echo created.
				_echocode = (System.Text.StringBuilder)localVars[3];
				if (!Equality.JScriptEquals(_echocode, DBNull.Value))
					return_value = _echocode.ToString();
				else
					return_value = DBNull.Value;
				// Keeps the return-value slot in step with what is returned.
				localVars[18] = return_value;
			}
			finally
			{
				// Runs on success and on failure alike, so the frame pushed at the start is always
				// removed and the engine's scope stack stays balanced for the caller.
				engine.PopScriptObject();
			}
			return return_value;
		}

		/// <summary>
		/// Turns expr into text and adds it to the shared buffer in the calling frame's slot 3,
		/// creating the buffer on first use. A string stays as it is, a boolean becomes "true" or
		/// "false", undefined and DBNull.Value become "", and anything else uses its ToString; 42
		/// gives "42".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void echo(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, Object expr,Boolean newLine)
		{
			// The caller's frame is the parent of the current scope; the buffer lives there so
			// that all echo calls in one run share it.
			var scope = engine.ScriptObjectStackTop().GetParent();
			var _temp_echocode = (System.Text.StringBuilder)((StackFrame)scope).localVars[3];
			var dateToString = new LateBinding("ToString");
			var defaultToString = new LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Converts the value with JScript rules before choosing the text, so only the
					// two lowercase words ever reach the buffer.
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false";
					break;
				case "datetime":
					// A datetime value has ToString called on it through late binding.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new Object[0], false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// DBNull.Value is checked before ToString so that it writes nothing rather
					// than its own text.
					if (Equality.JScriptEquals(expr, DBNull.Value))
					{
						expr = "";
					}
					else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = defaultToString.Call(new Object[0], false, false, engine);
					}
					break;
			}
			// First call in a run: slot 3 still holds null, so a new StringBuilder is made.
			if (Equality.JScriptEquals(_temp_echocode, DBNull.Value))
				_temp_echocode = new System.Text.StringBuilder();
			// With newLine set, the text is converted to a string and a line break follows it;
			// otherwise the value is appended with no break.
			if (newLine) _temp_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr,true));
			else _temp_echocode.Append(expr);
			// Writes the buffer back so a newly made StringBuilder is kept for later echo calls
			// and for Where to read.
			var parentScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)parentScope).localVars[3] = _temp_echocode;
		}

		/// <summary>
		/// Finds the client, data and echo in the calling frame, gets code from edvServer.edvcode
		/// for pvar, and echoes it. When args is null the current data is passed on; otherwise a
		/// new EDVJSData is built from args. It always returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// echo comes from slot 4 of the calling frame, so the output goes to the same buffer
			// Where reads.
			var echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(
				localVars[4]
				, engine);
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),
				echo,
				new Object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args)))
				}, false, false, engine);
			return null;
		}

		/// <summary>
		/// Reads the variable named pvarlink and uses its value's text as a variable name. It
		/// appends psubvar unless psubvar is falsy or the name already ends with it, then echoes
		/// what edvServer.edvcode gives for that name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(
				localVars[4]
				, engine);
			// ToString on the looked-up value is called through late binding, so any value type is
			// turned into its own text.
			var toStringBinding = new LateBinding("ToString", Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value),engine));
			Object varName = toStringBinding.Call(new Object[0], false, false, engine);
			
			// psubvar is tested with JScript truth rules: null and "" skip the suffix step
			// entirely.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)){
				// Prevents a doubled suffix: a name "A.B" with psubvar ".C" becomes "A.B.C", while
				// "A.B.C" stays unchanged.
				if (!Microsoft.JScript.Convert.ToBoolean(new LateBinding("EndsWith", Microsoft.JScript.Convert.ToObject(varName,engine)).Call(new Object[]{psubvar}, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),
				echo,
				new Object[] {
					EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
		}

		/// <summary>
		/// Like edvechocodelinked, but it returns the code and always adds the suffix with no
		/// EndsWith test. A link value "A.B" and psubvar ".C" give "A.B.C", and "A.B.C" would give
		/// "A.B.C.C".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var toStringBinding = new LateBinding("ToString", Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value),engine));
			// string.Concat treats a null psubvar as empty, so a missing suffix leaves the
			// looked-up name as it is.
			Object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Uses the sender's indexer when a sender is given; otherwise edvServer.edvar looks the
		/// name up with the client and data from the calling frame.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			EDV.EDVInterfaces.IVariable result;
			if (edvSender != null)
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			return result;
		}

		/// <summary>
		/// Two lookups: the first variable's value, as text, is the name of the variable returned.
		/// If variable L holds "X", the result is variable X.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var toStringBinding = new LateBinding("ToString", Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value),engine));
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns only the Value of the variable found through edvServer.edvar, with the client
		/// and data from the calling frame.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			return result;
		}

		/// <summary>
		/// Gets the serialized value of the named variable and returns DBNull.Value in its place
		/// when that value's type is an array; any other value is returned as it is.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var value =
				EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and IsArray are reached through late binding, so the test runs on the
			// runtime type of the value.
			var getTypeBinding = new LateBinding("GetType", Microsoft.JScript.Convert.ToObject(value, engine));
			var isArrayBinding = new LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, engine), engine));
			Object result = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)
							? DBNull.Value
							: value;
			return result;
		}

		/// <summary>
		/// Returns the Name of the variable found either on the sender or through edvServer.edvar,
		/// following the same choice as edvar.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			string result;
			if (edvSender != null)
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			return result;
		}

		/// <summary>
		/// Creates a variable from source with Variable.FromModel. When a newName is given, the new
		/// variable is passed to the client's Clone under that name, and Clone's result is
		/// returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, Object source, string newName)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			// Only the client slot is needed here, since no lookup through edvServer takes place.
			var edvClient = (EDV.EDVServer.Client)((StackFrame)scope).localVars[0];
			EDV.EDVInterfaces.IVariable result;
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
			}
			return result;
		}

		/// <summary>
		/// Returns edvServer.edvcode for pvar. Non-null args are wrapped in a new EDVJSData;
		/// otherwise the data of the calling frame is passed on, as in edvechocode.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
		{
			var scope = engine.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scope).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return result;
		}

		/// <summary>
		/// Repeatedly calls EDVDebug.Pause with the debug id, line, current values and this object.
		/// Each string Pause returns is evaluated, and its result, or an "Error : " message,
		/// becomes localValues for the next call. The loop ends when Pause returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object same_this_as_in_base_script, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject)
		{
			Object msg = null, return_value = null;
			var scope = engine.ScriptObjectStackTop().GetParent();
			// The debug id is taken from this data; it is 0 when the data equals DBNull.Value
			// under JScript equality.
			var edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scope).localVars[2];
			System.String toEval;
			// A thisObject that is null or DBNull.Value is replaced with the object the helper was
			// called on.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : same_this_as_in_base_script)) != null)
			{
				try
				{
					((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] ownVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					ownVars[0] = line;
					ownVars[1] = localValues;
					ownVars[2] = thisObject;
					ownVars[3] = toEval;
					ownVars[4] = msg;
					ownVars[5] = return_value;
					ownVars[6] = edvJSData;
					// The text is evaluated with the current engine, so it runs in the scope now
					// at the top of the stack.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// After evaluation the variables are read back from the slots, because the
					// evaluated code may have changed them.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					ownVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownVars[0], TypeCode.Int32, false);
					localValues = ownVars[1];
					thisObject = ownVars[2];
					toEval = Microsoft.JScript.Convert.ToString(ownVars[3], true);
					msg = ownVars[4];
					return_value = ownVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownVars[6];
					// The value of the evaluated code replaces localValues and is what the next
					// Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failure in the evaluated code does not end the loop; its message is sent
					// to Pause as the next localValues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = ("Error : "+ Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// On exit the final values are written back to the slots, so the frame matches the
			// helper's variables.
			object[] finalVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = return_value;
			finalVars[6] = edvJSData;
		}
	}
}
