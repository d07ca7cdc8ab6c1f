/*
 * Runs a stored script for one server variable: when the variable
 * .{VELDETEC}.GLOBAL.DATASOURCE.TEST reports Changing, it runs a query on the connection from
 * edv.Veldetec.cx() and stores the string result in the shared edvInfo field. The constructor
 * links the given Variable to this object, and ValueFromScript pushes a script stack frame whose
 * fifteen slots hold the client, sender, script data, the helper script functions, session,
 * arguments and return value. The static helpers are called through the script engine and reach
 * the caller's client and script data through slots 0 and 2 of the parent frame, writing them back
 * before they return. Because any call may change frame slots, ValueFromScript copies its locals
 * into the frame before each call and reads them back afterwards.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
/// <summary>
/// Script object for one server variable: the constructor ties it to that variable, and
/// ValueFromScript runs the script held in _edvjsc_source, using the static helper functions
/// declared below.
/// </summary>
[Serializable()]
public class __VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING : JSCVariable 
{
 /// <summary>
 /// _edvjsc_source is the script text that ValueFromScript carries out. Keep it in step with the
 /// body of ValueFromScript, since the two express the same logic.
 /// </summary>
 public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.DATASOURCE.TEST\").Changing) {\r\n\tedvInfo = edv.Veldetec.cx().select(\"SELECT 1 FROM Cépage WHERE 1=0\");\r\n}\r\n"; public const double _edvjsc_time = 1.8331867016679824E+21; public static int _edvjsc_line = 6565;
private void Initialize(){}
public __VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
{
Initialize();
// Stores v in me first, then stops without linking when v is null-like under JScript equality, so
// a missing variable leaves jscObject untouched.
if (Equality.JScriptEquals((Object)(this.me = v), (Object)System.DBNull.Value)) return;
// Links the variable back to this object through its jscObject field, so the variable can reach
// this script object.
this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
}
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
// Slot order is a contract: the nested helpers read the client from slot 0 and the script data
// from slot 2 of their parent frame. Reordering these fields breaks every helper. The frame is
// popped in the finally block, so it is removed even when the script throws.
StackFrame.PushStackFrameForMethod((Object)this, new Microsoft.JScript.JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(Object).TypeHandle, 12), new JSLocalField("arguments", typeof(Object).TypeHandle, 13), new JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
// Each helper is wrapped as a ScriptFunction bound to the matching static method below, and its
// source text is kept alongside. All eight are stored in frame slots 3 to 11 so the script can
// call them by name.
try {ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvar", "edvar", new String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvarname", "edvarname", new String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvnew receives the client but not the script data, so its field list has only four entries.
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvnew", "edvnew", new String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvcode", "edvcode", new String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvDebugPause is the only helper declared with its own stack frame, needed because it evaluates
// text that may read or assign its locals.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration((RuntimeTypeHandle)typeof(__VELDETEC__GLOBAL_DATASOURCE_TEST_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:88", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// Member lookups are late-bound by name, so a missing Changing, Veldetec, cx or select member
// fails only when the script actually reaches it.
LateBinding changingBinding = new LateBinding("Changing");
LateBinding veldetecBinding = new LateBinding("Veldetec");
LateBinding cxBinding = new LateBinding("cx");
LateBinding selectBinding = new LateBinding("select");
 // session is the client's jsObject, or null when the client is null-like; arguments is taken from
 // the script data in the same way.
 Object session = (!Equality.JScriptEquals((Object)edvClient, (Object)System.DBNull.Value) ? (Object)edvClient.jsObject : null);
 Object arguments = (!Equality.JScriptEquals((Object)edvJSData, (Object)System.DBNull.Value) ? (Object)edvJSData.Arguments : null);
 Object returnValue = default(Object);
Object[] frameVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
// Publishes every local into the frame before the first call, so edvar can read the client and
// script data from slots 0 and 2.
frameVars[0] = edvClient; frameVars[1] = edvSender; frameVars[2] = edvJSData; frameVars[3] = edvcodelinked; frameVars[4] = edvar; frameVars[5] = edvarlinked; frameVars[6] = edvarvalue; frameVars[7] = edvarvalueserialized; frameVars[8] = edvarname; frameVars[9] = edvnew; frameVars[10] = edvcode; frameVars[11] = edvDebugPause; frameVars[12] = session; frameVars[13] = arguments; frameVars[14] = returnValue;
// Calls the edvar helper with only a name, so its edvSender is null and the lookup goes through
// edvServer.edvar with this call's client and script data.
Object temp0 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]{".{VELDETEC}.GLOBAL.DATASOURCE.TEST"}, false, false, ((INeedEngine)this).GetEngine());
// Re-reads the locals from the frame because the called helper may have replaced the client or
// script data in slots 0 and 2.
frameVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = ((EDV.EDVServer.Client)frameVars[0]);
edvSender = ((EDV.EDVServer.Variable)frameVars[1]);
edvJSData = ((EDV.EDVServer.EDVJSData)frameVars[2]);
session = frameVars[12];
arguments = frameVars[13];
returnValue = frameVars[14];
// Reads the Changing property of the variable returned by edvar; a non-boolean value is converted
// with JScript truthiness, so for example 0 or null count as false.
changingBinding.obj = Microsoft.JScript.Convert.ToObject(temp0, ((INeedEngine)this).GetEngine());
if (Microsoft.JScript.Convert.ToBoolean((changingBinding.GetNonMissingValue()), true))
{
 Object[] frameVars1 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
 // Publishes the locals again before the calls inside the branch, keeping the frame consistent for
 // any helper or debugger access.
 frameVars1[0] = edvClient; frameVars1[1] = edvSender; frameVars1[2] = edvJSData; frameVars1[3] = edvcodelinked; frameVars1[4] = edvar; frameVars1[5] = edvarlinked; frameVars1[6] = edvarvalue; frameVars1[7] = edvarvalueserialized; frameVars1[8] = edvarname; frameVars1[9] = edvnew; frameVars1[10] = edvcode; frameVars1[11] = edvDebugPause; frameVars1[12] = session; frameVars1[13] = arguments; frameVars1[14] = returnValue;
 // Veldetec is taken from the shared edv object, and cx is then called on it to get the connection
 // that select runs on.
 veldetecBinding.obj = Microsoft.JScript.Convert.ToObject((Object)EDV.EDVServer.EDVJSC.JSCVariable.edv, ((INeedEngine)this).GetEngine());
 cxBinding.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
 // Calls cx with no arguments; its result is the object on which select is looked up.
 Object temp1 = cxBinding.Call(new Object[]{}, false, false, ((INeedEngine)this).GetEngine());
 // Refreshes the locals after cx, as after every call, in case it changed the frame.
 Object[] tempFrameVars1 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
 edvClient = ((EDV.EDVServer.Client)tempFrameVars1[0]);
 edvSender = ((EDV.EDVServer.Variable)tempFrameVars1[1]);
 edvJSData = ((EDV.EDVServer.EDVJSData)tempFrameVars1[2]);
 session = tempFrameVars1[12];
 arguments = tempFrameVars1[13];
 returnValue = tempFrameVars1[14];
 selectBinding.obj = Microsoft.JScript.Convert.ToObject(temp1, ((INeedEngine)this).GetEngine());
 // The WHERE 1=0 condition is never true, so the query matches no rows. Whatever select returns is
 // converted to a string before it is stored.
 String temp2 = Microsoft.JScript.Convert.ToString(selectBinding.Call(new Object[]{"SELECT 1 FROM Cépage WHERE 1=0"}, false, false, ((INeedEngine)this).GetEngine()), true);
 // After select returns, the locals are refreshed from the frame, and then the string result is
 // written to the static edvInfo. That field is shared through JSCVariable, not kept per instance.
 Object[] tempFrameVars2 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
 edvClient = ((EDV.EDVServer.Client)tempFrameVars2[0]);
 edvSender = ((EDV.EDVServer.Variable)tempFrameVars2[1]);
 edvJSData = ((EDV.EDVServer.EDVJSData)tempFrameVars2[2]);
 session = tempFrameVars2[12];
 arguments = tempFrameVars2[13];
 returnValue = tempFrameVars2[14];
 { JSCVariable.edvInfo = temp2; }
}
// Writes the final locals back to the frame before returning, so the frame matches the script
// state up to the pop in finally.
Object[] frameVars2 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameVars2[0] = edvClient; frameVars2[1] = edvSender; frameVars2[2] = edvJSData; frameVars2[3] = edvcodelinked; frameVars2[4] = edvar; frameVars2[5] = edvarlinked; frameVars2[6] = edvarvalue; frameVars2[7] = edvarvalueserialized; frameVars2[8] = edvarname; frameVars2[9] = edvnew; frameVars2[10] = edvcode; frameVars2[11] = edvDebugPause; frameVars2[12] = session; frameVars2[13] = arguments; frameVars2[14] = returnValue;
 // Nothing in the script assigns a result, so this returns whatever the return-value local holds
 // after the last refresh from slot 14.
 return (Object)(returnValue);
}
finally {((INeedEngine)this).GetEngine().PopScriptObject();}
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Object edvcodelinked(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
{
// The parent of the top frame is the ValueFromScript frame, whose slot 0 holds the client and slot
// 2 the script data.
ScriptObject edvcodelinked_StackFrame = v.ScriptObjectStackTop().GetParent();
Object[] edvcodelinked_Vars = ((StackFrame)edvcodelinked_StackFrame).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)edvcodelinked_Vars[0]);
 Object returnValue;
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)edvcodelinked_Vars[2]);
edvcodelinked_StackFrame.GetParent();
LateBinding toStringBinding = new LateBinding("ToString");
// Looks up the link variable and turns its Value into a string. For example, a Value of "A.B" with
// psubvar ".C" gives "A.B.C", which is then run with edvServer.edvcode.
toStringBinding.obj = Microsoft.JScript.Convert.ToObject((Object)((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value), v);
returnValue = ((EDV.EDVServer.edvServer.edvcode((Object)((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, v), true) + psubvar)), edvClient, edvJSData)));
// Writes the client and script data back to the parent frame so that ValueFromScript sees any
// change when it refreshes its locals.
ScriptObject edvcodelinked_StackFrame1 = v.ScriptObjectStackTop().GetParent();
Object[] edvcodelinked_Vars1 = ((StackFrame)edvcodelinked_StackFrame1).localVars;
edvcodelinked_Vars1[0] = edvClient;
 edvcodelinked_Vars1[2] = edvJSData;
edvcodelinked_StackFrame1.GetParent();
return returnValue;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvar(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
{
ScriptObject edvar_StackFrame = v.ScriptObjectStackTop().GetParent();
Object[] edvar_Vars = ((StackFrame)edvar_StackFrame).localVars;
EDV.EDVInterfaces.IVariable returnValue;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)edvar_Vars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)edvar_Vars[2]);
edvar_StackFrame.GetParent();
// When a sender variable is given, the name is resolved through that sender's indexer. Otherwise
// it goes through edvServer.edvar with the caller's client and script data.
if (!Equality.JScriptEquals((Object)edvSender, (Object)null)) {
returnValue = ((edvSender[varName]));
}
else {
returnValue = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)));
}
ScriptObject edvar_StackFrame1 = v.ScriptObjectStackTop().GetParent();
Object[] edvar_Vars1 = ((StackFrame)edvar_StackFrame1).localVars;
edvar_Vars1[0] = edvClient;
 edvar_Vars1[2] = edvJSData;
edvar_StackFrame1.GetParent();
return returnValue;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvarlinked(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
{
ScriptObject edvarlinked_StackFrame = v.ScriptObjectStackTop().GetParent();
Object[] edvarlinked_Vars = ((StackFrame)edvarlinked_StackFrame).localVars;
EDV.EDVInterfaces.IVariable returnValue;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)edvarlinked_Vars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)edvarlinked_Vars[2]);
edvarlinked_StackFrame.GetParent();
LateBinding toStringBinding = new LateBinding("ToString");
// Follows one level of indirection: the Value of varLinkName, converted to a string, is the name
// of the variable that is returned.
toStringBinding.obj = Microsoft.JScript.Convert.ToObject((Object)((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData)).Value), v);
returnValue = ((EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, v), true), edvClient, edvJSData)));
ScriptObject edvarlinked_StackFrame1 = v.ScriptObjectStackTop().GetParent();
Object[] edvarlinked_Vars1 = ((StackFrame)edvarlinked_StackFrame1).localVars;
edvarlinked_Vars1[0] = edvClient;
 edvarlinked_Vars1[2] = edvJSData;
edvarlinked_StackFrame1.GetParent();
return returnValue;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Object edvarvalue(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
{
ScriptObject edvarvalue_StackFrame = v.ScriptObjectStackTop().GetParent();
Object[] edvarvalue_Vars = ((StackFrame)edvarvalue_StackFrame).localVars;
Object returnValue;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)edvarvalue_Vars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)edvarvalue_Vars[2]);
edvarvalue_StackFrame.GetParent();
// Returns only the Value of the looked-up variable, not the variable itself.
returnValue = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value));
ScriptObject edvarvalue_StackFrame1 = v.ScriptObjectStackTop().GetParent();
Object[] edvarvalue_Vars1 = ((StackFrame)edvarvalue_StackFrame1).localVars;
edvarvalue_Vars1[0] = edvClient;
 edvarvalue_Vars1[2] = edvJSData;
edvarvalue_StackFrame1.GetParent();
return returnValue;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Object edvarvalueserialized(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
{
ScriptObject edvarvalueserialized_StackFrame = v.ScriptObjectStackTop().GetParent();
Object[] edvarvalueserialized_Vars = ((StackFrame)edvarvalueserialized_StackFrame).localVars;
Object returnValue;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)edvarvalueserialized_Vars[0]);
Object value;
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)edvarvalueserialized_Vars[2]);
edvarvalueserialized_StackFrame.GetParent();
// GetType and IsArray are resolved by name at run time on ValueSerialized; both IsArray aliases
// below refer to the same binding object.
LateBinding getTypeBinding = new LateBinding("GetType");
LateBinding isArrayBinding = new LateBinding("IsArray");
value = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized));
LateBinding isArrayValueBinding = isArrayBinding;
LateBinding isArrayTargetBinding = isArrayBinding;
getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
// Sets the binding's target to the Type of the value, so the next read gets that type's IsArray
// flag.
isArrayTargetBinding.obj = Microsoft.JScript.Convert.ToObject((Object)(getTypeBinding.Call(new Object[]{}, false, false, v)), v);
// An array-typed serialized value yields DBNull, which the script sees as null; any other value is
// returned unchanged.
if (Microsoft.JScript.Convert.ToBoolean((isArrayValueBinding.GetNonMissingValue()), true))
returnValue = System.DBNull.Value;
else
returnValue = value;
ScriptObject edvarvalueserialized_StackFrame1 = v.ScriptObjectStackTop().GetParent();
Object[] edvarvalueserialized_Vars1 = ((StackFrame)edvarvalueserialized_StackFrame1).localVars;
edvarvalueserialized_Vars1[0] = edvClient;
 edvarvalueserialized_Vars1[2] = edvJSData;
edvarvalueserialized_StackFrame1.GetParent();
return returnValue;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static String edvarname(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
{
ScriptObject edvarname_StackFrame = v.ScriptObjectStackTop().GetParent();
Object[] edvarname_Vars = ((StackFrame)edvarname_StackFrame).localVars;
String returnValue;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)edvarname_Vars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)edvarname_Vars[2]);
edvarname_StackFrame.GetParent();
// Same choice as edvar: it uses the sender's indexer when a sender is given, otherwise a server
// lookup. Only the Name of the variable found is returned.
if (!Equality.JScriptEquals((Object)edvSender, (Object)null)) {
returnValue = ((edvSender[varName].Name));
}
else {
returnValue = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name));
}
ScriptObject edvarname_StackFrame1 = v.ScriptObjectStackTop().GetParent();
Object[] edvarname_Vars1 = ((StackFrame)edvarname_StackFrame1).localVars;
edvarname_Vars1[0] = edvClient;
 edvarname_Vars1[2] = edvJSData;
edvarname_StackFrame1.GetParent();
return returnValue;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvnew(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
{
ScriptObject edvnew_StackFrame = v.ScriptObjectStackTop().GetParent();
Object[] edvnew_Vars = ((StackFrame)edvnew_StackFrame).localVars;
EDV.EDVInterfaces.IVariable returnValue;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)edvnew_Vars[0]);
edvnew_StackFrame.GetParent();
// Without a new name the variable is built from source as it is. With a name it is built and then
// cloned under that name by the client.
if (newName == null) {
returnValue = ((EDV.EDVServer.Variable.FromModel(source)));
}
else {
returnValue = ((edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName)));
}
ScriptObject edvnew_StackFrame1 = v.ScriptObjectStackTop().GetParent();
Object[] edvnew_Vars1 = ((StackFrame)edvnew_StackFrame1).localVars;
edvnew_Vars1[0] = edvClient;
 edvnew_StackFrame1.GetParent();
return returnValue;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Object edvcode(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
{
ScriptObject edvcode_StackFrame = v.ScriptObjectStackTop().GetParent();
Object[] edvcode_Vars = ((StackFrame)edvcode_StackFrame).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)edvcode_Vars[0]);
 Object returnValue;
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)edvcode_Vars[2]);
edvcode_StackFrame.GetParent();
// Without args the caller's script data is passed on. With args a fresh EDVJSData is built from
// them, so the called code sees its own arguments.
returnValue = ((EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : ((new EDV.EDVServer.EDVJSData(args))))));
ScriptObject edvcode_StackFrame1 = v.ScriptObjectStackTop().GetParent();
Object[] edvcode_Vars1 = ((StackFrame)edvcode_StackFrame1).localVars;
edvcode_Vars1[0] = edvClient;
 edvcode_Vars1[2] = edvJSData;
edvcode_StackFrame1.GetParent();
return returnValue;
}
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
{
Object msg = null;
Object returnValue = null;
// Slot 2 of the parent frame gives the script data; its edvDebugId is passed to the debugger, with
// 0 when there is no data.
ScriptObject edvDebugPause_StackFrame = v.ScriptObjectStackTop().GetParent();
String toEval;
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((StackFrame)edvDebugPause_StackFrame).localVars[2]);
edvDebugPause_StackFrame.GetParent();
// Loops while EDVDebug.Pause returns text to evaluate; a null return ends the pause. Each result
// becomes localValues for the next Pause call. When thisObject is null-like, this function's own
// this object is passed instead.
while ((toEval = EDVDebug.Pause(Equality.JScriptEquals((Object)edvJSData, (Object)System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, (Object)null) || Equality.JScriptEquals(thisObject, (Object)System.DBNull.Value) ? _edvjsc_this : thisObject)) != null)
{
// Before evaluating, the script data goes back to the parent frame and every local goes into this
// function's own frame. That way the evaluated text can read and assign them by name.
try {ScriptObject edvDebugPause_StackFrame1 = v.ScriptObjectStackTop().GetParent();
((StackFrame)edvDebugPause_StackFrame1).localVars[2] = edvJSData;
edvDebugPause_StackFrame1.GetParent();
Object[] tempVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
tempVars[0] = line;
tempVars[1] = localValues;
tempVars[2] = thisObject;
tempVars[3] = toEval;
tempVars[4] = msg;
tempVars[5] = returnValue;
tempVars[6] = edvJSData;
// Evaluates the debugger text in the current engine scope; any value it produces is shown on the
// next pause.
Object evalResult = Eval.JScriptEvaluate((Object)toEval, v);
ScriptObject edvDebugPause_StackFrame2 = v.ScriptObjectStackTop().GetParent();
// Reloads the script data from the parent frame and the locals from this frame, keeping any
// assignments the evaluated text made.
edvJSData = (((EDV.EDVServer.EDVJSData)((StackFrame)edvDebugPause_StackFrame2).localVars[2]));
edvDebugPause_StackFrame2.GetParent();
Object[] tempVars1 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
line = (int)(Microsoft.JScript.Convert.Coerce2(tempVars1[0], TypeCode.Int32, false));
localValues = tempVars1[1];
thisObject = tempVars1[2];
toEval = Microsoft.JScript.Convert.ToString((tempVars1[3]), true);
msg = tempVars1[4];
returnValue = tempVars1[5];
 edvJSData = (EDV.EDVServer.EDVJSData)(tempVars1[6]);
localValues = evalResult; }
catch(Exception ex) {
// A failed evaluation does not leave the loop: the exception value is kept in msg and shown as
// "Error : " plus its text on the next pause.
Object msg_temp = msg = (Try.JScriptExceptionValue((Object)ex, v));
localValues = ("Error : " + Microsoft.JScript.Convert.ToString((msg_temp), true));}
}
// After the loop ends, the final locals and script data are written back to both frames, so the
// caller's frame sees any change made while paused.
ScriptObject edvDebugPause_StackFrame3 = v.ScriptObjectStackTop().GetParent();
((StackFrame)edvDebugPause_StackFrame3).localVars[2] = edvJSData;
edvDebugPause_StackFrame3.GetParent();
Object[] edvDebugPause_Vars1 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
edvDebugPause_Vars1[0] = line;
 edvDebugPause_Vars1[1] = localValues;
 edvDebugPause_Vars1[2] = thisObject;
 edvDebugPause_Vars1[3] = toEval;
 edvDebugPause_Vars1[4] = msg;
 edvDebugPause_Vars1[5] = returnValue;
 edvDebugPause_Vars1[6] = edvJSData;
}
}
}
