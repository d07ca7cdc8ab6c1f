/*
 * Runs one change handler for a group of data-table variables. When the UPDATEANDSAVE flag is
 * changing and its value is true, the handler saves the current row ID, raises UPDATE and OPEN,
 * writes the saved ID back and raises SEARCH. ValueFromScript pushes a JScript stack frame of
 * sixteen locals and keeps a matching frameValues array. It reaches each named variable through
 * the edvar script function via CallEdvar, which copies the array into the frame before the call
 * and copies selected slots back afterwards. The static Edv* methods run behind the script
 * functions: each one reads the client and script data from its parent frame's slots 0 and 2, and
 * all but EdvNew write both back before returning.
 */
using System;
using System.Data.Odbc;
using System.Management;
using System.Diagnostics;
using Microsoft.JScript; 
using System.Runtime.CompilerServices;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using System.Drawing.Drawing2D;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.ApplicationServices;
using Convert = Microsoft.JScript.Convert;
using StackFrame = Microsoft.JScript.StackFrame;
using LateBinding = Microsoft.JScript.LateBinding;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Holds one script handler bound to a server variable. Besides the constructor and its helpers,
/// ValueFromScript and the static Edv* methods form the callable surface, and only ValueFromScript
/// does the handler's work.
/// </summary>
[Serializable]
public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable{
 
	/// <summary>
	/// JScript text of the handler, kept as a string. ValueFromScript performs the same condition
	/// and the same four assignments, in the same order.
	/// </summary>
	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.UPDATEANDSAVE\").Value){\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
	public const double _edvjsc_time = 1.8331867016656178E+21d;
	public static int _edvjsc_line = 31056; 

	/// <summary>
	/// Index of lKey in the stack frame. It must match the slot-14 JSLocalField declared in
	/// ValueFromScript, or CallEdvar and StoreFrame would read and write the wrong local.
	/// </summary>
	private const int LKeySlot = 14;
	/// <summary>
	/// Index of the "return value" local, slot 15 in the frame layout. ValueFromScript reads its
	/// result from this slot after the final StoreFrame.
	/// </summary>
	private const int ReturnValueSlot = 15;
	
	private void InitializeFields(){} 
	
/// <summary>
/// Binds the handler to its variable. The variable is assigned to the inherited me field inside the
/// equality test. If it equals DBNull.Value under JScript equality, the constructor returns before
/// the variable is pointed back at this object.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
InitializeFields();
if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;

// Links in both directions, so the variable can reach this handler object through jscObject.
me.jscObject = this; 
}

/// <summary>
/// Runs the handler once and returns what is left in the frame's return slot. Nothing here writes
/// that slot, so the result is null unless a call made through the frame stored a value in it.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
               // The engine owns the scope stack. Every helper below finds its data by looking at
               // the top of that stack, so all of them must use this same engine.
               Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
               // Pushes a frame whose sixteen locals line up index for index with the frameValues
               // array built below. Slots 0 and 2 are where the nested functions look for the
               // client and the script data, and slot 14 is lKey.
               StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				 new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
    new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
    new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
    new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
    new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
    new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
    new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
    new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
    new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
    new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
    new JSLocalField("session", typeof(Object).TypeHandle, 12),
    new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
    new JSLocalField("lKey", typeof(String).TypeHandle, 14),
    new JSLocalField("return value", typeof(Object).TypeHandle, 15)}, engine);
