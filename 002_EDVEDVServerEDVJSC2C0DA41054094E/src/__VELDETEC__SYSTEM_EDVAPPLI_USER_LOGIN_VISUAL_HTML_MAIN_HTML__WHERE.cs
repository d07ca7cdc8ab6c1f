/*
 * Runs one script step for a variable. It fetches the object that the edv accessor returns for
 * "{WEB}", calls that object's Main.Where with the sender, the script arguments and the client,
 * and echoes the result into a text buffer whose contents become the return value. Where pushes a
 * JScript stack frame with 19 slots. It keeps its C# locals in step with those slots through
 * StoreLocals and LoadLocals around each call that can run script. The static helpers are given to
 * the frame as script functions; each reads the client, the script data and the echo buffer from
 * its parent frame's slots and writes them back afterwards.
 */
using System;
using System.Text;
using System.Data.SqlTypes;
using System.Data;
using System.Collections.Generic;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Script entry point that registers itself on the parent of the Variable it is built for.
/// </summary>
[Serializable]
    public class __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE: JSCVariable
    {
/// <summary>
/// Script text of the single statement that Where carries out: echo the result of Main.Where called
/// on the "{WEB}" entry.
/// </summary>
public static object _edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(edvSender, arguments, edvClient));";
public const double _edvjsc_time = 1.833186701668337e+21;
public static int _edvjsc_line = 35065;
/// <summary>
/// Binds the instance to v.Parent rather than to v, so the script runs in the scope of the parent
/// variable.
/// </summary>
public __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient)
{
IVariable edvVariable;
this.me = (Variable)(edvVariable = v.Parent);
// When the parent compares JScript-equal to DBNull.Value, the constructor stops here: me is
// already assigned, but me.jscObject is left unchanged.
if (Equality.JScriptEquals(edvVariable, System.DBNull.Value)) return;
this.me.jscObject = this;
}
/// <summary>
/// Executes the script step and returns the echoed text, or DBNull.Value when no echo buffer exists
/// at the end; the pushed frame is popped in the finally block whether or not a call throws.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
VsaEngine engine = ((INeedEngine)this).GetEngine();
object returnValue = null;
// Slot layout of the frame: 0 client, 1 sender, 2 script data, 3 echo buffer, 4 to 15 the twelve
// helper functions, 16 session, 17 arguments, 18 return value; StoreLocals, LoadLocals and every
// helper index these slots by number, so this order must not change.
StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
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
new JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
try
{
StringBuilder _echocode;
// Each FunctionDeclaration wraps the static method named in its third argument as a
// ScriptFunction, listing its parameter names and the outer slots it uses; the JScript text states
// the behaviour in script form.
ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "echo", new String[]{"expr", "newLine"}, new JSLocalField[]{
new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, engine);
ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new String[]{"pvar", "args"}, new JSLocalField[]{
new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{
new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{
new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "edvar", new String[]{"varName", "edvSender"}, new JSLocalField[]{
new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String[]{"varLinkName"}, new JSLocalField[]{
new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String[]{"varName"}, new JSLocalField[]{
new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[]{"varName"}, new JSLocalField[]{
new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new String[]{"varName", "edvSender"}, new JSLocalField[]{
new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new String[]{"source", "newName"}, new JSLocalField[]{
new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new String[]{"pvar", "args"}, new JSLocalField[]{
new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
// The debug helper lists seven slots of its own, which StoreDebugLocals and the reload after eval
// address by index.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:473", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
// The array order must match slots 4 to 15, because StoreLocals copies it into the frame starting
// at index 4.
ScriptFunction[] functions = new ScriptFunction[]{
echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
// The member names are resolved late: "Main" on the web object, then "Where" on the value of Main.
LateBinding main = new LateBinding("Main");
LateBinding where = new LateBinding("Where");
// The buffer starts empty; echo creates it on the first write and stores it in slot 3.
_echocode = null;
// The session is the client's jsObject, or null when the client compares equal to DBNull.Value;
// the arguments come from the script data in the same way.
object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, returnValue);
// The default this object of the current frame is used as the receiver when echo is called below.
object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
object[] echoArgs = new object[1];
// The slots are refreshed again just before the edv call, so script code that runs inside it sees
// the current values.
StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, returnValue);
// Calls the inherited edv value with the single argument "{WEB}" to obtain the web object.
object web = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), JSCVariable.edv, new object[]{"{WEB}"}, false, true, engine);
// Reloads the locals because the call may have changed frame slots.
LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref returnValue);
main.obj = Microsoft.JScript.Convert.ToObject(web, engine);
where.obj = Microsoft.JScript.Convert.ToObject(main.GetNonMissingValue(), engine);
// The argument order sender, arguments, client is what Main.Where receives.
object result = where.Call(new object[]{edvSender, arguments, edvClient}, false, false, engine);
LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref returnValue);
echoArgs[0] = result;
// The result is routed through the echo script function rather than appended here, so it goes into
// slot 3 like any other echo.
LateBinding.CallValue(thisObject, echo, echoArgs, false, false, engine);
// This reload is what brings the buffer back: if echo created a buffer, for example one holding
// "abc", slot 3 now has it, _echocode picks it up, and the method returns "abc"; without the
// reload _echocode would stay null and the result would be DBNull.Value.
LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref returnValue);
if (!Equality.JScriptEquals(_echocode, System.DBNull.Value))
{
StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, returnValue);
string text = _echocode.ToString();
LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref returnValue);
returnValue = text;
}
else
{
// No echo buffer exists, so the method returns DBNull.Value instead of an empty string.
returnValue = System.DBNull.Value;
}
// The final return value is written into slot 18 as well.
StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, returnValue);
}
finally
{
// Pops the frame pushed at the start so the engine's script-object stack stays balanced even after
// an exception.
engine.PopScriptObject();
}
return returnValue;
}
/// <summary>
/// Copies the C# locals into the top frame's slots; the helper functions are written back each
/// time, but LoadLocals never reads them.
/// </summary>
private static void StoreLocals(VsaEngine engine, Client edvClient, Variable edvSender, EDVJSData edvJSData, StringBuilder echoCode, ScriptFunction[] functions, object session, object arguments, object returnValue)
{
object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = echoCode;
functions.CopyTo(locals, 4);
locals[16] = session;
locals[17] = arguments;
locals[18] = returnValue;
}
/// <summary>
/// Reads slots 0 to 3 and 16 to 18 back into the caller's variables; slots 4 to 15 (the functions)
/// are not reloaded.
/// </summary>
private static void LoadLocals(VsaEngine engine, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue)
{
object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
edvClient = (Client)locals[0];
edvSender = (Variable)locals[1];
edvJSData = (EDVJSData)locals[2];
echoCode = (StringBuilder)locals[3];
session = locals[16];
arguments = locals[17];
returnValue = locals[18];
}
/// <summary>
/// Returns the slots of the frame beneath the current top; the helpers expect it to have Where's
/// layout.
/// </summary>
private static object[] ParentLocals(VsaEngine engine)
{
return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
}
/// <summary>
/// Calls a member by name through late binding, so the call works on any JScript or .NET object
/// that exposes that member.
/// </summary>
private static object CallMember(object target, string name, VsaEngine engine, params object[] args)
{
LateBinding binding = new LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return binding.Call(args, false, false, engine);
}
/// <summary>
/// Converts expr to text by its JScript type and appends it to the buffer held in slot 3 of the
/// parent frame, creating the buffer on first use.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static void echo(object This, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
{
StringBuilder _echocode = (StringBuilder)ParentLocals(engine)[3];
switch (Typeof.JScriptTypeof(expr))
{
case "string":
break;
case "boolean":
// A boolean becomes the literal text "true" or "false", for example true gives "true".
expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
break;
case "datetime":
// Date values are turned into text with their own ToString.
expr = CallMember(expr, "ToString", engine);
break;
// Undefined produces an empty string rather than the text "undefined".
case "undefined":
expr = "";
break;
default:
object exprText;
// In the default case a value equal to DBNull.Value also produces an empty string; any other value
// is converted with ToString.
if (Equality.JScriptEquals(expr, System.DBNull.Value))
{
exprText = "";
}
else
{
exprText = CallMember(expr, "ToString", engine);
}
expr = exprText;
break;
}
if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
{
_echocode = new StringBuilder();
}
// With newLine the text is converted with JScript string rules and a line break is added;
// otherwise expr is appended as it is.
if (newLine)
{
_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
}
else
{
_echocode.Append(expr);
}
// The buffer is written back to slot 3 so that it persists for later echo calls and for Where's
// reload.
ParentLocals(engine)[3] = _echocode;
}
/// <summary>
/// Runs edvServer.edvcode on pvar and echoes the result; the return value is always null.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string edvechocode(object This, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
// Slot 4 holds the echo function that is used for output.
ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
// The client, script data and echo function are written back before echo runs, so echo works on
// the same frame state.
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
locals[4] = echo;
// When args is null the current script data is reused; otherwise args is wrapped in a new
// EDVJSData.
LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
// The values are reloaded after echo and stored again, leaving the parent slots as echo left them.
locals = ParentLocals(engine);
edvClient = (Client)locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
locals[4] = echo;
return null;
}
/// <summary>
/// Looks up pvarlink, uses its value as a variable name, optionally adds psubvar, then echoes the
/// code result for that name.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static void edvechocodelinked(object This, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
// The linked variable's Value is converted with ToString to give the target name.
object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
// psubvar counts only when it is truthy; null or an empty string skips the suffix.
if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
{
// The suffix is added only if the name does not already end with it: "Order" with ".Total" gives
// "Order.Total", while "Order.Total" stays unchanged.
if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true))
{
varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}
}
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
locals[4] = echo;
// The name is evaluated with the current script data, not with new arguments.
LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
locals = ParentLocals(engine);
edvClient = (Client)locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
locals[4] = echo;
}
/// <summary>
/// Like edvechocodelinked but returns the code result instead of echoing it, and adds psubvar
/// without checking for it.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvcodelinked(object This, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
// string.Concat treats a null psubvar as empty, so "Order" with null gives "Order"; a suffix that
// is already present is appended again.
object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
return result;
}
/// <summary>
/// Resolves varName through the sender's indexer when a sender is given, otherwise through
/// edvServer with the frame's client and script data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static IVariable edvar(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
IVariable result;
if (!Equality.JScriptEquals(edvSender, null))
{
result = edvSender[varName];
}
else
{
result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
return result;
}
/// <summary>
/// Resolves a variable whose name is stored as the value of another variable: the value of
/// varLinkName, converted with ToString, is looked up in turn.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static IVariable edvarlinked(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
return result;
}
/// <summary>
/// Returns the Value of the named variable, looked up with the frame's client and script data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvarvalue(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
return result;
}
/// <summary>
/// Returns the named variable's ValueSerialized, or DBNull.Value when that value's runtime type is
/// an array.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvarvalueserialized(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
// IsArray is read through late binding on the result of GetType.
LateBinding isArray = new LateBinding("IsArray");
isArray.obj = Microsoft.JScript.Convert.ToObject(CallMember(value, "GetType", engine), engine);
object result;
if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
{
result = System.DBNull.Value;
}
else
{
result = value;
}
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
return result;
}
/// <summary>
/// Returns the Name of the resolved variable, using the sender's indexer when a sender is given, as
/// in edvar.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string edvarname(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
string name;
if (!Equality.JScriptEquals(edvSender, null))
{
name = edvSender[varName].Name;
}
else
{
name = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
return name;
}
/// <summary>
/// Builds a variable from a model; with a new name, the built variable is passed through the
/// client's Clone under that name.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static IVariable edvnew(object This, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
{
Client edvClient = (Client)ParentLocals(engine)[0];
IVariable result;
// A null newName returns the built variable directly, without involving the client.
if (newName == null)
{
result = EDV.EDVServer.Variable.FromModel(source);
}
else
{
result = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
}
ParentLocals(engine)[0] = edvClient;
return result;
}
/// <summary>
/// Runs edvServer.edvcode on pvar and returns its result; a null args keeps the current script
/// data, otherwise args is wrapped in a new EDVJSData.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvcode(object This, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
{
object[] locals = ParentLocals(engine);
Client edvClient = (Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
locals = ParentLocals(engine);
locals[0] = edvClient;
locals[2] = edvJSData;
return result;
}
/// <summary>
/// Debugger loop: each string returned by EDVDebug.Pause is evaluated in the engine, and the result
/// (or an error text) is passed back to the next Pause call as localValues; the loop ends when
/// Pause returns null.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(object This, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
{
object msg = null;
object returnValue = null;
string toEval;
// Slot 2 of the parent frame supplies the script data whose edvDebugId identifies the debug
// session.
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
// A missing script data gives debug id 0; a thisObject that is null or DBNull.Value is replaced
// with This.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : This)) != null)
{
try
{
// The parent slot and this frame's own slots are written before eval, so the evaluated text can
// read and change line, localValues and the script data.
ParentLocals(engine)[2] = edvJSData;
StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
// Evaluates the text in the current engine scope; exceptions are caught below.
object evaluated = Eval.JScriptEvaluate(toEval, engine);
edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
// The own slots are reloaded because the evaluated code may have assigned to them; indices follow
// the seven-slot declaration of edvDebugPause.
object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
localValues = ownLocals[1];
thisObject = ownLocals[2];
toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
msg = ownLocals[4];
returnValue = ownLocals[5];
edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
// The evaluation result replaces whatever was reloaded into localValues, and that result is what
// the next Pause call receives.
localValues = evaluated;
}
catch (Exception value)
{
// The exception is turned into a JScript value, and localValues becomes "Error : " followed by its
// text, so Pause is told about the failure instead of the loop ending.
msg = Try.JScriptExceptionValue(value, engine);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
}
}
// After the loop the final values are written back to the parent slot and to this frame's slots.
ParentLocals(engine)[2] = edvJSData;
StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
}
/// <summary>
/// Writes the debug helper's seven values into the current top frame in declaration order: line,
/// localValues, thisObject, toEval, msg, return value, script data.
/// </summary>
private static void StoreDebugLocals(VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDVJSData edvJSData)
{
object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
ownLocals[0] = line;
ownLocals[1] = localValues;
ownLocals[2] = thisObject;
ownLocals[3] = toEval;
ownLocals[4] = msg;
ownLocals[5] = returnValue;
ownLocals[6] = edvJSData;
}
}
}
