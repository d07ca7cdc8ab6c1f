/*
 * Runs a server-side script handler. When a STOP variable is changing, it removes every row tagged
 * 'Relations' from a Tasks table reached through the edv object. ValueFromScript pushes a JScript
 * stack frame of 17 numbered slots and creates nine script functions bound to the static Edv*
 * methods. Around each late-bound call it copies its C# locals into that frame with SaveLocals and
 * reads them back with LoadLocals, so the script helpers and the debugger see and can change the
 * same values. Each Edv* helper reads edvClient and edvJSData from the parent frame (slots 0 and
 * 2), does its lookup through edvServer, and writes those slots back before returning. The frame
 * is popped in a finally block, so it is removed even when a call throws.
 */
using System;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using System.Data;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Script handler bound to one server Variable; ValueFromScript is the entry point that runs the
/// handler's logic.
/// </summary>
[Serializable] public class __VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING: JSCVariable {
/// <summary>
/// JScript text of the handler. ValueFromScript carries out the same steps: test Changing, take
/// Rows, select the 'Relations' rows and remove each one.
/// </summary>
public static object _edvjsc_source="if(edvar(\u0022.{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.STOP\u0022).Changing)\u000d\u000a{\u000d\u000a\u0009var rows \u003d edv.Veldetec.Synchro.Tasks.edvar.Rows;\u000d\u000a\u0009for(var row in edv.Veldetec.Synchro.Tasks.edvar.Select(\u0022Tag \u003d \u0027Relations\u0027\u0022))\u000d\u000a\u0009\u0009rows.Remove(row);\u000d\u000a}\u000d\u000a";
public const double _edvjsc_time=1.8331867016682364e+21;
public static int _edvjsc_line=50458;
private void InitializeFields() {}
/// <summary>
/// me is assigned inside the equality call, so it holds v even when the method returns early; only
/// a v that is not JScript-equal to DBNull.Value gets its jscObject linked back to this handler.
/// </summary>
public __VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) { InitializeFields();
if(Microsoft.JScript.Equality.JScriptEquals(me=v, System.DBNull.Value)) return;
me.jscObject=this;}

/// <summary>
/// Reads the slots of whatever frame is on top of the engine's scope stack, so it is only
/// meaningful while ValueFromScript's own frame is on top, which is between the push and the pop in
/// ValueFromScript.
/// </summary>
private object[] FrameLocals(){
return ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;}

/// <summary>
/// Copies values into slots 0..n-1 in argument order; callers pass all 17 values, in the same order
/// as the JSLocalField table in ValueFromScript.
/// </summary>
private void SaveLocals(params object[] values){
System.Array.Copy(values, FrameLocals(), values.Length);}

/// <summary>
/// Reads back only the data slots (0 to 2 and 12 to 16); the function slots 3 to 11 are not
/// reloaded, so the C# references to the script functions stay as they were created.
/// </summary>
private void LoadLocals(ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref object session, ref object arguments, ref object rows, ref object row, ref object returnValue){
object[] locals=FrameLocals();
edvClient=(Client)locals[0];
edvSender=(Variable)locals[1];
edvJSData=(EDVJSData)locals[2];
session=locals[12];
arguments=locals[13];
rows=locals[14];
row=locals[15];
returnValue=locals[16];}

