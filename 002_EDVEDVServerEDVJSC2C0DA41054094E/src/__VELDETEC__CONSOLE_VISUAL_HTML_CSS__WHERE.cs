/*
 * Runs one fixed script statement: it looks up the "{WEB}" entry of edv, reads its CSS member,
 * calls that member's Where with the sender, the call arguments and the client, and echoes the
 * result into a text buffer that becomes the return value. Where pushes a script stack frame of
 * nineteen slots, fills it through StoreLocals, and reads it back through LoadLocals after each
 * late-bound call, because a callee can change those slots. The twelve nested helpers built by
 * DeclareFunctions run one scope above that frame and reach the client, the script data and the
 * echo buffer by slot index through OuterLocals, not through parameters. Of the helpers, only Echo
 * writes the buffer slot, and Where turns whatever builder is left there into its string result.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using System.Data;
	using System.Text;
	using EDV;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;

	using FunctionType = System.Object;
	using FunctionParams = System.Object;
	using ResultType = System.Object;
	/// <summary>
	/// Script object bound to a server variable's parent; the static fields hold the statement it
	/// runs, and Where runs that statement against the engine returned by the inherited GetEngine.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__CONSOLE_VISUAL_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// Holds the script statement as text; the body of Where below carries out the same steps
		/// directly through late binding.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016676993e+21;
		public static int _edvjsc_line;
		static __VELDETEC__CONSOLE_VISUAL_HTML_CSS__WHERE () {
			_edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));";
			_edvjsc_line = 11315;
		}
		private void Initialize() {
		}
		/// <summary>
		/// Binds this object to the parent of the given variable, so that the parent's jscObject
		/// points back at this instance.
		/// </summary>
		public __VELDETEC__CONSOLE_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// me is assigned before the check, so it holds the parent even when the constructor
			// returns early.
			me = ((EDV.EDVServer.Variable)( (parent = v.Parent)));
			// When the parent compares equal to DBNull.Value under JScript equality, jscObject is
			// left untouched.
			if (Equality.JScriptEquals(parent, System.DBNull.Value)) return ;
			me.jscObject = this;
		}
		/// <summary>
		/// Marked HasStackFrame because the body pushes and pops its own frame, which the nested
		/// helpers then read as their outer scope.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			object returnValue = null;
			// The slot order is shared by StoreLocals, LoadLocals and every helper: 0 client, 1
			// sender, 2 script data, 3 echo buffer, 4 to 15 the helpers in DeclareFunctions order,
			// 16 session, 17 arguments, 18 return value. Moving or adding a field means
			// renumbering every index that uses it.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
				new JSLocalField("return value", typeof(object).TypeHandle, 18)
			}, engine);
			// The finally pops the frame pushed above even when a late-bound call throws, so the
			// engine's scope stack stays balanced for the next call.
			try {
				// Fresh ScriptFunction objects are built on every call and live only as long as
				// this frame.
				ScriptFunction[] functions = DeclareFunctions(engine);
				LateBinding cssBinding = new LateBinding("CSS");
				LateBinding whereBinding = new LateBinding("Where");
				StringBuilder echoCode = null;
				// session is the client's jsObject, or null when the client compares equal to
				// DBNull.Value; arguments follows the same rule with the script data.
				object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Stored before any script call, so helpers reading OuterLocals already see the
				// client, the data and the function slots.
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// The default this object comes from the frame just pushed, and every late-bound
				// call below uses it.
				object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// functions[0] is echo because DeclareFunctions lists it first.
				ScriptFunction echo = functions[0];
				object[] echoArgs = new object[1];
				// Evaluates edv["{WEB}"] as a late-bound call on the inherited edv value with the
				// single argument "{WEB}".
				object web = LateBinding.CallValue(thisObject, EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {"{WEB}"}, false, true, engine);
				// Reloaded after each late-bound call, because script code run by the call may
				// have assigned the slots.
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				// cssBinding reads the CSS member of the {WEB} object; GetNonMissingValue fetches
				// it as a value instead of calling it.
				cssBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(cssBinding.GetNonMissingValue(), engine);
				// Argument order follows the script statement (sender, arguments, client), not
				// this method's parameter order.
				object result = whereBinding.Call(new object[] {edvSender, arguments, edvClient}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				echoArgs[0] = result;
				// Only expr is passed to echo; the text lands in the builder Echo keeps in slot 3.
				LateBinding.CallValue(thisObject, echo, echoArgs, false, false, engine);
				// This reload is what brings the builder Echo created back into echoCode.
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				// If echoCode compares equal to DBNull.Value under JScript equality, the result is
				// DBNull.Value instead of a string.
				if (!Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
					returnValue = echoCode.ToString();
				}
				else {
					returnValue = System.DBNull.Value;
				}
				// The final return value is written back to slot 18 before the frame is popped.
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
			} finally {
				engine.PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Builds the twelve nested functions; each binds a script name to a static method of this
		/// class by its name, with a parameter list, its own slot layout and its source text. The
		/// array order fixes the slots 4 to 15 that StoreLocals fills. Only edvDebugPause has its
		/// first flag set to true, and it is also the only helper method marked HasStackFrame.
		/// </summary>
		private static ScriptFunction[] DeclareFunctions(Microsoft.JScript.Vsa.VsaEngine engine) {
			RuntimeTypeHandle type = typeof(__VELDETEC__CONSOLE_VISUAL_HTML_CSS__WHERE).TypeHandle;
			return new ScriptFunction[] {
				FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine),
				FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:159", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine)
			};
		}
		/// <summary>
		/// Writes the variables into the top frame's localVars; that top scope must be the
		/// StackFrame Where pushed, or the cast throws. The loop puts functions[i] at slot 4 + i
		/// and assumes exactly twelve functions: a thirteenth would land in slot 16 and be
		/// overwritten by session.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, StringBuilder echoCode, ScriptFunction[] functions, object session, object arguments, object returnValue) {
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = echoCode;
			for (int i = 0; i < functions.Length; i++) {
				locals[4 + i] = functions[i];
			}
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = returnValue;
		}
		/// <summary>
		/// Reads back every slot except the functions. The casts for slots 0 to 3 throw if script
		/// code stored a value of another type there.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue) {
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvSender = (EDV.EDVServer.Variable)locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			echoCode = (System.Text.StringBuilder)locals[3];
			session = locals[16];
			arguments = locals[17];
			returnValue = locals[18];
		}
		/// <summary>
		/// Returns localVars of the scope just under the top of the engine's scope stack; every
		/// helper below relies on that being the frame Where pushed, with the slot layout given
		/// there.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}
		/// <summary>
		/// Supplies the this object for a helper's own late-bound calls, taken from the helper's
		/// top scope.
		/// </summary>
		private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}
		/// <summary>
		/// Calls ToString with no arguments through late binding, so the overload is chosen at run
		/// time from the value after Convert.ToObject wraps it as a script object.
		/// </summary>
		private static object CallToString(object value, Microsoft.JScript.Vsa.VsaEngine engine) {
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			return toString.Call(new object[0], false, false, engine);
		}
		/// <summary>
		/// Converts expr to text, then appends it to the buffer in outer slot 3. The builder is
		/// created on first use and written back, so the next LoadLocals in Where picks it up.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
		{
			StringBuilder echoCode = (StringBuilder)OuterLocals(engine)[3];
			// Branches on the JScript typeof name. Strings pass through unchanged.
			switch (Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// For example, echo(true) appends "true" and echo(false) appends "false".
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallToString(expr, engine);
					break;
				// undefined, and any value equal to DBNull.Value in the default case, become the
				// empty string; echo(undefined) therefore appends nothing but still creates the
				// builder.
				case "undefined":
					expr = "";
					break;
				default:
					if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
						expr = "";
					}
					else {
						expr = CallToString(expr, engine);
					}
					break;
			}
			// Runs on the first echo of a call to Where, since StoreLocals put a null builder in
			// slot 3.
			if (Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
				echoCode = new StringBuilder();
			}
			if (newLine) {
				// With newLine set, echo("a", true) followed by echo("b") leaves "a", a line
				// terminator, then "b".
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				echoCode.Append(expr);
			}
			// The write-back is required because a newly created builder otherwise exists only in
			// this local variable.
			OuterLocals(engine)[3] = echoCode;
		}
		/// <summary>
		/// Runs edvServer.edvcode on pvar and passes its result to the echo function in outer slot
		/// 4, so the text lands in the same buffer; the return value is always null. Non-null args
		/// are wrapped in a new EDVJSData; otherwise the outer script data is used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			// Slot 4 is converted to a script object before the cast to ScriptFunction.
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], engine);
			LateBinding.CallValue(DefaultThis(engine), echo, new object[] {
				edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData)
			}, false, false, engine);
			return null;
		}
		/// <summary>
		/// Takes the value of the variable named pvarlink as a variable name, adds psubvar as a
		/// suffix when it is not already there, and echoes the edvcode result for the resulting
		/// name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], engine);
			object varName = CallToString(edvServer.edvar(pvarlink, client, jsData).Value, engine);
			// psubvar is tested for truthiness, so a null or empty suffix skips the suffix step.
			if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)) {
				LateBinding endsWith = new LateBinding("EndsWith");
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				// For example, a linked value "Page" with psubvar ".Body" gives "Page.Body", while
				// a value already ending in ".Body" stays unchanged.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
				psubvar
					}, false, false, engine), true)) varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			LateBinding.CallValue(DefaultThis(engine), echo, new object[] {
				edvServer.edvcode(varName, client, jsData)
			}, false, false, engine);
		}
		/// <summary>
		/// Like EdvEchoCodeLinked but returns the edvcode result and always appends psubvar. For
		/// example, "Page" with ".Body" gives "Page.Body" even when the value already ends that
		/// way; a null psubvar adds nothing under C# string concatenation.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			object linked = CallToString(edvServer.edvar(pvarlink, client, jsData).Value, engine);
			return edvServer.edvcode(Microsoft.JScript.Convert.ToString(linked, true) + psubvar, client, jsData);
		}
		/// <summary>
		/// A given sender is searched through its own indexer; without one, the name is resolved by
		/// edvServer.edvar with the outer client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			if (!Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName];
			}
			return edvServer.edvar(varName, client, jsData);
		}
		/// <summary>
		/// Resolves a variable through another one: if the variable named varLinkName holds
		/// "Target", the variable named "Target" is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			object linked = CallToString(edvServer.edvar(varLinkName, client, jsData).Value, engine);
			return edvServer.edvar(Microsoft.JScript.Convert.ToString(linked, true), client, jsData);
		}
		/// <summary>
		/// Returns only the Value of the named variable, resolved with the outer client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			return edvServer.edvar(varName, client, jsData).Value;
		}
		/// <summary>
		/// Inspects the runtime type of ValueSerialized through late-bound GetType and IsArray. Any
		/// array yields DBNull.Value; every other value is returned unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			object value = edvServer.edvar(varName, client, jsData).ValueSerialized;
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
				return System.DBNull.Value;
			}
			return value;
		}
		/// <summary>
		/// Returns the Name of the variable found, using the sender's indexer when a sender is
		/// given and edvServer.edvar otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			if (!Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName].Name;
			}
			return edvServer.edvar(varName, client, jsData).Name;
		}
		/// <summary>
		/// Reads only the client slot. Without newName, the variable built from the model is
		/// returned as is; with newName, the client clones it under that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)OuterLocals(engine)[0];
			if (newName == null) {
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}
		/// <summary>
		/// Same argument rule as EdvEchoCode, but the edvcode result is returned instead of echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outer[2];
			return edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
		}
		/// <summary>
		/// Repeatedly hands the current state to EDVDebug.Pause and evaluates each string it
		/// returns, until Pause returns null. The result of each evaluation, or an error text,
		/// becomes localValues for the next Pause call.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			string toEval;
			// Read once here, then refreshed after each evaluation, because evaluated code may
			// replace it.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
			object[] locals;
			// The debug id is 0 when jsData compares equal to DBNull.Value, and thisObj stands in
			// when thisObject is null or DBNull.Value.
			while ((toEval = EDVDebug.Pause(
					!Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L,
					line,
					localValues,
					!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisObj)) != null) {
				try {
					// The state is stored before evaluating so the evaluated text sees the current
					// values by name in this frame and in outer slot 2.
					OuterLocals(engine)[2] = jsData;
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = message;
					locals[5] = returnValue;
					locals[6] = jsData;
					// Evaluates the returned text in the same engine, so it runs with this frame
					// as its scope.
					object evaluated = Eval.JScriptEvaluate(toEval, engine);
					// Everything is reloaded because the evaluated code may have assigned any of
					// these names.
					jsData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = locals[4];
					returnValue = locals[5];
					jsData = (EDV.EDVServer.EDVJSData)locals[6];
					// The evaluation result overwrites the reloaded localValues, so Pause receives
					// the value of the text it sent.
					localValues = evaluated;
				}
				catch (System.Exception ex) {
					// A failure does not end the loop; Pause receives "Error : " followed by the
					// message and can send another text.
					message = Try.JScriptExceptionValue(ex, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// The final state is written back once Pause returns null, matching the store done
			// before each evaluation.
			OuterLocals(engine)[2] = jsData;
			locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
