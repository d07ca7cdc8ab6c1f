/*
 * Runs a change handler for a data-table "new row" variable. When that variable is both changing
 * and truthy, it sets the DTMAXID.OPEN flag and reads the "NewId" column of the max-id table's
 * first row. It pads a one-character id with a leading "0", fills the row's ID, DESIGNATION and
 * GESTIONQUOTAS fields, and sets ROW to the ROWSCOUNT value before setting the CLOSE flag.
 * ValueFromScript pushes a JScript stack frame of sixteen locals and builds the nested script
 * helpers as ScriptFunction objects. It does every variable lookup through CallEdvar, which copies
 * its locals into the frame before the call and reads them back afterwards. Each static Edv*
 * method is the body of one helper; these read the client and script data from slots 0 and 2 of
 * the parent frame and write them back before returning, so those slot indices must not move.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Constructing an instance with a variable that is not DBNull.Value links that variable to this
/// handler through its jscObject field.
/// </summary>
[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
{
/// <summary>
/// Matches the sixteen JSLocalField entries pushed in ValueFromScript, and StoreLocals copies
/// exactly this many, so adding a script local means raising this count and adding a field entry at
/// the new index.
/// </summary>
private const int LocalCount = 16;
/// <summary>
/// Slots 12 to 15 match the indices given to session, arguments, lNewId and return value in the
/// pushed frame.
/// </summary>
private const int SessionSlot = 12;
private const int ArgumentsSlot = 13;
private const int NewIdSlot = 14;
/// <summary>
/// ValueFromScript never writes this slot itself; it returns whatever ReloadLocals last copied back
/// from the frame, which is null unless script code stored a value there.
/// </summary>
private const int ReturnValueSlot = 15;

public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
{
// base.me is assigned before the comparison, so the variable is kept even when it equals
// DBNull.Value; only the jscObject link is skipped in that case.
if (global::Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), global::System.DBNull.Value)) return;
base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
}
/// <summary>
/// The script text that ValueFromScript carries out step by step; new hides the base class member
/// of the same name.
/// </summary>
public new static object _edvjsc_source;
public const double _edvjsc_time = 1.8331867016658842E+21;
public static int _edvjsc_line;
/// <summary>
/// Runs once before the type is first used and fills the static source text and line marker.
/// </summary>
static __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING()
{
// Inside the if block, the OPEN flag is set before DTMAXID is read and the CLOSE flag after all
// writes, and ValueFromScript keeps that same order.
_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW\").Value)\r\n"
+ "{\r\n"
+ "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW.DTMAXID.OPEN\").Value = true;\r\n"
+ "\r\n"
+ "\tvar lNewId = (edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW.DTMAXID\").Value).Rows[0].Item[\"NewId\"].ToString();\r\n"
+ "\tif (lNewId.Length == 1) lNewId = \"0\" + lNewId;\r\n"
+ "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value = lNewId;\r\n"
+ "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION\").Value=\"Nouveau\";\r\n"
+ "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS\").Value=true;\r\n"
+ "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROWSCOUNT\").Value;\r\n"
+ "\r\n"
+ "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW.DTMAXID.CLOSE\").Value = true;\r\n"
+ "}\r\n";
_edvjsc_line = 20238;
 }

// Local variables of the current script stack frame.
private object[] StackLocals()
{
  // Reads the locals of whatever frame is on top of the engine's script-object stack; within
  // ValueFromScript that is the frame from PushStackFrameForMethod, provided nothing else is left
  // pushed above it.
  return ((StackFrame)((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
}

// Hands the method's locals to the script frame before a script call.
private static void StoreLocals(object[] frameLocals, object[] locals)
{
  // Array.Copy throws if either array is shorter than LocalCount, so the frame must have been
  // pushed with at least sixteen fields.
  Array.Copy(locals, frameLocals, LocalCount);
}

// Takes back the locals a script call may have changed.
private static void ReloadLocals(object[] frameLocals, object[] locals)
{
  // Copies back only slots 0 to 2 (client, sender, script data) and 12 to 15 (session, arguments,
  // lNewId, return value); slots 3 to 11 hold the helper ScriptFunctions, which the method keeps
  // in its own array.
  locals[0] = frameLocals[0];
  locals[1] = frameLocals[1];
  locals[2] = frameLocals[2];
  for (int slot = SessionSlot; slot <= ReturnValueSlot; slot++)
    locals[slot] = frameLocals[slot];
}

// Calls the script function edvar for the named variable.
private object CallEdvar(ScriptFunction edvar, object[] locals, string varName)
{
  // The store must come before the call so that EdvVar finds the current client and script data in
  // the parent frame. The reload must come after it, because the helper writes those slots back.
  VsaEngine engine = ((INeedEngine) this).GetEngine();
  StoreLocals(StackLocals(), locals);
  // Only varName is passed, so the helper's edvSender parameter gets no value and EdvVar takes its
  // server-wide lookup branch when that parameter compares equal to null; the this object is the
  // default this of the top activation object.
  object variable = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
  ReloadLocals(StackLocals(), locals);
  return variable;
}

/// <summary>
/// HasStackFrame tells the script engine that this method pushes its own frame, and the nested
/// helpers reach that frame as their parent.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
VsaEngine engine = ((INeedEngine) this).GetEngine();
// The field names and indices give the script engine a name for each slot. This push is paired
// with PopScriptObject in the finally block, so the engine stack is restored even when a lookup
// throws.
StackFrame.PushStackFrameForMethod(this,new JSLocalField[] {
  new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,0 ),   new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle,1 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,2 ),   new JSLocalField( "edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,3 ),   new JSLocalField( "edvar", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,4 ),   new JSLocalField( "edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,5 ),   new JSLocalField( "edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,6 ),   new JSLocalField( "edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,7 ),   new JSLocalField( "edvarname", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,8 ),   new JSLocalField( "edvnew", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,9 ),   new JSLocalField( "edvcode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,10 ),   new JSLocalField( "edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle,11 ),   new JSLocalField( "session", typeof(object).TypeHandle,12 ),   new JSLocalField( "arguments", typeof(object).TypeHandle,13 ),   new JSLocalField( "lNewId", typeof(object).TypeHandle,14 ),   new JSLocalField( "return value", typeof(object).TypeHandle,15 )  },engine);
// This array is the method's working copy of the locals; the frame's localVars is the copy that
// nested helpers and late-bound calls see, and the two are kept in step by StoreLocals and
// ReloadLocals.
object[] locals = new object[LocalCount];
try {
// Each FunctionDeclaration wraps one static Edv* method, named by its third argument, as a
// ScriptFunction with its own local list and script text. edvcodelinked turns a link variable's
// value into text, appends psubvar and runs edvcode on the result; for example, a link value of
// "A.B" and psubvar ".C" runs edvcode on "A.B.C".
ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink","psubvar"},new JSLocalField[] {
  new JSLocalField( "pvarlink", typeof(string).TypeHandle,0 ),   new JSLocalField( "psubvar", typeof(string).TypeHandle,1 ),   new JSLocalField( "return value", typeof(object).TypeHandle,2 ),   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4 )  },false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
// edvar is the only helper this method actually calls; the others are built and stored in the
// frame so script code can reach them by name.
ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvar","EdvVar",new string[]{"varName","edvSender"},new JSLocalField[] {
  new JSLocalField( "varName", typeof(string).TypeHandle,0 ),   new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle,1 ),   new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2 ),   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4 )  },false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvarlinked","EdvVarLinked",new string[]{"varLinkName"},new JSLocalField[] {
  new JSLocalField( "varLinkName", typeof(string).TypeHandle,0 ),   new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1 ),   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,2 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,3 )  },false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvarvalue","EdvVarValue",new string[]{"varName"},new JSLocalField[] {
  new JSLocalField( "varName", typeof(string).TypeHandle,0 ),   new JSLocalField( "return value", typeof(object).TypeHandle,1 ),   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,2 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,3 )  },false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[]{"varName"},new JSLocalField[] {
  new JSLocalField( "varName", typeof(string).TypeHandle,0 ),   new JSLocalField( "value", typeof(object).TypeHandle,1 ),   new JSLocalField( "return value", typeof(object).TypeHandle,2 ),   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4 )  },false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvarname","EdvVarName",new string[]{"varName","edvSender"},new JSLocalField[] {
  new JSLocalField( "varName", typeof(string).TypeHandle,0 ),   new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle,1 ),   new JSLocalField( "return value", typeof(string).TypeHandle,2 ),   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4 )  },false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvnew","EdvNew",new string[]{"source","newName"},new JSLocalField[] {
  new JSLocalField( "source", typeof(object).TypeHandle,0 ),   new JSLocalField( "newName", typeof(string).TypeHandle,1 ),   new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2 ),   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3 )  },false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvcode","EdvCode",new string[]{"pvar","args"},new JSLocalField[] {
  new JSLocalField( "pvar", typeof(object).TypeHandle,0 ),   new JSLocalField( "args", typeof(object).TypeHandle,1 ),   new JSLocalField( "return value", typeof(object).TypeHandle,2 ),   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4 )  },false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
// Its first flag is true, unlike the other helpers, and its local list adds toEval and a catch
// variable because its body evaluates text supplied by the debugger.
ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_ONCHANGING).TypeHandle,"edvDebugPause","EdvDebugPause",new string[]{"line","localValues","thisObject"},new JSLocalField[] {
  new JSLocalField( "line", typeof(int).TypeHandle,0 ),   new JSLocalField( "localValues", typeof(object).TypeHandle,1 ),   new JSLocalField( "thisObject", typeof(object).TypeHandle,2 ),   new JSLocalField( "toEval", typeof(string).TypeHandle,3 ),   new JSLocalField( "msg:275", typeof(object).TypeHandle,4 ),   new JSLocalField( "return value", typeof(object).TypeHandle,5 ),   new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,6 )  },true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,((global::Microsoft.JScript.INeedEngine) this).GetEngine())));
  // There is one LateBinding per member access in the script. Several bind "Value", but each one
  // is pointed at a different variable before use.
  LateBinding changingBinding = new LateBinding("Changing");
  LateBinding newRowValueBinding = new LateBinding("Value");
  LateBinding openValueBinding = new LateBinding("Value");
  LateBinding maxIdValueBinding = new LateBinding("Value");
  LateBinding rowsBinding = new LateBinding("Rows");
  LateBinding itemBinding = new LateBinding("Item");
  LateBinding toStringBinding = new LateBinding("ToString");
  LateBinding lengthBinding = new LateBinding("Length");
  // Compares with JScript == rules, so a numeric Length of 1 matches the integer literal.
  Equality lengthEquality = new Equality((int)JSToken.Equal);
  LateBinding idValueBinding = new LateBinding("Value");
  LateBinding designationValueBinding = new LateBinding("Value");
  LateBinding quotasValueBinding = new LateBinding("Value");
  LateBinding rowValueBinding = new LateBinding("Value");
  LateBinding rowsCountValueBinding = new LateBinding("Value");
  LateBinding closeValueBinding = new LateBinding("Value");
    // Slots 0 to 11 follow the order of the JSLocalField list; nested helpers read slots 0 and 2
    // through the parent frame.
    locals[0] = edvClient;
    locals[1] = edvSender;
    locals[2] = edvJSData;
    locals[3] = edvcodelinked;
    locals[4] = edvar;
    locals[5] = edvarlinked;
    locals[6] = edvarvalue;
    locals[7] = edvarvalueserialized;
    locals[8] = edvarname;
    locals[9] = edvnew;
    locals[10] = edvcode;
    locals[11] = edvDebugPause;
    // session is the client's jsObject unless edvClient equals DBNull.Value under JScript
    // equality, in which case it is null; arguments is handled the same way from edvJSData.
    locals[SessionSlot] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
    locals[ArgumentsSlot] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
    // Reads Changing from the NEWROW variable and applies JScript truthiness, so null, undefined,
    // false, 0 and "" all skip the whole block.
    changingBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW"), engine);
    if (Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
    {
    // The same NEWROW variable is looked up a second time for its Value. This lookup runs only
    // when Changing is true, which keeps the short-circuit of the script's &&.
    newRowValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW"), engine);
    if (Convert.ToBoolean(newRowValueBinding.GetNonMissingValue(), true))
    {
    // Setting OPEN to true comes before the DTMAXID read, in the same order as the script.
    openValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW.DTMAXID.OPEN"), engine);
    openValueBinding.SetValue(true);

    maxIdValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW.DTMAXID"), engine);
    // Points the Rows binding at the DTMAXID value. The true third flag on the following Call
    // makes it an indexer access, so that line yields Rows[0].
    rowsBinding.obj = Convert.ToObject(maxIdValueBinding.GetNonMissingValue(), engine);
    object firstRow = rowsBinding.Call(new object[] { 0 }, false, true, engine);
    // Every late-bound call is followed by a reload, because such a call can run script code that
    // changes the frame's locals.
    ReloadLocals(StackLocals(), locals);
    itemBinding.obj = Convert.ToObject(firstRow, engine);
    // Indexes the first row by the column name "NewId".
    object newIdItem = itemBinding.Call(new object[] { "NewId" }, false, true, engine);
    ReloadLocals(StackLocals(), locals);
    object newId;
    // A non-null item is converted with the .NET ToString directly; otherwise ToString is
    // late-bound on it.
    if (newIdItem != null) newId = newIdItem.ToString();
    else
    {
    toStringBinding.obj = Convert.ToObject(newIdItem, engine);
    newId = toStringBinding.Call(new object[0], false, false, engine);
    }
    ReloadLocals(StackLocals(), locals);
    // Stores the id in the lNewId slot so that script code can see it, since later CallEdvar calls
    // copy it into the frame.
    locals[NewIdSlot] = newId;
    lengthBinding.obj = Convert.ToObject(locals[NewIdSlot], engine);
    // Pads only ids whose Length is exactly 1: an id of 7 becomes "07", while "12", "123" and the
    // empty string stay unchanged.
    if (lengthEquality.EvaluateEquality(lengthBinding.GetNonMissingValue(), 1))    locals[NewIdSlot] = "0" + Convert.ToString(locals[NewIdSlot], true);

    idValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"), engine);
    // Writes the possibly padded id into ROW.ID.
    idValueBinding.SetValue(locals[NewIdSlot]);
    designationValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION"), engine);
    // New rows always start with the literal designation "Nouveau" and, on the next lines,
    // GESTIONQUOTAS set to true.
    designationValueBinding.SetValue("Nouveau");
    quotasValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS"), engine);
    quotasValueBinding.SetValue(true);
    // The ROW variable is fetched before ROWSCOUNT, so it is bound first, and then takes
    // ROWSCOUNT's current value.
    rowValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW"), engine);
    rowsCountValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROWSCOUNT"), engine);
    rowValueBinding.SetValue(rowsCountValueBinding.GetNonMissingValue());

    // CLOSE is set only on the path that set OPEN; if any step in between throws, CLOSE is not set
    // before the frame is popped.
    closeValueBinding.obj = Convert.ToObject(CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW.DTMAXID.CLOSE"), engine);
    closeValueBinding.SetValue(true);
    }
    }
    // Copies the locals back into the frame before the finally block pops it.
    StoreLocals(StackLocals(), locals);
    }
    finally {
    // Runs on both normal exit and exceptions, removing the frame pushed at the start.
    engine.PopScriptObject();
    }
    // Returns the return-value slot, which is null unless script code set it.
    return locals[ReturnValueSlot];
 }
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
{
  // The parent of the top frame is ValueFromScript's frame, where slot 0 holds the client and slot
  // 2 the script data.
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  object[] parentLocals = ((StackFrame) (parentFrame)).localVars;
  EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (parentLocals[0]);
  EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (parentLocals[2]);
  LateBinding toStringBinding = new LateBinding("ToString");
  object result;
  // Late-binds ToString on the link variable's value, and Convert.ToString then turns the call's
  // result into text before psubvar is appended.
  toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
  result = edvServer.edvcode((object) (Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
  // Looks up the parent frame again rather than reusing the earlier reference, and restores its
  // client and data slots to the values read on entry, so ValueFromScript reloads those same
  // values.
  parentFrame = v.ScriptObjectStackTop().GetParent();
  parentLocals = ((StackFrame) (parentFrame)).localVars;
  parentLocals[0] = edvClient;
  parentLocals[2] = edvJSData;
  return result;
}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
{
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  object[] parentLocals = ((StackFrame) (parentFrame)).localVars;
  EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (parentLocals[0]);
  EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (parentLocals[2]);
  EDV.EDVInterfaces.IVariable result;
  // When a sender is given, the name is resolved through the sender's indexer and the client and
  // data are not used; otherwise it goes to the server-wide edvServer.edvar lookup.
  if (!Equality.JScriptEquals(edvSender, null))
  {
  result = edvSender[varName];
  }
  else
  {
  result = edvServer.edvar(varName, edvClient, edvJSData);
  }
  // Restores the parent's client and data slots after the lookup, as every helper with both
  // parameters does.
  parentFrame = v.ScriptObjectStackTop().GetParent();
  parentLocals = ((StackFrame) (parentFrame)).localVars;
  parentLocals[0] = edvClient;
  parentLocals[2] = edvJSData;
  return result;
}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
{
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  object[] parentLocals = ((StackFrame) (parentFrame)).localVars;
  EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (parentLocals[0]);
  EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (parentLocals[2]);
  LateBinding toStringBinding = new LateBinding("ToString");
  EDV.EDVInterfaces.IVariable result;
  // Two-step lookup: the named variable's value is turned into text and used as the name of the
  // variable returned. For example, if X holds "Y.Z", the result is the variable named "Y.Z".
  toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
  result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
  parentFrame = v.ScriptObjectStackTop().GetParent();
  parentLocals = ((StackFrame) (parentFrame)).localVars;
  parentLocals[0] = edvClient;
  parentLocals[2] = edvJSData;
  return result;
}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValue(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
{
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  object[] parentLocals = ((StackFrame) (parentFrame)).localVars;
  EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (parentLocals[0]);
  EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (parentLocals[2]);
  object result;
  // Returns only the Value of the looked-up variable, not the variable itself.
  result = edvServer.edvar(varName, edvClient, edvJSData).Value;
  parentFrame = v.ScriptObjectStackTop().GetParent();
  parentLocals = ((StackFrame) (parentFrame)).localVars;
  parentLocals[0] = edvClient;
  parentLocals[2] = edvJSData;
  return result;
}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValueSerialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
{
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  object[] parentLocals = ((StackFrame) (parentFrame)).localVars;
  EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (parentLocals[0]);
  EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (parentLocals[2]);
  LateBinding getTypeBinding = new LateBinding("GetType");
  LateBinding isArrayBinding = new LateBinding("IsArray");
  // If the serialized value's type is an array, DBNull.Value is returned in its place; any other
  // value is returned unchanged.
  object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
  getTypeBinding.obj = Convert.ToObject(value, v);
  isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
  object result;
  if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))  result = DBNull.Value; else  result = value;
  parentFrame = v.ScriptObjectStackTop().GetParent();
  parentLocals = ((StackFrame) (parentFrame)).localVars;
  parentLocals[0] = edvClient;
  parentLocals[2] = edvJSData;
  return result;
}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdvVarName(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
{
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  object[] parentLocals = ((StackFrame) (parentFrame)).localVars;
  EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (parentLocals[0]);
  EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (parentLocals[2]);
  string result;
  // Same branching as EdvVar, but it returns just the variable's Name.
  if (!Equality.JScriptEquals(edvSender, null))
  {
  result = edvSender[varName].Name;
  }
  else
  {
  result = edvServer.edvar(varName, edvClient, edvJSData).Name;
  }
  parentFrame = v.ScriptObjectStackTop().GetParent();
  parentLocals = ((StackFrame) (parentFrame)).localVars;
  parentLocals[0] = edvClient;
  parentLocals[2] = edvJSData;
  return result;
}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
{
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  EDV.EDVInterfaces.IVariable result;
  // This helper reads and restores only slot 0, because it needs the client but not the script
  // data.
  EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (((StackFrame) (parentFrame)).localVars[0]);
  // With no new name, the variable built by FromModel is returned as is; with a name, the client
  // clones it under that name.
  if (newName == null)
  {
  result = EDV.EDVServer.Variable.FromModel(source);
  }
  else
  {
  result = edvClient.Clone((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source)), newName);
  }
  parentFrame = v.ScriptObjectStackTop().GetParent();
  (((StackFrame) (parentFrame)).localVars)[0] = edvClient;
  return result;
}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
{
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  object[] parentLocals = ((StackFrame) (parentFrame)).localVars;
  EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) (parentLocals[0]);
  EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (parentLocals[2]);
  object result;
  // When args is null, the caller's script data is passed on; otherwise args is wrapped in a fresh
  // EDVJSData.
  result = edvServer.edvcode(pvar, edvClient, args != null ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData));
  parentFrame = v.ScriptObjectStackTop().GetParent();
  parentLocals = ((StackFrame) (parentFrame)).localVars;
  parentLocals[0] = edvClient;
  parentLocals[2] = edvJSData;
  return result;
}
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
{
  object errorValue = null;
  object returnValue = null;
  ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
  EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) (((StackFrame) (parentFrame)).localVars[2]);
  string toEval;
  object[] frameLocals;
  // Pause returns text to evaluate, or null to end the loop. The debug id is 0 when edvJSData
  // equals DBNull.Value, and @this stands in when thisObject is null or DBNull.Value.
  while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
  {
  try {
  // Before evaluating, the seven locals are written into this helper's own frame so the evaluated
  // text can read and change them by name.
  parentFrame = v.ScriptObjectStackTop().GetParent();
  (((StackFrame) (parentFrame)).localVars)[2] = edvJSData;
  frameLocals = ((StackFrame) (v.ScriptObjectStackTop())).localVars;
  frameLocals[0] = line;
  frameLocals[1] = localValues;
  frameLocals[2] = thisObject;
  frameLocals[3] = toEval;
  frameLocals[4] = errorValue;
  frameLocals[5] = returnValue;
  frameLocals[6] = edvJSData;
  // Eval runs the text against the engine with this frame on top, and the following lines copy
  // back whatever the text changed.
  object evaluated = Eval.JScriptEvaluate(toEval, v);
  parentFrame = v.ScriptObjectStackTop().GetParent();
  edvJSData = (EDV.EDVServer.EDVJSData)((((StackFrame) (parentFrame)).localVars)[2]);
  frameLocals = ((StackFrame) (v.ScriptObjectStackTop())).localVars;
  line = (int)Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
  localValues = frameLocals[1];
  thisObject = frameLocals[2];
  toEval = Convert.ToString(frameLocals[3], true);
  errorValue = frameLocals[4];
  returnValue = frameLocals[5];
  edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
  // The evaluation result overrides the read-back localValues, so the next Pause call receives it.
  localValues = evaluated;
  }
  catch (Exception exception) {
  // On a thrown error, the next Pause receives "Error : " followed by the error text in place of a
  // result.
  errorValue = Try.JScriptExceptionValue(exception, v);
  localValues = "Error : " + Convert.ToString(errorValue, true);
  }
  }
  // After the loop, the parent's data slot and this frame's locals are written once more so both
  // frames hold the final values.
  parentFrame = v.ScriptObjectStackTop().GetParent();
  (((StackFrame) (parentFrame)).localVars)[2] = edvJSData;
  frameLocals = ((StackFrame) (v.ScriptObjectStackTop())).localVars;
  frameLocals[0] = line;
  frameLocals[1] = localValues;
  frameLocals[2] = thisObject;
  frameLocals[3] = toEval;
  frameLocals[4] = errorValue;
  frameLocals[5] = returnValue;
  frameLocals[6] = edvJSData;
}
}
}
