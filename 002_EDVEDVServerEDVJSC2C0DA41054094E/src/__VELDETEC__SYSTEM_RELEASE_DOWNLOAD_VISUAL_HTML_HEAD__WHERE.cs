/*
 * Runs one script statement for a server variable: it resolves the "{WEB}" entry through the edv
 * lookup, reads its HEAD member, calls HEAD.Where with the sender, the call arguments and the
 * client, echoes the result into a text buffer, and returns that buffer's text. Where pushes a
 * Microsoft.JScript stack frame whose numbered local slots are the shared state for everything
 * else here. The static helpers (echo, edvcode, edvar and the rest) find that frame through the
 * engine and read and write its slots. Because of this, Where stores its locals into the frame
 * before each script call and reloads them afterwards.
 */
using System;
using System.Text;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
/// <summary>
/// Script object bound to one server variable. The constructor attaches it to the variable's
/// parent, and the JScript runtime calls Where on it through the JSCVariable override.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE : JSCVariable
{
	/// <summary>
	/// Script statement whose behavior Where carries out: echo the value of
	/// edv["{WEB}"].HEAD.Where(edvSender, arguments, edvClient).
	/// </summary>
	public static object _edvjsc_source = "echo(edv[\u0022{WEB}\u0022].HEAD.Where(edvSender, arguments, edvClient));";
	public const double _edvjsc_time = 1.833186701668572E+21;
	public static int _edvjsc_line = 8101;
	private void InitLocalStatics()
	{
	}
	/// <summary>
	/// Binds this script object to the parent of the given variable, not to the variable itself.
	/// </summary>
	public __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
		InitLocalStatics();
		EDV.EDVInterfaces.IVariable parent;
		// The cast runs before the null check, so a null parent is stored in base.me as null and
		// passes the cast without error.
		base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
		// JScript equality is used here, so the registration is skipped when the parent is null or
		// DBNull. Otherwise the parent's jscObject points back at this instance, which lets the
		// parent reach it.
		if (!Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value))
		{
			base.me.jscObject = this;
		}
	}
	//Where.echo:1168
	//Where.edvechocode:1169
	//Where.edvechocodelinked:1170
	//Where.edvcodelinked:1171
	//Where.edvar:1172
	//Where.edvarlinked:1173
	//Where.edvarvalue:1174
	//Where.edvarvalueserialized:1175
	//Where.edvarname:1176
	//Where.edvnew:1177
	//Where.edvcode:1178
	//Where.edvDebugPause:1179
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		// Stays default until the end of the try block, where it becomes the echoed text or
		// DBNull; it is also copied into frame slot 18 as the script's return value.
		object result = default(object);
		// The same engine runs every script call below and owns the stack that the helpers walk.
		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		// Pushes a frame with 19 slots. The fixed slot order is the contract every helper relies
		// on: 0 edvClient, 1 edvSender, 2 edvJSData, 3 _echocode, 4 echo, 5 to 15 the helper
		// functions, 16 session, 17 arguments, 18 return value. Reordering it breaks the helpers'
		// indexed reads.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[19]
		{
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
			new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
			new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
			new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
			new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
			new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
			new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
			new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
			new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
			new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
			new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
			new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
			new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
		}, engine);
		// The finally block pops the pushed frame even when a script call throws, so the engine's
		// stack stays balanced.
		try
		{
			// Starts null. Echo creates the StringBuilder on first use and writes it back into
			// slot 3, and loadLocals copies it into this variable, so it stays null when nothing
			// was echoed.
			StringBuilder _echocode = null;
			// Declares echo as a closure backed by the static Echo method. The four local fields
			// are the nested function's own layout, and the source string is the script text that
			// Echo implements.
			Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new string[2] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[4]
			{
				new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
			}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \u0022string\u0022 : break;\r\n\t\t\t\t\tcase \u0022boolean\u0022 : expr = expr ? \u0022true\u0022 : \u0022false\u0022; break;\r\n\t\t\t\t\tcase \u0022datetime\u0022 :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \u0022undefined\u0022 : expr = \u0022\u0022; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \u0022\u0022 : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
			// edvechocode runs edvcode on pvar and echoes the result. It uses the current
			// edvJSData when args is omitted and otherwise a new EDVJSData built from args.
			Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[2] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[6]
			{
				new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
			}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
			// edvechocodelinked reads a link variable's value as a variable name and appends
			// psubvar only when the name does not already end with it. It then echoes the code for
			// that name.
			Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[2] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[6]
			{
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
			}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
			// edvcodelinked builds the name the same way but always appends psubvar, and returns
			// the code instead of echoing it.
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[2] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[5]
			{
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// edvar looks the name up on edvSender when a sender is given and otherwise asks the
			// server for the client's variable.
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new string[2] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[5]
			{
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// edvarlinked resolves two levels: the value of varLinkName is taken as the name of
			// the variable to return.
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[1] { "varLinkName" }, new Microsoft.JScript.JSLocalField[4]
			{
				new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// edvarvalue returns only the Value of the server-side variable found by name.
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[1] { "varName" }, new Microsoft.JScript.JSLocalField[4]
			{
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			// edvarvalueserialized returns the serialized value, or null when that value is an
			// array.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[1] { "varName" }, new Microsoft.JScript.JSLocalField[5]
			{
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			// edvarname mirrors edvar but returns the variable's Name.
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[2] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[5]
			{
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			// edvnew builds a Variable from a model. When a new name is supplied, it asks the
			// client for a clone under that name.
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string[2] { "source", "newName" }, new Microsoft.JScript.JSLocalField[4]
			{
				new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
			}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			// edvcode is the non-echoing form of edvechocode and has the same rule for args.
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string[2] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[5]
			{
				new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			// edvDebugPause repeatedly hands control to the debugger and evaluates each string it
			// returns. The true flag gives it its own stack frame, which the evaluated text needs
			// for reading and assigning its locals.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[3] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[7]
			{
				new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("msg:113", typeof(object).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
			}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \u0022unsafe\u0022); } \r\n\t\t\t\t\tcatch (msg) { localValues = \u0022Error : \u0022 + msg; }\r\n\t\t\t}", null, engine);
			// session and arguments live in slots 16 and 17, so script code run in this frame can
			// read them.
			object session;
			object arguments;
			// Late bindings resolve HEAD and Where by name at run time, so the "{WEB}" object only
			// has to expose members with these names.
			Microsoft.JScript.LateBinding headBinding = new Microsoft.JScript.LateBinding("HEAD");
			Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
			// JScript equality makes a null or DBNull client give a null session instead of a null
			// dereference; the same rule applies to edvJSData and arguments on the next line.
			session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value)) ? (object)edvClient.jsObject : null;
			arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value)) ? (object)edvJSData.Arguments : null;
			// Copies every local into the current frame. It must run before any script call so
			// helpers that read slots 0, 2, 3 or 4 see current values.
			Action storeLocals = () =>
			{
				object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frameVars[0] = edvClient;
				frameVars[1] = edvSender;
				frameVars[2] = edvJSData;
				frameVars[3] = _echocode;
				frameVars[4] = echo;
				frameVars[5] = edvechocode;
				frameVars[6] = edvechocodelinked;
				frameVars[7] = edvcodelinked;
				frameVars[8] = edvar;
				frameVars[9] = edvarlinked;
				frameVars[10] = edvarvalue;
				frameVars[11] = edvarvalueserialized;
				frameVars[12] = edvarname;
				frameVars[13] = edvnew;
				frameVars[14] = edvcode;
				frameVars[15] = edvDebugPause;
				frameVars[16] = session;
				frameVars[17] = arguments;
				frameVars[18] = result;
			};
			// Copies back only the slots a script call may change: client, sender, data, buffer,
			// session, arguments and result. The helper functions in slots 4 to 15 are never
			// reloaded.
			Action loadLocals = () =>
			{
				object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameVars[0];
				edvSender = (EDV.EDVServer.Variable)frameVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
				_echocode = (StringBuilder)frameVars[3];
				session = frameVars[16];
				arguments = frameVars[17];
				result = frameVars[18];
			};
			// Publishes the initial locals, including a null buffer, before the first script call.
			storeLocals();
			// The frame's default this object is used as the receiver when echo is invoked below.
			object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			object[] echoArguments = new object[1];
			// Calls the edv function with the single argument "{WEB}"; the returned object is the
			// root that HEAD is read from.
			object web = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[1] { "{WEB}" }, false, true, engine);
			// Reloads after the call because the edv lookup ran script code that may have written
			// the frame.
			loadLocals();
			// Converts the "{WEB}" object to a script object so its HEAD member can be read by
			// name.
			headBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
			// Reads HEAD and makes it the receiver of the Where call.
			whereBinding.obj = Microsoft.JScript.Convert.ToObject(headBinding.GetNonMissingValue(), engine);
			// Passes edvSender, arguments and edvClient in the order the script statement lists
			// them. The current method's edvJSData is not passed on.
			object whereResult = whereBinding.Call(new object[3] { edvSender, arguments, edvClient }, false, false, engine);
			// Reloads so any changes the Where call made to the frame are seen before echoing.
			loadLocals();
			echoArguments[0] = whereResult;
			// Goes through the echo closure instead of calling Echo directly, so Echo finds this
			// frame as its parent and its buffer in slot 3.
			Microsoft.JScript.LateBinding.CallValue(thisObject, echo, echoArguments, false, false, engine);
			// This reload is what picks up the StringBuilder that Echo created and stored in slot
			// 3.
			loadLocals();
			// Under JScript equality a null buffer counts as equal to DBNull, so the text is read
			// only when something was echoed. Storing the locals before ToString keeps the frame
			// current around that late-bound call.
			if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				storeLocals();
				string cseek = _echocode.ToString();
				loadLocals();
				result = cseek;
			}
			else
			{
				// With no echo output the method returns DBNull, not an empty string.
				result = DBNull.Value;
			}
			// Writes the final result into slot 18 before the frame is popped.
			storeLocals();
		}
		finally
		{
			((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
		}
		return result;
	}
	//Where.echo:1168
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
	{
		// The parent of the stack top is the frame that declared echo; slot 3 there is the shared
		// _echocode buffer.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		StringBuilder stringBuilder = (StringBuilder)((Microsoft.JScript.StackFrame)parent).localVars[3];
		// Two separate ToString bindings are kept, one for the datetime branch and one for the
		// general case.
		Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
		Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
		// Chooses the conversion by the JScript typeof name. Strings pass unchanged. For example,
		// true becomes "true", undefined and DBNull-equal values become "", and anything else goes
		// through its ToString.
		string text = Microsoft.JScript.Typeof.JScriptTypeof(expr);
		if (!string.Equals(text, "string"))
		{
			if (string.Equals(text, "boolean"))
			{
				expr = ((!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true");
			}
			else if (string.Equals(text, "datetime"))
			{
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = dateToString.Call(new object[0], false, false, v);
			}
			else if (string.Equals(text, "undefined"))
			{
				expr = "";
			}
			else if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))
			{
				expr = "";
			}
			else
			{
				valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = valueToString.Call(new object[0], false, false, v);
			}
		}
		// Creates the buffer on first use. The buffer is written back to the parent frame at the
		// end, which is how later echo calls and Where see it.
		if (Microsoft.JScript.Equality.JScriptEquals(stringBuilder, DBNull.Value))
		{
			stringBuilder = new StringBuilder();
		}
		// With newLine the value is converted to a string and followed by a line terminator;
		// otherwise the object is appended as it is.
		if (newLine)
		{
			stringBuilder.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		}
		else
		{
			stringBuilder.Append(expr);
		}
		// Stores the buffer back even when it already existed, so a buffer created on this call is
		// not lost.
		Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parent3).localVars[3] = stringBuilder;
	}
	//Where.edvechocode:1169
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
	{
		// Reads the client, data and echo closure from the parent frame's slots 0, 2 and 4.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		string result = null;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(array[4], v);
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		// Writes those slots back before calling echo, so the nested call finds the same values in
		// the frame.
		array2[0] = edvClient;
		array2[2] = edvJSData;
		array2[4] = echo;
		// Evaluates the code first and then echoes it. A null args keeps the current edvJSData;
		// any other args builds a new EDVJSData. For example, edvechocode("X") runs with the
		// caller's data.
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[1] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
		// Reloads the three slots after echo returns and writes them back, keeping the frame
		// consistent for the caller.
		Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
		object[] array3 = ((Microsoft.JScript.StackFrame)parent3).localVars;
		edvClient = (EDV.EDVServer.Client)array3[0];
		edvJSData = (EDV.EDVServer.EDVJSData)array3[2];
		echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(array3[4], v);
		Microsoft.JScript.ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
		object[] array4 = ((Microsoft.JScript.StackFrame)parent4).localVars;
		array4[0] = edvClient;
		array4[2] = edvJSData;
		array4[4] = echo;
		// result is never assigned here, so the String return is null and the useful effect is the
		// echoed text.
		return result;
	}
	//Where.edvechocodelinked:1170
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
	{
		// Takes the client, data and echo closure from the enclosing frame's slots 0, 2 and 4.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		object varName;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		Microsoft.JScript.ScriptFunction scriptFunction = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(array[4], v);
		Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
		Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
		// The link variable's Value, converted with ToString, becomes the name of the variable
		// whose code is echoed.
		valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		varName = valueToString.Call(new object[0], false, false, v);
		// psubvar is coerced with JScript truthiness, so null or "" skips the suffix step.
		if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true), true))
		{
			endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
			// Appends only when the suffix is missing. Example: with value "Page" and psubvar
			// ".Title" the name becomes "Page.Title"; with value "Page.Title" it stays
			// "Page.Title".
			if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[1] { psubvar }, false, false, v), true))
			{
				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
		}
		// Publishes the slots before calling echo, which reads the shared buffer through the same
		// frame.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		array2[0] = edvClient;
		array2[2] = edvJSData;
		array2[4] = scriptFunction;
		// Code lookup uses the frame's edvJSData; this helper has no args override.
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction, new object[1] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
		// Reloads and rewrites slots 0, 2 and 4 after the echo call so the caller's frame reflects
		// any change it made.
		Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
		object[] array3 = ((Microsoft.JScript.StackFrame)parent3).localVars;
		edvClient = (EDV.EDVServer.Client)array3[0];
		edvJSData = (EDV.EDVServer.EDVJSData)array3[2];
		scriptFunction = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(array3[4], v);
		Microsoft.JScript.ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
		object[] array4 = ((Microsoft.JScript.StackFrame)parent4).localVars;
		array4[0] = edvClient;
		array4[2] = edvJSData;
		array4[4] = scriptFunction;
	}
	//Where.edvcodelinked:1171
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
	{
		// Reads the client and data from slots 0 and 2 of the enclosing frame.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
		valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		// Concatenates without checking for an existing suffix. Example: value "Page" with
		// ".Title" gives "Page.Title", but value "Page.Title" gives "Page.Title.Title". A null
		// psubvar leaves the name unchanged under C# concatenation.
		result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
		// Writes the client and data back into the enclosing frame before returning.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		array2[0] = edvClient;
		array2[2] = edvJSData;
		return result;
	}
	//Where.edvar:1172
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
		// Only slots 0 and 2 are needed because the lookup depends on the client and data alone.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		// A non-null edvSender is indexed directly by name and the server is not asked. Without a
		// sender, the server resolves the name for this client and data.
		result = ((!object.Equals(edvSender, null)) ? edvSender[varName] : EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
		// Rewrites slots 0 and 2 so the enclosing frame keeps the values this call used.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		array2[0] = edvClient;
		array2[2] = edvJSData;
		return result;
	}
	//Where.edvarlinked:1173
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
	{
		// Pulls the client and data from the enclosing frame for the two lookups below.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
		// The first lookup reads varLinkName's value. Its string form names the second variable.
		// Example: if "Link" holds "Target", edvarlinked("Link") returns the variable "Target".
		valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		// Restores slots 0 and 2 in the enclosing frame after both lookups.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		array2[0] = edvClient;
		array2[2] = edvJSData;
		return result;
	}
	//Where.edvarvalue:1174
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
		// Reads the client and data from the enclosing frame's slots 0 and 2.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		// Returns the raw Value object without any conversion.
		result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		// Writes the client and data back to the enclosing frame before returning.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		array2[0] = edvClient;
		array2[2] = edvJSData;
		return result;
	}
	//Where.edvarvalueserialized:1175
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
		// Uses slots 0 and 2 of the enclosing frame for the server lookup.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
		// ValueSerialized is read once and the same object is either returned or replaced.
		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
		isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
		// Calls GetType on the value and reads IsArray. For example, a string[] value yields
		// DBNull, while a string is returned as it is.
		if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
		{
			result = DBNull.Value;
		}
		else
		{
			result = value;
		}
		// Rewrites slots 0 and 2 of the enclosing frame before returning.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		array2[0] = edvClient;
		array2[2] = edvJSData;
		return result;
	}
	//Where.edvarname:1176
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
		// Client and data come from slots 0 and 2 for the server-side lookup.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		string result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		// Same sender-first rule as EdvVar, returning only the found variable's Name.
		result = ((!object.Equals(edvSender, null)) ? edvSender[varName].Name : EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
		// Writes the client and data back before returning.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		array2[0] = edvClient;
		array2[2] = edvJSData;
		return result;
	}
	//Where.edvnew:1177
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
	{
		// Only the client slot is read, because a clone is requested through the client.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
		// A null newName returns the model-built Variable itself. Otherwise the client's Clone
		// result under newName is returned.
		result = ((!object.Equals(newName, null)) ? edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName) : EDV.EDVServer.Variable.FromModel(source));
		// Writes slot 0 back so the enclosing frame keeps the client used for the clone.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parent2).localVars[0] = edvClient;
		return result;
	}
	//Where.edvcode:1178
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
	{
		// Takes the client and data from the enclosing frame's slots 0 and 2.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] array = ((Microsoft.JScript.StackFrame)parent).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)array[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)array[2];
		// A null args uses the frame's current edvJSData. Otherwise a new EDVJSData is built from
		// args for this call only, and the frame's data is left unchanged.
		result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		// Writes the original client and data back into slots 0 and 2.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		object[] array2 = ((Microsoft.JScript.StackFrame)parent2).localVars;
		array2[0] = edvClient;
		array2[2] = edvJSData;
		return result;
	}
	//Where.edvDebugPause:1179
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
	{
		object msg = default(object);
		object returnValue = default(object);
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		string text;
		// Only edvJSData is needed from the enclosing frame, for its debug id.
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
		// Loops until Pause returns null. The debug id is 0 when the data is null or DBNull, and a
		// missing thisObject falls back to this function's this. Each string Pause returns is
		// evaluated, and its result is passed back as localValues on the next pause.
		while ((text = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value))) ? thisObject : @this)) != null)
		{
			try
			{
				// Before evaluating, every local is copied into this function's frame and
				// edvJSData into the parent frame, so the evaluated text can read and assign line,
				// localValues, thisObject and the rest.
				Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)parent2).localVars[2] = edvJSData;
				object[] array = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				array[0] = line;
				array[1] = localValues;
				array[2] = thisObject;
				array[3] = text;
				array[4] = msg;
				array[5] = returnValue;
				array[6] = edvJSData;
				// Evaluates the debugger's text against the engine's current stack, with this
				// function's frame on top.
				object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(text, v);
				Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent3).localVars[2];
				object[] array2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(array2[0], TypeCode.Int32, false);
				localValues = array2[1];
				thisObject = array2[2];
				text = Microsoft.JScript.Convert.ToString(array2[3], true);
				msg = array2[4];
				returnValue = array2[5];
				edvJSData = (EDV.EDVServer.EDVJSData)array2[6];
				localValues = evalResult;
			}
			catch (Exception exception)
			{
				// A failed evaluation does not end the loop. The message is sent to the debugger
				// as "Error : " followed by the exception text on the next Pause call.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}
		}
		// After the loop ends, the final locals are stored in both frames so the enclosing frame
		// keeps its edvJSData.
		Microsoft.JScript.ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parent4).localVars[2] = edvJSData;
		object[] array3 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
		array3[0] = line;
		array3[1] = localValues;
		array3[2] = thisObject;
		array3[3] = text;
		array3[4] = msg;
		array3[5] = returnValue;
		array3[6] = edvJSData;
	}
}
}
