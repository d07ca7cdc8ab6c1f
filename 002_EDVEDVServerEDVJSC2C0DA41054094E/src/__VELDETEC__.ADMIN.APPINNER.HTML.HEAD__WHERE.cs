/*
 * Runs a one-line server script that prints what Where returns for the variable at
 * .{VELDETEC}.ADMIN.VISUAL.HTML.HEAD, passing along the call's arguments and client. The instance
 * method Where pushes a script stack frame of 19 slots, builds each helper (echo, edvar, edvcode
 * and the rest) as a script function object, and stores those helpers with the call inputs in that
 * frame. It then runs the script's steps through late binding. Each static helper finds that frame
 * as the parent of the engine's top scope object and reads or writes it by fixed slot index, so
 * the slot order in Where and in every helper must agree. Text passed to echo collects in a
 * StringBuilder kept in slot 3, and Where returns that text.
 */
using System;
using System.Text;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa; 
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE : JSCVariable
	{
		/// <summary>
		/// Runs once per type before first use and sets the script text and the line value this
		/// class reports.
		/// </summary>
		static __VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE()
		{
			_edvjsc_source="echo(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD\").Where(arguments, edvClient));";	_edvjsc_line=51004;
		}
		/// <summary>
		/// Holds the script text that Where carries out step by step; only the static constructor
		/// assigns it.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time =1.833186701665383E+21;
		public static int _edvjsc_line;
		private void Initialize()
		{
		}
		/// <summary>
		/// Binds this object to the parent of v: the inherited me field takes v.Parent, and when
		/// that is non-null its jscObject is pointed back at this instance. When v has no parent
		/// the constructor returns early and nothing is registered. edvClient is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE (EDV.EDVServer.Variable v, Client edvClient) 
		{
			Initialize();
			{me = (Variable)v.Parent; if (me==null) return;
			me.jscObject = this;}
		}
		
		/// <summary>
		/// Looks up the head variable, calls Where on it with the script arguments and the client,
		/// echoes the result, and returns the echoed text, or DBNull when nothing was echoed. All
		/// helper state lives in the pushed frame, which is popped in every case before the method
		/// returns.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where (Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object returnValue = null;
			// These slot indices are the contract the static helpers depend on: 0 is the client, 2
			// the call data, 3 the echo buffer and 4 the echo function. Adding or reordering
			// entries shifts these indices and breaks every helper that reads them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
				new JSLocalField("return value", typeof(object).TypeHandle, 18)
			}, engine);
			try
			{
				StringBuilder _echocode;
				// Each helper is wrapped as a ScriptFunction that names a static method of this
				// class (Echo here) and carries its parameter names, its local layout and its
				// script text. Where stores the wrapper in the frame and calls it by late binding,
				// not by direct call.
				ScriptFunction echo=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "echo", @"Echo", new string[] {
   "expr",
   "newLine"
}, new JSLocalField[] {
    new JSLocalField("expr", typeof(object).TypeHandle, 0),
    new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
    new JSLocalField("return value", typeof(object).TypeHandle, 2),
    new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n" +
	"\t\t\t\tswitch(typeof(expr)){\r\n" +
	"\t\t\t\t\tcase \"string\" : break;\r\n" +
	"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
	"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
	"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
	"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
	"\t\t\t\t}\r\n" +
	"\t\t\t\tif (_echocode == null)\r\n" +
	"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
	"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
	"\t\t\t\telse _echocode.Append(expr);\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvechocode=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvechocode", @"EdvEchoCode", new string[] {
   "pvar",
   "args"
}, new JSLocalField[] {
    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
    new JSLocalField("args", typeof(object).TypeHandle, 1),
    new JSLocalField("return value", typeof(string).TypeHandle, 2),
    new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n" +
	"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", @"EdvEchoCodeLinked", new string[] {
   "pvarlink",
   "psubvar"
}, new JSLocalField[] {
    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
    new JSLocalField("varName", typeof(object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
    new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
	"\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
	"\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
	"\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvcodelinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", @"EdvCodeLinked", new string[] {
   "pvarlink",
   "psubvar"
}, new JSLocalField[] {
    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
    new JSLocalField("return value", typeof(object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
	"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvar=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvar", @"EdvVar", new string[] {
   "varName",
   "edvSender"
}, new JSLocalField[] {
    new JSLocalField("varName", typeof(string).TypeHandle, 0),
    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
	"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
	"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvarlinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", @"EdvVarLinked", new string[] {
   "varLinkName"
}, new JSLocalField[] {
    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
	"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvarvalue=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", @"EdvVarValue", new string[] {
   "varName"
}, new JSLocalField[] {
    new JSLocalField("varName", typeof(string).TypeHandle, 0),
    new JSLocalField("return value", typeof(object).TypeHandle, 1),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarvalue(varName : String) {\r\n" +
	"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", @"EdvVarValueSerialized", new string[] {
   "varName"
}, new JSLocalField[] {
    new JSLocalField("varName", typeof(string).TypeHandle, 0),
    new JSLocalField("value", typeof(object).TypeHandle, 1),
    new JSLocalField("return value", typeof(object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
	"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
	"\t\t\t\tif (value.GetType().IsArray)\r\n" +
	"\t\t\t\t\treturn null;\r\n" +
	"\t\t\t\treturn value;\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvarname=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvarname", @"EdvVarName", new string[] {
   "varName",
   "edvSender"
}, new JSLocalField[] {
    new JSLocalField("varName", typeof(string).TypeHandle, 0),
    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new JSLocalField("return value", typeof(string).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
	"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
	"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvnew=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvnew", @"EdvNew", new string[] {
   "source",
   "newName"
}, new JSLocalField[] {
    new JSLocalField("source", typeof(object).TypeHandle, 0),
    new JSLocalField("newName", typeof(string).TypeHandle, 1),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
	"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
	"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
	"\t\t\t}", null, engine);
				ScriptFunction edvcode=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvcode", @"EdvCode", new string[] {
   "pvar",
   "args"
}, new JSLocalField[] {
    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
    new JSLocalField("args", typeof(object).TypeHandle, 1),
    new JSLocalField("return value", typeof(object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
	"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
	"\t\t\t}", null, engine);
				// Unlike the other declarations, this one passes true as the first flag after the
				// local layout. Its static method is also the only helper marked HasStackFrame,
				// because it writes its own frame slots around each evaluation.
				ScriptFunction edvDebugPause=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", @"EdvDebugPause", new string[] {
   "line",
   "localValues",
   "thisObject"
}, new JSLocalField[] {
    new JSLocalField("line", typeof(int).TypeHandle, 0),
    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
    new JSLocalField("msg:671", typeof(object).TypeHandle, 4),
    new JSLocalField("return value", typeof(object).TypeHandle, 5),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
	"\t\t\t\tvar toEval : String;\r\n" +
	"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
	"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
	"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
	"\t\t\t}", null, engine);
				// Late-bound call site for a method named Where on whatever object the head lookup
				// returns; its target is assigned only after that lookup.
				LateBinding _Where=new LateBinding("Where");
				_echocode=null;
				// session and arguments fall back to null when the client or the call data is
				// null, so a missing client or missing data does not throw here.
				object session = edvClient != null ? edvClient.jsObject : null;
				object arguments = edvJSData != null ? edvJSData.Arguments : null;
				// The frame pushed above is now the engine's top scope, so its local array is the
				// one the helpers reach through GetParent from their own scope.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = returnValue;
				object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Passes only the path string, so edvar is called without a sender.
				object headVariable = LateBinding.CallValue(thisObject, edvar, new object[] {
   ".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD"
}, false, false, engine);
				// Reloads the locals after each late-bound call because a helper may have written
				// frame slots. Echo in particular can store a newly created buffer in slot 3,
				// which this copy of _echocode would otherwise miss.
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				_echocode = (StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// Converts the lookup result to a script object so the late-bound Where call
				// resolves against that object's members.
				_Where.obj = Convert.ToObject(headVariable, engine);
				// arguments is the call data's Arguments, or null when no call data was given; the
				// client goes along as the second argument.
				object whereResult = _Where.Call(new object[] {
   arguments,
   edvClient
}, false, false, engine);
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				_echocode = (StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// Echoes the Where result with newLine omitted, so the text is appended with no
				// line terminator.
				LateBinding.CallValue(thisObject, echo, new object[] { whereResult }, false, false, engine);
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				_echocode = (StringBuilder)locals[3];
				session = locals[16];
				arguments = locals[17];
				returnValue = locals[18];
				// Only Echo writes slot 3, so a non-null buffer means at least one echo ran and
				// its text becomes the result. With no echo at all the method returns DBNull
				// rather than an empty string.
				if (_echocode != null)
					returnValue = _echocode.ToString();
				else
					returnValue = DBNull.Value;
				// Stores the final values back in the frame before the finally block pops it.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = returnValue;
			}
			finally
			{
				// Pops the frame even when a step throws, so the engine's scope stack stays
				// balanced for the next call.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Converts expr to text according to its JScript type and appends it to the shared buffer
		/// in the enclosing frame's slot 3. The buffer is created on first use and stored back, so
		/// later echoes and Where all see the same instance. For example, true appends "true",
		/// undefined or DBNull appends an empty string, and a date or any other value appends the
		/// result of its ToString. With newLine set, the text is followed by a line terminator.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object callerThis, VsaEngine engine, object expr, bool newLine)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			StringBuilder _echocode = (StringBuilder)parentLocals[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					dateToString.obj = Convert.ToObject(expr, engine);
					expr = dateToString.Call(new object[0], false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// DBNull counts as empty; every other value, numbers included, goes through
					// its own late-bound ToString.
					if (Equality.JScriptEquals(expr, DBNull.Value))
					{
						expr = "";
					}
					else
					{
						valueToString.obj = Convert.ToObject(expr, engine);
						expr = valueToString.Call(new object[0], false, false, engine);
					}
					break;
			}
			// Lazy creation means the buffer stays null until something is echoed; Where depends
			// on that null to return DBNull.
			if (_echocode == null)
			{
				_echocode = new StringBuilder();
			}
			if (newLine)
			{
				_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// This write-back is required when the buffer was just created, because without it the
			// first echo's text would never reach the frame.
			parentLocals[3] = _echocode;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar and hands the result to the echo function held in slot 4,
		/// so the output lands in the same buffer as direct echoes. When args is null the frame's
		/// call data is reused; otherwise args is wrapped in a new EDVJSData. Always returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object callerThis, VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentLocals[4], engine);
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo,
				new object[] { edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData) },
				false, false, engine);
			return null;
		}
		
		/// <summary>
		/// Treats the value of the variable named pvarlink as a variable name, adds psubvar as a
		/// suffix if it is not already there, runs edvcode on that name and echoes the result.
		/// Example: a value of "A.B" with psubvar ".C" gives "A.B.C"; a value of "A.B.C" with the
		/// same suffix stays "A.B.C".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object callerThis, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentLocals[4], engine);
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object varName = toStringBinding.Call(new object[0], false, false, engine);
			// A null or empty psubvar coerces to false, which leaves the looked-up name unchanged.
			if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Convert.ToObject(varName, engine);
				if (!Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, engine), true))
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo,
				new object[] { edvServer.edvcode(varName, edvClient, edvJSData) },
				false, false, engine);
		}
		
		/// <summary>
		/// Same two-step lookup as EdvEchoCodeLinked, but it returns the edvcode result instead of
		/// echoing it, and it always appends psubvar with no EndsWith check. "A.B" with ".C" gives
		/// "A.B.C", and "A.B.C" with ".C" gives "A.B.C.C". A null psubvar adds nothing, because
		/// string.Concat treats null as empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object callerThis, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			return edvServer.edvcode(string.Concat(Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Resolves a variable by name: relative to edvSender through its indexer when a sender is
		/// given, otherwise through edvServer.edvar using the frame's client and call data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(object callerThis, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			if (edvSender != null)
				return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		/// <summary>
		/// Follows one level of indirection. The value of the variable named varLinkName is
		/// converted to a string and used as the name of a second lookup, whose variable is
		/// returned. If "L" holds "X.Y", the result is the variable "X.Y".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(object callerThis, VsaEngine engine, string varLinkName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			return edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Returns the Value of the named variable, resolved with the frame's client and call data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object callerThis, VsaEngine engine, string varName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, but gives DBNull instead when that value's
		/// runtime type is an array.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object callerThis, VsaEngine engine, string varName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value, engine);
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			// IsArray is read as a property value through the binding, not called as a method.
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				return DBNull.Value;
			return value;
		}
		
		/// <summary>
		/// Same resolution as EdvVar, but it returns only the Name of the variable it finds.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object callerThis, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			if (edvSender != null)
				return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. Without newName, that variable is
		/// returned as is; with newName, it is cloned through the frame's client under the new name
		/// and the clone is returned. Only slot 0 is read, so the call data plays no part here.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object callerThis, VsaEngine engine, object source, string newName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			if (newName == null)
				return Variable.FromModel(source);
			return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar with the frame's client. When args is null the frame's
		/// call data is used; otherwise args is wrapped in a new EDVJSData.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object callerThis, VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}
		
		/// <summary>
		/// Repeatedly asks EDVDebug.Pause for text to evaluate and evaluates it, until Pause
		/// returns null. Each evaluation's result, or an error message, becomes the localValues
		/// shown at the next pause. This helper has its own frame: its locals are written to that
		/// frame before each evaluation and read back afterwards, so evaluated code can see them
		/// and change them.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object callerThis, VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			EDVJSData edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;
			object[] locals;
			// The debug id is 0 when there is no call data. A thisObject that is null or DBNull is
			// replaced by callerThis.
			while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : callerThis)) != null)
			{
				try
				{
					((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					object result = Eval.JScriptEvaluate(toEval, engine);
					// Evaluated code may have reassigned frame slots, so every local is reloaded;
					// the evaluation result then overwrites localValues for the next pause.
					edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDVJSData)locals[6];
					localValues = result;
				}
				catch (Exception e)
				{
					// A failed evaluation does not end the loop. Its message is sent as "Error : "
					// plus the text at the next pause, and msg keeps the exception value.
					msg = Try.JScriptExceptionValue(e, engine);
					localValues = string.Concat("Error : ", Convert.ToString(msg, true));
				}
			}
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