/// <summary>
/// Walks a dotted member path, resolving each name on the result of the previous one. For example,
/// "Veldetec", "Synchro" yields edv.Veldetec.Synchro.
/// </summary>
private object GetMember(object target, params string[] names){
VsaEngine engine=((INeedEngine)this).GetEngine();
foreach(string name in names){
LateBinding binding=new LateBinding(name);
// Wrapping the current value as a JScript object lets LateBinding find the member by name; each
// result becomes the target for the next name, so a failed lookup feeds into the next step.
binding.obj=Microsoft.JScript.Convert.ToObject(target, engine);
target=binding.GetNonMissingValue();}
return target;}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
// __rtrn__ changes only when LoadLocals reads slot 16 back, so the method returns whatever that
// slot holds, which is null unless something writes it.
object rows=null, row=null, __rtrn__=null;
// The slot indexes in this table are a contract: SaveLocals and LoadLocals use them by position,
// and every Edv* helper reads and writes slots 0 and 2 of this frame as edvClient and edvJSData.
StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{
new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
new JSLocalField("session", typeof(object).TypeHandle, 12),
new JSLocalField("arguments", typeof(object).TypeHandle, 13),
new JSLocalField("rows", typeof(object).TypeHandle, 14),
new JSLocalField("row", typeof(object).TypeHandle, 15),
new JSLocalField("return value", typeof(object).TypeHandle, 16)},((INeedEngine)this).GetEngine());
// Each declaration binds a script-visible name to the static method with the matching name
// (edvcodelinked to EdvCodeLinked) and gives it its own slot table; all nine must exist before the
// first SaveLocals, which stores them in slots 3 to 11.
try{ScriptFunction edvcodelinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink", "psubvar"},
new JSLocalField[]{
new JSLocalField("pvarlink",typeof(string).TypeHandle,0),
new JSLocalField("psubvar",typeof(string).TypeHandle,1),
new JSLocalField("return value", typeof(object).TypeHandle,2),
new JSLocalField("edvClient", typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle,4)},
false,
false,
"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());ScriptFunction edvar=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvar","EdvVar",new string[]{"varName", "edvSender"},
new JSLocalField[]{
new JSLocalField("varName",typeof(string).TypeHandle,0),
new JSLocalField("edvSender",typeof(Variable).TypeHandle,1),
new JSLocalField("return value", typeof(IVariable).TypeHandle,2),
new JSLocalField("edvClient", typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle,4)},
false,
false,
"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());ScriptFunction edvarlinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvarlinked","EdvVarLinked",new string[]{"varLinkName"},
new JSLocalField[]{
new JSLocalField("varLinkName",typeof(string).TypeHandle,0),
new JSLocalField("return value", typeof(IVariable).TypeHandle,1),
new JSLocalField("edvClient", typeof(Client).TypeHandle,2),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle,3)},
false,
false,
"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());ScriptFunction edvarvalue=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvarvalue","EdvVarValue",new string[]{"varName"},
new JSLocalField[]{
new JSLocalField("varName",typeof(string).TypeHandle,0),
new JSLocalField("return value", typeof(object).TypeHandle,1),
new JSLocalField("edvClient", typeof(Client).TypeHandle,2),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle,3)},
false,
false,
"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());ScriptFunction edvarvalueserialized=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[]{"varName"},
new JSLocalField[]{
new JSLocalField("varName",typeof(string).TypeHandle,0),
new JSLocalField("value",typeof(object).TypeHandle,1),
new JSLocalField("return value", typeof(object).TypeHandle,2),
new JSLocalField("edvClient", typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle,4)},
false,
false,
"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());ScriptFunction edvarname=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvarname","EdvVarName",new string[]{"varName", "edvSender"},
new JSLocalField[]{
new JSLocalField("varName",typeof(string).TypeHandle,0),
new JSLocalField("edvSender",typeof(Variable).TypeHandle,1),
new JSLocalField("return value", typeof(string).TypeHandle,2),
new JSLocalField("edvClient", typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle,4)},
false,
false,
"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());ScriptFunction edvnew=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvnew","EdvNew",new string[]{"source", "newName"},
new JSLocalField[]{
new JSLocalField("source",typeof(object).TypeHandle,0),
new JSLocalField("newName",typeof(string).TypeHandle,1),
new JSLocalField("return value", typeof(IVariable).TypeHandle,2),
new JSLocalField("edvClient", typeof(Client).TypeHandle,3)},
false,
false,
"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());ScriptFunction edvcode=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvcode","EdvCode",new string[]{"pvar", "args"},
new JSLocalField[]{
new JSLocalField("pvar",typeof(object).TypeHandle,0),
new JSLocalField("args",typeof(object).TypeHandle,1),
new JSLocalField("return value", typeof(object).TypeHandle,2),
new JSLocalField("edvClient", typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle,4)},
false,
false,
"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());ScriptFunction edvDebugPause=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_STOP_ONCHANGING).TypeHandle,"edvDebugPause","EdvDebugPause",new string[]{"line", "localValues", "thisObject"},
new JSLocalField[]{
new JSLocalField("line",typeof(int).TypeHandle,0),
new JSLocalField("localValues",typeof(object).TypeHandle,1),
new JSLocalField("thisObject",typeof(object).TypeHandle,2),
new JSLocalField("toEval", typeof(string).TypeHandle,3),
new JSLocalField("msg:664", typeof(object).TypeHandle,4),
new JSLocalField("return value", typeof(object).TypeHandle,5),
new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle,6)},
true,
false,
"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \u0022unsafe\u0022); } \r\n\t\t\t\t\tcatch (msg) { localValues = \u0022Error : \u0022 + msg; }\r\n\t\t\t}",
null,((INeedEngine)this).GetEngine());
VsaEngine engine=((INeedEngine)this).GetEngine();
// session and arguments are null when the client or data is JScript-equal to DBNull.Value;
// otherwise they take the client's script object and the data's Arguments.
object session=!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
object arguments=!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
// The frame must be filled before calling edvar, because EdvVar reads edvClient and edvJSData from
// slots 0 and 2 of this frame.
SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, rows, row, __rtrn__);
// Only the variable name is passed, so EdvVar gets no sender and resolves the name through
// edvServer.edvar with this call's client and data.
object stopVariable=LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.STOP"}, false, false, engine);
// EdvVar writes slots 0 and 2 back before returning, so the locals are reloaded to pick up the
// frame's current values.
LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref rows, ref row, ref __rtrn__);
LateBinding changing=new LateBinding("Changing");
changing.obj=Microsoft.JScript.Convert.ToObject(stopVariable, engine);
// ToBoolean applies JScript truthiness, so a missing, null, zero or empty Changing value skips the
// removal.
if(Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)){
// rows is fixed before the loop; every later Remove goes to this same collection even though
// Select is called on its owner.
rows=GetMember(JSCVariable.edv, "Veldetec", "Synchro", "Tasks", "edvar", "Rows");
row=null;
SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, rows, row, __rtrn__);
LateBinding select=new LateBinding("Select");
// Select is called on the Tasks edvar object itself, with a filter string that matches rows whose
// Tag equals 'Relations'.
select.obj=Microsoft.JScript.Convert.ToObject(GetMember(JSCVariable.edv, "Veldetec", "Synchro", "Tasks", "edvar"), engine);
// The selection is taken once, before any row is removed, and the loop walks that result while
// removing from rows.
object selected=select.Call(new object[]{"Tag = \u0027Relations\u0027"},false,false,engine);
LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref rows, ref row, ref __rtrn__);
// Enumerates the selection the way a JScript for-in does; each yielded value is passed to Remove
// unchanged.
System.Collections.IEnumerator enumerator=ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(selected, engine));
LateBinding remove=new LateBinding("Remove");
// With no matching rows the loop body never runs and nothing is removed.
while(enumerator.MoveNext()){
row=enumerator.Current;
// The frame is refreshed before each Remove so that slot 15 holds the current row while the call
// runs.
SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, rows, row, __rtrn__);
remove.obj=Microsoft.JScript.Convert.ToObject(rows, engine);
remove.Call(new object[]{row},false,false,engine);
LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref rows, ref row, ref __rtrn__);}}
// Final save leaves the frame with the last values. The finally block pops the frame whether or
// not a call threw, so the engine's scope stack stays balanced.
SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, rows, row, __rtrn__);}finally{((INeedEngine)this).GetEngine().PopScriptObject();}return __rtrn__;}

