/*
 * Builds the text of an SQL INSERT statement by carrying out, in C#, the same steps as the script
 * held in _edvjsc_source, appending fixed fragments and looked-up variable values in order to one
 * StringBuilder. Where pushes a JScript stack frame with 19 named slots: client, sender, data, the
 * output builder, twelve helper functions, session, arguments and the return value. Each helper is
 * a static nested method that reads and writes that frame one scope below its own. Where therefore
 * copies its locals into the frame before each helper call and copies them back afterward, which
 * is how text appended by Echo reaches the result. The frame is popped in a finally block, and the
 * built string is returned, or DBNull.Value when no builder exists.
 */
using System;
using Microsoft.JScript;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

/// <summary>
/// Serializable script variable type whose Where method produces the INSERT text; the constructor
/// registers the instance on the parent of the variable it is built for.
/// </summary>
[System.Serializable()] public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE: JSCVariable
{
/// <summary>
/// Script text whose statements Where carries out in the same order: each echo call in it
/// corresponds to one StoreFrame, call, LoadFrame group in Where.
/// </summary>
public static System.Object _edvjsc_source;
public const double _edvjsc_time = 1.8331867016658367E+21;
public static int _edvjsc_line;
static __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE()
{
	// The resulting script is seven echo statements: the literal INSERT INTO, the table name
	// value, a line break plus VALUES (', the row ID value, the separator ', ', the designation
	// value with single quotes doubled, and the closing ').
	_edvjsc_source = "echo(\"INSERT INTO \");\r" +
"\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME\").Value);\r" +
"\n" +
"echo(\"\\r\\n" +
"VALUES (\'\");\r" +
"\n" +
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value);\r" +
"\n" +
"echo(\"\', \'\");\r" +
"\n" +
"echo((edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"\'\",\"\'\'\"));\r" +
"\n" +
"echo(\"\')\");";
	_edvjsc_line = 23506;
}

/// <summary>
/// Reads the parent of v and assigns it to me before testing it, so me is set even when the parent
/// turns out to be null and the constructor returns early.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, Client edvClient)
{
	EDV.EDVInterfaces.IVariable parent;
	me = (EDV.EDVServer.Variable)(parent = v.Parent);
	// JScript loose equality against DBNull.Value serves as the null test throughout this class;
	// when it matches here, jscObject on the parent is left untouched.
	if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
	{
		return;
	}
	// Registers this instance on the parent variable, which is the step skipped when the parent is
	// null.
	me.jscObject = this;
}

/// <summary>
/// Resolved through INeedEngine on every access instead of being stored, so each use sees the
/// engine's scope stack as it is at that moment.
/// </summary>
private Microsoft.JScript.Vsa.VsaEngine CurrentEngine
{
	get { return ((Microsoft.JScript.INeedEngine)this).GetEngine(); }
}

/// <summary>
/// Valid only while the frame Where pushed is the top scope, that is after the push and before the
/// pop in Where's finally block and outside any nested call.
/// </summary>
private System.Object[] FrameLocals()
{
	return ((Microsoft.JScript.StackFrame)CurrentEngine.ScriptObjectStackTop()).localVars;
}

/// <summary>
/// Calls a script function with exactly one argument, using the top scope's default this object;
/// helpers invoked this way find Where's frame one scope below their own, as ParentLocals shows.
/// </summary>
private System.Object CallScript(Microsoft.JScript.ScriptFunction function, System.Object argument)
{
	Microsoft.JScript.Vsa.VsaEngine engine = CurrentEngine;
	return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[]{argument}, false, false, engine);
}

/// <summary>
/// Slot order must match the JSLocalField indices declared when Where pushes its frame: 0 client, 1
/// sender, 2 data, 3 output builder, 4 to 15 helper functions, 16 session, 17 arguments, 18 return
/// value.
/// </summary>
private void StoreFrame(Client edvClient, Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, Microsoft.JScript.ScriptFunction[] functions, System.Object session, System.Object argumentsObject, System.Object retour)
{
	System.Object[] locals = FrameLocals();
	locals[0] = edvClient;
	locals[1] = edvSender;
	locals[2] = edvJSData;
	locals[3] = echoCode;
	// With the twelve functions Where passes, i runs 0 to 11 and fills slots 4 to 15; a longer
	// array would overwrite the session slot at 16.
	for (int i = 0; i < functions.Length; i++)
	{
		locals[4 + i] = functions[i];
	}
	locals[16] = session;
	locals[17] = argumentsObject;
	locals[18] = retour;
}