// Starts as null. It is only overwritten from slot 15 at the end of a successful run.
object return_value = default(object);
try{
// Each JScriptFunctionDeclaration wraps one static method of this class (named by the third
// argument) as a nested script function. The JSLocalField list describes that function's own
// locals, and the last two or three entries are the captured client and script data.
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
// edvar is the only script function this handler actually calls, always through CallEdvar with one
// argument, the dotted variable path.
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
// edvnew captures only edvClient. That is why EdvNew reads and writes back slot 0 alone.
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
// This is the only declaration whose first flag argument is true, and it matches the HasStackFrame
// attribute on EdvDebugPause, which keeps locals of its own.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:416", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
// session is the client's script object. It is null when edvClient is DBNull.Value under JScript
// equality.
object session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null  : edvClient.jsObject);
// arguments comes from the script data and falls back to null in the same way.
object arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null  : edvJSData.Arguments);
string lKey = default(string);
// A working copy of the frame, in the same order as the JSLocalField list. Code changes these
// values and pushes them into the engine frame only at the points where script code could read
// them.
object[] frameValues = new object[]{edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, lKey, return_value};
// Both flags are read with JScript truthiness. Because && short-circuits, Value is fetched only
// when Changing is truthy. For example, Changing = true with Value = 0 skips the whole block.
if(Convert.ToBoolean(GetMember(engine, CallEdvar(engine, edvar, frameValues, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.UPDATEANDSAVE"), "Changing"), true)&&Convert.ToBoolean(GetMember(engine, CallEdvar(engine, edvar, frameValues, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.UPDATEANDSAVE"), "Value"), true)){
// The row ID is captured as a string before UPDATE and OPEN are assigned. For example, an ID of 42
// is stored as "42".
frameValues[LKeySlot] = Convert.ToString(GetMember(engine, CallEdvar(engine, edvar, frameValues, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"), "Value"), true);
// The assignments run in this order: UPDATE, then OPEN, then the row ID, then SEARCH. Whatever the
// first two assignments do to ROW.ID, it is overwritten with the saved key before SEARCH is
// raised.
SetMember(engine, CallEdvar(engine, edvar, frameValues, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.UPDATE"), "Value", true);
SetMember(engine, CallEdvar(engine, edvar, frameValues, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN"), "Value", true);
// Writes back the string form of the key. An ID that was the number 42 on entry is "42" after this
// line.
SetMember(engine, CallEdvar(engine, edvar, frameValues, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"), "Value", frameValues[LKeySlot]);
// SEARCH is raised last, when ROW.ID already holds the saved key again.
SetMember(engine, CallEdvar(engine, edvar, frameValues, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH"), "Value", true);}

// Pushes the final working values into the engine frame so that slot 15 can be read from a
// consistent frame.
StoreFrame(engine, frameValues);
return_value = frameValues[ReturnValueSlot];
}
finally{
// Pops the frame pushed at entry, even when a variable lookup or an assignment throws. Without
// this pop, the stale frame would stay on the engine's scope stack under later calls. The push
// itself happens before the try, so a failing push is not paired with a pop.
engine.PopScriptObject();
}
return return_value;
} 

/// <summary>
/// Copies all sixteen working values into the frame at the top of the engine's stack. The copy
/// assumes that frame is the one ValueFromScript pushed and that it has at least as many locals as
/// frameValues has entries.
/// </summary>
private static void StoreFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] frameValues) {
   object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
   System.Array.Copy(frameValues, localVars, frameValues.Length);
}

/// <summary>
/// Calls the edvar script function with a single path argument, so the edvSender parameter gets no
/// value and EdvVar falls through to the server lookup.
/// </summary>
private static object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction edvar, object[] frameValues, string varName) {
   // The frame must be current before the call, because EdvVar reads edvClient and edvJSData from
   // slots 0 and 2 of its parent frame.
   StoreFrame(engine, frameValues);
   // The call uses the frame's default this-object, and the two false flags pass through to
   // LateBinding.CallValue unchanged.
   object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{varName}, false, false, engine);
   // After the call, the frame may have been updated by EdvVar, which writes back slots 0 and 2.
   // Copying it back keeps the working array in sync.
   object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
   // Only the data slots (0, 1, 2, 12, 13, 14 and 15) are copied back. The function slots 3 to 11
   // keep the values created in ValueFromScript.
   frameValues[0] = (EDV.EDVServer.Client)localVars[0];
   frameValues[1] = (EDV.EDVServer.Variable)localVars[1];
   frameValues[2] = (EDV.EDVServer.EDVJSData)localVars[2];
   frameValues[12] = localVars[12];
   frameValues[13] = localVars[13];
   // lKey is converted back to a string, matching its String declaration in the frame.
   frameValues[LKeySlot] = Convert.ToString(localVars[LKeySlot], true);
   frameValues[ReturnValueSlot] = localVars[ReturnValueSlot];
   return result;
}

/// <summary>
/// Reads a property by name at run time. The target is first wrapped as a JScript object, then
/// LateBinding looks the member up, so "Changing" or "Value" resolve on whatever type edvar
/// returned.
/// </summary>
private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string memberName) {
   LateBinding member = new LateBinding(memberName);
   member.obj = Convert.ToObject(target, engine);
   return member.GetNonMissingValue();
}

/// <summary>
/// Sets a property by name through late binding. The value is passed as given, for example the bool
/// true or the string key.
/// </summary>
private static void SetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string memberName, object value) {
   LateBinding member = new LateBinding(memberName);
   member.obj = Convert.ToObject(target, engine);
   member.SetValue(value);
}

/// <summary>
/// Backs edvcodelinked. It treats one variable's value as a name prefix, appends a suffix, and runs
/// edvcode on the combined name.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public object EdvCodeLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
   // While this function runs, the top of the stack is its own activation. The parent is the
   // ValueFromScript frame that holds the client in slot 0 and the script data in slot 2.
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   object[] parentLocals = ((StackFrame)(parentScope)).localVars;
   object returnValue;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();
   LateBinding toStringCall = new LateBinding("ToString");

// The linked variable's Value is turned into text with a late-bound ToString call, so any value
// type works. A null Value fails at this point.
toStringCall.obj=(Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink , edvClient , edvJSData).Value , engine));
// For example, if pvarlink's value is "ABC" and psubvar is ".X", this runs edvcode on "ABC.X" with
// the caller's client and script data.
returnValue = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringCall.Call(new object[] {}, false, false, engine), true) + psubvar , edvClient , edvJSData);
 	// Writes the client and script data back into the parent frame before returning, so the
 	// caller's slots 0 and 2 hold these references after the call.
 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	object[] exitLocals = ((StackFrame)(exitScope)).localVars;
 	exitLocals[0]=(edvClient);
 	exitLocals[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();

return returnValue;
}
/// <summary>
/// Backs edvar, the one script function this handler calls. It resolves a variable name either
/// relative to a given sender variable or through the server.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public EDV.EDVInterfaces.IVariable EdvVar(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   object[] parentLocals = ((StackFrame)(parentScope)).localVars;
   EDV.EDVInterfaces.IVariable returnValue;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();
   // A sender that is null or undefined under JScript equality falls through to the server-wide
   // lookup. Any other sender is indexed by varName directly, without the server or the script
   // data.
   if (!Microsoft.JScript.Equality.JScriptEquals(edvSender , null)){
   returnValue = edvSender[varName];}
