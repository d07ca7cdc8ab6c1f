/*
 * Runs a short server script that asks the {WEB} object's Main member for its Where result and
 * returns that output, followed by a CRLF, as a string. Where pushes a JScript stack frame whose
 * numbered slots hold the client, the sender, the call data, an output buffer and a set of helper
 * functions. Each nested static method below finds those values again through ParentLocals, so the
 * slot numbers act as state shared across the whole class. Text written by echo gathers in the
 * StringBuilder in slot 3, and Where turns it into the return value once the script steps have
 * run.
 */
using Microsoft.JScript.Vsa;
using Microsoft.JScript;
using JSConvert = Microsoft.JScript.Convert;
using EDV.EDVInterfaces;
using System;
using System.Text;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_MAIN_HTML__WHERE : EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// The JScript text that Where carries out step by step: it echoes Main.Where(arguments,
		/// edvSender, edvClient) and then echoes a CRLF. If this script changes, the body of Where
		/// has to change with it.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016655864e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Sets the script text and line value once for the type, before any instance or static
		/// member is used.
		/// </summary>
		static __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_MAIN_HTML__WHERE()
		{
			_edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(arguments, edvSender, edvClient));\r\n\r\necho(\"\\r\\n\");";
			_edvjsc_line = 37238;
		}

		/// <summary>
		/// Builds the instance for the variable v and links it to v's parent through
		/// AttachToParent.
		/// </summary>
		public __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_MAIN_HTML__WHERE(EDVServer.Variable v, EDVServer.Client edvClient) : base()
		{
				AttachToParent(v, edvClient);
		}
		
		/// <summary>
		/// Sets me to the parent of v, then registers this instance as that parent's jscObject. The
		/// test uses JScript equality against DBNull.Value. When it matches, the method returns
		/// before the registration, but me has already been assigned.
		/// </summary>
		void  AttachToParent(EDVServer.Variable v, EDVServer.Client edvClient)
		{
			IVariable override_instance;
			me = (EDVServer.Variable) (object) (override_instance = v.Parent);
			if (Equality.JScriptEquals(override_instance, System.DBNull.Value))
				return;
			
			me.jscObject = this;
		}

		/// <summary>
		/// Carries out the script in _edvjsc_source. It pushes a frame, fills its slots, resolves
		/// edv["{WEB}"].Main.Where by late binding, and echoes that call's result and then a CRLF.
		/// It returns the collected text, or DBNull.Value when no buffer exists.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDVServer.Client edvClient, EDVServer.Variable edvSender, EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine) this).GetEngine();
			object returnValue = null;
			// The slot indices declared here must match the writes into locals below and the fixed
			// indices the nested methods read: 0 for the client, 2 for the call data, 3 for the
			// output buffer and 4 for echo. Renumbering one place without the others makes the
			// helpers cast the wrong objects.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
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
				new JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
			// Everything after the push runs inside try, so the finally block can pop the frame
			// even if script code throws.
			try
			{
				// Each declaration below uses this handle to bind a JScript function name to the
				// static method of the same class named in its second argument, for example echo
				// to WhereEcho.
				RuntimeTypeHandle type = typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_MAIN_HTML__WHERE).TypeHandle;

				// The local list of every declaration also names values the function takes from
				// Where's frame, such as _echocode or edvClient. The matching static method reads
				// those values from the parent frame instead of receiving them as arguments.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "WhereEcho",
					new string[]{"expr", "newLine"},
					new JSLocalField[]{
						new JSLocalField("expr", typeof(object).TypeHandle, 0),
						new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)},
					false, false,
					"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",
					null, engine);

				// Runs server code for pvar and pipes its result into echo. It passes fresh
				// EDVJSData built from args when args are given, and otherwise reuses the caller's
				// edvJSData.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "WhereEdvEchoCode",
					new string[]{"pvar", "args"},
					new JSLocalField[]{
						new JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new JSLocalField("args", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(string).TypeHandle, 2),
						new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 4),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 5)},
					false, false,
					"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",
					null, engine);

				// Looks up the variable named by pvarlink, takes its value as the name of a second
				// variable, adds psubvar when that name lacks it, then echoes the code result for
				// that name.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "WhereEdvEchoCodeLinked",
					new string[]{"pvarlink", "psubvar"},
					new JSLocalField[]{
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new JSLocalField("varName", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4),
						new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)},
					false, false,
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",
					null, engine);

				// Same lookup as edvechocodelinked, but always appends psubvar and returns the
				// code result instead of echoing it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "WhereEdvCodeLinked",
					new string[]{"pvarlink", "psubvar"},
					new JSLocalField[]{
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
					null, engine);

				// Indexes into edvSender when one is supplied, and otherwise resolves the name
				// through the server for the current client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "WhereEdvar",
					new string[]{"varName", "edvSender"},
					new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
					null, engine);

				// Follows one level of indirection: the value of varLinkName is used as the name
				// of the variable that is returned.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "WhereEdvarLinked",
					new string[]{"varLinkName"},
					new JSLocalField[]{
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)},
					false, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
					null, engine);

				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "WhereEdvarValue",
					new string[]{"varName"},
					new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(object).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)},
					false, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
					null, engine);

				// Returns the serialized value of the variable, except when that value is an
				// array. The JScript text returns null there, and WhereEdvarValueSerialized
				// returns DBNull.Value.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "WhereEdvarValueSerialized",
					new string[]{"varName"},
					new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("value", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
					null, engine);

				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "WhereEdvarName",
					new string[]{"varName", "edvSender"},
					new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(string).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
					null, engine);

				// Without newName, returns the variable built from source as is. With newName, the
				// client clones that built variable under the new name.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "WhereEdvNew",
					new string[]{"source", "newName"},
					new JSLocalField[]{
						new JSLocalField("source", typeof(object).TypeHandle, 0),
						new JSLocalField("newName", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3)},
					false, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
					null, engine);

				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "WhereEdvCode",
					new string[]{"pvar", "args"},
					new JSLocalField[]{
						new JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new JSLocalField("args", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
					null, engine);

				// Of all these declarations, this is the only one with its first flag set. Its
				// method is also the only nested one carrying HasStackFrame, because it keeps its
				// own locals for evaluated expressions.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "WhereEdvDebugPause",
					new string[]{"line", "localValues", "thisObject"},
					new JSLocalField[]{
						new JSLocalField("line", typeof(int).TypeHandle, 0),
						new JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new JSLocalField("msg:496", typeof(object).TypeHandle, 4),
						new JSLocalField("return value", typeof(object).TypeHandle, 5),
						new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 6)},
					true, false,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
					null, engine);

				// The frame pushed above is now the top script object, so its localVars array is
				// the storage the nested methods later reach as their parent frame.
				object[] locals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The output buffer starts empty. WhereEcho creates the StringBuilder on its first
				// call and stores it back in this slot.
				locals[3] = null;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				// session becomes the client's jsObject, and arguments (slot 17) becomes the call
				// data's Arguments. Each is null when its source fails the JScript equality test
				// against DBNull.Value.
				locals[16] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object) edvClient.jsObject : null;
				locals[17] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : null;
				locals[18] = returnValue;

				// The this object of the pushed frame. It is the receiver for the edv lookup and
				// for each echo call below.
				object thisObject = ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				LateBinding main = new LateBinding("Main");
				LateBinding where = new LateBinding("Where");

				// Evaluates edv["{WEB}"]. The result is then read for its Main member, and Where
				// is called on that member.
				object web = LateBinding.CallValue(thisObject, EDVServer.EDVJSC.JSCVariable.edv, new object[]{"{WEB}"}, false, true, engine);
				main.obj = JSConvert.ToObject(web, engine);
				where.obj = JSConvert.ToObject(main.GetNonMissingValue(), engine);
				// Arguments go in the script's order: arguments from slot 17, the sender from slot
				// 1 and the client from slot 0.
				object whereResult = where.Call(new object[]{locals[17], locals[1], locals[0]}, false, false, engine);

				// Calls echo twice, first with the Where result and then with a CRLF. The buffer
				// ends up holding the result text followed by a line break.
				LateBinding.CallValue(thisObject, echo, new object[]{whereResult}, false, false, engine);
				LateBinding.CallValue(thisObject, echo, new object[]{"\r\n"}, false, false, engine);

				// Reads the buffer back from slot 3, because WhereEcho may have replaced a null
				// slot with a new builder.
				StringBuilder echoCode = (StringBuilder) locals[3];
				if (!Equality.JScriptEquals(echoCode, DBNull.Value))
					returnValue = echoCode.ToString();
				else
					returnValue = DBNull.Value;
				// Also mirrors the result into the frame's "return value" slot, next to the local
				// that is returned.
				locals[18] = returnValue;
			}
			finally
			{
				// Removes the frame pushed at the start, keeping the engine's script object stack
				// balanced for the caller.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the local slots of the frame below the current top. When a nested method runs,
		/// that frame is the one pushed by Where, which holds the client, call data, buffer and
		/// echo.
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine)
		{
			return ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Calls ToString by late binding, so JScript objects and CLR objects both resolve the
		/// method at run time.
		/// </summary>
		private static object CallToString(object value, VsaEngine engine)
		{
			LateBinding toString = new LateBinding("ToString");
			toString.obj = JSConvert.ToObject(value, engine);
			return toString.Call(new object[0], false, false, engine);
		}

		/// <summary>
		/// Turns expr into text and adds it to the shared buffer in slot 3 of Where's frame. For
		/// example, true becomes "true", undefined becomes "", and a date uses its ToString. Any
		/// other value gives "" when it tests equal to DBNull.Value, and its ToString result
		/// otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(object @this, VsaEngine engine, object expr, bool newLine)
		{
			StringBuilder echoCode = (StringBuilder) ParentLocals(engine)[3];

			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = JSConvert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallToString(expr, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					if (Equality.JScriptEquals(expr, DBNull.Value))
						expr = "";
					else
						expr = CallToString(expr, engine);
					break;
			}

			// Creates the buffer lazily when slot 3 tests equal to DBNull.Value under JScript
			// equality, such as on the first echo of a call.
			if (Equality.JScriptEquals(echoCode, DBNull.Value))
			{
				echoCode = new StringBuilder();
			}
			// With newLine, the text is converted to a string and followed by a line terminator.
			// Otherwise expr is appended as it is.
			if (newLine)
				echoCode.AppendLine(JSConvert.ToString(expr, true));
			else
				echoCode.Append(expr);

			// Stores the builder back so that later echo calls and Where see the same instance.
			ParentLocals(engine)[3] = echoCode;
		}

		/// <summary>
		/// Runs code for pvar and echoes the result through the echo function held in slot 4, so
		/// the text lands in the same buffer. Always returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvEchoCode(object @this, VsaEngine engine, object pvar, object args)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];
			ScriptFunction echo = (ScriptFunction) JSConvert.ToObject2(locals[4], engine);

			// A non-null args builds a new EDVJSData, while null keeps the caller's call data.
			object code = EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVServer.EDVJSData(args) : edvJSData);
			LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{code}, false, false, engine);
			return null;
		}

		/// <summary>
		/// Resolves a name held in another variable and echoes the code result. If the link
		/// variable's value is "Foo" and psubvar is ".Bar", code runs for "Foo.Bar". If the value
		/// is already "Foo.Bar", the name stays unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];
			ScriptFunction echo = (ScriptFunction) JSConvert.ToObject2(locals[4], engine);

			object varName = CallToString(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// A psubvar that is null or empty converts to false, so no suffix is considered.
			if (JSConvert.ToBoolean(psubvar, true))
			{
				LateBinding endsWith = new LateBinding("EndsWith");
				endsWith.obj = JSConvert.ToObject(varName, engine);
				if (!JSConvert.ToBoolean(endsWith.Call(new object[]{psubvar}, false, false, engine), true))
					varName = Plus.DoOp(JSConvert.ToString(varName, true), psubvar);
			}

			object code = EDVServer.edvServer.edvcode(varName, edvClient, edvJSData);
			LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{code}, false, false, engine);
		}

		/// <summary>
		/// Unlike the echoing variant, this always concatenates the linked name with psubvar. With
		/// a value of "Foo" and a psubvar of "X" it runs code for "FooX", and with a null psubvar
		/// it runs code for "Foo".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];

			string linkedName = JSConvert.ToString(CallToString(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine), true);
			return EDVServer.edvServer.edvcode(string.Concat(linkedName, psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// A sender that is not null wins. The name is then indexed on that sender, and the client
		/// and call data are not used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvar(object @this, VsaEngine engine, string varName, EDVServer.Variable edvSender)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];

			IVariable result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Two lookups: the first gets the variable named varLinkName, and its value's string form
		/// names the variable returned by the second.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvarLinked(object @this, VsaEngine engine, string varLinkName)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];

			string linkedName = JSConvert.ToString(CallToString(EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine), true);
			return EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved with the client and call data from
		/// Where's frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValue(object @this, VsaEngine engine, string varName)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];

			return EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Checks the serialized value's runtime type through late-bound GetType and IsArray. An
		/// array gives DBNull.Value, and anything else is returned unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValueSerialized(object @this, VsaEngine engine, string varName)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];

			object value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			getType.obj = JSConvert.ToObject(value, engine);
			isArray.obj = JSConvert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			if (JSConvert.ToBoolean(isArray.GetNonMissingValue(), true))
				return DBNull.Value;
			return value;
		}

		/// <summary>
		/// Returns the Name of the variable found on the sender when one is given, and otherwise of
		/// the one resolved through the server.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvarName(object @this, VsaEngine engine, string varName, EDVServer.Variable edvSender)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];

			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Only the client is read from the parent frame, because the clone step needs it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvNew(object @this, VsaEngine engine, object source, string newName)
		{
			EDVServer.Client edvClient = (EDVServer.Client) ParentLocals(engine)[0];

			IVariable result;
			// A null newName returns the model-built variable directly. Otherwise the client
			// clones it under newName.
			if ((object) newName == null)
				result = EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((IVariable) EDVServer.Variable.FromModel(source), newName);
			return result;
		}

		/// <summary>
		/// Returns the result of running code for pvar. Call data comes from args when they are not
		/// null, and is otherwise the caller's edvJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCode(object @this, VsaEngine engine, object pvar, object args)
		{
			object[] locals = ParentLocals(engine);
			EDVServer.Client edvClient = (EDVServer.Client) locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) locals[2];

			return EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Debug loop. EDVDebug.Pause returns an expression to evaluate or null to resume. Each
		/// result, or "Error : " plus the exception value, becomes localValues for the next Pause
		/// call, so the debugger sees the outcome of its last request.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData) ParentLocals(engine)[2];
			string toEval;
			object[] frame;

			// The debug id is 0 when the call data tests equal to DBNull.Value. When thisObject is
			// null or DBNull.Value, the function's own this object is reported instead.
			while ((toEval = EDVServer.EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Copies the loop's variables into this method's frame before evaluating, so
					// the evaluated text can read and change line, localValues, thisObject and the
					// other locals by name.
					ParentLocals(engine)[2] = edvJSData;
					frame = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = message;
					frame[5] = returnValue;
					frame[6] = edvJSData;

					object evaluated = Eval.JScriptEvaluate(toEval, engine);

					// Reads the frame back after evaluation, so assignments made by the evaluated
					// text carry into the next Pause call.
					edvJSData = (EDVServer.EDVJSData) ParentLocals(engine)[2];
					frame = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
					line = (int) JSConvert.Coerce2(frame[0], TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = JSConvert.ToString(frame[3], true);
					message = frame[4];
					returnValue = frame[5];
					edvJSData = (EDVServer.EDVJSData) frame[6];
					// The evaluation result replaces any localValues value just read back from the
					// frame.
					localValues = evaluated;
				}
				catch (Exception e)
				{
					// A failure does not end the loop. The error text is handed to the debugger on
					// the next Pause.
					message = Try.JScriptExceptionValue(e, engine);
					localValues = string.Concat("Error : ", JSConvert.ToString(message, true));
				}
			}

			// Writes the final state to both frames once Pause returns null, leaving slot 2 of
			// Where's frame and this method's locals consistent with the loop variables.
			ParentLocals(engine)[2] = edvJSData;
			frame = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = message;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}
		
	}
}
