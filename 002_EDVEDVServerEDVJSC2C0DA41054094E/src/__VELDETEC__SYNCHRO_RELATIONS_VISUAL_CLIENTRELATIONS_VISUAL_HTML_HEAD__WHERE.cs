/*
 * Runs one script statement that calls Where on the HEAD member of the "{WEB}" variable, passing
 * the sender, and returns the text that statement echoes. Where pushes a stack frame with 19 fixed
 * slots and builds script functions bound to the static helpers. It copies its locals into the
 * frame, makes the late-bound call, then reads the locals back and turns the output buffer into
 * its result. The helpers read the locals they need from the frame beneath the top of the engine
 * stack: slot 0 holds the client, slot 2 the script data, slot 3 the output buffer and slot 4 the
 * echo function. They write those values back after use, so they depend on Where's frame being in
 * place and on the slot order staying fixed.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object for one variable: the constructor attaches an instance to the variable's
	/// parent, and Where runs the statement held in _edvjsc_source against a client, a sender and
	/// script data.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_HEAD__WHERE : JSCVariable
	{
		/// <summary>
		/// Text of the statement that Where carries out; it is set once by the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016682427e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once per type before first use and fills the source text and the line value.
		/// </summary>
		static __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_HEAD__WHERE()
		{
			_edvjsc_source = "echo(edv[\"{WEB}\"].HEAD.Where(edvSender));";
			_edvjsc_line = 49843;
		}

		/// <summary>
		/// Stores the parent of v in me before checking it, so me is set even when the parent
		/// compares equal to DBNull.Value under JScript equality and the script object is not
		/// attached.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// Returning here leaves me.jscObject untouched, so the parent never points to this
			// instance.
			if (Equality.JScriptEquals(parent, DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the echoed text as a string, or DBNull.Value when the buffer in slot 3 compares
		/// equal to DBNull.Value after the call. Late binding resolves HEAD and Where at run time,
		/// so a missing member fails at the call itself and not at build time.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object result = null;
			// The slot order here must match the arrays copied at the start and the end of the try
			// block and the fixed indexes in every helper: 0 client, 1 sender, 2 data, 3 buffer, 4
			// echo, 16 session, 17 arguments, 18 return value. Reordering these slots makes the
			// helpers cast the wrong objects.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
				new JSLocalField("return value", typeof(object).TypeHandle, 18) }, engine);
			// The frame is pushed before the try block so that the finally block always has a
			// frame to pop.
			try
			{
				// Each declaration below binds a script name to the static method of this type
				// given as its second string; for example, "echo" is bound to Echo.
				RuntimeTypeHandle ownType = typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle;
				// Starts as null; Echo creates the buffer on its first call and stores it in slot
				// 3.
				StringBuilder _echocode = null;

				// The field list describes echo's own frame, and the string is the script source
				// kept with the function; the behavior that actually runs is in Echo.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] {
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3) }, false, false,
					"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",
					null, engine);

				// Bound to EdvEchoCode: it runs server code for a variable and echoes the result
				// in a single call.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false,
					"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",
					null, engine);

				// Bound to EdvEchoCodeLinked, which resolves a variable name held in another
				// variable and then echoes that variable's code result.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5) }, false, false,
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",
					null, engine);

				// Bound to EdvCodeLinked, which is like edvechocodelinked but returns the result
				// instead of echoing it and appends the suffix without checking for it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
					null, engine);

				// Bound to EdvVar: when a sender is given, the lookup goes through the sender;
				// otherwise it goes through the server.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
					null, engine);

				// Bound to EdvVarLinked, which takes a two-step lookup: the value of the first
				// variable is used as the name of the second.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
					null, engine);

				// Bound to EdvVarValue, which returns the value of the named variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
					null, engine);

				// Bound to EdvVarValueSerialized, which returns the serialized value but hides
				// array values.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
					null, engine);

				// Bound to EdvVarName, which returns the Name of the variable after looking it up
				// like edvar.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
					null, engine);

				// Bound to EdvNew, which builds a variable from a model and clones it under a new
				// name when one is given.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
					null, engine);

				// Bound to EdvCode, the non-echoing form of edvechocode.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
					null, engine);

				// Bound to EdvDebugPause, the only helper declared with its own stack frame. It
				// loops on the debugger, evaluating the text it is given.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:656", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
					null, engine);

				// When the client compares equal to DBNull.Value under JScript equality, session
				// becomes null instead of being read from the client.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// Applies the same DBNull.Value check to the script data before its Arguments are
				// read.
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Publishes every local into the frame so that nested helpers can read the client,
				// the data and the buffer by slot index.
				object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				new object[] { edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, result }.CopyTo(frameLocals, 0);

				// The default this object of the current activation object is the target for the
				// late-bound edv lookup and for the echo call.
				object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Calls the inherited edv value with "{WEB}" as its only argument, which yields
				// the object whose HEAD is read next.
				object web = LateBinding.CallValue(thisObject, JSCVariable.edv, new object[] { "{WEB}" }, false, true, engine);

				// Reads HEAD from the web object. GetNonMissingValue then turns a missing member
				// into a value the Where call can still be bound on.
				LateBinding head = new LateBinding("HEAD");
				head.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				LateBinding where = new LateBinding("Where");
				where.obj = Microsoft.JScript.Convert.ToObject(head.GetNonMissingValue(), engine);
				// The sender passed to this method is the only argument given to Where.
				object whereResult = where.Call(new object[] { edvSender }, false, false, engine);

				// Echo converts whereResult to text and appends it to the buffer held in slot 3.
				// For example, a false result appends "false", and an undefined result appends
				// nothing but still creates the buffer.
				LateBinding.CallValue(thisObject, echo, new object[] { whereResult }, false, false, engine);

				// The locals are read back from the frame because the calls above can replace
				// values in it, the buffer in slot 3 above all.
				frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameLocals[0];
				edvSender = (EDV.EDVServer.Variable)frameLocals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
				_echocode = (StringBuilder)frameLocals[3];
				session = frameLocals[16];
				arguments = frameLocals[17];
				result = frameLocals[18];

				// A non-null buffer produces its text as the result; otherwise the result is
				// DBNull.Value.
				if (!Equality.JScriptEquals(_echocode, DBNull.Value))
					result = _echocode.ToString();
				else
					result = DBNull.Value;

				// Writes the final locals back, including the result in slot 18, so the frame
				// holds the return value before it is popped.
				frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				new object[] { edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, result }.CopyTo(frameLocals, 0);
			}
			finally
			{
				// Popping the frame in finally keeps the engine stack balanced when HEAD, Where or
				// echo throws.
				engine.PopScriptObject();
			}
			return result;
		}

		/// <summary>
		/// Converts expr to text and adds it to the buffer held in slot 3 of the parent frame.
		/// Strings are used unchanged, booleans become "true" or "false", datetimes and other
		/// objects use ToString, and undefined or DBNull.Value become an empty string. For example,
		/// echo(true, true) appends "true" followed by a line terminator.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object thisArg, VsaEngine v, object expr, bool newLine)
		{
			ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)parentFrame).localVars[3];

			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					LateBinding dateToString = new LateBinding("ToString");
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					if (Equality.JScriptEquals(expr, DBNull.Value))
					{
						expr = "";
					}
					else
					{
						LateBinding toString = new LateBinding("ToString");
						toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = toString.Call(new object[0], false, false, v);
					}
					break;
			}

			// Creates the buffer lazily, so a frame in which nothing was echoed still holds its
			// initial value.
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				_echocode = new StringBuilder();
			}
			// With newLine the value is converted to a string before AppendLine; without it, the
			// value is passed to Append as an object.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);

			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}

		/// <summary>
		/// Runs server code for pvar and echoes the result, then returns null. A non-null args is
		/// wrapped in a new EDVJSData; otherwise the frame's data is passed on unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object thisArg, VsaEngine v, object pvar, object args)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);

			// Writes the values it just read back into the parent frame, the same write-back
			// pattern every helper uses.
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;

			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo,
				new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
			return null;
		}

		/// <summary>
		/// Builds a variable name from the text value of the variable named pvarlink. It appends
		/// psubvar only when psubvar is truthy and is not already the suffix, then echoes the code
		/// result for that name. Example: a link value "A.B" with psubvar ".C" gives "A.B.C", while
		/// a link value "A.B.C" stays unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object thisArg, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);

			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName = toString.Call(new object[0], false, false, v);
			// A null or empty psubvar is falsy under JScript conversion, so the name is then used
			// exactly as read.
			if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
			{
				LateBinding endsWith = new LateBinding("EndsWith");
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
					varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}

			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;

			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo,
				new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
		}

		/// <summary>
		/// Unlike EdvEchoCodeLinked, this always appends psubvar and returns the result instead of
		/// echoing it. Example: a link value "A.B" with psubvar ".C" gives "A.B.C"; string.Concat
		/// treats a null psubvar as empty, which leaves "A.B".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisArg, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);

			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// A sender that does not compare equal to null is indexed by varName directly; otherwise
		/// the lookup goes through the server with the frame's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object thisArg, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			EDV.EDVInterfaces.IVariable result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Example: if the variable named varLinkName holds the text "X.Y", the variable returned
		/// is the one named "X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisArg, VsaEngine v, string varLinkName)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);

			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns the Value of the named variable, looked up with the frame's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object thisArg, VsaEngine v, string varName)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Reads the serialized value, and when its runtime type is an array, returns DBNull.Value
		/// instead of the array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object thisArg, VsaEngine v, string varName)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding getType = new LateBinding("GetType");
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			LateBinding isArray = new LateBinding("IsArray");
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			// The IsArray flag is read through late binding on the Type object returned by
			// GetType.
			object result = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (object)DBNull.Value : value;

			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Resolves the variable in the same way as EdvVar and returns its Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object thisArg, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			string result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;

			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Reads and restores only slot 0, because only the client is needed here.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object thisArg, VsaEngine v, object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];

			EDV.EDVInterfaces.IVariable result;
			// Without a new name the model is turned into a variable directly; with a name, the
			// client clones that variable under the name.
			if (newName == null)
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);

			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return result;
		}

		/// <summary>
		/// Runs server code for pvar. A non-null args is wrapped in a new EDVJSData; otherwise the
		/// frame's data is used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisArg, VsaEngine v, object pvar, object args)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);

			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Loops on EDVDebug.Pause until it returns null. Each returned string is evaluated, and
		/// its result becomes localValues for the next pause. An exception instead sends "Error : "
		/// followed by the message. The debug id falls back to 0 when the data compares equal to
		/// DBNull.Value, and a null or DBNull.Value thisObject is replaced by thisArg.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisArg, VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;

			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisArg)) != null)
			{
				// The parent and own frame slots are filled before evaluation so that the
				// evaluated text can read and change these locals by name.
				try
				{
					((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;

					// Evaluation runs on the engine's current stack, so it sees this helper's own
					// frame and, beneath it, Where's frame.
					object evaluated = Eval.JScriptEvaluate(toEval, v);

					// Reads the locals back because the evaluated text may have assigned to them.
					// line is coerced back to Int32 because a script assignment can store any
					// type.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The evaluation result replaces any value the script assigned to localValues,
					// so the next Pause always receives that result.
					localValues = evaluated;
				}
				catch (Exception e)
				{
					// The exception is turned into a script value and its text is passed to the
					// next pause; the loop then continues.
					msg = Try.JScriptExceptionValue(e, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}

			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// Stores the final locals into this helper's frame after the debugger releases it with
			// null.
			object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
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
