/*
 * Runs a change handler for the variable path
 * .{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT on the JScript.NET runtime.
 * The constructor attaches an instance to a Variable, and ValueFromScript later looks that path up
 * and tests its Changing flag; the branch taken when it is true is empty. ValueFromScript pushes a
 * JScript stack frame with fifteen slots holding the client, the sender, the script data and a set
 * of helper functions. Each static helper gets the caller's client and script data from that
 * frame's slots 0 and 2, not from its parameters. Because script code can rewrite those slots,
 * ValueFromScript and edvDebugPause copy their locals into a frame before handing control to
 * script code and read them back afterwards.
 */
using System;
using System.Diagnostics;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Handler object for one variable path, derived from JSCVariable. It declares no instance fields
/// of its own, and all per-call state lives in the JScript frame pushed by ValueFromScript.
/// </summary>
[Serializable]
public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
{
/// <summary>
/// Script text this class carries out: a test of the variable's Changing property with an empty
/// body. ValueFromScript performs the same lookup and test step by step.
/// </summary>
public static object _edvjsc_source = 
"if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT\").Changing) {\r\n" +
"}\r\n" +
"";
public const double _edvjsc_time = 1.8331867016659038E+21;
public static int _edvjsc_line = 19351;


static __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING() {}

private void DoNothing() {
}


/// <summary>
/// Binds the handler to variable v. After me is assigned v, a v that compares equal to DBNull.Value
/// under JScript loose equality makes the constructor return without linking. Otherwise the
/// variable's jscObject is set to this instance.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
{

DoNothing();
if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
return;

					me.jscObject = this;

}

/// <summary>
/// Evaluates the handler for one call. The edvClient, edvSender and edvJSData arguments become
/// frame slots 0 to 2, the helper functions fill slots 3 to 11, session and arguments take slots 12
/// and 13, and slot 14 holds the return value. The slot order in the JSLocalField array must match
/// every __locals index below and the fixed indices 0 and 2 read by the static helpers; reordering
/// the array would hand the helpers the wrong objects.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)] public override object ValueFromScript(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
{
// The frame is pushed on this object's engine here and popped in the finally block, so an
// exception thrown while the handler runs still leaves the engine's scope stack as it was.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField( "session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField( "arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 14
)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Stays null unless the read-back from frame slot 14 after the edvar call changes it.
object returnObject = null;
try
{
Microsoft.JScript.ScriptFunction edvcodelinked;
Microsoft.JScript.ScriptFunction edvar;
Microsoft.JScript.ScriptFunction edvarlinked;
Microsoft.JScript.ScriptFunction edvarvalue;
Microsoft.JScript.ScriptFunction edvarvalueserialized;
Microsoft.JScript.ScriptFunction edvarname;
Microsoft.JScript.ScriptFunction edvnew;
Microsoft.JScript.ScriptFunction edvcode;
Microsoft.JScript.ScriptFunction edvDebugPause;
object session;
object arguments;
// Each JScriptFunctionDeclaration builds a ScriptFunction bound to the static method of the same
// name on this type, with its JScript source text kept alongside. The local field lists place
// edvClient and, where used, edvJSData after the declared parameters.
edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvcodelinked" , "edvcodelinked" ,new string[] { "pvarlink" , "psubvar" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvar" , "edvar" ,new string[] { "varName" , "edvSender" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvarlinked" , "edvarlinked" ,new string[] { "varLinkName" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvarvalue" , "edvarvalue" ,new string[] { "varName" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
false,false,"function edvarvalue(varName : String) {\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvarvalueserialized" , "edvarvalueserialized" ,new string[] { "varName" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,false,"function edvarvalueserialized(varName : String)\t{\r\n" +
"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
"\t\t\t\tif (value.GetType().IsArray)\r\n" +
"\t\t\t\t\treturn null;\r\n" +
"\t\t\t\treturn value;\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvarname" , "edvarname" ,new string[] { "varName" , "edvSender" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvnew" , "edvnew" ,new string[] { "source" , "newName" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
false,false,"function edvnew(source, newName : String) : IVariable {\r\n" +
"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvcode" , "edvcode" ,new string[] { "pvar" , "args" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,false,"function edvcode(pvar : Object, args) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// This is the only declaration whose first flag is true, which matches the HasStackFrame attribute
// on the static edvDebugPause; that method reads and writes its own frame's seven slots.
edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_DATATABLE_SQLSELECT_DATEDEBUT_ONCHANGING).TypeHandle , "edvDebugPause" , "edvDebugPause" ,new string[] { "line" , "localValues" , "thisObject" },
new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:263", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
"\t\t\t\tvar toEval : String;\r\n" +
"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
"\t\t\t}" , null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Late binding for the member Changing. Its obj is set once the edvar call returns, and reading
// the binding then yields that variable's Changing value.
var changingBinding = new Microsoft.JScript.LateBinding("Changing");

// session and arguments fall back to null when the client or the script data compares equal to
// DBNull.Value under JScript loose equality.
session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
// Both names refer to the same LateBinding object, so setting targetBinding.obj below is exactly
// what conditionBinding reads.
var conditionBinding = changingBinding;
var targetBinding = changingBinding;
// The frame is fetched from the engine's stack top, and its localVars array is the one the helpers
// index by slot number.
var __local_objects = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
var __locals = __local_objects.localVars;
// Locals are copied into the frame before the late-bound edvar call because that helper reads
// edvClient and edvJSData from the frame, not from its arguments.
__locals[0] = edvClient;
__locals[1] = edvSender;
__locals[2] = edvJSData;
__locals[3] = edvcodelinked;
__locals[4] = edvar;
__locals[5] = edvarlinked;
__locals[6] = edvarvalue;
__locals[7] = edvarvalueserialized;
__locals[8] = edvarname;
__locals[9] = edvnew;
__locals[10] = edvcode;
__locals[11] = edvDebugPause;
__locals[12] = session;
__locals[13] = arguments;
// Calls the edvar ScriptFunction with the path as its only argument and edvSender not supplied.
// The helper's null test on edvSender decides between the indexer lookup and the server lookup.
__locals[14] = returnObject;var __value = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvar,new object[]{(Object)".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SQLSELECT.DATEDEBUT"},false,false,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Reads the slots back after the call because script code could have rewritten them. session,
// arguments and the return value are refreshed the same way, while the helper function slots are
// not.
__locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
edvSender = (EDV.EDVServer.Variable)__locals[1];
edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
session = (Object)__locals[12];
arguments = (Object)__locals[13];
returnObject = (Object)__locals[14];
// Points the Changing binding at the variable returned by edvar, converted to a JScript object.
targetBinding.obj = Microsoft.JScript.Convert.ToObject(__value, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Changing is converted with JScript truthiness, so values such as 0, an empty string, null or
// undefined count as false.
if (Microsoft.JScript.Convert.ToBoolean(conditionBinding.GetNonMissingValue(), true))
{
// Fin edvcondition
}
// Writes the locals back to the frame on the way out, so the frame holds this call's final values
// until it is popped.
__local_objects = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
__locals = __local_objects.localVars;
__locals[0] = edvClient;
__locals[1] = edvSender;
__locals[2] = edvJSData;
__locals[3] = edvcodelinked;
__locals[4] = edvar;
__locals[5] = edvarlinked;
__locals[6] = edvarvalue;
__locals[7] = edvarvalueserialized;
__locals[8] = edvarname;
__locals[9] = edvnew;
__locals[10] = edvcode;
__locals[11] = edvDebugPause;
__locals[12] = session;
__locals[13] = arguments;
__locals[14] = returnObject;}
finally{ ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();}
// Runs after the finally block has popped the frame; the value was captured from the frame before
// that happened.
return returnObject;}
/// <summary>
/// Resolves a code name through a link variable. It looks up pvarlink, turns that variable's Value
/// into text with a late-bound ToString, appends psubvar and runs edvServer.edvcode on the result
/// with the caller's client and script data. For example, a link variable whose Value is A.B and a
/// psubvar of .C give the name A.B.C.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static object edvcodelinked(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,string pvarlink,string psubvar)
{
Microsoft.JScript.ScriptObject __jsobj;
object[] __locals;
EDV.EDVServer.Client edvClient;
EDV.EDVServer.EDVJSData edvJSData;
// Reads the caller's edvClient and edvJSData from slots 0 and 2 of the parent of the current stack
// top, which is the frame ValueFromScript filled before calling.
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
__locals = ((Microsoft.JScript.StackFrame)__jsobj).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
__jsobj = __jsobj.GetParent();
var linkedVariable = EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData);
var toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(linkedVariable.Value,JSEngine);
// The two texts are concatenated before the edvcode call, so psubvar is appended with no separator
// added.
var result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {},false,false,JSEngine),true)+psubvar,edvClient,edvJSData);
Microsoft.JScript.ScriptObject __jsobj_1;
object[] __locals_2;
// Writes edvClient and edvJSData back into the same parent slots, the same pattern every helper
// here ends with.
__jsobj_1 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_2 = ((Microsoft.JScript.StackFrame)__jsobj_1).localVars;
__locals_2[0] = edvClient;
__locals_2[2] = edvJSData;
__jsobj_1 = __jsobj_1.GetParent();
return result;}
/// <summary>
/// Returns a variable by name. When edvSender is present (not equal to null under JScript loose
/// equality), the name goes to edvSender's indexer. Otherwise edvServer.edvar resolves it with the
/// client and script data taken from the frame.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static EDV.EDVInterfaces.IVariable edvar(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,string varName,EDV.EDVServer.Variable edvSender)
{
Microsoft.JScript.ScriptObject __jsobj;
object[] __locals;
EDV.EDVServer.Client edvClient;
EDV.EDVServer.EDVJSData edvJSData;
EDV.EDVInterfaces.IVariable returnObject;
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
__locals = ((Microsoft.JScript.StackFrame)__jsobj).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
__jsobj = __jsobj.GetParent();
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
{
returnObject = edvSender[varName];
}
else
{
returnObject = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
}
Microsoft.JScript.ScriptObject __jsobj_1;
object[] __locals_2;
__jsobj_1 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_2 = ((Microsoft.JScript.StackFrame)__jsobj_1).localVars;
__locals_2[0] = edvClient;
__locals_2[2] = edvJSData;
__jsobj_1 = __jsobj_1.GetParent();
return returnObject;}
/// <summary>
/// Follows one level of indirection: the Value of the variable named varLinkName, turned into text
/// by a late-bound ToString, is used as the name of the variable to return. If variable L holds the
/// text X.Y, edvarlinked(L) returns the variable X.Y rather than L.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static EDV.EDVInterfaces.IVariable edvarlinked(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,string varLinkName)
{
Microsoft.JScript.ScriptObject __jsobj;
object[] __locals;
EDV.EDVServer.Client edvClient;
EDV.EDVServer.EDVJSData edvJSData;
EDV.EDVInterfaces.IVariable returnObject;
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
__locals = ((Microsoft.JScript.StackFrame)__jsobj).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
__jsobj = __jsobj.GetParent();
var linkedVariable = EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData);
var toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(linkedVariable.Value,JSEngine);
returnObject = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {},false,false,JSEngine),true),edvClient,edvJSData);
Microsoft.JScript.ScriptObject __jsobj_1;
object[] __locals_2;
__jsobj_1 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_2 = ((Microsoft.JScript.StackFrame)__jsobj_1).localVars;
__locals_2[0] = edvClient;
__locals_2[2] = edvJSData;
__jsobj_1 = __jsobj_1.GetParent();
return returnObject;}
/// <summary>
/// Returns the Value of the named variable, looked up with the caller's client and script data.
/// Unlike edvar, it has no edvSender form.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static object edvarvalue(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,string varName)
{
Microsoft.JScript.ScriptObject __jsobj;
object[] __locals;
EDV.EDVServer.Client edvClient;
EDV.EDVServer.EDVJSData edvJSData;
object returnObject;
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
__locals = ((Microsoft.JScript.StackFrame)__jsobj).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
__jsobj = __jsobj.GetParent();
returnObject = (Object)EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
Microsoft.JScript.ScriptObject __jsobj_1;
object[] __locals_2;
__jsobj_1 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_2 = ((Microsoft.JScript.StackFrame)__jsobj_1).localVars;
__locals_2[0] = edvClient;
__locals_2[2] = edvJSData;
__jsobj_1 = __jsobj_1.GetParent();
return returnObject;}
/// <summary>
/// Returns the named variable's ValueSerialized, except that an array value yields DBNull.Value,
/// which script code sees as null. The array test calls GetType and reads IsArray through two late
/// bindings on the value converted to a JScript object.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static object edvarvalueserialized(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,string varName)
{
Microsoft.JScript.ScriptObject __jsobj;
object[] __locals;
EDV.EDVServer.Client edvClient;
EDV.EDVServer.EDVJSData edvJSData;
object value;
object returnObject;
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
__locals = ((Microsoft.JScript.StackFrame)__jsobj).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
__jsobj = __jsobj.GetParent();
value = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
var getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
var isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value,JSEngine);
isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] {},false,false,JSEngine),JSEngine);
if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
{
returnObject = (Object)System.DBNull.Value;
}
else
{
returnObject = (Object)value;
}
Microsoft.JScript.ScriptObject __jsobj_1;
object[] __locals_2;
__jsobj_1 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_2 = ((Microsoft.JScript.StackFrame)__jsobj_1).localVars;
__locals_2[0] = edvClient;
__locals_2[2] = edvJSData;
__jsobj_1 = __jsobj_1.GetParent();
return returnObject;}
/// <summary>
/// Returns the Name of a variable found the same two ways as in edvar: through edvSender's indexer
/// when edvSender is present, otherwise through edvServer.edvar with the frame's client and script
/// data.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static string edvarname(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,string varName,EDV.EDVServer.Variable edvSender)
{
Microsoft.JScript.ScriptObject __jsobj;
object[] __locals;
EDV.EDVServer.Client edvClient;
EDV.EDVServer.EDVJSData edvJSData;
string returnObject;
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
__locals = ((Microsoft.JScript.StackFrame)__jsobj).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
__jsobj = __jsobj.GetParent();
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
{
returnObject = edvSender[varName].Name;
}
else
{
returnObject = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
}
Microsoft.JScript.ScriptObject __jsobj_1;
object[] __locals_2;
__jsobj_1 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_2 = ((Microsoft.JScript.StackFrame)__jsobj_1).localVars;
__locals_2[0] = edvClient;
__locals_2[2] = edvJSData;
__jsobj_1 = __jsobj_1.GetParent();
return returnObject;}
/// <summary>
/// Builds a variable from source with Variable.FromModel. When newName is given, the client's Clone
/// receives that variable and the new name, and its result is returned instead. Only the client is
/// read from the frame, so only slot 0 is written back.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static EDV.EDVInterfaces.IVariable edvnew(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,object source,string newName)
{
Microsoft.JScript.ScriptObject __jsobj;
object[] __locals;
EDV.EDVServer.Client edvClient;
EDV.EDVInterfaces.IVariable returnObject;
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
__locals = ((Microsoft.JScript.StackFrame)__jsobj).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
__jsobj = __jsobj.GetParent();
if (newName == null)
{
returnObject = EDV.EDVServer.Variable.FromModel(source);
}
else
{
returnObject = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
}
__locals = ((Microsoft.JScript.StackFrame)JSEngine.ScriptObjectStackTop().GetParent()).localVars;
__locals[0] = edvClient;
return returnObject;}
/// <summary>
/// Runs edvServer.edvcode on pvar with the caller's client. A non-null args is wrapped in a new
/// EDVJSData, so the called code gets its own script data; a null args passes on the caller's
/// edvJSData unchanged.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static object edvcode(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,object pvar,object args)
{
Microsoft.JScript.ScriptObject __jsobj;
object[] __locals;
EDV.EDVServer.Client edvClient;
EDV.EDVServer.EDVJSData edvJSData;
object returnObject;
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
__locals = ((Microsoft.JScript.StackFrame)__jsobj).localVars;
edvClient = (EDV.EDVServer.Client)__locals[0];
edvJSData = (EDV.EDVServer.EDVJSData)__locals[2];
__jsobj = __jsobj.GetParent();
returnObject = EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData);
Microsoft.JScript.ScriptObject __jsobj_1;
object[] __locals_2;
__jsobj_1 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_2 = ((Microsoft.JScript.StackFrame)__jsobj_1).localVars;
__locals_2[0] = edvClient;
__locals_2[2] = edvJSData;
__jsobj_1 = __jsobj_1.GetParent();
return returnObject;}
/// <summary>
/// Runs a debugger pause loop. EDVDebug.Pause receives the debug id, the line, the current
/// localValues and a this object, and returns text to evaluate or null to resume. Each returned
/// text is evaluated, and its result, or an error text, becomes localValues for the next Pause
/// call, so the next pause receives the outcome of each evaluation.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
 public static void edvDebugPause(object This,Microsoft.JScript.Vsa.VsaEngine JSEngine,int line,object localValues,object thisObject)
{
string toEval;
object msg = null;
object returnValue = null;
Microsoft.JScript.ScriptObject __jsobj;
EDV.EDVServer.EDVJSData edvJSData;
__jsobj = JSEngine.ScriptObjectStackTop().GetParent();
// Only edvJSData is taken from the parent frame; the client is not used here.
edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__jsobj).localVars[2];
__jsobj = __jsobj.GetParent();
// The debug id falls back to 0 when edvJSData compares equal to DBNull.Value, and thisObject falls
// back to This when it is null or DBNull.Value. For example, Pause returning the text x + 1 runs
// one evaluation, and a later null return ends the loop.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0,line,localValues,!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : This)) != null)
{
try
{Microsoft.JScript.ScriptObject __jsobj_3;
object[] __locals_4;
// Before eval, the parent's edvJSData slot and all seven slots of this function's own frame are
// refreshed, so the evaluated text sees the current line, localValues, thisObject and the rest by
// name.
__jsobj_3 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_4 = ((Microsoft.JScript.StackFrame)__jsobj_3).localVars;
__locals_4[2] = edvJSData;
__jsobj_3 = __jsobj_3.GetParent();
Microsoft.JScript.ScriptObject __jsobj_5;
object[] __locals_6;
__jsobj_5 = JSEngine.ScriptObjectStackTop();
__locals_6 = ((Microsoft.JScript.StackFrame)__jsobj_5).localVars;
__locals_6[0] = line;
__locals_6[1] = localValues;
__locals_6[2] = thisObject;
__locals_6[3] = toEval;
__locals_6[4] = msg;
__locals_6[5] = returnValue;
__locals_6[6] = edvJSData;
Microsoft.JScript.ScriptObject __jsobj_7;
object[] __locals_8;
// Evaluates the text with the current engine; the text may assign to any of the named locals just
// stored.
var evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval,JSEngine);
// Reads every slot back after eval because the text may have changed them. localValues is then
// replaced with the evaluation result, so an assignment to localValues inside the text is
// overwritten.
__jsobj_7 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_8 = ((Microsoft.JScript.StackFrame)__jsobj_7).localVars;
edvJSData = (EDV.EDVServer.EDVJSData)__locals_8[2];
__jsobj_7 = __jsobj_7.GetParent();
Microsoft.JScript.ScriptObject __jsobj_9;
object[] __locals_10;
__jsobj_9 = JSEngine.ScriptObjectStackTop();
__locals_10 = ((Microsoft.JScript.StackFrame)__jsobj_9).localVars;
line = (Int32)Microsoft.JScript.Convert.Coerce2(__locals_10[0],TypeCode.Int32,false);
localValues = __locals_10[1];
thisObject = __locals_10[2];
toEval = Microsoft.JScript.Convert.ToString(__locals_10[3],true);
msg = __locals_10[4];
returnValue = __locals_10[5];
edvJSData = (EDV.EDVServer.EDVJSData)__locals_10[6];
localValues = evaluated;}
catch(Exception __e_0)
{ // Runtime catch
// An exception from eval is turned into its JScript exception value and reported to the next Pause
// call as the text Error : followed by that value. The loop then continues.
msg = Microsoft.JScript.Try.JScriptExceptionValue(__e_0,JSEngine);
localValues = "Error : "+Microsoft.JScript.Convert.ToString(msg,true);}
}
Microsoft.JScript.ScriptObject __jsobj_11;
object[] __locals_12;
// After the loop, edvJSData and this function's locals are written back to their frames, matching
// the write-back that the other helpers end with.
__jsobj_11 = JSEngine.ScriptObjectStackTop().GetParent();
__locals_12 = ((Microsoft.JScript.StackFrame)__jsobj_11).localVars;
__locals_12[2] = edvJSData;
__jsobj_11 = __jsobj_11.GetParent();
Microsoft.JScript.ScriptObject __jsobj_13;
object[] __locals_14;
__jsobj_13 = JSEngine.ScriptObjectStackTop();
__locals_14 = ((Microsoft.JScript.StackFrame)__jsobj_13).localVars;
__locals_14[0] = line;
__locals_14[1] = localValues;
__locals_14[2] = thisObject;
__locals_14[3] = toEval;
__locals_14[4] = msg;
__locals_14[5] = returnValue;
__locals_14[6] = edvJSData;}
}}
