/*
 * Runs a small script rule when the NOM field of a commune row is being edited: if the variable
 * reports Changing, its Value is replaced by the upper-cased text. ValueFromScript pushes a
 * JScript stack frame whose fifteen slots mirror the frameValues array. It creates script function
 * objects for the edv helpers and uses CallInFrame to call edvar through the engine. WriteFrame
 * and ReadFrame keep the array and the frame's locals in step around each call. Each nested static
 * helper finds its caller's frame one scope above the engine's top and reads edvClient from slot 0
 * and edvJSData from slot 2.
 */
using System;
        using Microsoft.JScript;
        using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
  {[Serializable] public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING : JSCVariable   
{ public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM\").Value=(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM\").Value).toUpperCase();\r\n}\r\n"; 
public const Double _edvjsc_time = 1833186701665665800000.0;
public static Int32 _edvjsc_line = 27598;
/// <summary>
/// Stores the variable in me and, unless it compares equal to DBNull.Value (the runtime's script
/// null), registers this instance as the variable's jscObject; a DBNull variable returns before any
/// registration.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){me = v; if (Microsoft.JScript.Equality.JScriptEquals(me, System.DBNull.Value)) return;me.jscObject = this;
}
/// <summary>
/// Entry point used when the script runs; edvSender is the variable that triggered it and edvJSData
/// carries per-call data such as Arguments.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]  public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {

            // The fifteen local fields are numbered 0 to 14 in the same order as the frameValues
            // array built below, so slot N of the frame and index N of the array always hold the
            // same name.
            StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12),new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine()) ;{

// Locals matching frame slots 3 to 13; frameValues stays null until all of them are set.
Microsoft.JScript.ScriptFunction edvcodelinked; Microsoft.JScript.ScriptFunction edvar; Microsoft.JScript.ScriptFunction edvarlinked; Microsoft.JScript.ScriptFunction edvarvalue; Microsoft.JScript.ScriptFunction edvarvalueserialized; Microsoft.JScript.ScriptFunction edvarname; Microsoft.JScript.ScriptFunction edvnew; Microsoft.JScript.ScriptFunction edvcode; Microsoft.JScript.ScriptFunction edvDebugPause; System.Object session; System.Object arguments; System.Object[] frameValues = null; 
// The finally block pops the frame pushed above, so it is removed even if a lookup or the
// upper-case call throws.
try{

// Script function object bound to EdvCodeLinked; the text argument is its script source, and its
// local list names pvarlink and psubvar as parameters 0 and 1.
edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvcodelinked",      "EdvCodeLinked",      new string[] {"pvarlink", "psubvar"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},      false,      false,      "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Script function object bound to EdvVar, the lookup this script uses for every access to the NOM
// variable.
edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvar",      "EdvVar",      new string[] {"varName", "edvSender"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},      false,      false,      "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Script function object bound to EdvVarLinked, which follows one level of indirection through a
// variable whose Value is another variable's name.
edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvarlinked",      "EdvVarLinked",      new string[] {"varLinkName"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},      false,      false,      "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Script function object bound to EdvVarValue, returning only the Value of the named variable.
edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvarvalue",      "EdvVarValue",      new string[] {"varName"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},      false,      false,      "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Script function object bound to EdvVarValueSerialized; its local list has an extra value slot
// because the source keeps the serialized value in a variable before testing it.
edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvarvalueserialized",      "EdvVarValueSerialized",      new string[] {"varName"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},      false,      false,      "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Script function object bound to EdvVarName, returning the Name of the variable found either
// under edvSender or through edvServer.
edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvarname",      "EdvVarName",      new string[] {"varName", "edvSender"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},      false,      false,      "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Script function object bound to EdvNew; its locals include edvClient but not edvJSData, because
// the source reads only the client.
edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvnew",      "EdvNew",      new string[] {"source", "newName"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},      false,      false,      "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Script function object bound to EdvCode; the source passes the current edvJSData when args is
// undefined and wraps args otherwise.
edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvcode",      "EdvCode",      new string[] {"pvar", "args"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},      false,      false,      "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Script function object bound to EdvDebugPause; the first flag here is true where the others pass
// false, and its seven locals match the slots EdvDebugPause writes before each eval.
edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_ROW_NOM_ONCHECKING).TypeHandle,      "edvDebugPause",      "EdvDebugPause",      new string[] {"line", "localValues", "thisObject"},      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),new Microsoft.JScript.JSLocalField("msg:375", typeof(System.Object).TypeHandle, 4),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},      true,      false,      "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",      null,      ((Microsoft.JScript.INeedEngine)this).GetEngine());



