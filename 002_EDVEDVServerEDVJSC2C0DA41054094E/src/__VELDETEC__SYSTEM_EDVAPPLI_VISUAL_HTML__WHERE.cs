/*
 * Builds a text fragment from a server variable and the current session. `Where` looks up the
 * variable at `.{VELDETEC}.ADMIN.PARAMETRAGE.SYSTEM.HTML` and asks it for its own `Where` output.
 * It then appends a "Session utilisateur" heading and the client's session as JSON inside a pre
 * block, and returns the accumulated text. `Where` pushes a JScript stack frame of 19 slots,
 * filled with its arguments, an empty text-buffer slot and function objects bound to the static
 * helpers below. The helpers reach that frame through `ParentLocals` by fixed slot index, so the
 * layout declared in `Where` and the indices read in the helpers must agree. All output goes
 * through `Echo` into the StringBuilder in slot 3, which `Where` turns into its return value after
 * the last echo.
 */
using System;
using System.Text;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable subclass of JSCVariable whose overridden `Where` produces the fragment; every
	/// helper is static and keeps no state of its own, sharing data only through the stack frame
	/// that `Where` pushes.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text whose four echo statements correspond one to one, in the same order, with
		/// the steps `Where` performs. The text describes this class's behaviour only while the two
		/// stay in agreement.
		/// </summary>
		public static object _edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.SYSTEM.HTML\").Where(edvClient));\r\necho(\"\\r\\n<h3>Session utilisateur</h3>\\r\\n<pre>\");\r\necho(edvjs.json(session));\r\necho(\"</pre>\");"; public const double _edvjsc_time = 1.8331867016683672e+21; public static int _edvjsc_line = 31709; 
		/// <summary>
		/// The parent of `v` is cast to `EDV.EDVServer.Variable` through object, so a parent of
		/// another type throws `InvalidCastException` here. Unless the parent compares
		/// JScript-equal to `DBNull.Value`, this instance becomes the parent's `jscObject`.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
			if (Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the local slot array of the scope just below the engine's top scope. Each nested
		/// helper calls this to reach the frame `Where` pushed. The cast to `StackFrame` throws if
		/// that scope is of another kind.
		/// </summary>
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			return ((StackFrame)(object)parent).localVars;
		}

		/// <summary>
		/// Returns the local slots of the top scope itself, which for `EdvDebugPause` is its own
		/// frame, since it is declared with `HasStackFrame`.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// The default this object of the engine's top scope; `Where` and the nested helpers pass
		/// it as the this value when they call a script function by value.
		/// </summary>
		private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Produces the fragment in four echo steps and returns the joined text, or `DBNull.Value`
		/// when the buffer slot compares JScript-equal to `DBNull.Value`. The engine scope pushed
		/// at the start is popped in the finally block even when a step throws.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine _engine = ((INeedEngine)this).GetEngine();
			object result = null;
			// Frame layout that the helpers depend on: 0 `edvClient`, 1 `edvSender`, 2
			// `edvJSData`, 3 `_echocode` buffer, 4 to 15 the helper functions, 16 `session`, 17
			// `arguments`, 18 return value. Moving a slot means changing every index used in
			// `ParentLocals` calls below.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18) }, _engine);
			try
			{
				// Each declaration binds a script-visible name to a static method of this class.
				// The local-field list gives the slots that function sees, and the trailing string
				// is its JScript source text.
				Microsoft.JScript.ScriptFunction cp2300_echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2301_edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2302_edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2303_edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2304_edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2305_edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2306_edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2307_edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2308_edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2309_edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, _engine);
				Microsoft.JScript.ScriptFunction cp2310_edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, _engine);
				// The one helper declared with its own stack frame (the true flag), matching
				// `HasStackFrame` on `EdvDebugPause`. Its seven slots are written and read back
				// around each evaluation.
				Microsoft.JScript.ScriptFunction uad_edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:426", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, _engine);
				// Late-bound call by the member name `Where`, resolved at run time against
				// whatever object the `edvar` lookup returns.
				Microsoft.JScript.LateBinding cp2311_Where = new Microsoft.JScript.LateBinding("Where");

				// Fills the frame before any helper runs, since helpers read slots 0, 2, 3 and 4
				// on entry.
				object[] locals = FrameLocals(_engine);
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The buffer starts empty; `Echo` creates the StringBuilder on its first call and
				// stores it back here.
				locals[3] = null;
				locals[4] = cp2300_echo;
				locals[5] = cp2301_edvechocode;
				locals[6] = cp2302_edvechocodelinked;
				locals[7] = cp2303_edvcodelinked;
				locals[8] = cp2304_edvar;
				locals[9] = cp2305_edvarlinked;
				locals[10] = cp2306_edvarvalue;
				locals[11] = cp2307_edvarvalueserialized;
				locals[12] = cp2308_edvarname;
				locals[13] = cp2309_edvnew;
				locals[14] = cp2310_edvcode;
				locals[15] = uad_edvDebugPause;
				// Slot 16 holds the client's `jsObject` as `session`, or null when `edvClient`
				// compares JScript-equal to `DBNull.Value`.
				locals[16] = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// Slot 17 holds `edvJSData.Arguments`, or null when no data object was passed.
				locals[17] = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				locals[18] = result;

				object thisObject = DefaultThisObject(_engine);
				// Calls the `edvar` helper with a single argument. With `edvSender` therefore
				// missing, `EdvVar` resolves the path through `edvServer.edvar` with the frame's
				// client and data.
				object htmlVariable = LateBinding.CallValue(DefaultThisObject(_engine), cp2304_edvar, new object[] { ".{VELDETEC}.ADMIN.PARAMETRAGE.SYSTEM.HTML" }, false, false, _engine);
				cp2311_Where.obj = Microsoft.JScript.Convert.ToObject(htmlVariable, _engine);
				// Invokes `Where` on the looked-up variable, passing the client from slot 0, and
				// echoes whatever it returns. A null or undefined result becomes an empty string
				// in `Echo`.
				object whereHtml = cp2311_Where.Call(new object[] { locals[0] }, false, false, _engine);
				LateBinding.CallValue(thisObject, cp2300_echo, new object[] { whereHtml }, false, false, _engine);

				// Literal heading and opening pre tag, appended without a newline because
				// `newLine` is not supplied and so is false.
				LateBinding.CallValue(DefaultThisObject(_engine), cp2300_echo, new object[] { "\r\n<h3>Session utilisateur</h3>\r\n<pre>" }, false, false, _engine);

				thisObject = DefaultThisObject(_engine);
				// Serializes the session object in slot 16 with `edvjs.json`, passing false as the
				// second argument, and echoes the resulting string.
				string sessionJson = EDV.EDVServer.edvjs.json(locals[16], false);
				LateBinding.CallValue(thisObject, cp2300_echo, new object[] { sessionJson }, false, false, _engine);

				LateBinding.CallValue(DefaultThisObject(_engine), cp2300_echo, new object[] { "</pre>" }, false, false, _engine);

				// Reads the buffer back from slot 3 after the last echo, because `Echo` writes the
				// StringBuilder it creates into that slot rather than into a C# local.
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
				if (!Equality.JScriptEquals(echoCode, System.DBNull.Value))
					result = echoCode.ToString();
				else
					result = System.DBNull.Value;
				locals[18] = result;
			}
			finally
			{
				// Pops the scope pushed by `PushStackFrameForMethod`. Without this pop the
				// engine's top scope would stay this frame, and later `ScriptObjectStackTop`
				// lookups would see stale slots.
				_engine.PopScriptObject();
			}
			return result;
		}

		/// <summary>
		/// Turns `expr` into text and appends it to the shared buffer in slot 3 of the parent
		/// frame. Strings pass unchanged; booleans become "true" or "false"; datetime, and any
		/// other value not JScript-equal to `DBNull.Value`, goes through a late-bound `ToString`;
		/// undefined, and anything JScript-equal to `DBNull.Value`, becomes "". For example, `expr`
		/// = false with `newLine` true appends "false" followed by `Environment.NewLine`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// Takes the current buffer, which stays null until the first echo.
			System.Text.StringBuilder cp2320__echocode = (System.Text.StringBuilder)ParentLocals(v)[3];
			Microsoft.JScript.LateBinding cp2321_toString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding cp2322_ToString = new Microsoft.JScript.LateBinding("ToString");
			// The branch follows the JScript typeof name, so a .NET `DateTime` reaches the
			// "datetime" case rather than the generic `ToString` case.
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (String.Equals(exprType, "string"))
			{
			}
			else if (String.Equals(exprType, "boolean"))
			{
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
			}
			else if (String.Equals(exprType, "datetime"))
			{
				cp2321_toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = cp2321_toString.Call(new object[0], false, false, v);
			}
			else if (String.Equals(exprType, "undefined"))
			{
				expr = "";
			}
			else if (Equality.JScriptEquals(expr, System.DBNull.Value))
			{
				// Values JScript-equal to `DBNull.Value` print as nothing instead of reaching
				// `ToString` below.
				expr = "";
			}
			else
			{
				cp2322_ToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = cp2322_ToString.Call(new object[0], false, false, v);
			}
			// Lazily creates the buffer on the first echo of a call to `Where`; later echoes in
			// the same frame reuse it.
			if (Equality.JScriptEquals(cp2320__echocode, System.DBNull.Value))
				cp2320__echocode = new System.Text.StringBuilder();
			// `AppendLine` needs a string, so `expr` is converted first; `Append` takes the object
			// as it is.
			if (newLine)
				cp2320__echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				cp2320__echocode.Append(expr);
			// Stores the buffer back so the next `Echo` and the final read in `Where` see the same
			// StringBuilder.
			ParentLocals(v)[3] = cp2320__echocode;
		}

		/// <summary>
		/// Runs `edvServer.edvcode` on `pvar` and echoes its result through the echo function held
		/// in slot 4, returning null. When `args` is non-null it is wrapped in a new `EDVJSData`;
		/// otherwise the frame's `edvJSData` is passed on.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2330_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2331_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			Microsoft.JScript.ScriptFunction cp2332_echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scope[4], v);
			// Writes the copied slots back before calling echo and reads them again afterwards, so
			// the frame and these locals stay in step across a call that may itself read or write
			// slots 0, 2 and 4.
			scope = ParentLocals(v);
			scope[0] = cp2330_edvClient;
			scope[2] = cp2331_edvJSData;
			scope[4] = cp2332_echo;
			// `edvcode` is evaluated before echo runs, so its output is appended after anything
			// already in the buffer.
			LateBinding.CallValue(DefaultThisObject(v), cp2332_echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, cp2330_edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : cp2331_edvJSData) }, false, false, v);
			scope = ParentLocals(v);
			cp2330_edvClient = (EDV.EDVServer.Client)scope[0];
			cp2331_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			cp2332_echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scope[4], v);
			scope = ParentLocals(v);
			scope[0] = cp2330_edvClient;
			scope[2] = cp2331_edvJSData;
			scope[4] = cp2332_echo;
			// The result is always null; the useful output is the text appended to the buffer.
			return null;
		}

		/// <summary>
		/// Resolves a name stored in a linked variable, optionally suffixes it, runs `edvcode` on
		/// it and echoes the result. For example, if the variable at `pvarlink` holds ".A.B" and
		/// `psubvar` is ".C", the code runs on ".A.B.C". If it already holds ".A.B.C", it runs on
		/// ".A.B.C" unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2335_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2336_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			Microsoft.JScript.ScriptFunction cp2337_echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scope[4], v);
			Microsoft.JScript.LateBinding cp2340_ToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			// The linked variable's `Value` is converted to a string through a late-bound
			// `ToString`, so a null `Value` fails here.
			cp2340_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, cp2335_edvClient, cp2336_edvJSData).Value, v);
			object varName = cp2340_ToString.Call(new object[0], false, false, v);
			// `psubvar` is coerced with JScript truthiness, so null or "" skips the suffix step
			// entirely.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is appended only when the name does not already end with it, which
				// keeps repeated calls from doubling it.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			scope = ParentLocals(v);
			scope[0] = cp2335_edvClient;
			scope[2] = cp2336_edvJSData;
			scope[4] = cp2337_echo;
			// Slots are written back before the echo call and re-read after it, as in
			// `EdvEchoCode`.
			LateBinding.CallValue(DefaultThisObject(v), cp2337_echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, cp2335_edvClient, cp2336_edvJSData) }, false, false, v);
			scope = ParentLocals(v);
			cp2335_edvClient = (EDV.EDVServer.Client)scope[0];
			cp2336_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			cp2337_echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scope[4], v);
			scope = ParentLocals(v);
			scope[0] = cp2335_edvClient;
			scope[2] = cp2336_edvJSData;
			scope[4] = cp2337_echo;
		}

		/// <summary>
		/// Like `EdvEchoCodeLinked` but returns the `edvcode` result instead of echoing it.
		/// `psubvar` is appended with no `EndsWith` check, so ".A.B" plus ".C" gives ".A.B.C" and
		/// ".A.B.C" plus ".C" gives ".A.B.C.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2350_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2351_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			Microsoft.JScript.LateBinding cp2352_ToString = new Microsoft.JScript.LateBinding("ToString");
			cp2352_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, cp2350_edvClient, cp2351_edvJSData).Value, v);
			// `string.Concat` treats a null `psubvar` as empty, so a missing suffix leaves the
			// linked name unchanged.
			object __ret_value1 = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(cp2352_ToString.Call(new object[0], false, false, v), true), psubvar), cp2350_edvClient, cp2351_edvJSData);
			scope = ParentLocals(v);
			scope[0] = cp2350_edvClient;
			scope[2] = cp2351_edvJSData;
			return __ret_value1;
		}

		/// <summary>
		/// Returns a variable by name. When `edvSender` is given, the lookup is its indexer;
		/// otherwise `edvServer.edvar` resolves it with the frame's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2355_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2356_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			EDV.EDVInterfaces.IVariable __ret_value1;
			// A sender JScript-equal to null, which `Where` causes by passing only one argument,
			// selects the server lookup.
			if (!Equality.JScriptEquals(edvSender, null)) {
				__ret_value1 = edvSender[varName];
			} else {
				__ret_value1 = EDV.EDVServer.edvServer.edvar(varName, cp2355_edvClient, cp2356_edvJSData);
			}
			scope = ParentLocals(v);
			scope[0] = cp2355_edvClient;
			scope[2] = cp2356_edvJSData;
			return __ret_value1;
		}

		/// <summary>
		/// Two-step lookup: the variable named `varLinkName` holds, as its `Value`, the name of the
		/// variable actually returned. If it holds ".X.Y", the result is the variable ".X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2360_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2361_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			Microsoft.JScript.LateBinding cp2362_ToString = new Microsoft.JScript.LateBinding("ToString");
			cp2362_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, cp2360_edvClient, cp2361_edvJSData).Value, v);
			// The inner value passes through a late-bound `ToString` before the second lookup, so
			// non-string values are accepted as names.
			EDV.EDVInterfaces.IVariable __ret_value1 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(cp2362_ToString.Call(new object[0], false, false, v), true), cp2360_edvClient, cp2361_edvJSData);
			scope = ParentLocals(v);
			scope[0] = cp2360_edvClient;
			scope[2] = cp2361_edvJSData;
			return __ret_value1;
		}

		/// <summary>
		/// Returns the `Value` of the named variable, resolved through `edvServer.edvar` with the
		/// frame's client and data; no null check is made on the lookup result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2365_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2366_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			object __ret_value1 = EDV.EDVServer.edvServer.edvar(varName, cp2365_edvClient, cp2366_edvJSData).Value;
			scope = ParentLocals(v);
			scope[0] = cp2365_edvClient;
			scope[2] = cp2366_edvJSData;
			return __ret_value1;
		}

		/// <summary>
		/// Returns the named variable's `ValueSerialized`, except that a value whose runtime type
		/// is an array yields `DBNull.Value` instead.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2370_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2371_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			Microsoft.JScript.LateBinding cp2372_GetType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding cp2373_IsArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, cp2370_edvClient, cp2371_edvJSData).ValueSerialized;
			cp2372_GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			cp2373_IsArray.obj = Microsoft.JScript.Convert.ToObject(cp2372_GetType.Call(new object[0], false, false, v), v);
			// `IsArray` is read as a property of the late-bound `Type` object; true maps the
			// result to `DBNull.Value`.
			object __ret_value1 = Microsoft.JScript.Convert.ToBoolean(cp2373_IsArray.GetNonMissingValue(), true) ? (object)System.DBNull.Value : value;
			scope = ParentLocals(v);
			scope[0] = cp2370_edvClient;
			scope[2] = cp2371_edvJSData;
			return __ret_value1;
		}

		/// <summary>
		/// Returns only the `Name` of the variable found by the same two lookup routes as `EdvVar`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2375_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2376_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			string __ret_value1;
			if (!Equality.JScriptEquals(edvSender, null)) {
				__ret_value1 = edvSender[varName].Name;
			} else {
				__ret_value1 = EDV.EDVServer.edvServer.edvar(varName, cp2375_edvClient, cp2376_edvJSData).Name;
			}
			scope = ParentLocals(v);
			scope[0] = cp2375_edvClient;
			scope[2] = cp2376_edvJSData;
			return __ret_value1;
		}

		/// <summary>
		/// Builds a variable from `source` via `Variable.FromModel`. When a `newName` is given, the
		/// built variable is passed to the client's `Clone` with that name and the clone is
		/// returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVServer.Client cp2380_edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
			EDV.EDVInterfaces.IVariable __ret_value1;
			// Only a null `newName` selects the plain `FromModel` result; an empty string still
			// goes to `Clone`.
			if ((object)newName == null) {
				__ret_value1 = EDV.EDVServer.Variable.FromModel(source);
			} else {
				__ret_value1 = cp2380_edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals(v)[0] = cp2380_edvClient;
			return __ret_value1;
		}

		/// <summary>
		/// Runs `edvServer.edvcode` on `pvar` and returns its result unchanged, choosing the data
		/// argument the same way `EdvEchoCode` does.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] scope = ParentLocals(v);
			EDV.EDVServer.Client cp2385_edvClient = (EDV.EDVServer.Client)scope[0];
			EDV.EDVServer.EDVJSData cp2386_edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
			// A non-null `args` replaces the frame's `edvJSData` for this call only; slot 2 is
			// written back with the original value.
			object __ret_value1 = EDV.EDVServer.edvServer.edvcode(pvar, cp2385_edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : cp2386_edvJSData);
			scope = ParentLocals(v);
			scope[0] = cp2385_edvClient;
			scope[2] = cp2386_edvJSData;
			return __ret_value1;
		}

		/// <summary>
		/// Interactive pause loop. Each pass hands the line, the current `localValues` and a this
		/// object to `EDVDebug.Pause`. A non-null string it returns is evaluated, and the result
		/// becomes `localValues` for the next pass; the loop ends when `Pause` returns null. The
		/// debug id is taken from `edvJSData`, or 0 when it compares JScript-equal to
		/// `DBNull.Value`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object caught = null, returnValue = null;
			EDV.EDVServer.EDVJSData cp2390_edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
			string toEval;
			object[] frame;
			// The this object passed on is `thisObject`, unless it is null or `DBNull.Value`, in
			// which case the method's own `@this` is used.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(cp2390_edvJSData, System.DBNull.Value) ? cp2390_edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Writes the current locals into both frames before evaluating, so the
					// evaluated text can read and assign `line`, `localValues`, `edvJSData` and
					// the other names by slot.
					ParentLocals(v)[2] = cp2390_edvJSData;
					frame = FrameLocals(v);
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = caught;
					frame[5] = returnValue;
					frame[6] = cp2390_edvJSData;
					// The string from `Pause` runs as JScript in this engine, with this method's
					// frame on top.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					// Reads every slot back after evaluation so assignments made by the evaluated
					// text carry over into the next pause.
					cp2390_edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
					frame = FrameLocals(v);
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					caught = frame[4];
					returnValue = frame[5];
					cp2390_edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result overrides the `localValues` just read back; it is what
					// the next `Pause` call shows.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failing evaluation does not end the loop; its message becomes
					// `localValues` as "Error : " followed by the message, and is shown on the
					// next pause.
					caught = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(caught, true));
				}
			}
			// Final write-back of the locals into both frames after the loop ends, mirroring the
			// writes made before each evaluation.
			ParentLocals(v)[2] = cp2390_edvJSData;
			frame = FrameLocals(v);
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = caught;
			frame[5] = returnValue;
			frame[6] = cp2390_edvJSData;
		}
	}
}
