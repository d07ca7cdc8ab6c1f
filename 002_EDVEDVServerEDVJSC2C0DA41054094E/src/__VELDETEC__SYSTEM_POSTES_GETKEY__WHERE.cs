/*
 * Builds a key string of the form client.chai.poste and returns it as the result of Where,
 * carrying out the JScript held in _edvjsc_source through the Microsoft.JScript runtime. Where
 * pushes a stack frame whose numbered slots hold its locals, then calls script helper functions
 * such as edvar and echo. Each helper is a static method below that finds that frame one level
 * above the engine's scope-stack top and reads or writes it by slot index. Because of that
 * sharing, Where copies its C# locals into the frame before every helper call and reads the
 * changeable ones back afterwards. Text written through echo collects in a StringBuilder kept in
 * slot 3; that text becomes the return value, and the frame is popped in a finally block.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
 /// <summary>
 /// Script-backed variable whose Where override produces the key text; the constructor links the
 /// instance to the parent of the variable it is built for.
 /// </summary>
 [Serializable] public class __VELDETEC__SYSTEM_POSTES_GETKEY__WHERE : JSCVariable
{
/// <summary>
/// JScript text that Where carries out step for step in C#: normalise arguments, read the three
/// ids, fall back to system variables for any that are empty, then echo them joined with dots.
/// </summary>
public static object _edvjsc_source = "if(typeof arguments !== \"object\") arguments = {idPoste : arguments};\r\nvar IdClient = arguments && arguments.idClient ? arguments.idClient : \"\";\r\nvar IdChai = arguments && arguments.idChai ? arguments.idChai : \"\";\r\nvar IdPoste = arguments && arguments.idPoste ? arguments.idPoste : \"\";\r\nif(!IdPoste) IdPoste = edvar(\".{VELDETEC}.SYSTEM.POSTE\").Value;\r\nif(!IdChai) IdChai = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value;\r\nif(!IdClient) IdClient = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value;\r\necho(IdClient + \".\" + IdChai + \".\" + IdPoste);";
public const double _edvjsc_time = 1.8331867016685583e+21;
public static int _edvjsc_line = 8768;
private void baz()
{
}
/// <summary>
/// Sets me to the parent of the given variable. When that parent compares equal to DBNull.Value
/// under JScript loose equality, it returns before registering, although me has already been
/// assigned. Otherwise it stores this instance as the parent's jscObject.
/// </summary>
public __VELDETEC__SYSTEM_POSTES_GETKEY__WHERE(Variable variable, EDV.EDVServer.Client edvClient)
{
baz();
IVariable parent;
me = (Variable)(parent = variable.Parent);
if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
me.jscObject = (JSCVariable)this;
}
/// <summary>
/// Runs the key-building script for one call. edvClient and edvJSData give the client context, call
/// arguments and debug id used by every helper below. It returns the echoed text, or DBNull.Value
/// when nothing was echoed.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)] public override object Where(EDV.EDVServer.Client edvClient, Variable edvSender, EDVJSData edvJSData)
{
// Starts as null; slot 21 of the frame mirrors it, and at the end it holds the echoed text or
// DBNull.Value.
object RES = null;
VsaEngine engine = ((INeedEngine)this).GetEngine();
// The index given to each JSLocalField fixes its slot in the frame's localVars array. The nested
// static methods read slot 0 as the client, 2 as the call data, 3 as the echo buffer and 4 as the
// echo function, so these indices must stay in step with saveLocals, loadLocals and every helper.
StackFrame.PushStackFrameForMethod(this, 
new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0)
, new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)
, new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
, new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)
, new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
, new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)
, new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)
, new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)
, new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)
, new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)
, new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)
, new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12)
, new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13)
, new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14)
, new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15)
, new JSLocalField("session", typeof(object).TypeHandle, 16)
, new JSLocalField("arguments", typeof(object).TypeHandle, 17)
, new JSLocalField("IdClient", typeof(object).TypeHandle, 18)
, new JSLocalField("IdChai", typeof(object).TypeHandle, 19)
, new JSLocalField("IdPoste", typeof(object).TypeHandle, 20)
, new JSLocalField("return value", typeof(object).TypeHandle, 21)
}, engine);
// Whatever happens in the body, the frame pushed above is removed in the finally block, so the
// engine's scope stack is left as it was found.
try
{
// Each declaration builds a script function object bound by name to the static method of the same
// name in this class; the string argument is that function's JScript text. Here the listed locals
// include _echocode, which the static echo reaches through the caller's slot 3 rather than its
// own.
ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "echo", "echo", new string[] { "expr", "newLine" }, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0)
, new JSLocalField("newLine", typeof(bool).TypeHandle, 1)
, new JSLocalField("return value", typeof(object).TypeHandle, 2)
, new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
// Declares edvechocode, which runs another variable's code and sends the result through echo, so
// its field list names echo, edvClient and edvJSData.
ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] { "pvar", "args" }, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0)
, new JSLocalField("args", typeof(object).TypeHandle, 1)
, new JSLocalField("return value", typeof(string).TypeHandle, 2)
, new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
// Declares edvechocodelinked, which resolves a variable name stored in another variable before
// running and echoing that code.
ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0)
, new JSLocalField("psubvar", typeof(string).TypeHandle, 1)
, new JSLocalField("varName", typeof(object).TypeHandle, 2)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
, new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
// Declares edvcodelinked, the returning counterpart of edvechocodelinked that does not echo.
ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0)
, new JSLocalField("psubvar", typeof(string).TypeHandle, 1)
, new JSLocalField("return value", typeof(object).TypeHandle, 2)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
// Declares edvar, which looks a variable up either under a given sender or through the server with
// the current client and call data.
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0)
, new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
, new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
// Declares edvarlinked, a two-step lookup in which one variable's value names the variable to
// return.
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0)
, new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
// Declares edvarvalue and edvarvalueserialized, which return a variable's Value or its serialized
// value.
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0)
, new JSLocalField("return value", typeof(object).TypeHandle, 1)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0)
, new JSLocalField("value", typeof(object).TypeHandle, 1)
, new JSLocalField("return value", typeof(object).TypeHandle, 2)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
// Declares edvarname, which returns a variable's Name and resolves it the same way as edvar.
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0)
, new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
, new JSLocalField("return value", typeof(string).TypeHandle, 2)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
// Declares edvnew, which builds a variable from a model and, when a name is given, clones it under
// that name for the client.
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0)
, new JSLocalField("newName", typeof(string).TypeHandle, 1)
, new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
// Declares edvcode, which runs a variable's code with either the current call data or data built
// from new arguments.
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0)
, new JSLocalField("args", typeof(object).TypeHandle, 1)
, new JSLocalField("return value", typeof(object).TypeHandle, 2)
, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
// Only this declaration passes true for the first flag, which asks the runtime to keep stack
// locals; it matches the HasStackFrame attribute on the static edvDebugPause, whose eval needs a
// frame of its own.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETKEY__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0)
, new JSLocalField("localValues", typeof(object).TypeHandle, 1)
, new JSLocalField("thisObject", typeof(object).TypeHandle, 2)
, new JSLocalField("toEval", typeof(string).TypeHandle, 3)
, new JSLocalField("msg:122", typeof(object).TypeHandle, 4)
, new JSLocalField("return value", typeof(object).TypeHandle, 5)
, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
// Late-bound member reads by name. Each id has one binding for the truth test and one for the
// read, because the script reads the property twice. The three Value bindings read the Value
// member of the variables returned by edvar.
LateBinding clientTest = new LateBinding("idClient");
LateBinding clientRead = new LateBinding("idClient");
LateBinding chaiTest = new LateBinding("idChai");
LateBinding chaiRead = new LateBinding("idChai");
LateBinding posteTest = new LateBinding("idPoste");
LateBinding posteRead = new LateBinding("idPoste");
LateBinding posteValue = new LateBinding("Value");
LateBinding chaiValue = new LateBinding("Value");
LateBinding clientValue = new LateBinding("Value");
// Stays null until echo creates the buffer in frame slot 3 and loadLocals copies it back here.
System.Text.StringBuilder echocode = null;
// session holds the client's jsObject, or null when there is no client; it is only passed through
// the frame in slot 16.
object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
// Any argument whose JScript typeof is not "object" is wrapped in a new object as its idPoste. For
// example, a plain string "P7" becomes an object whose idPoste is "P7", so idChai and idClient
// then come from system variables.
if (!string.Equals(Typeof.JScriptTypeof(arguments), "object"))
{
JSObject wrapper = engine.GetOriginalObjectConstructor().ConstructObject();
wrapper.SetMemberValue2("idPoste", arguments);
arguments = wrapper;
}
// Each id defaults to the empty string. It only takes the argument's property when both arguments
// and that property are truthy under JScript rules, so a property of 0, false or "" still counts
// as empty and later triggers the fallback.
object idClient = "";
if (Convert.ToBoolean(arguments, true))
{
clientTest.obj = Convert.ToObject(arguments, engine);
if (Convert.ToBoolean(clientTest.GetNonMissingValue(), true))
{
clientRead.obj = Convert.ToObject(arguments, engine);
idClient = clientRead.GetNonMissingValue();
}
}
object idChai = "";
if (Convert.ToBoolean(arguments, true))
{
chaiTest.obj = Convert.ToObject(arguments, engine);
if (Convert.ToBoolean(chaiTest.GetNonMissingValue(), true))
{
chaiRead.obj = Convert.ToObject(arguments, engine);
idChai = chaiRead.GetNonMissingValue();
}
}
object idPoste = "";
if (Convert.ToBoolean(arguments, true))
{
posteTest.obj = Convert.ToObject(arguments, engine);
if (Convert.ToBoolean(posteTest.GetNonMissingValue(), true))
{
posteRead.obj = Convert.ToObject(arguments, engine);
idPoste = posteRead.GetNonMissingValue();
}
}
// Copies every C# local into its frame slot so the static helpers, which only see the frame, get
// current values. It must run before each call into a helper.
Action saveLocals = delegate
{
object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = echocode;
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
locals[18] = idClient;
locals[19] = idChai;
locals[20] = idPoste;
locals[21] = RES;
};
// Reads back the locals a helper may have changed, notably the echo buffer in slot 3. The function
// objects in slots 4 to 15 are not reloaded.
Action loadLocals = delegate
{
object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)locals[0];
edvSender = (EDV.EDVServer.Variable)locals[1];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
echocode = (System.Text.StringBuilder)locals[3];
session = locals[16];
arguments = locals[17];
idClient = locals[18];
idChai = locals[19];
idPoste = locals[20];
RES = locals[21];
};
// Calls the edvar script function with only a name. The missing sender makes edvar look the
// variable up through the server, and then the given binding reads that variable's Value. The
// locals are saved before the call and reloaded after it, because edvar writes slots 0 and 2.
Func<string, LateBinding, object> systemValue = (name, valueBinding) =>
{
saveLocals();
object variable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{name}, false, false, engine);
loadLocals();
valueBinding.obj = Convert.ToObject(variable, engine);
return valueBinding.GetNonMissingValue();
};
// The fallbacks run in the order poste, chai, client, and each runs only when its id is still
// falsy. For example, arguments with only idPoste "P1" keep "P1" and look up the chai and client
// system variables.
if (!Convert.ToBoolean(idPoste, true))
{
idPoste = systemValue(".{VELDETEC}.SYSTEM.POSTE", posteValue);
}
if (!Convert.ToBoolean(idChai, true))
{
idChai = systemValue(".{VELDETEC}.SYSTEM.POSTE.CHAI", chaiValue);
}
if (!Convert.ToBoolean(idClient, true))
{
idClient = systemValue(".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", clientValue);
}
saveLocals();
// Echoes the three ids joined with dots, for example "C1.CH2.P3". No newLine argument is passed,
// so echo appends without a line break.
LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{string.Concat(Convert.ToString(idClient, true), ".", Convert.ToString(idChai, true), ".", Convert.ToString(idPoste, true))}, false, false, engine);
loadLocals();
// After loadLocals, echocode holds whatever buffer echo left in slot 3. When there is none, the
// result is DBNull.Value, which the JScript runtime treats as null.
if (!Equality.JScriptEquals(echocode, System.DBNull.Value))
{
saveLocals();
string text = echocode.ToString();
loadLocals();
RES = text;
}
else
{
RES = System.DBNull.Value;
}
// Writes the final RES into slot 21 before the finally block pops the frame.
saveLocals();
}
finally {engine.PopScriptObject();}
return RES;
}
/// <summary>
/// Static body of the script echo function; the script-visible parameters come after the this
/// object and the engine. It reads the buffer from slot 3 of the caller's frame, converts expr to
/// text, appends it, and stores the buffer back in the same slot so Where and later echo calls see
/// it.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static void echo(object @this, VsaEngine __hidden__engine, object expr, bool newLine) {
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)__last__var__scope).localVars[3];
__last__var__scope.GetParent();
LateBinding dateToString = new LateBinding("ToString");
LateBinding defaultToString = new LateBinding("ToString");
string type = Typeof.JScriptTypeof(expr);
// Conversion by JScript typeof: strings pass through, booleans become "true" or "false", and
// datetimes and other values use their ToString. Undefined values, and values loosely equal to
// DBNull.Value, become the empty string. For example, true gives "true" and 42 gives "42".
if (!string.Equals(type, "string"))
{
if (string.Equals(type, "boolean"))
{
expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
}
else if (string.Equals(type, "datetime"))
{
dateToString.obj = Convert.ToObject(expr, __hidden__engine);
expr = dateToString.Call(new object[]{}, false, false, __hidden__engine);
}
else if (string.Equals(type, "undefined"))
{
expr = "";
}
else if (Equality.JScriptEquals(expr, System.DBNull.Value))
{
expr = "";
}
else
{
defaultToString.obj = Convert.ToObject(expr, __hidden__engine);
expr = defaultToString.Call(new object[]{}, false, false, __hidden__engine);
}
}
// The buffer is created on the first echo in a call. It is then written back to slot 3 at the end,
// or the next echo would start a new one.
if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
{
_echocode = new System.Text.StringBuilder();
}
// With newLine set, the text is converted to a string and ended with a line break; otherwise expr
// is appended as it stands.
if (newLine)
{
_echocode.AppendLine(Convert.ToString(expr, true));
}
else
{
    _echocode.Append(expr);
}
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
((StackFrame)__last__var__scope0).localVars[3] = _echocode;
__last__var__scope0.GetParent();
}
/// <summary>
/// Runs the code of the variable pvar through edvServer.edvcode and echoes the result into the
/// shared buffer. When args is given, it runs with new EDVJSData built from args; otherwise it uses
/// the caller's call data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static string edvechocode(object @this, VsaEngine __hidden__engine, object pvar, object args)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
string RES = null;
Microsoft.JScript.ScriptFunction echo;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(locals[4], __hidden__engine);
__last__var__scope.GetParent();
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
// Before calling echo, it writes the client, call data and echo function back to the caller's
// frame, because echo reads and updates that same frame.
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
locals0[4] = echo;
__last__var__scope0.GetParent();
LateBinding.CallValue(((IActivationObject)__hidden__engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, __hidden__engine);
// After echo returns, it reloads those slots and writes them back again, so the frame and this
// method agree when control returns to the script.
ScriptObject __last__var__scope1 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals1 = ((StackFrame)__last__var__scope1).localVars;
edvClient = (EDV.EDVServer.Client)locals1[0];
edvJSData = (EDV.EDVServer.EDVJSData)locals1[2];
echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(locals1[4], __hidden__engine);
__last__var__scope1.GetParent();
ScriptObject __last__var__scope2 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals2 = ((StackFrame)__last__var__scope2).localVars;
locals2[0] = edvClient;
locals2[2] = edvJSData;
locals2[4] = echo;
__last__var__scope2.GetParent();
return RES;
}
/// <summary>
/// Reads the variable pvarlink, takes its Value as text and treats that text as a variable name. It
/// then runs that variable's code and echoes the result.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static void edvechocodelinked(object @this, VsaEngine __hidden__engine, string pvarlink, string psubvar)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
object varName;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(locals[4], __hidden__engine);
__last__var__scope.GetParent();
LateBinding toStringBinding = new LateBinding("ToString");
LateBinding endsWithBinding = new LateBinding("EndsWith");
toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, __hidden__engine);
varName = toStringBinding.Call(new object[]{}, false, false, __hidden__engine);
// Adds psubvar only when it is truthy and the name does not already end with it. For example, a
// value of "A.B" with psubvar ".C" gives "A.B.C", while "A.B.C" stays unchanged.
if ((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
{
endsWithBinding.obj = Convert.ToObject(varName, __hidden__engine);
if (!Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, __hidden__engine), true)) varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
}
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
locals0[4] = echo;
__last__var__scope0.GetParent();
LateBinding.CallValue(((IActivationObject)__hidden__engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, __hidden__engine);
ScriptObject __last__var__scope1 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals1 = ((StackFrame)__last__var__scope1).localVars;
edvClient = (EDV.EDVServer.Client)locals1[0];
edvJSData = (EDV.EDVServer.EDVJSData)locals1[2];
echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(locals1[4], __hidden__engine);
__last__var__scope1.GetParent();
ScriptObject __last__var__scope2 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals2 = ((StackFrame)__last__var__scope2).localVars;
locals2[0] = edvClient;
locals2[2] = edvJSData;
locals2[4] = echo;
__last__var__scope2.GetParent();
}
/// <summary>
/// Like edvechocodelinked but returns the code result instead of echoing it. It always appends
/// psubvar without the ending check, so "A.B" with ".C" gives "A.B.C" and "A.B.C" would give
/// "A.B.C.C".
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static object edvcodelinked(object @this, VsaEngine __hidden__engine, string pvarlink, string psubvar)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
object RES;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
__last__var__scope.GetParent();
LateBinding toStringBinding = new LateBinding("ToString");
toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, __hidden__engine);
// string.Concat treats a null psubvar as empty, so omitting it runs the linked name's code
// unchanged.
RES = EDV.EDVServer.edvServer.edvcode(string.Concat(Convert.ToString(toStringBinding.Call(new object[]{}, false, false, __hidden__engine), true), psubvar), edvClient, edvJSData);
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
__last__var__scope0.GetParent();
return RES;
}
/// <summary>
/// Returns a variable by name. With a sender that is not loosely equal to null, it indexes that
/// sender by varName; otherwise it asks edvServer.edvar with the client and call data from the
/// caller's frame.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable edvar(object @this, VsaEngine __hidden__engine, string varName, EDV.EDVServer.Variable edvSender)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
EDV.EDVInterfaces.IVariable RES;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
__last__var__scope.GetParent();
if (!Equality.JScriptEquals(edvSender, null))
{
RES = edvSender[varName];
}
else
{
    RES = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
__last__var__scope0.GetParent();
return RES;
}
/// <summary>
/// Two-step lookup: the Value of varLinkName, as text, is used as the name of the variable that is
/// returned. For example, if LINK holds "X.Y", the result is the variable X.Y.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, VsaEngine __hidden__engine, string varLinkName)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
EDV.EDVInterfaces.IVariable RES;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
__last__var__scope.GetParent();
LateBinding toStringBinding = new LateBinding("ToString");
toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, __hidden__engine);
RES = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[]{}, false, false, __hidden__engine), true), edvClient, edvJSData);
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
__last__var__scope0.GetParent();
return RES;
}
/// <summary>
/// Returns the Value of the named variable, resolved with the client and call data read from the
/// caller's frame.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static object edvarvalue(object @this, VsaEngine __hidden__engine, string varName)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
object RES;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
__last__var__scope.GetParent();
RES = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
__last__var__scope0.GetParent();
return RES;
}
/// <summary>
/// Returns the named variable's ValueSerialized. When its runtime type is an array, it returns
/// DBNull.Value (JScript null) instead.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static object edvarvalueserialized(object @this, VsaEngine __hidden__engine, string varName)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
object value, RES;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
__last__var__scope.GetParent();
LateBinding getTypeBinding = new LateBinding("GetType");
LateBinding isArrayBinding = new LateBinding("IsArray");
value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getTypeBinding.obj = Convert.ToObject(value, __hidden__engine);
isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, __hidden__engine), __hidden__engine);
if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
RES = System.DBNull.Value; else
    RES = value;
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
__last__var__scope0.GetParent();
return RES;
}
/// <summary>
/// Returns the Name of a variable, found the same way edvar finds it: through the sender when one
/// is given, otherwise through the server.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static string edvarname(object @this, VsaEngine __hidden__engine, string varName, EDV.EDVServer.Variable edvSender)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
string RES;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
__last__var__scope.GetParent();
if (!Equality.JScriptEquals(edvSender, null))
{
RES = edvSender[varName].Name;
}
else
{
    RES = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
__last__var__scope0.GetParent();
return RES;
}
/// <summary>
/// With no newName, it returns Variable.FromModel(source) as built. With a name, the client clones
/// that model under newName and the clone is returned.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable edvnew(object @this, VsaEngine __hidden__engine, object source, string newName)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable RES;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)__last__var__scope).localVars[0];
__last__var__scope.GetParent();
if (newName == null)
{
RES = EDV.EDVServer.Variable.FromModel(source);
}
else
{
    RES = edvClient.Clone(Variable.FromModel(source), newName);
}
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
((StackFrame)__last__var__scope0).localVars[0] = edvClient;
__last__var__scope0.GetParent();
return RES;
}
/// <summary>
/// Runs the code of pvar through edvServer.edvcode and returns its result. When args is given, it
/// uses new EDVJSData built from args; otherwise it uses the caller's call data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static object edvcode(object @this, VsaEngine __hidden__engine, object pvar, object args)
{
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)__last__var__scope).localVars;
object RES;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
__last__var__scope.GetParent();
RES = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
object[] locals0 = ((StackFrame)__last__var__scope0).localVars;
locals0[0] = edvClient;
locals0[2] = edvJSData;
__last__var__scope0.GetParent();
return RES;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)] public static void edvDebugPause(object @this, VsaEngine __hidden__engine, int line, object localValues, object thisObject)
{
object msg = null, RES = null;
ScriptObject __last__var__scope = __hidden__engine.ScriptObjectStackTop().GetParent();
string toEval;
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)__last__var__scope).localVars[2];
__last__var__scope.GetParent();
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
{
try {
// Before each eval, the call data is written to the caller's slot 2 and every local is written to
// this method's own frame slots 0 to 6, so the evaluated text can read them by name.
ScriptObject __last__var__scope0 = __hidden__engine.ScriptObjectStackTop().GetParent();
((StackFrame)__last__var__scope0).localVars[2] = edvJSData;
__last__var__scope0.GetParent();
object[] locals = ((StackFrame)__hidden__engine.ScriptObjectStackTop()).localVars;
locals[0] = line;
locals[1] = localValues;
locals[2] = thisObject;
locals[3] = toEval;
locals[4] = msg;
locals[5] = RES;
locals[6] = edvJSData;
// Evaluates in this method's own stack frame. Afterwards every local is reloaded from the slots,
// because the evaluated text may have assigned any of them, and the eval result becomes
// localValues for the next Pause.
object evaluated = Eval.JScriptEvaluate(toEval, __hidden__engine);
ScriptObject __last__var__scope1 = __hidden__engine.ScriptObjectStackTop().GetParent();
edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)__last__var__scope1).localVars[2];
__last__var__scope1.GetParent();
object[] locals0 = ((StackFrame)__hidden__engine.ScriptObjectStackTop()).localVars;
line = (int)Convert.Coerce2(locals0[0], System.TypeCode.Int32, false);
localValues = locals0[1];
thisObject = locals0[2];
toEval = Convert.ToString(locals0[3], true);
msg = locals0[4];
RES = locals0[5];
edvJSData = (EDV.EDVServer.EDVJSData)locals0[6];
localValues = evaluated;
}
   catch (System.Exception e) {
        msg = Try.JScriptExceptionValue(e, __hidden__engine);
        localValues = string.Concat("Error : ", Convert.ToString(msg, true));
	}
}
// Once Pause returns null, the final call data and locals are written back to both frames,
// matching what they held after the last evaluation.
ScriptObject __last__var__scope2 = __hidden__engine.ScriptObjectStackTop().GetParent();
((StackFrame)__last__var__scope2).localVars[2] = edvJSData;
__last__var__scope2.GetParent();
object[] locals1 = ((StackFrame)__hidden__engine.ScriptObjectStackTop()).localVars;
locals1[0] = line;
locals1[1] = localValues;
locals1[2] = thisObject;
locals1[3] = toEval;
locals1[4] = msg;
locals1[5] = RES;
locals1[6] = edvJSData;
}
}
}
