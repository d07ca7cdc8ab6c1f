/*
 * Runs a change-check script for one server variable, with its script text kept in _edvjsc_source.
 * When the DATE_FIN variable reports Changing, ValueFromScript takes the sender's value, writes a
 * time string into the DATE_FIN_HEURE variable, and then replaces the sender's value with its Date
 * part. The static methods below it are the script-visible helpers (edvar, edvcode and the rest).
 * ValueFromScript registers them in a stack frame it pushes, and pops that frame in a finally
 * block. The helpers read edvClient from slot 0 and edvJSData from slot 2 of that enclosing frame,
 * and write both back after their work. For this reason ValueFromScript writes its locals into the
 * frame before every helper call and reads them back afterwards.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Marked serializable so instances can be serialized along with the rest of their graph. The class
/// inherits the ValueFromScript entry point and the me field from JSCVariable.
/// </summary>
[System.Serializable]
public class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING : JSCVariable {
/// <summary>
/// Holds the script text as an Object. It is filled once by the static constructor.
/// </summary>
public static Object _edvjsc_source;
public const double _edvjsc_time = 1.833186701667819e+21;
public static int _edvjsc_line;
/// <summary>
/// Runs once per type, before first use. It sets both mutable static fields.
/// </summary>
static __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING() {
// The script tests the Changing flag of DATE_FIN and sets DATE_FIN_HEURE from the sender's time or
// to "23:59:59". It then truncates the sender's value to its date.
_edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0 || dateTime.Minute != 0)\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\telse\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE\").Value = \"23:59:59\";\r\n\r\n\tedvSender.Value = dateTime.Date;\r\n}\r\n";
_edvjsc_line = 17108;
}
/// <summary>
/// This hook is empty and is called first thing in the constructor.
/// </summary>
void InitializeScript(){
}
/// <summary>
/// Links this script object to the variable v it serves.
/// </summary>
public __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
InitializeScript();
// The assignment me=v happens before the comparison, so me is set even when the method returns
// early. When v equals DBNull.Value, v's jscObject is left unchanged.
if(Microsoft.JScript.Equality.JScriptEquals(me=v, System.DBNull.Value))return;
me.jscObject = (JSCVariable)this;
}
/// <summary>
/// HasStackFrame tells the JScript runtime that this method pushes and pops its own StackFrame. The
/// nested helpers depend on that frame.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData) {
// These are C# mirrors of the script locals dateTime and the function's return value. They are
// kept in step with frame slots 14 and 15.
Object dateTime = null, returnValue = null;
// This is the engine that owns the script object stack the frame is pushed onto. Every
// LateBinding, Convert and CallValue below uses the same engine.
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
// Declares the 16 frame slots in a fixed order. The locals[] index used at every sync point below,
// and slots 0 and 2 read by the nested helpers, depend on this order. Reordering or inserting a
// field here breaks all of them.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12),new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),new Microsoft.JScript.JSLocalField("dateTime", typeof(System.Object).TypeHandle, 14),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15)}, engine);
// The finally pops the frame even when a helper call, a late-bound member lookup or a conversion
// throws. Without it the engine's stack would be left unbalanced.
try{
// Each declaration binds a script name to a static method of this class. Here "edvcodelinked" maps
// to EdvCodeLinked. The declaration also gives the parameter names, the local layout and the
// function's source text. The resulting ScriptFunction objects are stored in frame slots 3 to 11.
Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// edvar returns an indexed child of edvSender when a sender is passed. Otherwise it asks the
// server to resolve varName with the current client and script data.
Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// edvarlinked resolves in two steps. The value of the first variable is used as the name of the
// variable returned. For example, if ".A" holds ".B", the call returns variable ".B".
Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// edvarvalue returns only the Value of the named variable, not the variable itself.
Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// edvarvalueserialized returns ValueSerialized, except that array values are not passed through.
Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// edvarname takes the same two paths as edvar but returns the Name of the resolved variable.
Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// edvnew's local list has no edvJSData slot, because its body uses only edvClient.
Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// edvcode forwards the current edvJSData when args is undefined. Otherwise it wraps args in a new
// EDVJSData.
Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// The first true flag marks that edvDebugPause has its own stack frame, with seven slots including
// toEval and the catch variable. Its body loops over debugger requests.
Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),new Microsoft.JScript.JSLocalField("msg:231", typeof(System.Object).TypeHandle, 4),new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Each LateBinding looks up the named member at run time on whatever object is put in its obj
// field. Each one is created once per call and used at one site.
Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
Microsoft.JScript.LateBinding hour = new Microsoft.JScript.LateBinding("Hour");
// These Equality objects perform script-style "!=" comparisons, the same operator the script uses
// against 0.
Microsoft.JScript.Equality hourEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
Microsoft.JScript.LateBinding minute = new Microsoft.JScript.LateBinding("Minute");
Microsoft.JScript.Equality minuteEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
Microsoft.JScript.LateBinding timeValue = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding endOfDayValue = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding datePart = new Microsoft.JScript.LateBinding("Date");
// session is the client's jsObject and Arguments is the script data's Arguments. Each becomes null
// when its source compares equal to DBNull.Value.
Object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null),Arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null);
// Writes every C# local into its declared slot so the helper about to be called finds current
// values in the frame. The same sequence repeats before each call below.
Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = edvcodelinkedFunction;
locals[4] = edvarFunction;
locals[5] = edvarlinkedFunction;
locals[6] = edvarvalueFunction;
locals[7] = edvarvalueserializedFunction;
locals[8] = edvarnameFunction;
locals[9] = edvnewFunction;
locals[10] = edvcodeFunction;
locals[11] = edvDebugPauseFunction;
locals[12] = session;
locals[13] = Arguments;
locals[14] = dateTime;
locals[15] = returnValue;
// Resolves the DATE_FIN variable through the registered edvar function, with only the name
// argument. The call uses the frame's default this object.
Object dateFin = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] { ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN" }, false, false, engine);
// Reads the slots back because the helper may have written new edvClient and edvJSData values into
// slots 0 and 2. Skipping this step would keep stale references.
locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)locals[0];
edvSender = (EDV.EDVServer.Variable)locals[1];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
session = locals[12];
Arguments = locals[13];
dateTime = locals[14];
returnValue = locals[15];
// Changing is read late-bound from the DATE_FIN variable and converted to a boolean. When it is
// false, nothing is written and the method returns the value of slot 15.
changing.obj = Microsoft.JScript.Convert.ToObject(dateFin, engine);
if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
// The value to split comes from the sender, not from the DATE_FIN variable resolved above.
dateTime = edvSender.Value;
bool midnight = false;
hour.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
// Minute is read only when this comparison holds. Otherwise midnight stays false.
if (hourEquality.EvaluateEquality(hour.GetNonMissingValue(), 0)) {
minute.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
midnight = minuteEquality.EvaluateEquality(minute.GetNonMissingValue(), 0);
}
// When midnight is false, the formatted-time branch runs. When it is true, the fixed "23:59:59"
// branch runs.
if (!midnight) {
locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = edvcodelinkedFunction;
locals[4] = edvarFunction;
locals[5] = edvarlinkedFunction;
locals[6] = edvarvalueFunction;
locals[7] = edvarvalueserializedFunction;
locals[8] = edvarnameFunction;
locals[9] = edvnewFunction;
locals[10] = edvcodeFunction;
locals[11] = edvDebugPauseFunction;
locals[12] = session;
locals[13] = Arguments;
locals[14] = dateTime;
locals[15] = returnValue;
// Resolves DATE_FIN_HEURE through edvar, using the same call and sync pattern as for DATE_FIN.
Object dateFinHeure = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] { ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE" }, false, false, engine);
locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)locals[0];
edvSender = (EDV.EDVServer.Variable)locals[1];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
session = locals[12];
Arguments = locals[13];
dateTime = locals[14];
returnValue = locals[15];
// Binds the Value member of DATE_FIN_HEURE. The formatted text is assigned to it at the end of
// this branch.
timeValue.obj = Microsoft.JScript.Convert.ToObject(dateFinHeure, engine);
// The slots are written again before the late-bound ToString call and read back after it, the same
// as around every helper call.
locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = edvcodelinkedFunction;
locals[4] = edvarFunction;
locals[5] = edvarlinkedFunction;
locals[6] = edvarvalueFunction;
locals[7] = edvarvalueserializedFunction;
locals[8] = edvarnameFunction;
locals[9] = edvnewFunction;
locals[10] = edvcodeFunction;
locals[11] = edvDebugPauseFunction;
locals[12] = session;
locals[13] = Arguments;
locals[14] = dateTime;
locals[15] = returnValue;
Object formatted;
// A String value is used as it is. Any other value gets ToString("HH:mm:ss") by late binding. For
// a DateTime at 14:05:09, this yields "14:05:09" on a 24-hour clock.
if (dateTime is String) formatted = dateTime.ToString(); else {
toStringCall.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
formatted = toStringCall.Call(new Object[] { "HH:mm:ss" }, false, false, engine);
}
locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)locals[0];
edvSender = (EDV.EDVServer.Variable)locals[1];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
session = locals[12];
Arguments = locals[13];
dateTime = locals[14];
returnValue = locals[15];
// Stores the time text in the Value of DATE_FIN_HEURE.
timeValue.SetValue(formatted);
} else {
locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = edvcodelinkedFunction;
locals[4] = edvarFunction;
locals[5] = edvarlinkedFunction;
locals[6] = edvarvalueFunction;
locals[7] = edvarvalueserializedFunction;
locals[8] = edvarnameFunction;
locals[9] = edvnewFunction;
locals[10] = edvcodeFunction;
locals[11] = edvDebugPauseFunction;
locals[12] = session;
locals[13] = Arguments;
locals[14] = dateTime;
locals[15] = returnValue;
// This branch resolves DATE_FIN_HEURE the same way, but does not format anything from dateTime.
Object dateFinHeure = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] { ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE" }, false, false, engine);
locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)locals[0];
edvSender = (EDV.EDVServer.Variable)locals[1];
edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
session = locals[12];
Arguments = locals[13];
dateTime = locals[14];
returnValue = locals[15];
endOfDayValue.obj = Microsoft.JScript.Convert.ToObject(dateFinHeure, engine);
// Writes the fixed end-of-day text into the Value of DATE_FIN_HEURE.
endOfDayValue.SetValue("23:59:59");
}
// Date is read late-bound. For a DateTime, it keeps the day and zeroes the time, so 14:05:09
// becomes 00:00:00 of the same day. The time text above was already taken from dateTime before
// this write.
datePart.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
// Overwrites the sender's value with the date part. This runs after either branch whenever
// Changing was true.
edvSender.Value = datePart.GetNonMissingValue();
}
// Final write of all locals into the frame before the finally block pops it.
locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
locals[3] = edvcodelinkedFunction;
locals[4] = edvarFunction;
locals[5] = edvarlinkedFunction;
locals[6] = edvarvalueFunction;
locals[7] = edvarvalueserializedFunction;
locals[8] = edvarnameFunction;
locals[9] = edvnewFunction;
locals[10] = edvcodeFunction;
locals[11] = edvDebugPauseFunction;
locals[12] = session;
locals[13] = Arguments;
locals[14] = dateTime;
locals[15] = returnValue;
} finally { engine.PopScriptObject(); }
// Returns the value last read from slot 15. The shown code only ever stores null there.
return returnValue;
}
/// <summary>
/// IsNested and HasThisObject make the engine pass the script this object and the engine itself
/// before the script arguments.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
// The helper's enclosing frame is the parent of the engine's stack top. Its slot 0 holds edvClient
// and its slot 2 holds edvJSData, as laid out by ValueFromScript.
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
parent.GetParent();
// Converts the linked variable's Value to text by a late-bound ToString call, then adds psubvar.
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
// No separator is inserted between the two parts. A Value of "A" with psubvar "B" runs edvcode on
// "AB" with the frame's client and script data.
Object result = EDV.EDVServer.edvServer.edvcode((Object)(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
// Writes edvClient and edvJSData back into the enclosing frame's slots 0 and 2. ValueFromScript
// then reads them back after the call returns.
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[0] = edvClient;
((Microsoft.JScript.StackFrame)parent1).localVars[2] = (Object)edvJSData;
parent1.GetParent();
return result;
}
/// <summary>
/// Same frame pattern as EdvCodeLinked, with a lookup that depends on whether a sender is passed.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDVInterfaces.IVariable Edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDVServer.Variable edvSender) {
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
parent.GetParent();
// A non-null edvSender resolves varName through the sender's indexer. A null sender goes to the
// server lookup with the frame's client and script data.
EDVInterfaces.IVariable result = (edvSender != null ? edvSender[varName] : EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
// Writes the client and script data back to slots 0 and 2 of the enclosing frame, as every helper
// here does.
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[0] = edvClient;
((Microsoft.JScript.StackFrame)parent1).localVars[2] = (Object)edvJSData;
parent1.GetParent();
return result;
}
/// <summary>
/// Two-step lookup: the first variable's Value, as text, names the variable to return.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDVInterfaces.IVariable EdvarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName) {
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
parent.GetParent();
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
// The inner lookup's Value is converted with a late-bound ToString. Its text becomes the name
// passed to the outer edvar call.
toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
EDVInterfaces.IVariable result = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, engine), true), edvClient, edvJSData);
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[0] = edvClient;
((Microsoft.JScript.StackFrame)parent1).localVars[2] = (Object)edvJSData;
parent1.GetParent();
return result;
}
/// <summary>
/// Reads one variable's Value through the server lookup, using the frame's client and script data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
parent.GetParent();
Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[0] = edvClient;
((Microsoft.JScript.StackFrame)parent1).localVars[2] = (Object)edvJSData;
parent1.GetParent();
return result;
}
/// <summary>
/// Returns a variable's ValueSerialized, replacing array values.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
parent.GetParent();
// An array value is replaced by DBNull.Value. Any other value is returned unchanged.
Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized, result = (value.GetType().IsArray ? (Object)System.DBNull.Value : value);
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[0] = edvClient;
((Microsoft.JScript.StackFrame)parent1).localVars[2] = (Object)edvJSData;
parent1.GetParent();
return result;
}
/// <summary>
/// Returns the Name of the variable that Edvar would resolve for the same arguments.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static String EdvarName(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDVServer.Variable edvSender) {
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
parent.GetParent();
String result = ((edvSender != null ? edvSender[varName].Name : EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name));
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[0] = edvClient;
((Microsoft.JScript.StackFrame)parent1).localVars[2] = (Object)edvJSData;
parent1.GetParent();
return result;
}
/// <summary>
/// Builds a variable from a model. This helper reads and writes only slot 0, because it has no use
/// for edvJSData.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, String newName) {
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
parent.GetParent();
// A null newName returns Variable.FromModel(source) directly. Otherwise that result is cloned by
// the client under newName.
EDVInterfaces.IVariable result = (((newName == null))? (EDVServer.Variable.FromModel(source)) : (edvClient.Clone(((EDVInterfaces.IVariable)(EDVServer.Variable.FromModel(source))), newName)));
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[0] = edvClient;
parent1.GetParent();
return result;
}
/// <summary>
/// Runs server code for pvar, choosing which script data to pass.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
parent.GetParent();
// A null args keeps the caller's edvJSData. Any other args value is wrapped in a new EDVJSData.
Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (((args != null))? (new EDVServer.EDVJSData(args)) : (edvJSData)));
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[0] = edvClient;
((Microsoft.JScript.StackFrame)parent1).localVars[2] = (Object)edvJSData;
parent1.GetParent();
return result;
}
/// <summary>
/// Debugger loop helper. HasStackFrame gives it its own frame, where evaluated text can read and
/// assign line, localValues, thisObject and the other locals.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject) {
// message holds the last caught exception value. Both locals are kept in step with frame slots 4
// and 5.
Object message=null, returnValue=null;
Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
String toEval;
// Only edvJSData is taken from the enclosing frame. Its edvDebugId identifies the debug session,
// and 0 is used when edvJSData is null.
EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
parent.GetParent();
// Each EDVDebug.Pause call receives the current localValues and returns the next text to evaluate.
// A null return ends the loop. A thisObject that is null or DBNull is replaced by @this.
while((
toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? (long)0 : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject))
) != null)
try {
// Before evaluating, the code writes edvJSData to the enclosing frame and all seven locals to this
// frame, so the evaluated text sees their current values.
Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent1).localVars[2] = (Object)edvJSData;
parent1.GetParent();
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0] = line;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1] = localValues;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2] = thisObject;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3] = toEval;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4] = message;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5] = returnValue;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6] = (Object)edvJSData;
// Evaluates the debugger's text in the engine's current scope. If it throws, the catch sets
// localValues to "Error : " followed by the exception value.
Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
// Reads edvJSData from the enclosing frame again, since the evaluated text may have changed it.
Microsoft.JScript.ScriptObject parent2 = engine.ScriptObjectStackTop().GetParent();
edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent2).localVars[2];
parent2.GetParent();
// Reads each local back from this frame so that assignments made by the evaluated text take
// effect. line is coerced back to Int32.
line = (int)Microsoft.JScript.Convert.Coerce2(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0], System.TypeCode.Int32, false);
localValues = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1];
thisObject = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2];
toEval = Microsoft.JScript.Convert.ToString(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3], true);
message = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4];
returnValue = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5];
edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6];
// The evaluation result replaces localValues and is handed to the next Pause call. For example,
// evaluating "line" sends the current line number back.
localValues = evaluated;
} catch (System.Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(message = Microsoft.JScript.Try.JScriptExceptionValue(msg, engine), true); }
// After each iteration, successful or not, the locals are written back to both frames. This keeps
// the frames consistent for the next evaluation.
Microsoft.JScript.ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parent3).localVars[2] = (Object)edvJSData;
parent3.GetParent();
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0] = line;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1] = localValues;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2] = thisObject;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3] = toEval;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4] = message;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5] = returnValue;
((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6] = (Object)edvJSData;
}
}
}