/// <summary>
/// The nested helpers run with their own scope on top, so the parent is ValueFromScript's frame;
/// slot 0 is edvClient and slot 2 is edvJSData.
/// </summary>
private static object[] ParentLocals(VsaEngine v){
return ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;}

/// <summary>
/// Only EdvDebugPause is declared with its own stack frame, so only it reads its own slots.
/// </summary>
private static object[] OwnLocals(VsaEngine v){
return ((StackFrame)v.ScriptObjectStackTop()).localVars;}

/// <summary>
/// Looks up the variable named pvarlink, turns its value into a string, appends psubvar and runs
/// edvcode on the result. For example, a value of "A.B" with psubvar ".C" runs "A.B.C".
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)] static public object EdvCodeLinked(object /*function*/ @this, VsaEngine v, string pvarlink, string psubvar){
object[] locals=ParentLocals(v);
Client edvClient=(Client)locals[0];
EDVJSData edvJSData=(EDVJSData)locals[2];
LateBinding toString=new LateBinding("ToString");
toString.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
object __rtrn__=EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0],false,false,v),true),psubvar),edvClient,edvJSData);
// The parent slots are fetched again and rewritten after the call, so the frame ends up holding
// this helper's client and data.
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// When a sender is passed, the name is resolved through the sender's indexer; otherwise it is
/// resolved through edvServer.edvar with the parent frame's client and data.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvVar(object /*function*/ @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
object[] locals=ParentLocals(v);
Client edvClient=(Client)locals[0];
EDVJSData edvJSData=(EDVJSData)locals[2];
EDV.EDVInterfaces.IVariable __rtrn__;
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
__rtrn__=edvSender[varName];
else
__rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Resolves a name twice: the first variable's value, as a string, is the name of the variable
/// returned. For example, if "L" holds "T", the result is variable "T".
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvVarLinked(object /*function*/ @this, VsaEngine v, string varLinkName){
object[] locals=ParentLocals(v);
Client edvClient=(Client)locals[0];
EDVJSData edvJSData=(EDVJSData)locals[2];
LateBinding toString=new LateBinding("ToString");
toString.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
EDV.EDVInterfaces.IVariable __rtrn__=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0],false,false,v),true),edvClient,edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Returns the Value of the named variable, looked up with the parent frame's client and data.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)] static public object EdvVarValue(object /*function*/ @this, VsaEngine v, string varName){
object[] locals=ParentLocals(v);
Client edvClient=(Client)locals[0];
EDVJSData edvJSData=(EDVJSData)locals[2];
object __rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Returns the named variable's ValueSerialized, or DBNull.Value when that value's runtime type is
/// an array.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)] static public object EdvVarValueSerialized(object /*function*/ @this, VsaEngine v, string varName){
object[] locals=ParentLocals(v);
Client edvClient=(Client)locals[0];
EDVJSData edvJSData=(EDVJSData)locals[2];
LateBinding getType=new LateBinding("GetType");
LateBinding isArray=new LateBinding("IsArray");
object value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
getType.obj=Microsoft.JScript.Convert.ToObject(value,v);
isArray.obj=Microsoft.JScript.Convert.ToObject(getType.Call(new object[0],false,false,v),v);
object __rtrn__=Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true) ? (object)System.DBNull.Value : value;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Same branching as EdvVar, but returns only the resolved variable's Name.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)] static public string EdvVarName(object /*function*/ @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
object[] locals=ParentLocals(v);
Client edvClient=(Client)locals[0];
EDVJSData edvJSData=(EDVJSData)locals[2];
string __rtrn__;
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
__rtrn__=edvSender[varName].Name;
else
__rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Without newName, returns the variable built from source; with newName, the client clones that
/// variable under the new name. Only slot 0 is read and written back.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvNew(object /*function*/ @this, VsaEngine v, object source, string newName){
Client edvClient=(Client)ParentLocals(v)[0];
EDV.EDVInterfaces.IVariable __rtrn__;
if((object)newName==null)
__rtrn__=EDV.EDVServer.Variable.FromModel(source);
else
__rtrn__=edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
ParentLocals(v)[0]=edvClient;
return __rtrn__;}
/// <summary>
/// With args null, the caller's edvJSData is passed through unchanged; otherwise args are wrapped
/// in a new EDVJSData for the called code.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)] static public object EdvCode(object /*function*/ @this, VsaEngine v, object pvar, object args){
object[] locals=ParentLocals(v);
Client edvClient=(Client)locals[0];
EDVJSData edvJSData=(EDVJSData)locals[2];
object __rtrn__=EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDVJSData(args):edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)] static public void EdvDebugPause(object /*function*/ @this, VsaEngine v, int line, object localValues, object thisObject){
object msg=null, __rtrn__=null;
EDVJSData edvJSData=(EDVJSData)ParentLocals(v)[2];
string toEval;
while((toEval=EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?edvJSData.edvDebugId:0L,line,localValues,!(Microsoft.JScript.Equality.JScriptEquals(thisObject,null)||Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value))?thisObject:@this))!=null){
try{
// All locals are written to both frames before eval so the evaluated code sees current values, and
// read back afterward so assignments it makes take effect.
ParentLocals(v)[2]=edvJSData;
object[] locals=OwnLocals(v);
locals[0]=line;
locals[1]=localValues;
locals[2]=thisObject;
locals[3]=toEval;
locals[4]=msg;
locals[5]=__rtrn__;
locals[6]=edvJSData;
object evaluated=Microsoft.JScript.Eval.JScriptEvaluate(toEval,v);
edvJSData=(EDVJSData)ParentLocals(v)[2];
locals=OwnLocals(v);
// line is coerced back to Int32 because eval may have stored a value of another type in slot 0.
line=(int)Microsoft.JScript.Convert.Coerce2(locals[0],System.TypeCode.Int32,false);
localValues=locals[1];
thisObject=locals[2];
toEval=Microsoft.JScript.Convert.ToString(locals[3],true);
msg=locals[4];
__rtrn__=locals[5];
edvJSData=(EDVJSData)locals[6];
// The eval result replaces localValues last, so it wins over any value the expression assigned to
// localValues.
localValues=evaluated;}
catch(System.Exception e){
msg=Microsoft.JScript.Try.JScriptExceptionValue(e,v);
localValues=string.Concat("Error : ",Microsoft.JScript.Convert.ToString(msg,true));}}
// After the loop ends, the final values are written to both frames once more.
ParentLocals(v)[2]=edvJSData;
object[] frame=OwnLocals(v);
frame[0]=line;
frame[1]=localValues;
frame[2]=thisObject;
frame[3]=toEval;
frame[4]=msg;
frame[5]=__rtrn__;
frame[6]=edvJSData;}}}
