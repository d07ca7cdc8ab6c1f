/*
 * Runs one variable's check handler: when the SAVE variable under the {VELDETEC} statistics tree
 * reports Changing as true, it adds 1 to the Value of the VERSION.BUILD variable. ValueFromScript
 * pushes a JScript stack frame with fifteen local slots, builds script function objects for nine
 * helpers, and looks up variables by late-bound calls to the edvar helper. The static helper
 * methods read edvClient from slot 0 and edvJSData from slot 2 of the frame reached through
 * GetParent, and write those slots back before returning, so the slot layout set up in
 * ValueFromScript must keep those indexes. The frame is popped in a finally block, so the engine's
 * scope stack is restored even when a lookup throws.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Serializable handler object that links itself to one server variable through the variable's
/// jscObject field.
/// </summary>
[Serializable()] 
public class __VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING : JSCVariable {
/// <summary>
/// Script text for this handler; ValueFromScript carries out the same test of SAVE.Changing and the
/// same increment of VERSION.BUILD.
/// </summary>
public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.VERSION.BUILD\").Value+=1;\r\n}\r\n";
public const double _edvjsc_time = 1.8331867016677991e+21;
public static int _edvjsc_line = 33396;
private void _init()
{
}
/// <summary>
/// Stores v in me and, unless v compares JScript-equal to DBNull.Value, sets v.jscObject to this so
/// the variable refers back to its handler; edvClient is not used here.
/// </summary>
public __VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
{
this._init();
// The assignment to me happens inside the comparison, so me is set even when the early return is
// taken.
if (Equality.JScriptEquals((object)(this.me = v), (object)DBNull.Value)) return;
this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
}

/// <summary>
/// Returns whatever slot 14 of the frame holds at the end; it starts as null and nothing in this
/// method assigns it, so the handler's work is the side effect on BUILD.Value.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
	// Slot order is fixed: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the nine helper
	// functions, 12 session, 13 arguments, 14 return value. The static helpers index slots 0 and 2
	// directly, so reordering this array breaks them.
	StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),new JSLocalField("session", typeof(object).TypeHandle, 12),new JSLocalField("arguments", typeof(object).TypeHandle, 13),new JSLocalField("return value", typeof(object).TypeHandle, 14),},((INeedEngine) this).GetEngine());
ScriptFunction edvcodelinkedFunc, edvarFunc, edvarlinkedFunc, edvarvalueFunc, edvarvalueserializedFunc, edvarnameFunc, edvnewFunc, edvcodeFunc, edvDebugPauseFunc;
object session, arguments, returnValue = null;
try {
// Each declaration binds a script-visible name to the static method of the same name on this
// class; the local field list gives the parameters first and then the captured edvClient and
// edvJSData, and the string is the function's script text.
edvcodelinkedFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink",
"psubvar",},new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),new JSLocalField("psubvar", typeof(string).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),},false,false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
edvarFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvar", "edvar", new string[]{"varName",
"edvSender",},new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),},false,false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
// edvarlinked is a two-step lookup: the Value of the named variable, turned into a string, is the
// name of the variable returned.
edvarlinkedFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName",},new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),},false,false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
edvarvalueFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName",},new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("return value", typeof(object).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),},false,false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
// edvarvalueserialized returns null in place of any array-valued serialized value, so scripts only
// get non-array values from it.
edvarvalueserializedFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName",},new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("value", typeof(object).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),},false,false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
edvarnameFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvarname", "edvarname", new string[]{"varName",
"edvSender",},new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(string).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),},false,false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
// edvnew captures only edvClient, since it never passes script data on.
edvnewFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvnew", "edvnew", new string[]{"source",
"newName",},new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0),new JSLocalField("newName", typeof(string).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),},false,false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
// edvcode passes a fresh EDVJSData built from args when args are given, otherwise the caller's
// edvJSData.
edvcodeFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvcode", "edvcode", new string[]{"pvar",
"args",},new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0),new JSLocalField("args", typeof(object).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),},false,false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
// The first flag is true here and false for every other helper; the static edvDebugPause is also
// the only helper marked HasStackFrame, which its eval loop relies on to hold its seven locals.
edvDebugPauseFunc = 	FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_VERSION_BUILD_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line",
"localValues",
"thisObject",},new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0),new JSLocalField("localValues", typeof(object).TypeHandle, 1),new JSLocalField("thisObject", typeof(object).TypeHandle, 2),new JSLocalField("toEval", typeof(string).TypeHandle, 3),new JSLocalField("msg:450", typeof(object).TypeHandle, 4),new JSLocalField("return value", typeof(object).TypeHandle, 5),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),},true,false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null,((INeedEngine) this).GetEngine());
// Late-bound accessors for the Changing and Value properties, resolved on whatever object is
// assigned to obj.
LateBinding changingBinding = new LateBinding("Changing");
LateBinding valueBinding = new LateBinding("Value");
// Plus applies JScript addition, so the increment follows script rules for numbers and strings.
Plus plus = new Plus();
// session and arguments fall back to null when their source compares JScript-equal to
// DBNull.Value.
session = !Equality.JScriptEquals((object)edvClient, (object)DBNull.Value) ? (object)edvClient.jsObject : null;
arguments = !Equality.JScriptEquals((object)edvJSData, (object)DBNull.Value) ? (object)edvJSData.Arguments : null;
object[] locals;
// The stack top is the frame pushed above, so locals is that frame's slot array.
locals = ((StackFrame)((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
// The C# locals are copied into the frame before each late-bound helper call, because the helpers
// read edvClient and edvJSData from the frame, not from C# variables.
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = edvcodelinkedFunc;
locals[4] = edvarFunc;
locals[5] = edvarlinkedFunc;
locals[6] = edvarvalueFunc;
locals[7] = edvarvalueserializedFunc;
locals[8] = edvarnameFunc;
locals[9] = edvnewFunc;
locals[10] = edvcodeFunc;
locals[11] = edvDebugPauseFunc;
locals[12] = session;
locals[13] = arguments;
locals[14] = returnValue;
// Calls edvar with only the variable name; the edvSender argument is left out, so the lookup is
// meant to go through edvServer.edvar rather than through the sender.
object saveVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvarFunc,new object[]{".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE"},false,false,((INeedEngine) this).GetEngine());
// Reloads the C# locals after the call, because the helper writes slots 0 and 2 back and the frame
// is the copy that counts.
locals = ((StackFrame)((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)locals[0];
edvSender = (EDV.EDVServer.Variable)locals[1];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
session = locals[12];
arguments = locals[13];
returnValue = locals[14];
// Reads Changing late-bound from the SAVE variable; Convert.ToBoolean uses JScript truthiness, so
// null, 0 and the empty string count as false.
changingBinding.obj = Microsoft.JScript.Convert.ToObject(saveVariable,((INeedEngine) this).GetEngine());
if( Microsoft.JScript.Convert.ToBoolean( changingBinding.GetNonMissingValue(), true ) )
{
// Same copy-in, call, copy-out pattern as above, this time to fetch the BUILD variable.
locals = ((StackFrame)((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = edvcodelinkedFunc;
locals[4] = edvarFunc;
locals[5] = edvarlinkedFunc;
locals[6] = edvarvalueFunc;
locals[7] = edvarvalueserializedFunc;
locals[8] = edvarnameFunc;
locals[9] = edvnewFunc;
locals[10] = edvcodeFunc;
locals[11] = edvDebugPauseFunc;
locals[12] = session;
locals[13] = arguments;
locals[14] = returnValue;
object buildVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvarFunc,new object[]{".{VELDETEC}.EDVSTATS.EDVAPPLI.VERSION.BUILD"},false,false,((INeedEngine) this).GetEngine());
locals = ((StackFrame)((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)locals[0];
edvSender = (EDV.EDVServer.Variable)locals[1];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
session = locals[12];
arguments = locals[13];
returnValue = locals[14];
// Reads BUILD.Value, adds 1 and writes the sum back. A numeric 41 becomes 42; a string "7" becomes
// "71", because JScript + joins a string with a number.
valueBinding.obj = Microsoft.JScript.Convert.ToObject(buildVariable,((INeedEngine) this).GetEngine());
object currentValue = valueBinding.GetNonMissingValue();
valueBinding.SetValue(plus.EvaluatePlus(currentValue,(object)1));
}
// Final write of the locals into the frame before it is popped, matching the state after the last
// helper call.
locals = ((StackFrame)((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = edvcodelinkedFunc;
locals[4] = edvarFunc;
locals[5] = edvarlinkedFunc;
locals[6] = edvarvalueFunc;
locals[7] = edvarvalueserializedFunc;
locals[8] = edvarnameFunc;
locals[9] = edvnewFunc;
locals[10] = edvcodeFunc;
locals[11] = edvDebugPauseFunc;
locals[12] = session;
locals[13] = arguments;
locals[14] = returnValue;
}finally{((INeedEngine) this).GetEngine().PopScriptObject();
}
// Null unless slot 14 was set; see the comment on this method.
return returnValue;
}
/// <summary>
/// Looks up the variable named by pvarlink, turns its Value into a string, appends psubvar and runs
/// edvcode on the result. For example, a Value of "PLANT1" with psubvar ".RUN" runs edvcode on
/// "PLANT1.RUN".
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvcodelinked(object @this,VsaEngine v,string pvarlink,string psubvar)
{
// edvClient and edvJSData come from slots 0 and 2 of the enclosing frame, the layout set up in
// ValueFromScript.
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
object[] scopeVars = ((StackFrame)scope).localVars;
	EDV.EDVServer.Client edvClient =  (EDV.EDVServer.Client)scopeVars[0];
	EDV.EDVServer.EDVJSData edvJSData =  (EDV.EDVServer.EDVJSData)scopeVars[2];
	scope.GetParent();
object   result;
LateBinding toStringCall = new LateBinding("ToString");
// ToString is called late-bound on the Value, so any Value type is accepted as long as it has a
// ToString the engine can call.
toStringCall.obj= Microsoft.JScript.Convert.ToObject ((object)EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
result=EDV.EDVServer.edvServer.edvcode( (object)(Microsoft.JScript.Convert.ToString (toStringCall.Call(new object[]{},false,false,v),true) + psubvar), edvClient,edvJSData)
;
// Writes edvClient and edvJSData back to the enclosing frame so the caller's reload after the call
// sees the same values.
ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
object[] outerVars = ((StackFrame)outerScope).localVars;
outerVars[0] = edvClient;
outerVars[2] = edvJSData;
	outerScope.GetParent();
return result;
}
/// <summary>
/// Resolves varName on edvSender when edvSender is not JScript-equal to null, otherwise through
/// edvServer.edvar with the client and data from the enclosing frame.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvar(object @this,VsaEngine v,string varName,EDV.EDVServer.Variable edvSender)
{
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
object[] scopeVars = ((StackFrame)scope).localVars;
EDV.EDVInterfaces.IVariable   result;
				EDV.EDVServer.Client edvClient =  (EDV.EDVServer.Client)scopeVars[0];
				EDV.EDVServer.EDVJSData edvJSData =  (EDV.EDVServer.EDVJSData)scopeVars[2];
	scope.GetParent();
if(!Equality.JScriptEquals((object)edvSender, (object)null)){
result=edvSender[ varName];
}
else
{
result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
}
// Writes slots 0 and 2 back to the enclosing frame, as every helper here does before returning.
ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
object[] outerVars = ((StackFrame)outerScope).localVars;
outerVars[0] = edvClient;
outerVars[2] = edvJSData;
outerScope.GetParent();
return result;
}
/// <summary>
/// Two-step lookup: if the variable named "A" has the Value "B", the variable named "B" is
/// returned.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvarlinked(object @this,VsaEngine v,string varLinkName)
{
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
object[] scopeVars = ((StackFrame)scope).localVars;
EDV.EDVInterfaces.IVariable   result;
				EDV.EDVServer.Client edvClient =  (EDV.EDVServer.Client)scopeVars[0];
				EDV.EDVServer.EDVJSData edvJSData =  (EDV.EDVServer.EDVJSData)scopeVars[2];
	scope.GetParent();
LateBinding toStringCall = new LateBinding("ToString");
// The first lookup's Value is turned into a string with a late-bound ToString and used as the
// second name.
toStringCall.obj= Microsoft.JScript.Convert.ToObject ((object)EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
result=EDV.EDVServer.edvServer.edvar( Microsoft.JScript.Convert.ToString (toStringCall.Call(new object[]{},false,false,v),true),edvClient,edvJSData)
;
ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
object[] outerVars = ((StackFrame)outerScope).localVars;
outerVars[0] = edvClient;
outerVars[2] = edvJSData;
	outerScope.GetParent();
return result;
}
/// <summary>
/// Returns the Value of the named variable, resolved through edvServer.edvar only; no sender is
/// consulted.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvarvalue(object @this,VsaEngine v,string varName)
{
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
object[] scopeVars = ((StackFrame)scope).localVars;
object   result;
				EDV.EDVServer.Client edvClient =  (EDV.EDVServer.Client)scopeVars[0];
				EDV.EDVServer.EDVJSData edvJSData =  (EDV.EDVServer.EDVJSData)scopeVars[2];
	scope.GetParent();
result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
object[] outerVars = ((StackFrame)outerScope).localVars;
outerVars[0] = edvClient;
outerVars[2] = edvJSData;
outerScope.GetParent();
return result;
}
/// <summary>
/// Returns the ValueSerialized of the named variable, or DBNull.Value, the script-level null, when
/// that value's type is an array.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvarvalueserialized(object @this,VsaEngine v,string varName)
{
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
object[] scopeVars = ((StackFrame)scope).localVars;
object result;
					EDV.EDVServer.Client edvClient =  (EDV.EDVServer.Client)scopeVars[0];
					EDV.EDVServer.EDVJSData edvJSData =  (EDV.EDVServer.EDVJSData)scopeVars[2];
	scope.GetParent();
object   value;
// GetType and IsArray are both reached late-bound: GetType is called on the value, then IsArray is
// read from the returned type.
LateBinding getTypeCall = new LateBinding("GetType");
LateBinding isArrayGet = new LateBinding("IsArray");
value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized
;
getTypeCall.obj= Microsoft.JScript.Convert.ToObject (value,v);
isArrayGet.obj= Microsoft.JScript.Convert.ToObject (getTypeCall.Call(new object[]{},false,false,v),v);
// IsArray is converted with JScript truthiness; only a true result takes the null branch.
if( Microsoft.JScript.Convert.ToBoolean( isArrayGet.GetNonMissingValue(), true ) )
{
result=System.DBNull.Value;
}else{
result=value;
}
ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
object[] outerVars = ((StackFrame)outerScope).localVars;
outerVars[0] = edvClient;
outerVars[2] = edvJSData;
	outerScope.GetParent();
return result;
}
/// <summary>
/// Same choice as edvar, sender first when present, but returns only the Name of the resolved
/// variable.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string edvarname(object @this,VsaEngine v,string varName,EDV.EDVServer.Variable edvSender)
{
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
object[] scopeVars = ((StackFrame)scope).localVars;
string   result;
				EDV.EDVServer.Client edvClient =  (EDV.EDVServer.Client)scopeVars[0];
				EDV.EDVServer.EDVJSData edvJSData =  (EDV.EDVServer.EDVJSData)scopeVars[2];
	scope.GetParent();
if(!Equality.JScriptEquals((object)edvSender, (object)null)){
result=edvSender[ varName].Name;
}
else
{
result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
}
ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
object[] outerVars = ((StackFrame)outerScope).localVars;
outerVars[0] = edvClient;
outerVars[2] = edvJSData;
outerScope.GetParent();
return result;
}
/// <summary>
/// With no newName the model-built variable is returned as is; with a name the client clones it
/// under that name. Only slot 0 of the enclosing frame is read and written back.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvnew(object @this,VsaEngine v,object source,string newName)
{
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable  result;
				EDV.EDVServer.Client edvClient =  (EDV.EDVServer.Client)((StackFrame)scope).localVars[0];
	scope.GetParent();
// A left-out newName arrives as null, which selects the branch without cloning.
if(((object)newName==null))
{
result=EDV.EDVServer.Variable.FromModel(source);
}
else
{
result=edvClient.Clone( (EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)),newName)
;
}
ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
((StackFrame)outerScope).localVars[0] = edvClient;
	outerScope.GetParent();
return result;
}
/// <summary>
/// Runs edvServer.edvcode on pvar; args decide whether a new EDVJSData is built or the caller's is
/// passed on.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvcode(object @this,VsaEngine v,object pvar,object args)
{
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
object[] scopeVars = ((StackFrame)scope).localVars;
object   result;
				EDV.EDVServer.Client edvClient =  (EDV.EDVServer.Client)scopeVars[0];
				EDV.EDVServer.EDVJSData edvJSData =  (EDV.EDVServer.EDVJSData)scopeVars[2];
	scope.GetParent();
result=EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData)
;
ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
object[] outerVars = ((StackFrame)outerScope).localVars;
outerVars[0] = edvClient;
outerVars[2] = edvJSData;
	outerScope.GetParent();
return result;
}

/// <summary>
/// Debug pause loop: EDVDebug.Pause is called until it returns null, and each string it returns is
/// evaluated in this function's own frame, with the result sent back as localValues on the next
/// Pause call.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(object @this,VsaEngine v,int line,object localValues,object thisObject)
{
// caughtError and returnValue only exist so the frame's slots 4 and 5 can be filled and read
// around each eval.
object caughtError = null, returnValue = null;
ScriptObject scope = v.ScriptObjectStackTop().GetParent();
string toEval;
				// Only edvJSData is taken from the enclosing frame; it supplies the debug id
				// passed to Pause.
				EDV.EDVServer.EDVJSData edvJSData =  (EDV.EDVServer.EDVJSData)((StackFrame)scope).localVars[2];
	scope.GetParent();
// The debug id is 0 when edvJSData is JScript-equal to DBNull.Value, and @this stands in for
// thisObject when thisObject is null or DBNull.Value.
while( (toEval = EDV.EDVServer.EDVDebug.Pause (!Equality.JScriptEquals((object)edvJSData, (object)DBNull.Value)?edvJSData.edvDebugId:0L,line,localValues,!(Equality.JScriptEquals(thisObject, (object)null) || Equality.JScriptEquals(thisObject, (object)DBNull.Value))?thisObject:@this)) != null ){
try{
// Writes edvJSData to the enclosing frame and all seven locals to this frame before eval, so the
// evaluated code can read and change them by name.
ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
((StackFrame)parentScope).localVars[2] = edvJSData;
	parentScope.GetParent();
object[] frameVars;
frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
frameVars[0] = line;
frameVars[1] = localValues;
frameVars[2] = thisObject;
frameVars[3] = toEval;
frameVars[4] = caughtError;
frameVars[5] = returnValue;
frameVars[6] = edvJSData;

// Evaluates the text in the current engine scope; it may reassign any of the locals stored in the
// frame above.
object evalResult =  Eval.JScriptEvaluate(toEval,v) 		;
// Reads edvJSData back from the enclosing frame and then the seven locals from this frame, so
// changes made by the evaluated code carry into the next loop pass.
ScriptObject evalScope = v.ScriptObjectStackTop().GetParent();
edvJSData = (EDV.EDVServer.EDVJSData) (((StackFrame)evalScope).localVars[2]);
	evalScope.GetParent();
object[] restoredVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
// line is coerced back to Int32, since the evaluated code may have stored any value in that slot.
line = (int)Microsoft.JScript.Convert.Coerce2(restoredVars[0], TypeCode.Int32, false);
localValues = restoredVars[1];
thisObject = restoredVars[2];
toEval = Microsoft.JScript.Convert.ToString(restoredVars[3], true);
caughtError = restoredVars[4];
returnValue = restoredVars[5];
edvJSData =(EDV.EDVServer.EDVJSData)restoredVars[6];
// The eval result replaces localValues after the reload, so it is what the next Pause call
// receives.
localValues = evalResult;
}catch(System.Exception msg){
caughtError = Microsoft.JScript.Try.JScriptExceptionValue( msg,v);
localValues="Error : "+ (Microsoft.JScript.Convert.ToString (caughtError,true));
}}
// On leaving the loop, writes edvJSData and the seven locals back to the frames one last time,
// keeping them in line with the C# variables.
ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
((StackFrame)finalScope).localVars[2] = edvJSData;
	finalScope.GetParent();
object[] finalVars;
finalVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
finalVars[0] = line;
finalVars[1] = localValues;
finalVars[2] = thisObject;
finalVars[3] = toEval;
finalVars[4] = caughtError;
finalVars[5] = returnValue;
finalVars[6] = edvJSData;
}
}
}