/// <summary>
/// Slots 4 to 15 are not read back because Where never reassigns its function locals; slot 3 is the
/// value most likely to change, since Echo creates or extends the builder there.
/// </summary>
private void LoadFrame(ref Client edvClient, ref Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref System.Object session, ref System.Object argumentsObject, ref System.Object retour)
{
	System.Object[] locals = FrameLocals();
	edvClient = (EDV.EDVServer.Client)locals[0];
	edvSender = (EDV.EDVServer.Variable)locals[1];
	edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	echoCode = (System.Text.StringBuilder)locals[3];
	session = locals[16];
	argumentsObject = locals[17];
	retour = locals[18];
}

/// <summary>
/// Inside a nested helper this frame is Where's, so the indices used on it follow Where's layout
/// rather than the helper's own.
/// </summary>
private static System.Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v)
{
	return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
}

/// <summary>
/// The top frame's own slots; only EdvDebugPause and StoreDebugLocals, which serve it, use them,
/// because EdvDebugPause is the one helper with its own stack frame.
/// </summary>
private static System.Object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v)
{
	return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
}

/// <summary>
/// The this object passed when one helper calls another, as EdvEchoCode and EdvEchoCodeLinked do
/// when they call echo.
/// </summary>
private static System.Object DefaultThis(Microsoft.JScript.Vsa.VsaEngine v)
{
	return ((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject();
}

/// <summary>
/// For table T, ID 7 and designation l'eau, the builder ends up holding INSERT INTO T, a line
/// break, then VALUES ('7', 'l''eau'), and that string is returned.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)] public override object Where(Client edvClient, Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
	object retour = default(object);
	// Slot names matter as well as indices: script text and evaluated debug text resolve
	// identifiers such as echo, edvar and _echocode by name against this frame.
	Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", 
	typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", 
	typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
	6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", 
	typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
	11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", 
	typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", 
	typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
	}, CurrentEngine);
	// The finally block pops the frame even when a helper throws, so the engine's scope stack is
	// not left with Where's frame on top.
	try{
		System.Text.StringBuilder _echocode;
		// Each declaration binds a name, parameter list, local slot layout and script source to
		// the static method named in its third argument, here Echo; it is created while Where's
		// frame is the top scope.
		Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
		}, false, false, "function echo(expr, newLine : Boolean) : void {\r" +
"\n" +
"\t\t\t\tswitch(typeof(expr)){\r" +
"\n" +
"\t\t\t\t\tcase \"string\" : break;\r" +
"\n" +
"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r" +
"\n" +
"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r" +
"\n" +
"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r" +
"\n" +
"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r" +
"\n" +
"\t\t\t\t}\r" +
"\n" +
"\t\t\t\tif (_echocode == null)\r" +
"\n" +
"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r" +
"\n" +
"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r" +
"\n" +
"\t\t\t\telse _echocode.Append(expr);\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		// edvechocode and edvcode differ only in that the first passes the edvServer.edvcode
		// result to echo while the second returns it.
		Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
		5)
		}, false, false, "function edvechocode(pvar : Object, args) : String {\r" +
"\n" +
"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		// edvechocodelinked appends the suffix only when the linked name lacks it, while
		// edvcodelinked appends it unconditionally.
		Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
		5)
		}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r" +
"\n" +
"\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r" +
"\n" +
"\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r" +
"\n" +
"\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r" +
"\n" +
"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		// edvar and edvarname look a name up in the passed sender when one is given, and otherwise
		// in the server with the frame's client and data.
		Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "EdVar", new string[]{"varName", "edvSender"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
"\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r" +
"\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "EdVarLinked", new string[]{"varLinkName"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", 
		typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r" +
"\n" +
"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "EdVarValue", new string[]{"varName"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}, false, false, "function edvarvalue(varName : String) {\r" +
"\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "EdVarValueSerialized", new string[]{"varName"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvarvalueserialized(varName : String)\t{\r" +
"\n" +
"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r" +
"\n" +
"\t\t\t\tif (value.GetType().IsArray)\r" +
"\n" +
"\t\t\t\t\treturn null;\r" +
"\n" +
"\t\t\t\treturn value;\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "EdVarName", new string[]{"varName", "edvSender"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", 
		typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r" +
"\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r" +
"\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(
		EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
		}, false, false, "function edvnew(source, newName : String) : IVariable {\r" +
"\n" +
"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r" +
"\n" +
"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvcode(pvar : Object, args) : Object {\r" +
"\n" +
"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		// The first boolean flag is true only for this declaration, matching EdvDebugPause being
		// the one helper declared with HasStackFrame.
		Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line"
		, "localValues", "thisObject"
		}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 
		2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:318", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
		5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
		}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r" +