// Two separate Value bindings are used so the read of the current text and the later write each
// have their own target object.
Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing"); Microsoft.JScript.LateBinding valueTarget = new Microsoft.JScript.LateBinding("Value"); Microsoft.JScript.LateBinding valueSource = new Microsoft.JScript.LateBinding("Value"); Microsoft.JScript.LateBinding toUpperCase = new Microsoft.JScript.LateBinding("toUpperCase");
// session is null when no client is present, that is when edvClient compares equal to
// DBNull.Value.
session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
// arguments follows the same rule, taking edvJSData.Arguments only when edvJSData is not
// DBNull.Value.
arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
frameValues = new System.Object[] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, null};
// Looks up the NOM variable through edvar with only the name as argument and binds the Changing
// property to the result.
changing.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM", frameValues), ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Uses JScript truthiness, so a missing Changing value or a false one skips the whole rewrite.
if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
{valueTarget.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM", frameValues), ((Microsoft.JScript.INeedEngine)this).GetEngine());
// A third lookup of the same path supplies the object whose current Value is read.
valueSource.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM", frameValues), ((Microsoft.JScript.INeedEngine)this).GetEngine());
// The current Value becomes the object on which toUpperCase is resolved at run time.
toUpperCase.obj = Microsoft.JScript.Convert.ToObject(valueSource.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Calls toUpperCase with no arguments; for a Value of "lyon" the result is "LYON".
System.Object upperCased = toUpperCase.Call(new System.Object[0], false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Refreshes the client, sender, data, session, arguments and return slots from the frame before
// the assignment.
ReadFrame(frameValues);
// Writes the upper-cased text back into the same variable's Value, inside the Changing branch
// only.
valueTarget.SetValue(upperCased);}
// Copies the array back into the frame so the frame ends the call with the same values.
WriteFrame(frameValues);

}finally{((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();}
return frameValues[14];}}

/// <summary>
/// Calls a script function with one argument while keeping frameValues and the top frame in step:
/// it writes the array into the frame first, then calls, then reads the changeable slots back.
/// </summary>
private System.Object CallInFrame(System.Object function, System.Object argument, System.Object[] frameValues) {
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
WriteFrame(frameValues);
// Uses the default this object of the activation object at the top of the engine's stack as this
// for the call.
System.Object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new System.Object[]{argument}, false, false, engine);
ReadFrame(frameValues);
return result;
}

/// <summary>
/// Copies every entry of frameValues into the top stack frame's locals; the frame must have at
/// least as many locals as the array has entries, here fifteen.
/// </summary>
private void WriteFrame(System.Object[] frameValues) {
System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
// Copies all fifteen slots, including the function objects in slots 3 to 11.
System.Array.Copy(frameValues, localVars, frameValues.Length);
}

/// <summary>
/// Copies back only slots 0, 1, 2 and 12, 13, 14 from the top frame; slots 3 to 11, which hold the
/// helper function objects, keep whatever the array already held.
/// </summary>
private void ReadFrame(System.Object[] frameValues) {
System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameValues[0] = localVars[0]; frameValues[1] = localVars[1]; frameValues[2] = localVars[2];
frameValues[12] = localVars[12]; frameValues[13] = localVars[13]; frameValues[14] = localVars[14];
}

 /// <summary>
 /// Reads the caller's frame, one scope above the engine top, to get edvClient from slot 0 and
 /// edvJSData from slot 2, then resolves a variable whose Value is a name prefix and runs edvcode
 /// on that prefix with psubvar appended.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// ToString is bound late on the link variable's Value, so any value type is turned into text by
// its own ToString.
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString"); toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
// If the link's Value is "ABC" and psubvar is ".X", edvcode receives "ABC.X"; afterwards edvClient
// and edvJSData are written back into the caller's slots 0 and 2.
System.Object returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();System.Object[] local1 = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;local1[0] = edvClient;local1[2] = edvJSData;parentScope.GetParent();
return returnValue;
}
 /// <summary>
 /// Returns the variable named varName, taken from edvSender when one is passed and otherwise
 /// looked up through edvServer with the caller's client and data.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// A non-null edvSender means the name is resolved through the sender's indexer instead of the
// server lookup.
EDV.EDVInterfaces.IVariable returnValue;if (edvSender != null)
{returnValue = edvSender[varName];}
else
{returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);}Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();System.Object[] local1 = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;local1[0] = edvClient;local1[2] = edvJSData;parentScope.GetParent();
// edvClient and edvJSData have already been written back into the caller's frame slots 0 and 2 at
// this point.
return returnValue;
}
 /// <summary>
 /// Resolves a variable by indirection: the Value of the variable named varLinkName is taken as the
 /// name of the variable to return.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// The first lookup yields the link variable, and its Value is turned into text by a late-bound
// ToString.
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString"); toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
// If the link variable holds "B", the result is the variable named "B"; both lookups use the same
// client and data from the caller's frame.
EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();System.Object[] local1 = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;local1[0] = edvClient;local1[2] = edvJSData;parentScope.GetParent();
return returnValue;
}
 /// <summary>
 /// Returns only the Value of the named variable, looked up through edvServer with the caller's
 /// client and data.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// The lookup and the read of Value are done in one step, and the context slots are written back
