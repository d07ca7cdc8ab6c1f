/*
 * Runs one server-side script, `echo(edv["{WEB}"].CSS.Where(arguments, edvSender, edvClient))`, as
 * a JScript activation: it looks up the `{WEB}` entry, reads its `CSS` member, calls `Where` on it
 * and returns the echoed text. `Where` pushes a stack frame with nineteen named slots and declares
 * twelve nested script helpers. The caller's client, sender, data and output buffer are mirrored
 * into that frame around every late-bound call. The static helper methods find their context by
 * reading the parent frame's slots by index, so slot numbers must stay identical across the frame
 * layout, `StoreLocals`/`LoadLocals` and every helper. `Echo` is the only helper that writes its
 * result back, into slot 3, and `Where` turns that buffer into its return value.
 */
using System;
using System.Text;
using System.Data;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// A script-backed variable: each instance attaches itself to the parent of the variable it is
	/// built for and answers `Where` by running the stored script body.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE : JSCVariable {
		/// <summary>
		/// The script text this class executes; the body of `Where` carries out exactly this one
		/// statement.
		/// </summary>
		public static object _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(arguments, edvSender, edvClient));";
		public const double _edvjsc_time = 1.8331867016682686e+21;
		public static int _edvjsc_line = 42798;
		private void Initialize() {
		}

		/// <summary>
		/// Binds this script object to the parent of `v`; `edvClient` is accepted but not used
		/// here.
		/// </summary>
		public  __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE(Variable v, Client edvClient) {
			Initialize();
			IVariable parent;
			// `me` takes `v`'s parent even when that parent is missing; the cast from null does
			// not throw, so only the registration below is skipped.
			me = (Variable)(object)(parent = v.Parent);
			// JScript equality treats null and DBNull alike, so a variable without a parent never
			// gets `jscObject` set to this instance.
			if(Equality.JScriptEquals(parent, System.DBNull.Value)) 
				return;
			me.jscObject = this;
		}

		/// <summary>
		/// Copies C# locals into the current top stack frame so script code and nested helpers read
		/// the same values; the slot layout must match the JSLocalField indices declared in
		/// `Where`.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, Client edvClient, Variable edvSender, EDVJSData edvJSData, StringBuilder echoCode, ScriptFunction[] functions, object session, object arguments, object returnValue) {
			object[] localVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			localVars[0] = edvClient;
			localVars[1] = edvSender;
			localVars[2] = edvJSData;
			localVars[3] = echoCode;
			// Functions fill slots 4 upward; the twelve helpers passed by `Where` occupy exactly
			// slots 4 to 15, just below `session` at 16.
			for (int i = 0; i < functions.Length; i++)
				localVars[4 + i] = functions[i];
			// Written after the function loop, so these three slots hold the context values even
			// if the function array were longer than twelve.
			localVars[16] = session;
			localVars[17] = arguments;
			localVars[18] = returnValue;
		}

		/// <summary>
		/// Reverse of `StoreLocals` for the non-function slots: called after each late-bound call
		/// because script code, chiefly `Echo` writing slot 3, may have replaced the frame values.
		/// Function slots 4 to 15 are not read back.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue) {
			object[] localVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars[0];
			edvSender = (Variable)localVars[1];
			edvJSData = (EDVJSData)localVars[2];
			echoCode = (StringBuilder)localVars[3];
			session = localVars[16];
			arguments = localVars[17];
			returnValue = localVars[18];
		}

		/// <summary>
		/// Entry point that runs the script body and returns the concatenated echo output as a
		/// string, or DBNull when nothing was echoed. It pushes a frame whose 19 slots are context
		/// 0 to 3, helpers 4 to 15, then `session`, `arguments` and the return value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			// Declared outside the try so it can be returned after the frame is popped in the
			// finally block.
			object returnValue = null;
			StackFrame.PushStackFrameForMethod(this, 
				new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
					new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
					new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
					new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
					new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
					new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
					new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
					new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
					new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
					new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
					new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
					new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
					new JSLocalField("session", typeof(object).TypeHandle, 16), 
					new JSLocalField("arguments", typeof(object).TypeHandle, 17), 
					new JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((INeedEngine)this).GetEngine());
			// Everything after the push sits in try/finally so the frame is popped even when the
			// script call throws, keeping the engine's scope stack balanced.
			try {
				Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
				StringBuilder echoCode;
				// Declares the script `echo`, whose compiled body is the static `Echo` below; it
				// captures `_echocode` in slot 3 of this frame.
				var echo = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "Echo", new String[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Each declaration pairs a script name with the static C# method that implements
				// it, plus the outer-frame slots that method reads, such as `edvClient` at 0 and
				// `edvJSData` at 2.
				var edvEchoCode = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The linked variants take a variable whose value is itself a variable name,
				// giving one level of indirection.
				var edvEchoCodeLinked = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				var edvCodeLinked = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				var edvar = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "EdvVar", new String[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				var edvarLinked = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				var edvarValue = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The script `edvarvalueserialized` returns null for an array; its C# counterpart
				// `EdvVarValueSerialized` returns DBNull instead.
				var edvarValueSerialized = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				var edvarName = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "EdvVarName", new String[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// `edvnew` reads only `edvClient` from the outer frame, so it lists no `edvJSData`
				// field.
				var edvNew = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "EdvNew", new String[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				var edvCode = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "EdvCode", new String[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The `true` flag marks this helper as needing its own stack frame, since it
				// evaluates code that may read or assign its locals.
				var edvDebugPause = (ScriptFunction)FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:570", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				object session, arguments;
				// Late bindings resolve the member names `CSS` and `Where` at run time against
				// whatever object the `{WEB}` lookup returns.
				var cssBinding = new LateBinding("CSS");
				var whereBinding = new LateBinding("Where");
				// The output buffer starts out empty; `Echo` creates it on first use and stores it
				// in slot 3.
				echoCode = null;
				// Session is the client's script object, or null when there is no client, so
				// script code can read `session` without a null check on the client.
				session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// Likewise, `arguments` is the data's argument object, or null without data.
				arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// The order must match slots 4 to 15 in the frame declaration; the static helpers
				// fetch `echo` by slot 4, so reordering here breaks them.
				ScriptFunction[] functions = new ScriptFunction[]{echo, edvEchoCode, edvEchoCodeLinked, edvCodeLinked, edvar, edvarLinked, edvarValue, edvarValueSerialized, edvarName, edvNew, edvCode, edvDebugPause};
				// Publishes the context to the frame before any script call, because the nested
				// helpers read it from there rather than from C# locals.
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				object thisObject = ((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Evaluates `edv["{WEB}"]` by calling the base class's `edv` value with the key as
				// the single argument, on the frame's default this object.
				object web = LateBinding.CallValue(thisObject, JSCVariable.edv, new object[]{"{WEB}"}, false, true, engine);
				// Reload after every late-bound call, since a call back into script code may have
				// changed frame slots.
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				cssBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				// Reads the `CSS` member of the `{WEB}` result, then targets its `Where` member; a
				// missing `CSS` member makes `GetNonMissingValue` fail here rather than pass on a
				// missing value.
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(cssBinding.GetNonMissingValue(), engine);
				// Passes the same three values the script text names, in the order `arguments`,
				// `edvSender`, `edvClient`.
				object whereResult = whereBinding.Call(new object[]{arguments, edvSender, edvClient}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				// Invokes the script `echo` as an ordinary script function value, which runs
				// `Echo` and leaves the buffer in slot 3.
				LateBinding.CallValue(thisObject, echo, new object[]{whereResult}, false, false, engine);
				// This reload is what brings the possibly new StringBuilder from slot 3 into the
				// C# `echoCode` variable.
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				// A null buffer means nothing was echoed, so the result is DBNull rather than an
				// empty string.
				if (!Equality.JScriptEquals(echoCode, System.DBNull.Value))
					returnValue = echoCode.ToString();
				else
					returnValue = System.DBNull.Value;
				// Writes the final return value to slot 18 before the frame is popped.
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// For example, `Where` echoing the string `a` yields `a`, and a `Where` result of
			// undefined still creates the buffer and yields an empty string.
			return returnValue;
		}
		/// <summary>
		/// Implementation of the script `echo`: it converts a value to text and appends it to the
		/// buffer kept in slot 3 of the enclosing `Where` frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v , object expr, bool newLine) {
			// The top of the stack is the nested call's own activation, so its parent is the
			// `Where` frame that owns the buffer.
			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((StackFrame)(object)parentScope).localVars[3];
			var dateToString = new LateBinding("ToString");
			var defaultToString = new LateBinding("ToString");
			// Conversion by JScript type: strings unchanged, booleans as `true`/`false`, dates and
			// other objects via their own `ToString`, and undefined, null or DBNull as an empty
			// string.
			switch (Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// For example, `echo(true, false)` appends the four characters `true`, not a
					// localized boolean text.
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Null and DBNull give an empty string instead of failing on the `ToString`
					// call.
					if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
						expr = "";
					} else {
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = defaultToString.Call(new object[0], false, false, v);
					}
					break;
			}
			// The buffer is created lazily, so a `Where` that never echoes keeps slot 3 null and
			// returns DBNull.
			if (Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
				echoCode = new System.Text.StringBuilder();
			}
			// With `newLine`, the value is forced to a string and followed by a line terminator;
			// otherwise it is appended as an object.
			if (newLine) {
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				echoCode.Append(expr);
			}
			// The scope is fetched again and the buffer written back, so a builder created during
			// this call becomes visible to `Where` on its next `LoadLocals`.
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)scope).localVars[3] = echoCode;
		}
		/// <summary>
		/// Runs `edvcode` on `pvar` and echoes the result. Non-null `args` get wrapped in a new
		/// EDVJSData, otherwise the outer `edvJSData` is reused.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// `echo` is fetched from slot 4 of the outer frame, so it depends on `echo` staying
			// first in the function array.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
					 EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
					}
				, false, false, v);
			// Always returns null; the output goes only through `echo` into the buffer.
			return null;
		}
		/// <summary>
		/// Echoes the code of a variable named indirectly: the value of `pvarlink` is taken as a
		/// variable name and optionally extended by `psubvar`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v , string pvarlink, string psubvar) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			var toStringBinding = new LateBinding("ToString");
			var endsWithBinding = new LateBinding("EndsWith");
			// The linked variable's value is turned into text by a late-bound `ToString`, so any
			// value type is accepted.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName = toStringBinding.Call(new object[0], false, false, v);
			// `psubvar` counts only when truthy in JScript, so null or an empty string leaves the
			// name untouched.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is added only if missing: value `Page` with suffix `.Body` gives
				// `Page.Body`, while value `Page.Body` stays `Page.Body`.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// The resolved name runs with the outer data, never with new arguments, and its output
			// is echoed.
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
					 EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
					}
				, false, false, v);
		}
		/// <summary>
		/// Like `EdvEchoCodeLinked`, but it returns the code result instead of echoing it, and it
		/// appends `psubvar` with no `EndsWith` check.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var toStringBinding = new LateBinding("ToString");
			// `string.Concat` treats a null `psubvar` as empty, so value `Page` with suffix
			// `.Body` gives `Page.Body`, and with null it gives `Page`.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(
					toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		}
		/// <summary>
		/// Resolves a variable by name, relative to a given sender when one is passed, or else
		/// through the server lookup using the outer frame's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v , string varName, EDV.EDVServer.Variable edvSender) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// A sender makes the lookup use the sender's indexer, and the client and data read
			// above go unused.
			if (!Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		/// <summary>
		/// Double lookup: the value of `varLinkName` is read as text and used as the name of the
		/// variable returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v , string varLinkName) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var toStringBinding = new LateBinding("ToString");
			// The first variable's value goes through `ToString` and then a JScript string
			// conversion before serving as a name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(
				toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		}
		/// <summary>
		/// Returns the raw `Value` of the named variable, using the outer frame's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v , string varName) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		/// <summary>
		/// Returns the named variable's `ValueSerialized`, or DBNull when that value is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v , string varName) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var getTypeBinding = new LateBinding("GetType");
			var isArrayBinding = new LateBinding("IsArray");
			// The value's runtime type is read through late-bound `GetType` and `IsArray`, so the
			// check is made on the actual object.
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// For example, a byte array yields DBNull, while a string is returned as is.
			return Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
		}
		/// <summary>
		/// Same sender-or-server choice as `EdvVar`, but it returns only the resolved variable's
		/// `Name`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v , string varName, EDV.EDVServer.Variable edvSender) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		/// <summary>
		/// Builds a variable from a model; with a new name, the client clones the built variable
		/// under that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v , object source, string newName) {
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[0];
			// A null name returns the model-built variable directly, with no clone through the
			// client.
			if ((object)newName == null) {
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		/// <summary>
		/// Returns the result of `edvcode` for `pvar`; like `EdvEchoCode`, it wraps non-null `args`
		/// in new EDVJSData and otherwise reuses the outer data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v , object pvar, object args) {
			object[] localVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		/// <summary>
		/// Debug loop: it keeps asking `EDVDebug.Pause` for code to run and evaluates each returned
		/// string in this function's own frame, until `Pause` returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v , int line, object localValues, object thisObject) {
			object msg = null, returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;
			// The debug id is 0 without data, and the this object shown to the debugger falls back
			// to `@this` when `thisObject` is null or DBNull. Each pass sends the latest
			// `localValues`.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] ownLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Runs the debugger's code in the engine's current scope, this function's
					// frame, so it can both read and assign those locals.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					// Reads the frames back so assignments made by the evaluated code take effect
					// in the C# variables.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2];
					ownLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The evaluation result replaces any reread `localValues`, so the next `Pause`
					// call shows the debugger the value of the evaluated expression.
					localValues = evaluated;
				} catch (System.Exception exception) {
					// An exception does not end the loop; its message becomes `Error : ` plus the
					// text, which is sent on the next `Pause` call.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// After the loop, the final locals are written back once more, so the frames end up
			// holding the values left by the last evaluation.
			object[] finalLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