"\n" +
"\t\t\t\tvar toEval : String;\r" +
"\n" +
"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r" +
"\n" +
"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r" +
"\n" +
"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r" +
"\n" +
"\t\t\t}", null, CurrentEngine);
		// Order must match slot names 4 to 15 in the frame layout: echo at 4 and so on through
		// edvDebugPause at 15, because StoreFrame places functions[i] at slot 4 + i.
		Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[]{echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
		System.Object session;
		System.Object argumentsObject;
		// Each binder resolves the named member at run time on whatever object it is given, so the
		// value read from a looked-up variable can be of any type.
		Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
		Microsoft.JScript.LateBinding idValue = new Microsoft.JScript.LateBinding("Value");
		Microsoft.JScript.LateBinding designationValue = new Microsoft.JScript.LateBinding("Value");
		Microsoft.JScript.LateBinding designationReplace = new Microsoft.JScript.LateBinding("Replace");
		// Starts null so that the first Echo call creates the builder; Where sees that builder
		// only after LoadFrame reads slot 3 back.
		_echocode = null;
		// Session and arguments fall back to null when the client or data is null-equal, so the
		// script still runs without them.
		session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? ((object)edvClient.jsObject) : null);
		argumentsObject = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? ((object)edvJSData.Arguments) : null);

		// Every statement repeats the same pattern: publish locals into the frame, call the
		// helper, then reload locals so changes made by the helper are not lost.
		StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
		CallScript(echo, "INSERT INTO ");
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);

		StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
		// Only the name is passed, with no sender, so EdVar takes the server lookup path using the
		// client and data from frame slots 0 and 2.
		System.Object tableName = CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME");
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);
		// The looked-up variable is converted to a script object before its Value is read; no
		// StoreFrame precedes the echo below because LoadFrame has just synchronised the frame.
		tableNameValue.obj = Microsoft.JScript.Convert.ToObject(tableName, CurrentEngine);
		CallScript(echo, tableNameValue.GetNonMissingValue());
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);

		StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
		CallScript(echo, "\r\nVALUES (\'");
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);

		StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
		// The row ID goes through the same lookup as the table name; its value is then escaped
		// below before it reaches echo.
		System.Object rowId = CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID");
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);
		idValue.obj = Microsoft.JScript.Convert.ToObject(rowId, CurrentEngine);
		System.Object idText = idValue.GetNonMissingValue();
		// Only a string ID has its single quotes doubled, so A'B becomes A''B; a non-string value
		// such as a number goes to echo unchanged and Echo converts it to text.
		if (idText is string)
		{
			idText = ((string)idText).Replace("\'", "\'\'");
		}
		CallScript(echo, idText);
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);

		StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
		CallScript(echo, "\', \'");
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);

		StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
		// The designation lookup is the last variable read; its Value becomes the target of the
		// late-bound Replace call below.
		System.Object designation = CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.DESIGNATION");
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);
		designationValue.obj = Microsoft.JScript.Convert.ToObject(designation, CurrentEngine);
		// Replace is resolved on the designation value at run time, and the call doubles each
		// single quote: l'eau becomes l''eau before it is echoed.
		designationReplace.obj = Microsoft.JScript.Convert.ToObject(designationValue.GetNonMissingValue(), CurrentEngine);
		System.Object escapedDesignation = designationReplace.Call(new object[]{"\'", "\'\'"}, false, false, CurrentEngine);
		// A reload follows the Replace call as well as each helper call, keeping the local copies
		// in line with the frame before echo runs.
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);
		CallScript(echo, escapedDesignation);
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);

		StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
		// Closes the quoted designation and the VALUES list, ending the statement text.
		CallScript(echo, "\')");
		LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);

		// The null test covers the case where no echo ran; after the echoes above the builder
		// normally exists and its contents become the result.
		if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
		{
			StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
			System.String text = _echocode.ToString();
			LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref argumentsObject, ref retour);
			// The reload before this assignment would otherwise overwrite retour with the frame's
			// stale return slot, so the assignment must come after it.
			retour = text;
		}
		else
		{
			// With no builder the method returns DBNull.Value, which the null tests in this class
			// treat as null.
			retour = System.DBNull.Value;
		}
		// Writes the final result into return slot 18 so the frame holds it until the finally
		// block pops it.
		StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, argumentsObject, retour);
	}
	finally {		((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();	}
	return retour;
}

/// <summary>
/// Converts expr to text and appends it to the builder in Where's slot 3, creating the builder when
/// that slot is null, then writes it back so Where's next LoadFrame picks it up.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
{
	// The builder comes from the caller's frame, not from Echo's own slot 3, so all echoes within
	// one Where call share one builder.
	System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(v)[3];
	Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
	Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
	// The JScript typeof name selects the conversion: strings pass unchanged, booleans become true
	// or false, undefined and null-equal values become the empty string, and anything else uses
	// its own ToString.
	System.String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
	if (!string.Equals(exprType, "string"))
	{
		if (string.Equals(exprType, "boolean"))
		{
			// Boolean true yields the text true and false yields false, rather than a
			// culture-specific conversion of the value.
			expr = ((!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true");
		}
		else if (string.Equals(exprType, "datetime"))
		{
			// Values whose typeof is datetime are converted with their own late-bound ToString.
			dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
			expr = dateToString.Call(new object[0], false, false, v);
		}
		else if (string.Equals(exprType, "undefined"))
		{
			expr = "";
		}
		else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
		{
			expr = "";
		}
		else
		{
			defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
			expr = defaultToString.Call(new object[0], false, false, v);
		}
	}
	// On the first echo of a Where call the slot holds null, so the builder is created lazily
	// here.
	if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
	{
		_echocode = new System.Text.StringBuilder();
	}
	// With newLine true the text is followed by the environment line break via AppendLine; Where's
	// own calls pass one argument, so this is reached only from script that passes newLine.
	if (newLine)
	{
		_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
	}
	else
	{
		_echocode.Append(expr);
	}
	// Without this write-back a newly created builder would be lost when Echo returns, and Where
	// would end with no text.
	ParentLocals(v)[3] = _echocode;
}

/// <summary>
/// Looks up code with the frame's client, using new EDVJSData built from args when args is given
/// and the frame's data otherwise, then echoes the result through the echo function in slot 4.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static System.String EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
{
	System.Object[] parentLocals = ParentLocals(v);
	System.String retour = default(System.String);
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
	// echo is called through late binding, not directly, so it runs as a nested function and finds
	// the same Where frame through ParentLocals.
	Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, v);
	// Slots 0, 2 and 4 are read after the echo call and stored back, the read-then-write pattern
	// every nested helper ends with.
	parentLocals = ParentLocals(v);
	edvClient = (Client)parentLocals[0];
	edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	parentLocals[4] = echo;
	return retour;
}

/// <summary>
/// Treats the Value of the variable named by pvarlink as a variable name, adds psubvar unless the
/// name already ends with it, then echoes the code found for the resulting name.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
{
	System.Object[] parentLocals = ParentLocals(v);
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
	Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
	Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
	System.Object varName;
	valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
	varName = valueToString.Call(new object[0], false, false, v);
	// psubvar is coerced with JScript truthiness, so null and the empty string skip the suffix
	// step.
	if ((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))
	{
		endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
		// For linked name .A.B and psubvar .C the name becomes .A.B.C; if the name is already
		// .A.B.C it stays as it is.
		if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{psubvar}, false, false, v), true))
		{
			varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		}
	}
	// The frame slots are republished before echo runs, because echo reads and writes the same
	// frame.
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	parentLocals[4] = echo;
	Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
	parentLocals = ParentLocals(v);
	edvClient = (Client)parentLocals[0];
	edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	parentLocals[4] = echo;
}