else {
    // This branch is the one CallEdvar reaches, since it never passes a sender.
    returnValue = EDV.EDVServer.edvServer.edvar(varName , edvClient , edvJSData);}

 	// Every path writes slots 0 and 2 of the parent frame before returning. CallEdvar then copies
 	// them back into frameValues.
 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	object[] exitLocals = ((StackFrame)(exitScope)).localVars;
 	exitLocals[0]=(edvClient);
 	exitLocals[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();

return returnValue;
}
/// <summary>
/// Backs edvarlinked. It follows one level of indirection: the variable named varLinkName holds, as
/// its value, the name of the variable to return.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public EDV.EDVInterfaces.IVariable EdvVarLinked(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   object[] parentLocals = ((StackFrame)(parentScope)).localVars;
   EDV.EDVInterfaces.IVariable returnValue;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();
   LateBinding toStringCall = new LateBinding("ToString");

// The link's value is turned into text by a late-bound ToString call. For example, a link whose
// Value is "A.B" resolves to the variable "A.B".
toStringCall.obj=(Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName , edvClient , edvJSData).Value , engine));
returnValue = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringCall.Call(new object[] {}, false, false, engine), true) , edvClient , edvJSData);
 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	object[] exitLocals = ((StackFrame)(exitScope)).localVars;
 	exitLocals[0]=(edvClient);
 	exitLocals[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();

return returnValue;
}
/// <summary>
/// Backs edvarvalue. It returns the Value of a variable resolved through the server with the
/// caller's client and script data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public object EdvVarValue(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   object[] parentLocals = ((StackFrame)(parentScope)).localVars;
   object returnValue;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();
   returnValue = EDV.EDVServer.edvServer.edvar(varName , edvClient , edvJSData).Value;
 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	object[] exitLocals = ((StackFrame)(exitScope)).localVars;
 	exitLocals[0]=(edvClient);
 	exitLocals[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();

return returnValue;
}
/// <summary>
/// Backs edvarvalueserialized. It returns a variable's ValueSerialized unless that value is an
/// array.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public object EdvVarValueSerialized(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   object[] parentLocals = ((StackFrame)(parentScope)).localVars;
   object returnValue;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();
   LateBinding getTypeCall = new LateBinding("GetType");
   LateBinding isArrayMember = new LateBinding("IsArray");