// afterwards as in the other helpers.
System.Object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();System.Object[] local1 = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;local1[0] = edvClient;local1[2] = edvJSData;parentScope.GetParent();
return returnValue;
}
 /// <summary>
 /// Returns the serialized value of the named variable, except that an array result is replaced by
 /// DBNull.Value.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// ValueSerialized is read once and held in value so the same object is both tested and returned.
Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType"); Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray"); System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
// GetType is bound late on the value, so the type test works for any object the variable holds.
getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
// IsArray is read from the Type that GetType returned.
isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[0], false, false, v), v);
// A true IsArray gives DBNull.Value, otherwise value itself; for example a string comes back
// unchanged and a byte array comes back as DBNull.Value.
System.Object returnValue = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) ? System.DBNull.Value : value;Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();System.Object[] local1 = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;local1[0] = edvClient;local1[2] = edvJSData;parentScope.GetParent();
return returnValue;
}
 /// <summary>
 /// Returns the Name of the variable found the same way EdvVar finds it: through edvSender's
 /// indexer when a sender is given, otherwise through edvServer.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// With a sender the indexer result's Name is used; without one, the Name of the server lookup
// result.
System.String returnValue;if (edvSender != null)
{returnValue = edvSender[varName].Name;}
else
{returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;}Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();System.Object[] local1 = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;local1[0] = edvClient;local1[2] = edvJSData;parentScope.GetParent();
return returnValue;
}
 /// <summary>
 /// Builds a variable from source with Variable.FromModel and, when newName is given, passes it to
 /// the client's Clone with that name; only edvClient is read from the caller's frame.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// A null newName returns the FromModel result directly, with no clone.
EDV.EDVInterfaces.IVariable returnValue;if (newName == null)
{returnValue = EDV.EDVServer.Variable.FromModel(source);}
else
{returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);}Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)(parentScope)).localVars[0] = edvClient;parentScope.GetParent();
// Only slot 0 (edvClient) is written back here, matching the single value this helper read from
// the caller's frame.
return returnValue;
}
 /// <summary>
 /// Runs edvcode on pvar with the caller's client, passing the current edvJSData when args is null
 /// and a new EDVJSData built from args otherwise.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// Passing args replaces the call data for the called code only; the caller's edvJSData is what
// gets written back into slot 2.
System.Object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();System.Object[] local1 = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;local1[0] = edvClient;local1[2] = edvJSData;parentScope.GetParent();
return returnValue;
}
 /// <summary>
 /// Debug break loop: EDVDebug.Pause is called repeatedly, and each non-null string it returns is
 /// evaluated as script with the result shown as the next localValues, until Pause returns null.
 /// </summary>
 [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)] public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {Microsoft.JScript.ScriptObject varScope = v.ScriptObjectStackTop().GetParent();System.Object[] local = ((Microsoft.JScript.StackFrame)(varScope)).localVars;EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];Microsoft.JScript.ScriptObject ____scope = varScope.GetParent();

// msg, toEval and returnValue mirror frame slots 4, 3 and 5 of this function's own stack frame.
System.Object msg = null;

System.String toEval;

System.Object returnValue = null;

System.Object[] frame;

// Passes debug id 0 when edvJSData compares equal to DBNull.Value, and uses @this as the shown
// object when thisObject is null or DBNull.Value.
while((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
{try
{((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
frame[0] = line; frame[1] = localValues; frame[2] = thisObject; frame[3] = toEval; frame[4] = msg; frame[5] = returnValue; frame[6] = edvJSData;
// Evaluates the debugger-supplied text with the engine's current scopes, so it can read and assign
// locals of this frame and the caller's.
System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
// Reloads edvJSData from the caller's slot 2 in case the evaluated text reassigned it.
edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2];
// Re-reads this function's own frame after eval so assignments made by the evaluated text are
// picked up.
frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
// Copies every slot back, coercing line to Int32 and toEval to a string, so changes made by the
// evaluated text carry into the next loop pass.
line = (System.Int32)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false); localValues = frame[1]; thisObject = frame[2]; toEval = Microsoft.JScript.Convert.ToString(frame[3], true); msg = frame[4]; returnValue = frame[5]; edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
// The eval result replaces localValues and is what the next Pause call receives.
localValues = result;}
catch(System.Exception exception)
{msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);}}
((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
// The function's own frame is fetched once more for the final write of its locals.
frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
// Leaves the frame holding the final values of all seven locals, in the same slot order as inside
// the loop.
frame[0] = line; frame[1] = localValues; frame[2] = thisObject; frame[3] = toEval; frame[4] = msg; frame[5] = returnValue; frame[6] = edvJSData;
}

}
}