/// <summary>
/// Builds a variable name from the linked variable's Value followed by psubvar, with no EndsWith
/// check, and returns the code found for it without echoing.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static System.Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
{
	System.Object[] parentLocals = ParentLocals(v);
	System.Object retour = default(System.Object);
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
	valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
	// C# concatenation with a null string leaves the name unchanged, so .A.B plus null stays .A.B
	// while .A.B plus .C gives .A.B.C.
	retour = EDV.EDVServer.edvServer.edvcode((System.Object)(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true) + (System.String)(psubvar)), edvClient, edvJSData);
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	return retour;
}

/// <summary>
/// Returns the variable looked up by name, through the indexer of edvSender when a sender is passed
/// and through the server with the frame's client and data otherwise.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, Variable edvSender)
{
	System.Object[] parentLocals = ParentLocals(v);
	EDV.EDVInterfaces.IVariable retour = default(EDV.EDVInterfaces.IVariable);
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
	{
		retour = edvSender[varName];
	}
	else
	{
		retour = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
	}
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	return retour;
}

/// <summary>
/// Resolves two levels: the Value of varLinkName, as a string, names a second variable, which is
/// returned; if .X holds .Y, the variable .Y is returned.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
{
	System.Object[] parentLocals = ParentLocals(v);
	EDV.EDVInterfaces.IVariable retour = default(EDV.EDVInterfaces.IVariable);
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
	valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
	retour = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	return retour;
}