// The serialized value is read once and reused, so the type test and the returned value refer to
// the same object.
object value = EDV.EDVServer.edvServer.edvar(varName , edvClient , edvJSData).ValueSerialized;
getTypeCall.obj=(Convert.ToObject(value , engine));
// GetType and IsArray are both reached by late binding on the JScript-wrapped value. A null value
// fails here, before any test.
isArrayMember.obj=(Convert.ToObject(getTypeCall.Call(new object[] {}, false, false, engine), engine));

// For example, a serialized string is returned unchanged, while a serialized object[] gives
// DBNull.Value.
returnValue = Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true) ? System.DBNull.Value : value;
 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	object[] exitLocals = ((StackFrame)(exitScope)).localVars;
 	exitLocals[0]=(edvClient);
 	exitLocals[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();

return returnValue;
}
/// <summary>
/// Backs edvarname. It returns the Name of a variable, resolved the same way as EdvVar: by sender
/// index when a sender is given, otherwise through the server.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public string EdvVarName(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   object[] parentLocals = ((StackFrame)(parentScope)).localVars;
   string returnValue;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();
   if (!Microsoft.JScript.Equality.JScriptEquals(edvSender , null)){
   returnValue = edvSender[varName].Name;}
else {
    returnValue = EDV.EDVServer.edvServer.edvar(varName , edvClient , edvJSData).Name;}

 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	object[] exitLocals = ((StackFrame)(exitScope)).localVars;
 	exitLocals[0]=(edvClient);
 	exitLocals[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();

return returnValue;
}
/// <summary>
/// Backs edvnew. It builds a variable from a model, and when a new name is given it clones that
/// variable under the name through the client.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public EDV.EDVInterfaces.IVariable EdvNew(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   object[] parentLocals = ((StackFrame)(parentScope)).localVars;
   EDV.EDVInterfaces.IVariable returnValue;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();
   // A missing newName arrives as null. In that case the variable built by FromModel is returned
   // without being cloned.
   if ((newName == null)){
   returnValue = EDV.EDVServer.Variable.FromModel(source);}
else {
    returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);}

 	// Only slot 0 is written back, because this function captures the client alone and never reads
 	// the script data.
 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	object[] exitLocals = ((StackFrame)(exitScope)).localVars;
 	exitLocals[0]=(edvClient);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();

