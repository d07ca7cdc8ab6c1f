/*
 * Renders an HTML fragment by running, as compiled code, the script held in _edvjsc_source. Where
 * pushes a JScript stack frame, fills its local slots with the client, sender, call data and a set
 * of helper functions, merges a default UI flag into the arguments, and echoes markup: the output
 * of the {WEB} variable's CSS.Where, then a stylesheet link tag built from a CSS variable's Domain
 * and the server Version, then an inline style block. The static helpers (echo, edvar, edvcode and
 * the rest) reach Where's state only through the parent stack frame's localVars array, by fixed
 * index. Slot 0 is the client, 2 the call data, 3 the shared StringBuilder and 4 the echo
 * function. The slot order declared in PushStackFrameForMethod therefore has to match the indexes
 * every helper uses, and the helpers only work while Where's frame is on the scope stack.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// The constructor attaches each instance to the parent of the variable it is built for, and Where
/// is the override that produces this fragment's output.
/// </summary>
[Serializable]
public class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
{
/// <summary>
/// Where reproduces this script step by step: the Extend with UI set to true, the echo of
/// CSS.Where, the link tag pieces and the closing style block. If the script text changes, the code
/// below does not change with it.
/// </summary>
public static System.Object _edvjsc_source = "arguments = edvjs.Extend({\r\n\t\"UI\" : true\r\n}, arguments);\r\necho(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));\r\necho(\"\\r\\n<link rel=\\\"stylesheet\\\" type=\\\"text/css\\\" href=\\\"/edv/.css?edvcode=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML.CSS\").Domain);\r\necho(\"css2&edvwbsrv=cache,\");\r\necho(edvServer.Version);\r\necho(\"\\\"/>\\r\\n\\r\\n<style>\\r\\nbody {\\r\\n\\tpadding-left: 3em;\\r\\n}\\r\\n</style>\\r\\n\");";
public static int _edvjsc_line = 37576;
public const double _edvjsc_time = 1.8331867016655864E+21;
/// <summary>
/// Has no body, but the constructor calls it before anything else, so any work added here runs
/// before the parent lookup and before the instance is linked.
/// </summary>
private void Initialize()
{

}

public __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
{
	Initialize();
	EDV.EDVInterfaces.IVariable parentVariable = null;
	// One assignment keeps the parent in parentVariable for the null test and also casts it to the
	// concrete Variable for me. A parent that is some other IVariable implementation makes this
	// cast throw InvalidCastException.
	me = (EDV.EDVServer.Variable)(object)(parentVariable = variable.Parent);
	// JScript equality against DBNull.Value is the null test used throughout this class. A
	// variable without a parent returns here, leaving me set to null and the instance not
	// attached.
	if (Microsoft.JScript.Equality.JScriptEquals(parentVariable, System.DBNull.Value))
	{
		return;
	}

	// Registers this instance on the parent variable, so later calls through that variable can
	// reach this object's Where.
	me.jscObject = this;
}

/// <summary>
/// Invokes a script function by late binding, using the default this object of the current top of
/// the scope stack. Where sends every echo and edvar call through here while its own frame is still
/// pushed, so the nested helpers can find that frame through the stack.
/// </summary>
private static System.Object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, System.Object function, params System.Object[] args)
{
	System.Object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
	return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
}

/// <summary>
/// Calls ToString by name after Convert.ToObject has turned the target into a script object. That
/// way primitives, dates and host objects all go through the JScript member lookup rather than a
/// direct C# call.
/// </summary>
private static System.Object CallToString(System.Object target, Microsoft.JScript.Vsa.VsaEngine engine)
{
	Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
	toStringBinding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
	return toStringBinding.Call(new System.Object [] {}, false, false, engine);
}

/// <summary>
/// Returns the text gathered by echo during this call, or DBNull.Value (JScript null) when nothing
/// was echoed at all. The parameters arrive as client, sender, data, and are stored in slots 0, 1
/// and 2 in that order.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
	Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
	System.Object return_value = default(System.Object);
	// The index given to each JSLocalField is the slot every helper reads by number. For example,
	// echo uses slot 3 for the builder, and edvar uses slots 0 and 2 for the client and the call
	// data. Inserting or reordering a field here moves those slots and breaks every helper that
	// reads them.
	Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, engine);
	// The finally block pops the frame pushed above even when a script call throws, so the scope
	// stack stays balanced for the caller.
	try
	{
		System.Text.StringBuilder _echocode = null;
		Microsoft.JScript.ScriptFunction echo;
		Microsoft.JScript.ScriptFunction edvechocode;
		Microsoft.JScript.ScriptFunction edvechocodelinked;
		Microsoft.JScript.ScriptFunction edvcodelinked;
		Microsoft.JScript.ScriptFunction edvar;
		Microsoft.JScript.ScriptFunction edvarlinked;
		Microsoft.JScript.ScriptFunction edvarvalue;
		Microsoft.JScript.ScriptFunction edvarvalueserialized;
		Microsoft.JScript.ScriptFunction edvarname;
		Microsoft.JScript.ScriptFunction edvnew;
		Microsoft.JScript.ScriptFunction edvcode;
		Microsoft.JScript.ScriptFunction edvDebugPause;
		System.Object session;
		System.Object arguments;
		// session is the client's jsObject, or null when no client was passed. It is stored in
		// slot 16 but no code in this method reads it afterwards.
		if ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)))
		{
			session = edvClient.jsObject;
		}
		else
		{
			session = null;
		}

		// arguments starts as the raw Arguments of the call data, or null without data, and is
		// replaced below by the result of Extend.
		if ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)))
		{
			arguments = edvJSData.Arguments;
		}
		else
		{
			arguments = null;
		}

		// Binds the static method echo of this class as a script function named echo. The text
		// argument is that function's script source, and the field list is its own frame layout,
		// in which slot 3 mirrors the caller's _echocode.
		echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "echo", "echo", new string [] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
		// Each declaration from here on follows the same pattern as echo: a script function bound
		// by name to the static method of the same name below.
		edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
		edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
		edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvar", "edvar", new string [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string [] {"varLinkName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string [] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
		edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string [] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
		edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvarname", "edvarname", new string [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
		edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvnew", "edvnew", new string [] {"source", "newName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
		edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvcode", "edvcode", new string [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
		// Unlike the others, edvDebugPause is declared with a frame of its own, the seven fields
		// listed here. It reads and writes those slots around each evaluation it performs.
		edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string [] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:500", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

		// The helpers read these slots, not the C# locals, so every value has to be copied in
		// before the first script call. _echocode is still null at this point; the first echo
		// creates the builder.
		object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
		locals[18] = return_value;

		// Builds a plain object with UI set to true and passes it first, with the caller's
		// arguments second, to Extend. The returned object is written both to the C# local and to
		// slot 17, so that the Where call below receives it.
		Microsoft.JScript.JSObject extendDefaults = engine.GetOriginalObjectConstructor().ConstructObject();
		extendDefaults.SetMemberValue2("UI", true);
		arguments = EDV.EDVServer.edvjs.Extend(new System.Object [] {extendDefaults, locals[17]});
		locals[17] = arguments;

		// Calls edv with the name {WEB} on the default this object. It then late-binds the CSS
		// property of the result and the Where method of that property. Note the argument order
		// passed to that Where: sender, arguments, client. That is slots 1, 17 and 0, unlike this
		// method's own client, sender, data order.
		System.Object web = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new System.Object [] {"{WEB}"}, false, true, engine);
		Microsoft.JScript.LateBinding cssBinding = new Microsoft.JScript.LateBinding("CSS");
		cssBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
		Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
		whereBinding.obj = Microsoft.JScript.Convert.ToObject(cssBinding.GetNonMissingValue(), engine);
		System.Object cssCode = whereBinding.Call(new System.Object [] {locals[1], locals[17], locals[0]}, false, false, engine);
		// Each echo call passes only expr, so newLine is not set and the text is appended with no
		// line break after it.
		CallScriptFunction(engine, echo, cssCode);
		// The next five echoes assemble a single href. With a Domain of D and a Version of 7, the
		// result is /edv/.css?edvcode=Dcss2&edvwbsrv=cache,7. The Domain value is followed
		// directly by css2, with no separator in between.
		CallScriptFunction(engine, echo, "\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/.css?edvcode=");
		// Only the name is passed, so edvSender is not set. The lookup therefore goes through
		// edvServer.edvar with the client and call data from slots 0 and 2, instead of through a
		// sender's indexer.
		System.Object cssVariable = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML.CSS");
		Microsoft.JScript.LateBinding domainBinding = new Microsoft.JScript.LateBinding("Domain");
		domainBinding.obj = Microsoft.JScript.Convert.ToObject(cssVariable, engine);
		CallScriptFunction(engine, echo, domainBinding.GetNonMissingValue());
		CallScriptFunction(engine, echo, "css2&edvwbsrv=cache,");
		// The server Version is echoed as is. echo converts it to text through its typeof switch.
		CallScriptFunction(engine, echo, EDV.EDVServer.edvServer.Version);
		// Closes the link tag and adds an inline rule that indents the page body by 3em.
		CallScriptFunction(engine, echo, "\"/>\r\n\r\n<style>\r\nbody {\r\n\tpadding-left: 3em;\r\n}\r\n</style>\r\n");
		// The builder lives in slot 3, because echo creates it there and writes it back. The C#
		// local declared at the top is still null, so it has to be reloaded from the slot.
		_echocode = (System.Text.StringBuilder)locals[3];
		// Stays null only if echo never ran. Once any echo has run, even echo of null, a builder
		// exists and the result is a string, possibly empty.
		if ((!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)))
		{
			return_value = _echocode.ToString();
		}
		else
		{
			return_value = System.DBNull.Value;
		}

		// Mirrors the result into the return value slot before the frame is popped.
		locals[18] = return_value;
	}
	finally
	{
		engine.PopScriptObject();
	}

	return return_value;
}

/// <summary>
/// Converts expr to text according to its JScript typeof. Strings pass through unchanged, booleans
/// become true or false, datetime and other objects go through ToString, and undefined or null
/// become empty text. Example: echo(false) appends false, and echo(undefined) appends nothing but
/// still creates the builder.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
{
	// The builder comes from the caller's frame, the parent of the current scope stack top, at
	// slot 3. Calling echo with any other frame layout on the stack would cast the wrong slot.
	object[] _parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	System.Text.StringBuilder _echocode = (System.Text.StringBuilder)_parentLocals[3];
	switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
	{
		case "string":
			break;
		case "boolean":
			expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
			break;
		case "datetime":
			expr = CallToString(expr, engine);
			break;
		case "undefined":
			expr = "";
			break;
		default:
			if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
			{
				expr = "";
			}
			else
			{
				expr = CallToString(expr, engine);
			}

			break;
	}

	// The builder is created lazily on the first call, so Where can distinguish no output (null)
	// from empty output.
	if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
	{
		_echocode = new System.Text.StringBuilder();
	}

	if (newLine)
	{
		// AppendLine needs a string, so expr is converted explicitly. The Append branch takes the
		// object as is and relies on its own ToString.
		_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
	}
	else
	{
		_echocode.Append(expr);
	}

	// Writing the builder back is required, because on the first call it is a new object that
	// exists only in this method's local until it is stored.
	_parentLocals[3] = _echocode;
}

/// <summary>
/// Runs edvServer.edvcode on pvar with the caller's client. When args is non-null it wraps args in
/// a new EDVJSData; otherwise it reuses the caller's call data. The result goes to echo. The
/// declared string return stays at its default.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	System.String return_value = default(System.String);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_localVars1[4], engine);
	// Writes slots 0, 2 and 4 back with the values just read. The caller's frame therefore ends up
	// as it was, unless edvcode changed those slots in between.
	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	_localVars1[4] = echo;
	CallScriptFunction(engine, echo, edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
	return return_value;
}

/// <summary>
/// Uses the Value of the variable named pvarlink as the name of the variable to run. psubvar is
/// appended only when it is truthy and the name does not already end with it. Example: a Value of
/// A.B with psubvar .C runs A.B.C, a Value of A.B.C runs A.B.C unchanged, and an empty psubvar
/// leaves the name as read.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	object varName;
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_localVars1[4], engine);
	varName = CallToString(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
	// ToBoolean applies JScript truthiness, so both a null and an empty psubvar skip the suffix
	// step.
	if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
	{
		Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
		endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
		// EndsWith is called by late binding on the name converted to a script object, and its
		// result is coerced back to a boolean.
		if (!(Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object [] {psubvar}, false, false, engine), true)))
		{
			varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar;
		}
	}

	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	_localVars1[4] = echo;
	// The result of edvcode is echoed into the caller's builder, not returned; this function
	// returns nothing.
	CallScriptFunction(engine, echo, edvServer.edvcode(varName, edvClient, edvJSData));
}

/// <summary>
/// Runs the variable whose name is the Value of pvarlink followed by psubvar, and returns the
/// result. Unlike edvechocodelinked, it appends psubvar with no EndsWith check. A Value of A.B with
/// psubvar .C becomes A.B.C, while a Value that already ends in .C becomes A.B.C.C.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	System.Object return_value = default(System.Object);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	// string.Concat treats a null psubvar as empty, so a call with only the link name runs the
	// Value itself as the variable name.
	return_value = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(CallToString(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine), true), psubvar), edvClient, edvJSData);
	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	return return_value;
}

/// <summary>
/// When a sender variable is given, the name is resolved through that sender's indexer. Otherwise
/// it goes through edvServer.edvar with the client and call data read from slots 0 and 2.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
	{
		return_value = edvSender[varName];
	}
	else
	{
		return_value = edvServer.edvar(varName, edvClient, edvJSData);
	}

	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	return return_value;
}

/// <summary>
/// Resolves in two steps. First it reads the Value of the variable named varLinkName as text, then
/// it looks up the variable with that name. Example: if L holds X.Y, edvarlinked(L) returns the
/// variable X.Y.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	return_value = edvServer.edvar(Microsoft.JScript.Convert.ToString(CallToString(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine), true), edvClient, edvJSData);
	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	return return_value;
}

/// <summary>
/// Returns the Value of the named variable as is, with no conversion. The lookup always uses the
/// caller's client and call data, never a sender.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	System.Object return_value = default(System.Object);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	return return_value;
}

/// <summary>
/// Reads ValueSerialized and returns DBNull.Value (JScript null) instead whenever that value's
/// runtime type is an array. Any other value is returned as is.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	System.Object return_value = default(System.Object);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	object value;
	value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	// GetType and IsArray are reached by late binding, so the test works on whatever object the
	// variable returns.
	Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
	getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
	Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
	isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object [] {}, false, false, engine), engine);
	if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
	{
		return_value = System.DBNull.Value;
	}
	else
	{
		return_value = value;
	}

	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	return return_value;
}

/// <summary>
/// Like edvar, but returns only the Name of the resolved variable: through the sender's indexer
/// when a sender is given, otherwise through the server lookup.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	System.String return_value = default(System.String);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
	{
		return_value = edvSender[varName].Name;
	}
	else
	{
		return_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	return return_value;
}

/// <summary>
/// Builds a variable from source with Variable.FromModel. When newName is given, it hands that
/// result to the client's Clone under the new name. The result of Clone is what gets returned, not
/// the one from FromModel.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	// Only the client is read from the caller's frame, because this path never needs the call
	// data.
	if (newName == null)
	{
		return_value = EDV.EDVServer.Variable.FromModel(source);
	}
	else
	{
		return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
	}

	_localVars1[0] = edvClient;
	return return_value;
}

/// <summary>
/// Same dispatch as edvechocode: new EDVJSData(args) when args is non-null, otherwise the caller's
/// data. The difference is that the result of edvServer.edvcode is returned instead of echoed.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
{
	object[] _localVars1 = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
	System.Object return_value = default(System.Object);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars1[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars1[2];
	return_value = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
	_localVars1[0] = edvClient;
	_localVars1[2] = edvJSData;
	return return_value;
}

/// <summary>
/// Loops for as long as EDVDebug.Pause returns text. Each text is evaluated in this function's
/// scope, and its result, or Error : followed by the message, becomes localValues for the next
/// Pause. A null from Pause ends the loop and lets the caller continue.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
{
	object msg = null;
	object return_value = null;
	System.String toEval;
	// The call data is read from slot 2 of the caller's frame. Its edvDebugId identifies the
	// session to Pause; 0 is sent when there is no data.
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2];
	// When thisObject is null or missing, the function's own this is passed to Pause instead.
	while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
	{
		try
		{
			((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			object[] _ownLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			_ownLocals[0] = line;
			_ownLocals[1] = localValues;
			_ownLocals[2] = thisObject;
			_ownLocals[3] = toEval;
			_ownLocals[4] = msg;
			_ownLocals[5] = return_value;
			_ownLocals[6] = edvJSData;
			// The evaluation may assign to any of those names, so every slot is read back into the
			// C# locals afterwards. Its result then replaces localValues, taking precedence over
			// any assignment the text made to localValues itself.
			object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
			edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			_ownLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			line = (int) Microsoft.JScript.Convert.Coerce2(_ownLocals[0], System.TypeCode.Int32, false);
			localValues = _ownLocals[1];
			thisObject = _ownLocals[2];
			toEval = Microsoft.JScript.Convert.ToString(_ownLocals[3], true);
			msg = _ownLocals[4];
			return_value = _ownLocals[5];
			edvJSData = (EDV.EDVServer.EDVJSData)_ownLocals[6];
			localValues = evaluated;
		}
		catch (System.Exception exception)
		{
			// Any exception from the evaluation is turned into its script value. Its text,
			// prefixed with Error, becomes the next localValues, so the loop keeps asking Pause
			// for more input instead of failing.
			msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
			localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
		}
	}

	((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
	// After the loop ends, the final values are written back to both frames, leaving slot 2 and
	// this function's own slots consistent with the C# locals.
	object[] _finalLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
	_finalLocals[0] = line;
	_finalLocals[1] = localValues;
	_finalLocals[2] = thisObject;
	_finalLocals[3] = toEval;
	_finalLocals[4] = msg;
	_finalLocals[5] = return_value;
	_finalLocals[6] = edvJSData;
}

}

}
