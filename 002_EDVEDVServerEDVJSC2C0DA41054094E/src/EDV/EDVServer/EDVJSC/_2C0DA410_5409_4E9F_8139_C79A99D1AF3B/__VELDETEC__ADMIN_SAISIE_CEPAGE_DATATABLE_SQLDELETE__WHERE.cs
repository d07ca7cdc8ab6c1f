/*
 * Builds the text of an SQL DELETE statement for one table row and returns it as a string; the
 * table name and the row id come from two server variables. Where pushes a JScript stack frame
 * with twenty slots, declares the helper script functions, and stores them with the call context
 * in that frame. It then echoes the statement piece by piece into a shared StringBuilder. Each
 * static helper finds that context through the parent frame's slots: 0 is the client, 2 the script
 * data, 3 the StringBuilder and 4 the echo function. The frame must be pushed before any helper
 * runs, and it is popped in a finally block once slot 3 has been read as the result.
 */
using System;
using System.Text;
using System.Data.OleDb;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Script-backed variable whose Where method produces the DELETE text; the helper methods below are
/// only reached as nested script functions while Where's frame is on the engine stack.
/// </summary>
[System.Serializable()] 
public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
/// <summary>
/// Script text, kept as a string, that composes a DELETE statement through edvar and echo calls.
/// </summary>
public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME\").Value;\r\necho(\"DELETE FROM \");\r\necho(lsTableName);\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"\'\\r\\n\");";
public const double _edvjsc_time = 1.8331867016656178e+21;
public static int _edvjsc_line = 31380;
private void Initialize() {}
/// <summary>
/// Links this object to the parent of the given variable, so that the parent's jscObject points
/// back here.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
Initialize();
EDV.EDVInterfaces.IVariable parent;
// me is assigned before the check, so it holds the parent reference even when the method returns
// early.
me = (EDV.EDVServer.Variable) (object) (parent = v.Parent);
// The loose JScript comparison with DBNull.Value also matches a null parent; returning here keeps
// the next line from dereferencing a missing parent.
if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) 
{
return;
} 
me.jscObject = this;
}
/// <summary>
/// Returns the local slots of the frame on top of the engine's script object stack; inside Where
/// this is the frame Where pushed, and inside EdvDebugPause it is that function's own frame.
/// </summary>
private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
}
/// <summary>
/// Returns the local slots of the frame just below the top; the nested helpers use it to reach
/// Where's slots, whose index layout they assume.
/// </summary>
private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
}
/// <summary>
/// Gets the default this object from the current top of the stack, so late-bound calls run with the
/// same receiver the script would see.
/// </summary>
private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine) {
return ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
}
/// <summary>
/// Calls a script function with exactly one argument, so any further parameter the function
/// declares is left unsupplied.
/// </summary>
private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, object argument) {
return Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), function, new System.Object [] {argument}, false, false, engine);
}
/// <summary>
/// Invokes a member by name through JScript late binding after wrapping the target as a script
/// object, so plain values such as strings and dates get their .NET methods.
/// </summary>
private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] arguments) {
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return binding.Call(arguments, false, false, engine);
}
/// <summary>
/// Reads a property by name through late binding, the same way a script expression like x.Value
/// would.
/// </summary>
private static object GetMemberValue(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return binding.GetNonMissingValue();
}
/// <summary>
/// Returns the DELETE statement as a string, or DBNull when nothing was echoed. The slots are
/// filled first, then the table name is read once and echoed twice, then the row id is quoted. With
/// table name T1 and id 7 the result is "DELETE FROM T1\r\nWHERE IdT1 = '7'\r\n".
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)] 
public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
// Stays null if the body throws; in that case the exception propagates after the frame is popped
// and this value is never returned.
object key = null;
// Slot indexes here are a contract: the helper methods read slots 0, 2, 3 and 4 by number through
// ParentLocals. Adding or reordering entries means changing every helper and the writes below.
// Slot 18 holds lsTableName and slot 19 holds the return value.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode" , typeof(StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session" , typeof(Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments" , typeof(Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("lsTableName" , typeof(Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value" , typeof(Object).TypeHandle, 19)}, engine);
try {
// Each declaration binds a script name to the static method of this class named by the second
// argument, along with that function's own slot layout. The trailing slots name the outer
// variables the function captures from Where's frame.
Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "Echo", new System.String [] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("expr" , typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine" , typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value" , typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode" , typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new System.String [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar" , typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args" , typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value" , typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new System.String [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink" , typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar" , typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName" , typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink" , typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar" , typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value" , typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "Edvar", new System.String [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName" , typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new System.String [] {"varLinkName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varLinkName" , typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new System.String [] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName" , typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value" , typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new System.String [] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName" , typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value" , typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value" , typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "EdvarName", new System.String [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName" , typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value" , typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "EdvNew", new System.String [] {"source", "newName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("source" , typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName" , typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "EdvCode", new System.String [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar" , typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args" , typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value" , typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
// This is the only declaration marked as having its own stack frame, which EdvDebugPause relies on
// when it writes its parameters into FrameLocals.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String [] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("line" , typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues" , typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject" , typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval" , typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:420" , typeof(Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value" , typeof(Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
// Fills Where's slots in the declared order so the helpers can find the client, data, buffer and
// echo function by index.
object[] locals = FrameLocals(engine);
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
// The buffer starts empty, so the first Echo call creates the StringBuilder and stores it back
// into this slot.
locals[3] = null;
locals[4] = echo;
locals[5] = edvechocode;
locals[6] = edvechocodelinked;
locals[7] = edvcodelinked;
locals[8] = edvar;
locals[9] = edvarlinked;
locals[10] = edvarvalue;
locals[11] = edvarvalueserialized;
locals[12] = edvarname;
locals[13] = edvnew;
locals[14] = edvcode;
locals[15] = edvDebugPause;
// session is the client's jsObject, or null when no client was passed; the loose comparison also
// treats a null client as matching DBNull.
locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
// arguments likewise takes the script data's Arguments, or null when there is no data object.
locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
locals[18] = null;
locals[19] = null;
// Resolves the table-name variable through the edvar helper, with no sender, and reads its Value
// late-bound; the result is kept in slot 18 for the two echoes that follow.
object lsTableName = GetMemberValue(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME"), "Value", engine);
FrameLocals(engine)[18] = lsTableName;
CallFunction(engine, echo, "DELETE FROM ");
// Reads the table name back from slot 18, as the script variable would be read, rather than from
// the C# local.
CallFunction(engine, echo, FrameLocals(engine)[18]);
// The key column name is "Id" followed directly by the table name, so table T1 yields the column
// IdT1.
CallFunction(engine, echo, "\r\nWHERE Id");
CallFunction(engine, echo, FrameLocals(engine)[18]);
CallFunction(engine, echo, " = \'");
// Reads the current row's id through the same edvar path as the table name.
object rowId = GetMemberValue(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"), "Value", engine);
// Only a string id is rewritten; a number or other object passes through unchanged, and Echo turns
// it into text with ToString.
string rowIdText = rowId as string;
// Doubling each single quote keeps the value inside the quoted literal: the id O'Neil is echoed as
// O''Neil, giving = 'O''Neil'.
CallFunction(engine, echo, rowIdText != null ? rowIdText.Replace("\'", "\'\'") : rowId);
CallFunction(engine, echo, "\'\r\n");
// Echo stores its buffer in slot 3, so the finished text is read from there and not from a local
// variable.
StringBuilder echoCode = (StringBuilder) (FrameLocals(engine)[3]);
// A null buffer matches DBNull under loose equality, so if no echo ever ran the method returns
// DBNull instead of throwing on ToString.
if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) 
{
key = echoCode.ToString();
} 
else 
{
key = System.DBNull.Value;
}
// Mirrors the result into the "return value" slot declared for the frame.
FrameLocals(engine)[19] = key;
} finally {
// Popping in finally keeps the engine's script object stack balanced even when a lookup or echo
// throws.
engine.PopScriptObject();
}
return key;
}
/// <summary>
/// Appends one value as text to the buffer kept in Where's slot 3 and creates that buffer on first
/// use. A true boolean becomes "true", undefined becomes "" and a null or DBNull value also becomes
/// "". Any other value is converted through its late-bound ToString.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, bool newLine) {
// The buffer lives in the parent frame, so every echo call during one Where run appends to the
// same StringBuilder.
StringBuilder echoCode = (StringBuilder) (ParentLocals(engine)[3]);
switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
case "string":
break;
case "boolean":
// Booleans are spelled out in lower case, as JScript prints them, instead of .NET's "True" and
// "False".
expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
break;
case "datetime":
// Dates are converted through their own ToString, called late-bound.
expr = CallMember(expr, "ToString", engine);
break;
case "undefined":
expr = "";
break;
default:
// null and DBNull both match here, so an empty variable value adds nothing to the output instead
// of the text "null".
expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", engine);
break;
}
// The buffer is created only when the slot is still empty; later calls keep appending to the
// existing one.
if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) 
{
echoCode = new StringBuilder();
} 
// Only the new-line branch forces the value to a string first; Append(object) converts it through
// ToString itself.
if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true)); else echoCode.Append(expr);
// The write-back is needed on the first call: without it a newly created builder would be lost and
// Where would find slot 3 still null.
ParentLocals(engine)[3] = echoCode;
}
/// <summary>
/// Runs the code of the variable or value pvar through edvServer.edvcode and echoes the result into
/// the shared buffer. A non-null args is wrapped in new script data; otherwise the caller's data is
/// reused. It always returns null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static string EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
// The echo function is taken from Where's slot 4 so its output lands in the same buffer as Where's
// own echoes.
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(parent[4], engine));
CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data));
return null;
}
/// <summary>
/// Treats the value of variable pvarlink as the name of another variable and echoes that variable's
/// code result. A non-empty psubvar is appended unless the name already ends with it: a link value
/// A.B with psubvar .X gives A.B.X, and A.B.X stays A.B.X.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(parent[4], engine));
object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString", engine);
// JScript truthiness makes a null or empty psubvar false, which skips the suffix step.
if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}
CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, client, data));
}
/// <summary>
/// Same linked lookup as EdvEchoCodeLinked, but it returns the code result rather than echoing it.
/// psubvar is appended unconditionally: a link value A.B with psubvar .X gives A.B.X, even if the
/// value already ends in .X. A null psubvar adds nothing, because string.Concat treats null as
/// empty.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString", engine);
return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), client, data);
}
/// <summary>
/// Returns the named variable. With a sender, the name is looked up through the sender's indexer;
/// without one, it is resolved by edvServer.edvar against the client and script data taken from
/// Where's frame.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static EDV.EDVInterfaces.IVariable Edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) 
{
return edvSender[varName];
} 
return EDV.EDVServer.edvServer.edvar(varName, client, data);
}
/// <summary>
/// Two-step lookup: the value of varLinkName, turned into text, is used as the name of the variable
/// to return.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, "ToString", engine);
return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), client, data);
}
/// <summary>
/// Shorthand for the Value of a variable resolved against Where's client and data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static System.Object EdvarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
return EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
}
/// <summary>
/// Returns the variable's serialized value, or DBNull when that value is an array, so callers get
/// either a scalar or an empty result.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static System.Object EdvarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
object value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
object valueType = CallMember(value, "GetType", engine);
if (Microsoft.JScript.Convert.ToBoolean(GetMemberValue(valueType, "IsArray", engine), true)) 
{
return System.DBNull.Value;
} 
return value;
}
/// <summary>
/// Returns the Name of the variable found the same way as in Edvar, through the sender when one is
/// given and through edvServer otherwise.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static string EdvarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) 
{
return edvSender[varName].Name;
} 
return EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
}
/// <summary>
/// Builds a variable from a model object. When newName is given, the built variable is cloned by
/// the client under that name; without newName, the model-built variable is returned as is. Only
/// the client slot of Where's frame is read.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, string newName) {
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (ParentLocals(engine)[0]);
if (newName == null) 
{
return EDV.EDVServer.Variable.FromModel(source);
} 
return client.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
}
/// <summary>
/// Same as EdvEchoCode except that the code result is returned to the caller instead of being
/// echoed.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
object[] parent = ParentLocals(engine);
EDV.EDVServer.Client client = (EDV.EDVServer.Client) (parent[0]);
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (parent[2]);
return EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data);
}
/// <summary>
/// Pauses in the debugger and evaluates each expression the debugger hands back, until Pause
/// returns null. Each result, or an "Error : " message, becomes localValues for the next Pause
/// call, so the debugger sees what its last expression produced.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] 
public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, System.Object localValues, System.Object thisObject) {
object msg = null, returnValue = null;
// The script data comes from Where's frame; its edvDebugId identifies the session to EDVDebug, and
// 0 is sent when there is no data.
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData) (ParentLocals(engine)[2]);
string toEval;
object[] own;
// A null or DBNull thisObject falls back to the function's own this, so Pause always gets an
// object to inspect.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) ? data.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
try {
// Before each evaluation, the current values are written into both frames so the evaluated text
// can read and assign them by their script names.
ParentLocals(engine)[2] = data;
own = FrameLocals(engine);
own[0] = line;
own[1] = localValues;
own[2] = thisObject;
own[3] = toEval;
own[4] = msg;
own[5] = returnValue;
own[6] = data;
// Evaluation runs against the engine's current stack, so it sees this function's frame on top and
// Where's frame below it.
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
// Values are read back after evaluation because the evaluated text may have assigned any of them,
// including the script data in Where's frame.
data = (EDV.EDVServer.EDVJSData) (ParentLocals(engine)[2]);
own = FrameLocals(engine);
// The line number is coerced back to an int because the evaluated text may have stored any value
// in that slot.
line = (int) Microsoft.JScript.Convert.Coerce2(own[0], System.TypeCode.Int32, false);
localValues = own[1];
thisObject = own[2];
toEval = Microsoft.JScript.Convert.ToString(own[3], true);
msg = own[4];
returnValue = own[5];
data = (EDV.EDVServer.EDVJSData) (own[6]);
// This assignment comes after the read-back on purpose: the evaluation result overrides whatever
// the slot held, and it is what the next Pause call receives.
localValues = evaluated;
}
catch (System.Exception exception) {
// Any exception is turned into its script exception value and reported through localValues; the
// loop then continues and asks the debugger for the next expression.
msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
}
}
// After the debugger resumes, the final values are written back once more, so the frames hold the
// state left by the last evaluation.
ParentLocals(engine)[2] = data;
own = FrameLocals(engine);
own[0] = line;
own[1] = localValues;
own[2] = thisObject;
own[3] = toEval;
own[4] = msg;
own[5] = returnValue;
own[6] = data;
}
}
}