return returnValue;
}
/// <summary>
/// Backs edvcode. It runs edvcode on pvar, either with the caller's script data or with new data
/// built from args.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public object EdvCode(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   object[] parentLocals = ((StackFrame)(parentScope)).localVars;
   object returnValue;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();
   // When args is non-null, a fresh EDVJSData wraps it. Otherwise the caller's script data is
   // passed on unchanged.
   returnValue = EDV.EDVServer.edvServer.edvcode(pvar , edvClient , (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	object[] exitLocals = ((StackFrame)(exitScope)).localVars;
 	exitLocals[0]=(edvClient);
 	exitLocals[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();

return returnValue;
}
/// <summary>
/// Backs edvDebugPause. It repeatedly asks EDVDebug.Pause for text to evaluate, evaluates it in
/// this function's scope, and passes the result back on the next pause. It stops when Pause returns
/// null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public void EdvDebugPause(object thisObj, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
   object msg = null;
   object returnValue = null;
   Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
   string toEval;
   // Only the script data is taken from the parent frame. Its edvDebugId identifies the session
   // passed to Pause.
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2];
   Microsoft.JScript.ScriptObject outerScope = parentScope.GetParent();

// The debug id falls back to 0 when the script data equals DBNull.Value under JScript equality.
// The this-object falls back to thisObj when thisObject is null or DBNull.Value.
while((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData , System.DBNull.Value) ? 0  : edvJSData.edvDebugId , line , localValues , (Microsoft.JScript.Equality.JScriptEquals(thisObject , null) || Microsoft.JScript.Equality.JScriptEquals(thisObject , System.DBNull.Value)) ? thisObj : thisObject)) != null)try {
 	// Before each evaluation, the script data goes into the parent frame's slot 2. This function's
 	// own locals are written into its frame in slots 0 to 6, so the evaluated text can read and
 	// change them by name.
 	Microsoft.JScript.ScriptObject enterScope = engine.ScriptObjectStackTop().GetParent();
 	((StackFrame)enterScope).localVars[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject enterOuterScope = enterScope.GetParent();
 	object[] enterLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
 	enterLocals[0]=(line);
 	enterLocals[1]=(localValues);
 	enterLocals[2]=(thisObject);
 	enterLocals[3]=(toEval);
 	enterLocals[4]=(msg);
 	enterLocals[5]=(returnValue);
 	enterLocals[6]=(edvJSData);

// Evaluates the text in the engine's current scope. The result or the error text becomes
// localValues for the next call to Pause.
object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
 	// After evaluation, all locals are read back from the frames, so assignments made by the
 	// evaluated text carry into the next loop pass.
 	Microsoft.JScript.ScriptObject resumeScope = engine.ScriptObjectStackTop().GetParent();
 	edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)resumeScope).localVars[2];
 	Microsoft.JScript.ScriptObject resumeOuterScope = resumeScope.GetParent();
 	object[] resumeLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
 	// line is coerced back to Int32 because the evaluated text could have stored any type in that
 	// slot.
 	line = (int)Convert.Coerce2(resumeLocals[0], System.TypeCode.Int32, false);
 	localValues = (object)resumeLocals[1];
 	thisObject = (object)resumeLocals[2];
 	toEval = Convert.ToString((object)resumeLocals[3], true);
 	msg = (object)resumeLocals[4];
 	returnValue = (object)resumeLocals[5];
 	edvJSData = (EDV.EDVServer.EDVJSData)resumeLocals[6];
// The result is assigned after the read-back, so it replaces whatever the evaluated text stored in
// localValues.
localValues = evalResult;
} catch (Exception evalError) {
// The exception is turned into its JScript value. Pause then receives a string such as "Error : "
// followed by that value's text, and the loop goes on.
msg = Microsoft.JScript.Try.JScriptExceptionValue(evalError, engine);
localValues = (object) ("Error : " + Convert.ToString(msg, true));

}

 	// On exit, the final locals and script data are written back into both frames, in the same
 	// layout used before each evaluation.
 	Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
 	((StackFrame)exitScope).localVars[2]=(edvJSData);
 	Microsoft.JScript.ScriptObject exitOuterScope = exitScope.GetParent();
 	object[] exitLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
 	exitLocals[0]=(line);
 	exitLocals[1]=(localValues);
 	exitLocals[2]=(thisObject);
 	exitLocals[3]=(toEval);
 	exitLocals[4]=(msg);
 	exitLocals[5]=(returnValue);
 	exitLocals[6]=(edvJSData);
}
}

}