/// <summary>
/// Returns only the Value of the looked-up variable, using the client and data from Where's frame.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static System.Object EdVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
{
	System.Object[] parentLocals = ParentLocals(v);
	System.Object retour = default(System.Object);
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	retour = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	return retour;
}

/// <summary>
/// Returns the looked-up variable's serialized value unless its runtime type is an array, in which
/// case DBNull.Value is returned instead.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static System.Object EdVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
{
	System.Object[] parentLocals = ParentLocals(v);
	System.Object retour = default(System.Object);
	System.Object value;
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
	Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
	value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
	// GetType and IsArray are both resolved by late binding, so the check uses the value's actual
	// runtime type rather than a declared one.
	isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
	retour = ((Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) ? System.DBNull.Value : value);
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	return retour;
}

/// <summary>
/// Returns only the Name of the variable, looked up the same two ways as EdVar.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String EdVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, Variable edvSender)
{
	System.Object[] parentLocals = ParentLocals(v);
	System.String retour = default(System.String);
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
	{
		retour = edvSender[varName].Name;
	}
	else
	{
		retour = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
	}
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	return retour;
}

/// <summary>
/// Builds a variable from source with Variable.FromModel; when newName is given the client clones
/// that result under the new name. Only the client slot of the frame is read and written back.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
{
	EDV.EDVInterfaces.IVariable retour = default(EDV.EDVInterfaces.IVariable);
	Client edvClient = (Client)ParentLocals(v)[0];
	if (newName == null)
	{
		retour = Variable.FromModel(source);
	}
	else
	{
		retour = edvClient.Clone(Variable.FromModel(source), newName);
	}
	ParentLocals(v)[0] = edvClient;
	return retour;
}

/// <summary>
/// Returns the code lookup result with the frame's client and either the frame's data or new
/// EDVJSData built from args.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
{
	System.Object[] parentLocals = ParentLocals(v);
	System.Object retour = default(System.Object);
	Client edvClient = (Client)parentLocals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
	retour = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
	parentLocals = ParentLocals(v);
	parentLocals[0] = edvClient;
	parentLocals[2] = edvJSData;
	return retour;
}

/// <summary>
/// Writes EdvDebugPause's own frame slots in their declared order, so evaluated text can read its
/// locals by name, such as line, localValues and toEval.
/// </summary>
private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject, System.String toEval, System.Object exceptionValue, System.Object returnValue, EDV.EDVServer.EDVJSData edvJSData)
{
	System.Object[] locals = OwnLocals(v);
	locals[0] = line;
	locals[1] = localValues;
	locals[2] = thisObject;
	locals[3] = toEval;
	locals[4] = exceptionValue;
	locals[5] = returnValue;
	locals[6] = edvJSData;
}

/// <summary>
/// Loops while EDVDebug.Pause returns text: each text is evaluated in this frame, and its result,
/// or an error message, becomes localValues for the next Pause call; a null return ends the loop.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject)
{
	System.Object exceptionValue = null;
	System.Object returnValue = null;
	System.String toEval;
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
	// The debug id is 0 when the frame's data is null-equal, and the helper's own this object is
	// passed when thisObject is null or DBNull.
	while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null)
	{
		try {
			// The parent data slot and this frame's slots are published before evaluation so the
			// evaluated text sees current values by name.
			ParentLocals(v)[2] = edvJSData;
			StoreDebugLocals(v, line, localValues, thisObject, toEval, exceptionValue, returnValue, edvJSData);
			// Evaluated text may assign locals, so every local is reloaded from the frame
			// afterward; localValues is then replaced by the evaluation result, which the next
			// Pause call receives.
			System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
			edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
			System.Object[] locals = OwnLocals(v);
			line = (int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false));
			localValues = locals[1];
			thisObject = locals[2];
			toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
			exceptionValue = locals[4];
			returnValue = locals[5];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
			localValues = evaluated;
		}
		catch (System.Exception error) {
			// A failed evaluation does not end the loop: its message becomes localValues, for
			// example Error : followed by the exception text, and Pause is asked again.
			exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(error, v);
			localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
		}
	}
	// After the loop the data slot and this frame's slots are written once more, so the frames
	// hold the last values seen in the loop.
	ParentLocals(v)[2] = edvJSData;
	StoreDebugLocals(v, line, localValues, thisObject, toEval, exceptionValue, returnValue, edvJSData);
}
}
}
