/*
 * Runs a small JScript rule for the DATE_FIN variable of the FINJOURNEE list: when that variable's
 * Changing flag is true and the incoming value's Hour is not 0, the time is written as HH:mm:ss
 * into DATE_FIN_HEURE and DATE_FIN is set to the date part alone. ValueFromScript pushes a 16-slot
 * JScript stack frame, builds ScriptFunction wrappers over the static helper methods below and
 * stores them, with the call's client, sender and data, in that frame. Each helper reads edvClient
 * and edvJSData from slots 0 and 2 of that parent frame and writes them back before returning.
 * ValueFromScript therefore copies its locals into the frame before each late-bound call and reads
 * them back after it, and it pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
using System;
using System.IO.IsolatedStorage;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;

/// <summary>
/// Handler object bound to one server Variable: the constructor attaches it to that variable's
/// jscObject, and ValueFromScript executes the rule whose JScript text is kept in _edvjsc_source.
/// Marked serializable, so its instance fields travel with it when the runtime serializes it.
/// </summary>
[Serializable()]
public class __VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING
: EDV.EDVServer.EDVJSC.JSCVariable {

    /// <summary>
    /// JScript text of the rule this class carries out; ValueFromScript follows it statement by
    /// statement: test Changing, read edvSender.Value, test Hour, write DATE_FIN_HEURE, then write
    /// DATE_FIN.
    /// </summary>
    public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_FIN\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_FIN_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_FIN\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
/// <summary>
/// A const, so compilers copy this value into any code that reads it instead of loading it from the
/// class at run time.
/// </summary>
public const double _edvjsc_time = 1833186701667839000000.0;
public static int _edvjsc_line = 8330;

/// <summary>
/// Links the handler to its variable; edvClient is accepted but not used here.
/// </summary>
public __VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v,
EDV.EDVServer.Client edvClient) {
// The assignment to me happens inside the test, so me is set even when v compares equal to
// DBNull.Value under JScript equality and the method returns early without setting jscObject.
if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
    me.jscObject = this;

}

/// <summary>
/// Entry point that runs the rule for one change of a variable and returns the script's result
/// value. HasStackFrame tells the JScript runtime this method manages its own StackFrame, which it
/// pushes at the start and pops in the finally block.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient,
EDV.EDVServer.Variable edvSender,
EDV.EDVServer.EDVJSData edvJSData) {
    // The engine is fetched once for the frame push; later calls fetch it again through
    // INeedEngine each time.
    var session = (VsaEngine) ((INeedEngine)this).GetEngine();
    // Slot layout of the frame every nested helper relies on: 0 edvClient, 2 edvJSData, 3 to 11
    // the helper functions, 12 session, 13 arguments, 14 dateTime, 15 the return value. Changing
    // the order would make the helpers read the wrong slots through their hard-coded indices.
    StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
        new JSLocalField("session", typeof(object).TypeHandle, 12),
        new JSLocalField("arguments", typeof(object).TypeHandle, 13),
        new JSLocalField("dateTime", typeof(System.Object).TypeHandle, 14),
        new JSLocalField("return value", typeof(System.Object).TypeHandle, 15)
    }, session);
    // The script's only own local; it is null until the Changing branch reads edvSender.Value.
    object dateTime = null;
    object return_value = null;
    // The finally block pops the frame pushed above even when a late-bound call or a property
    // write throws, so the engine's stack top returns to what the caller had.
    try {
// Wraps the static edvcodelinked method below as a JScript function object named edvcodelinked;
// the local field list gives its two String parameters and the slots for edvClient and edvJSData,
// and the string is its script text.
ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
    "pvarlink",
    "psubvar"
}, new JSLocalField[] {
    new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
    new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
    new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, session);
// Function object for edvar, the variable lookup the rule calls three times; its return slot is
// typed IVariable.
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "edvar", new string[] {
    "varName",
    "edvSender"
}, new JSLocalField[] {
    new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, session);
// Function object for edvarlinked, which follows one level of indirection: a variable whose value
// names another variable.
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
    "varLinkName"
}, new JSLocalField[] {
    new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, session);
// Function object for edvarvalue, which returns only the Value of the named variable.
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
    "varName"
}, new JSLocalField[] {
    new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
    new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, session);
// Function object for edvarvalueserialized; its extra local value holds ValueSerialized before the
// array test.
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
    "varName"
}, new JSLocalField[] {
    new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
    new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
    new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, session);
// Function object for edvarname, which returns the Name of the variable found the same way as
// edvar.
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "edvarname", new string[] {
    "varName",
    "edvSender"
}, new JSLocalField[] {
    new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, session);
// Function object for edvnew; unlike the others its local list has no edvJSData slot, because it
// only needs the client.
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "edvnew", new string[] {
    "source",
    "newName"
}, new JSLocalField[] {
    new JSLocalField("source", typeof(object).TypeHandle, 0),
    new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, session);
// Function object for edvcode, which forwards to edvServer.edvcode and can replace the call's data
// with new arguments.
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "edvcode", new string[] {
    "pvar",
    "args"
}, new JSLocalField[] {
    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
    new JSLocalField("args", typeof(object).TypeHandle, 1),
    new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, session);
// Function object for edvDebugPause; its local list includes toEval and msg, the slots the eval
// loop in the static method keeps current.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
    "line",
    "localValues",
    "thisObject"
}, new JSLocalField[] {
    new JSLocalField("line", typeof(int).TypeHandle, 0),
    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
    new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
    new JSLocalField("msg:116", typeof(System.Object).TypeHandle, 4),
    new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, session);

// Late bindings resolve a member by name on whatever object is put in their obj field at the
// moment of use, so each is created once and retargeted as the rule proceeds.
LateBinding changingBinding = new LateBinding("Changing");
// Reads Hour from the dateTime value.
LateBinding hourBinding = new LateBinding("Hour");
// Equality built for the JScript != token, used for the Hour comparison with 0.
Equality notEqual = new Equality((int)JSToken.NotEqual);
// Value binding later aimed at the DATE_FIN_HEURE variable.
LateBinding heureValueBinding = new LateBinding("Value");
// ToString binding used to format a non-string dateTime.
LateBinding toStringBinding = new LateBinding("ToString");
// A second Value binding, kept apart from the one above because it is aimed at the DATE_FIN
// variable while the other still points at DATE_FIN_HEURE.
LateBinding dateValueBinding = new LateBinding("Value");
// Reads the Date property, the date part of dateTime.
LateBinding dateBinding = new LateBinding("Date");

// Becomes the script's session local (slot 12): the client's jsObject, or null when edvClient
// compares equal to DBNull.Value under JScript equality.
object clientSession = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;

// Becomes the script's arguments local (slot 13), taken from edvJSData.Arguments with the same
// DBNull test.
object argumentsObject = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
// Both names point at the same binding: changingTarget sets the object, changingTest reads
// Changing from it.
LateBinding changingTest = changingBinding;
LateBinding changingTarget = changingBinding;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = clientSession;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dateTime;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = return_value;
// Calls edvar with only the variable name; its edvSender parameter gets no value, so the lookup
// goes through edvServer.edvar with the client and data in slots 0 and 2. All locals were copied
// into the frame just before so the callee sees current values.
object dateFinVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_FIN"}, false, false, (VsaEngine)((INeedEngine)this).GetEngine());
// edvar writes slots 0 and 2 back into this frame, so the locals are reloaded from the frame after
// every late-bound call to keep them in step.
edvClient = (EDV.EDVServer.Client)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
edvSender = (EDV.EDVServer.Variable)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
clientSession = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
argumentsObject = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
dateTime = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
return_value = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
// Aims the Changing binding at the DATE_FIN variable just found.
changingTarget.obj = Convert.ToObject(dateFinVariable, (VsaEngine)((INeedEngine)this).GetEngine());

// Changing is read late-bound and turned into a JScript truth value; when it is false, undefined
// or null the whole rule is skipped and nothing is written.
if (Convert.ToBoolean(changingTest.GetNonMissingValue(), true)) {
// The time comes from the sender passed to this call, not from the DATE_FIN variable looked up
// above.
dateTime = edvSender.Value;
    Equality hourTest = notEqual;
    // Aims the Hour binding at dateTime through a JScript object conversion.
    hourBinding.obj = Convert.ToObject(dateTime, (VsaEngine)((INeedEngine)this).GetEngine());

    // The branch runs only when Hour is not 0 under JScript equality. For example 14:30:05 enters
    // it, while 00:45:00 does not even though minutes are set, so a value whose hour is 0 keeps
    // its time in DATE_FIN. The value written back below has Hour 0, so a later pass over it takes
    // no branch.
    if (!hourTest.EvaluateEquality(hourBinding.GetNonMissingValue(), 0)) {
        // Same pairing as for Changing: heureTarget receives the DATE_FIN_HEURE variable,
        // heureSetter later writes its Value.
        LateBinding heureSetter = heureValueBinding;
        LateBinding heureTarget = heureValueBinding;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = clientSession;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dateTime;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = return_value;
        // Looks up DATE_FIN_HEURE the same way as DATE_FIN, with the frame refreshed first.
        object dateFinHeureVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_FIN_HEURE"}, false, false, (VsaEngine)((INeedEngine)this).GetEngine());
        edvClient = (EDV.EDVServer.Client)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
        clientSession = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
        argumentsObject = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
        dateTime = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
        return_value = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
        // Points the Value setter at DATE_FIN_HEURE before the text to write is computed.
        heureTarget.obj = Convert.ToObject(dateFinHeureVariable, (VsaEngine)((INeedEngine)this).GetEngine());
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = clientSession;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dateTime;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = return_value;
        // Formats the time from the local dateTime, so the later overwrite of DATE_FIN cannot
        // change the text.
        object dateTimeValue = dateTime;
        // A string value is used as is, with no format applied; any other value gets
        // ToString("HH:mm:ss") late-bound. For 14:30:05 the text is "14:30:05", with 24-hour hours
        // and two-digit fields.
        object heureText = dateTimeValue as string;

        if (heureText != null) {
            heureText = heureText.ToString();
        }
        else {
            object toStringTarget = dateTimeValue;
            // Converts the value to a JScript object so ToString resolves to the .NET overload
            // taking a format string.
            toStringBinding.obj = Convert.ToObject(toStringTarget, (VsaEngine)((INeedEngine)this).GetEngine());
            heureText = toStringBinding.Call(new object [] {"HH:mm:ss"}, false, false, (VsaEngine)((INeedEngine)this).GetEngine());
        }
        // The frame is reread after the ToString call, as after each late-bound call.
        edvClient = (EDV.EDVServer.Client)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
        clientSession = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
        argumentsObject = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
        dateTime = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
        return_value = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
        // The time is written before DATE_FIN is reset, so it is stored even if the later write
        // fails.
        heureSetter.SetValue(heureText);
        // Pairing for the DATE_FIN write: dateTarget receives the variable, dateSetter writes its
        // Value.
        LateBinding dateSetter = dateValueBinding;
        LateBinding dateTarget = dateValueBinding;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = clientSession;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dateTime;
        ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = return_value;
        // Looks up DATE_FIN again instead of reusing the first lookup; the frame locals were
        // refreshed first as for every call.
        object dateFinVariable2 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_FIN"}, false, false, (VsaEngine)((INeedEngine)this).GetEngine());
        edvClient = (EDV.EDVServer.Client)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
        clientSession = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
        argumentsObject = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
        dateTime = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
        return_value = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
        dateTarget.obj = Convert.ToObject(dateFinVariable2, (VsaEngine)((INeedEngine)this).GetEngine());
        // Date of dateTime keeps the day and sets the time to 00:00:00, so 14:30:05 on a day
        // becomes midnight of that same day.
        dateBinding.obj = Convert.ToObject(dateTime, (VsaEngine)((INeedEngine)this).GetEngine());
        // Writes the date part into DATE_FIN.Value; with DATE_FIN_HEURE already set, the pair
        // together still holds the full time.
        dateSetter.SetValue(dateBinding.GetNonMissingValue());
    }
}
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = clientSession;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dateTime;
((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = return_value;
    } finally {
        ((INeedEngine)this).GetEngine().PopScriptObject();
    }
    // Returns the value reread from slot 15; the script body has no return statement and this
    // method fills that slot only from return_value, which starts as null.
    return return_value;
}
    
/// <summary>
/// Static body of the script's edvcodelinked: reads the variable named pvarlink, turns its Value to
/// a string, appends psubvar and runs edvServer.edvcode on the result. For example a value "ABC"
/// with psubvar ".X" runs edvcode on "ABC.X".
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvcodelinked(object thisObj, VsaEngine v, string pvarlink, string psubvar) {
    // The parent of the engine's top scope object is the frame ValueFromScript filled; slots 0 and
    // 2 hold edvClient and edvJSData.
    ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame) parent0).localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent0).localVars[2];
    ScriptObject parent1 = parent0.GetParent();
    LateBinding toStringBinding = new LateBinding("ToString");
    // ToString is called late-bound with no arguments, so the value's own string form is used
    // before the JScript string conversion.
    toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
    object return_value = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object [] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
    // Writes edvClient and edvJSData back to the parent frame; ValueFromScript reloads its locals
    // from these slots after the call.
    ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent2).localVars[0] = edvClient;
    ((StackFrame) parent2).localVars[2] = edvJSData;
    ScriptObject parent3 = parent2.GetParent();
    return return_value;
}
    
/// <summary>
/// Static body of the script's edvar: with a sender it looks the name up through that sender's
/// indexer, otherwise through edvServer.edvar using the client and data from the parent frame.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvar(object thisObj, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
    ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame) parent4).localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent4).localVars[2];
    ScriptObject parent5 = parent4.GetParent();
    EDV.EDVInterfaces.IVariable return_value;

    // The test uses JScript loose equality with null, so a missing sender argument counts as no
    // sender.
    if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
        return_value = edvSender[varName];
    }
    else {
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
    }
    // Writes the unchanged client and data back to the parent frame slots 0 and 2 before
    // returning.
    ScriptObject parent6 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent6).localVars[0] = edvClient;
    ((StackFrame) parent6).localVars[2] = edvJSData;
    ScriptObject parent7 = parent6.GetParent();
    return return_value;
}
    
/// <summary>
/// Static body of edvarlinked: the named variable's Value, turned into a string with ToString, is
/// itself a variable name that is looked up and returned.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvarlinked(object thisObj, VsaEngine v, string varLinkName) {
    ScriptObject parent8 = v.ScriptObjectStackTop().GetParent();
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame) parent8).localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent8).localVars[2];
    ScriptObject parent9 = parent8.GetParent();
    EDV.EDVInterfaces.IVariable return_value;
    LateBinding toStringBinding = new LateBinding("ToString");
    // If the first variable holds "B.C", the returned variable is the one edvServer.edvar finds
    // for "B.C".
    toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
    return_value = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object [] {}, false, false, v), true), edvClient, edvJSData);
    // Writes the client and data back to the parent frame slots 0 and 2.
    ScriptObject parent10 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent10).localVars[0] = edvClient;
    ((StackFrame) parent10).localVars[2] = edvJSData;
    ScriptObject parent11 = parent10.GetParent();
    return return_value;
}
    
/// <summary>
/// Static body of edvarvalue: returns the Value of the variable found by edvServer.edvar, with no
/// sender path.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvarvalue(object thisObj, VsaEngine v, string varName) {
    ScriptObject parent12 = v.ScriptObjectStackTop().GetParent();
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame) parent12).localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent12).localVars[2];
    ScriptObject parent13 = parent12.GetParent();
    object return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    // Writes the client and data back to the parent frame slots 0 and 2.
    ScriptObject parent14 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent14).localVars[0] = edvClient;
    ((StackFrame) parent14).localVars[2] = edvJSData;
    ScriptObject parent15 = parent14.GetParent();
    return return_value;
}
    
/// <summary>
/// Static body of edvarvalueserialized: reads ValueSerialized from the named variable and returns
/// it unless its runtime type is an array.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvarvalueserialized(object thisObj, VsaEngine v, string varName) {
    ScriptObject parent16 = v.ScriptObjectStackTop().GetParent();
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame) parent16).localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent16).localVars[2];
    ScriptObject parent17 = parent16.GetParent();
    object value;
    object return_value;
    LateBinding getTypeBinding = new LateBinding("GetType");
    LateBinding isArrayBinding = new LateBinding("IsArray");
    value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
    LateBinding isArrayTest = isArrayBinding;
    LateBinding isArrayTarget = isArrayBinding;
    // GetType and IsArray are both resolved late-bound, so the test works on whatever object
    // ValueSerialized returns.
    getTypeBinding.obj = Convert.ToObject(value, v);
    isArrayTarget.obj = Convert.ToObject(getTypeBinding.Call(new object [] {}, false, false, v), v);

    // An array result becomes DBNull.Value, JScript's null on the .NET side; any other result is
    // returned unchanged.
    if (Convert.ToBoolean(isArrayTest.GetNonMissingValue(), true))
        return_value = System.DBNull.Value; else return_value = value
            ;
    // Writes the client and data back to the parent frame slots 0 and 2.
    ScriptObject parent18 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent18).localVars[0] = edvClient;
    ((StackFrame) parent18).localVars[2] = edvJSData;
    ScriptObject parent19 = parent18.GetParent();
    return return_value;
}
    
/// <summary>
/// Static body of edvarname: the same sender-or-server lookup as edvar, returning only the
/// variable's Name.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string edvarname(object thisObj, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
    ScriptObject parent20 = v.ScriptObjectStackTop().GetParent();
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame) parent20).localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent20).localVars[2];
    ScriptObject parent21 = parent20.GetParent();
    string return_value;

    // JScript loose equality with null decides between the sender's indexer and the server lookup.
    if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
        return_value = edvSender[varName].Name;
    }
    else {
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
    }
    // Writes the client and data back to the parent frame slots 0 and 2.
    ScriptObject parent22 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent22).localVars[0] = edvClient;
    ((StackFrame) parent22).localVars[2] = edvJSData;
    ScriptObject parent23 = parent22.GetParent();
    return return_value;
}
    
/// <summary>
/// Static body of edvnew: builds a Variable from source, and when a new name is given asks the
/// client to clone it under that name. Only slot 0 is read and written, since edvJSData is not
/// needed.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvnew(object thisObj, VsaEngine v, object source, string newName) {
    ScriptObject parent24 = v.ScriptObjectStackTop().GetParent();
    EDV.EDVInterfaces.IVariable return_value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame) parent24).localVars[0];
    ScriptObject parent25 = parent24.GetParent();

    // A newName missing or null under JScript loose equality returns the model-built variable
    // without cloning.
    if (Microsoft.JScript.Equality.JScriptEquals(newName, null)) {
        return_value = EDV.EDVServer.Variable.FromModel(source);
    }
    else {
        return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
    }
    // Writes the client back to the parent frame slot 0.
    ScriptObject parent26 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent26).localVars[0] = edvClient;
    ScriptObject parent27 = parent26.GetParent();
    return return_value;
}
    
/// <summary>
/// Static body of edvcode: runs edvServer.edvcode on pvar with the call's client, passing new
/// EDVJSData built from args when args is not null and the current edvJSData otherwise.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object edvcode(object thisObj, VsaEngine v, object pvar, object args) {
    ScriptObject parent28 = v.ScriptObjectStackTop().GetParent();
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame) parent28).localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent28).localVars[2];
    ScriptObject parent29 = parent28.GetParent();
    // The args test here is a plain C# null comparison.
    object return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
    // Writes the client and data back to the parent frame slots 0 and 2.
    ScriptObject parent30 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent30).localVars[0] = edvClient;
    ((StackFrame) parent30).localVars[2] = edvJSData;
    ScriptObject parent31 = parent30.GetParent();
    return return_value;
}
    
/// <summary>
/// Static body of edvDebugPause. It has its own stack frame, so the engine's top is this function's
/// frame and its parent is the one ValueFromScript filled.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(object thisObj, VsaEngine v, int line, object localValues, object thisObject) {
    // toEval holds each expression handed back by EDVDebug.Pause; msg holds the last error caught
    // while evaluating one.
    string toEval;
    object msg = null;
    object return_value = null;
    ScriptObject parent32 = v.ScriptObjectStackTop().GetParent();
    // Only edvJSData is taken from the parent frame; its edvDebugId is passed to Pause.
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent32).localVars[2];
    ScriptObject parent33 = parent32.GetParent();

    // Loops while Pause returns a string. The id is 0 when edvJSData compares equal to
    // DBNull.Value, and thisObject is replaced by this function's own this object when it is null
    // or DBNull. Each pass sends the last result back as localValues, so Pause sees the outcome of
    // the expression it supplied.
    while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !Microsoft.JScript.Equality.JScriptEquals(thisObject, null) && !Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? thisObject : thisObj)) != null) {
        try {
            // Before the eval the parent frame's edvJSData and all seven locals of this frame are
            // stored, so the evaluated text can read them by name.
            ScriptObject parent34 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) parent34).localVars[2] = edvJSData;
            ScriptObject parent35 = parent34.GetParent();
            ((StackFrame) v.ScriptObjectStackTop()).localVars[0] = line;
            ((StackFrame) v.ScriptObjectStackTop()).localVars[1] = localValues;
            ((StackFrame) v.ScriptObjectStackTop()).localVars[2] = thisObject;
            ((StackFrame) v.ScriptObjectStackTop()).localVars[3] = toEval;
            ((StackFrame) v.ScriptObjectStackTop()).localVars[4] = msg;
            ((StackFrame) v.ScriptObjectStackTop()).localVars[5] = return_value;
            ((StackFrame) v.ScriptObjectStackTop()).localVars[6] = edvJSData;
            // Evaluates the text as JScript in this engine, in the scope of the current frames.
            object evalResult = Eval.JScriptEvaluate(toEval, v);
            // The evaluated text may have assigned the locals, so each is reread from the frames;
            // line is coerced back to Int32.
            ScriptObject parent36 = v.ScriptObjectStackTop().GetParent();
            edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) parent36).localVars[2];
            ScriptObject parent37 = parent36.GetParent();
            line = (int)Convert.Coerce2(((StackFrame) v.ScriptObjectStackTop()).localVars[0], System.TypeCode.Int32, false);
            localValues = ((StackFrame) v.ScriptObjectStackTop()).localVars[1];
            thisObject = ((StackFrame) v.ScriptObjectStackTop()).localVars[2];
            toEval = Convert.ToString(((StackFrame) v.ScriptObjectStackTop()).localVars[3], true);
            msg = ((StackFrame) v.ScriptObjectStackTop()).localVars[4];
            return_value = ((StackFrame) v.ScriptObjectStackTop()).localVars[5];
            edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame) v.ScriptObjectStackTop()).localVars[6];
            // The evaluation result replaces localValues and goes to the next Pause call.
            localValues = evalResult;
        }

        catch (System.Exception exception) {
            // Any exception is turned into its JScript value and reported to the next Pause call
            // as "Error : " followed by its string form, so the loop continues instead of failing.
            msg = Try.JScriptExceptionValue(exception, v);
            localValues = "Error : " + Convert.ToString(msg, true);
        }
    }
    // When Pause returns null the loop ends and the final values are stored in the frames once
    // more.
    ScriptObject parent38 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame) parent38).localVars[2] = edvJSData;
    ScriptObject parent39 = parent38.GetParent();
    ((StackFrame) v.ScriptObjectStackTop()).localVars[0] = line;
    ((StackFrame) v.ScriptObjectStackTop()).localVars[1] = localValues;
    ((StackFrame) v.ScriptObjectStackTop()).localVars[2] = thisObject;
    ((StackFrame) v.ScriptObjectStackTop()).localVars[3] = toEval;
    ((StackFrame) v.ScriptObjectStackTop()).localVars[4] = msg;
    ((StackFrame) v.ScriptObjectStackTop()).localVars[5] = return_value;
    ((StackFrame) v.ScriptObjectStackTop()).localVars[6] = edvJSData;
}
}
}
