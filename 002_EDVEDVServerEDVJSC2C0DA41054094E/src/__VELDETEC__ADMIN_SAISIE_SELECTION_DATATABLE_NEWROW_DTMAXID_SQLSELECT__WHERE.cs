/*
 * Builds a SQL text that asks for the next Id of a table, where the table name comes from a server
 * variable, by running helper functions on a JScript engine stack frame. Where pushes a frame with
 * twenty local slots and fills them with the caller's client, sender and data, plus a set of
 * ScriptFunction helpers. It then looks up the table-name variable, checks the name, and echoes
 * four pieces into a shared StringBuilder kept in slot 3. The static helpers never receive that
 * state as parameters; each reads it from the parent frame's local array, so Where copies its C#
 * array into the frame before every helper call and reads it back after. The accumulated text is
 * returned, and the frame is popped in a finally block.
 */
using System;
using System.Diagnostics;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{	[Serializable()]	
public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
{
public const double _edvjsc_time = 1.8331867016659345e+21;
public static int _edvjsc_line = 17405;
/// <summary>
/// Holds as text the script whose steps Where carries out: read the value of the table-name
/// variable, then echo the SELECT pieces around it.
/// </summary>
public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
/// <summary>
/// Empty. The constructor calls it before anything else, so setup added here runs before the
/// instance is linked to its parent variable.
/// </summary>
private void Initialize()
{
}

/// <summary>
/// Ties this object to the parent of the given variable, not to the variable itself. The edvClient
/// argument is not used here.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
{
Initialize();
EDV.EDVInterfaces.IVariable parent;
// The parent is stored in me before it is checked, so me is set even when the early return below
// is taken.
this.me = (EDV.EDVServer.Variable)(parent = variable.Parent);
// When the parent compares JScript-equal to DBNull, the constructor stops here and the parent's
// jscObject is left untouched.
if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
// Registers this instance on the parent, so code holding the parent variable can reach Where
// through jscObject.
this.me.jscObject = this;
}

/// <summary>
/// Builds and returns the SQL text for the configured table. With a table-name value of "Orders",
/// the four echoes give "SELECT MAX(IdOrders)+1 AS NewId FROM Orders", because the name is written
/// both inside MAX( and after FROM. It returns DBNull only if no echo ever created the builder.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
// The engine comes from this object and is shared by every helper call below; all frame pushes and
// pops go through it.
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
// The C# working copy of the frame's locals. Its twenty slots match, index by index, the
// JSLocalField list on the next line, so the two arrays can be copied as whole blocks.
Object[] locals = new Object[20];
// Pushes a stack frame that names each slot: 0 to 2 hold the method's parameters, 3 the echo
// buffer, 4 to 15 the helper functions, 16 session, 17 arguments, 18 lsTableName and 19 the return
// value. The helpers rely on these exact indexes when they read the parent frame.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19), }, engine);
// The try makes sure the frame pushed above is popped even when a helper or the table-name check
// throws.
try
{
// Each declaration below wraps one static method of this class (its name is the third argument,
// here Echo) as a ScriptFunction, together with its script text. The JSLocalField list covers the
// function's own parameters and the outer locals it uses, here _echocode.
Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
// Wraps EdvEchoCode, which runs server code and echoes its result. It needs echo, edvClient and
// edvJSData from the outer frame.
Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5), }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
// Wraps EdvVar, the only helper Where calls directly apart from echo. It is used to fetch the
// table-name variable.
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
// Wraps EdvDebugPause. This is the one declaration whose fifth argument is true, matching the
// HasStackFrame flag on EdvDebugPause, which gives it its own frame of seven locals.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject", }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:236", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6), }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
// Slots 0 to 2 receive the method arguments. The helpers read slot 0 (client) and slot 2 (JS data)
// from here.
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
// The echo buffer starts as null; Echo creates the StringBuilder on its first call and writes it
// back into slot 3.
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
// Exposes the client's jsObject as session, or null when the client compares JScript-equal to
// DBNull, so a missing client does not throw here.
locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
// Exposes the data's Arguments as arguments, with the same null fallback when edvJSData compares
// JScript-equal to DBNull.
locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
// The frame must hold the filled slots before any helper runs, because helpers read the frame and
// not this C# array.
StoreLocals(engine, locals);
// Calls the edvar helper with only a name, so its edvSender parameter is not supplied and the
// lookup goes through edvServer.edvar with the client and data from slots 0 and 2.
Object tableNameVariable = CallFunction(engine, edvar, new System.Object[] { ".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME" });
// Reloads slots 0 to 3 and 16 to 19, the slots a helper may have changed, so the C# copy does not
// overwrite those changes at the next StoreLocals.
LoadLocals(engine, locals);
// Reads the Value property through late binding, because edvar is declared to return an IVariable
// but reaches here as a plain object.
Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
// The table name is kept in slot 18 (lsTableName), so the frame and any later helper see the same
// value.
locals[18] = valueBinding.GetNonMissingValue();
// Accepts only letters, digits and underscores before the name is placed into the SQL text twice.
// A null or DBNull name passes this check, and the SQL is then built with whatever echo writes for
// it.
if (!IsSafeTableName(locals[18]))
throw new System.ArgumentException("Invalid table name.");
// Each CallEcho passes only the text, so Echo's newLine arrives as false and the four pieces are
// joined with no line breaks.
CallEcho(engine, locals, "SELECT MAX(Id");
CallEcho(engine, locals, locals[18]);
CallEcho(engine, locals, ")+1 AS NewId FROM ");
CallEcho(engine, locals, locals[18]);
// After the last CallEcho, LoadLocals has copied the builder that Echo created back into slot 3.
// Without that reload this cast would see null.
System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
// This check uses JScript equality against DBNull; a null slot also compares equal, so the else
// branch covers a builder that was never created.
if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
locals[19] = _echocode.ToString();
} else {
locals[19] = System.DBNull.Value;}
// Stores the final slots, including the return value in slot 19, into the frame before the frame
// is popped.
StoreLocals(engine, locals);
return locals[19];
}
finally {
// Pops the frame pushed at the start of Where, keeping the engine's scope stack balanced on both
// normal return and exception.
engine.PopScriptObject();
}
}

/// <summary>
/// Returns false as soon as any character is not a letter, digit or underscore. For example
/// "Order_2" passes, while "Orders;X" and "a b" fail. An empty string passes, because the loop has
/// nothing to check.
/// </summary>
private static bool IsSafeTableName(Object tableName)
{
// A null or DBNull name is accepted here, so the caller's check only rejects names that contain
// other characters.
if (tableName == null || tableName is System.DBNull) return true;
foreach (char c in tableName.ToString())
{
if (!char.IsLetterOrDigit(c) && c != '_') return false;
}
return true;
}

/// <summary>
/// Copies every slot of the C# array over the locals of the frame on top of the engine's stack. It
/// assumes that frame has at least as many slots as the array, which holds for the twenty-slot
/// frame Where pushes.
/// </summary>
private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, Object[] locals)
{
Object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
System.Array.Copy(locals, frameLocals, locals.Length);
}

/// <summary>
/// Copies back only slots 0 to 3 and 16 to 19. Slots 4 to 15 hold the helper functions, which are
/// not expected to change while a helper runs.
/// </summary>
private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, Object[] locals)
{
Object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
System.Array.Copy(frameLocals, 0, locals, 0, 4);
System.Array.Copy(frameLocals, 16, locals, 16, 4);
}

/// <summary>
/// Wraps every echo call in a store and a load. Without the load, the builder Echo creates would
/// stay only in the frame, and the next StoreLocals would reset slot 3 to null, leaving only the
/// last piece in the result.
/// </summary>
private static void CallEcho(Microsoft.JScript.Vsa.VsaEngine engine, Object[] locals, Object expr)
{
StoreLocals(engine, locals);
// Slot 4 holds the echo ScriptFunction set up in Where.
CallFunction(engine, locals[4], new System.Object[] { expr });
LoadLocals(engine, locals);
}

/// <summary>
/// Calls a function value through JScript late binding, using the default this object of the
/// current top scope, the same way a script call would.
/// </summary>
private static Object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Object function, Object[] arguments)
{
Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
return Microsoft.JScript.LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
}

/// <summary>
/// Returns the locals of the scope one level below the stack top. The nested helpers treat it as
/// Where's frame: slot 0 client, 2 JS data, 3 echo buffer, 4 echo function.
/// </summary>
private static Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
{
return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
}

/// <summary>
/// Calls ToString through late binding, so a primitive such as a number or a date is first wrapped
/// by Convert.ToObject and uses its JScript string form.
/// </summary>
private static Object CallToString(Object value, Microsoft.JScript.Vsa.VsaEngine engine)
{
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
return toStringBinding.Call(new System.Object[] { }, false, false, engine);
}

/// <summary>
/// Turns any value into text and appends it to the shared buffer in the parent frame's slot 3.
/// Strings pass unchanged, booleans become "true" or "false", undefined becomes empty text, and any
/// other value becomes empty text when it compares JScript-equal to DBNull; otherwise its
/// late-bound ToString result is used.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public void Echo(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object expr, System.Boolean newLine)
{
// The buffer lives in the caller's frame, not in this method, so every echo during one Where call
// appends to the same builder.
Object[] locals = ParentLocals(engine);
System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
{
case "string":
break;
case "boolean":
expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
break;
case "datetime":
expr = CallToString(expr, engine);
break;
case "undefined":
expr = "";
break;
default:
// Values that compare JScript-equal to DBNull give "" instead of a call to ToString on them.
expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? (Object)"" : CallToString(expr, engine);
break;
}
// The first echo finds slot 3 empty and creates the builder. Later echoes reuse the builder that
// the assignment below stored.
if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
{
_echocode = new System.Text.StringBuilder();
}
// With newLine true, the value is converted to a string and followed by a line break; otherwise
// the value is appended as it is, with no separator.
if (newLine)
_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
else
_echocode.Append(expr);
// Writes the builder back to the parent frame. Where's LoadLocals then copies it into its own
// array; without this line a newly created builder would be lost.
ParentLocals(engine)[3] = _echocode;
}

/// <summary>
/// Runs server code for pvar and echoes the result into the shared buffer. When args is non-null, a
/// new EDVJSData is built from it; otherwise the current call's data from slot 2 is passed on. It
/// always returns null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public System.String EdvEchoCode(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
// The echo function is taken from slot 4 of the parent frame rather than called directly, so the
// echo goes through the same path as a script's echo.
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine));
CallFunction(engine, echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) });
return null;
}

/// <summary>
/// Treats the value of the variable named pvarlink as another variable's name, adds psubvar to it
/// when needed, then runs that variable's code and echoes the result.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public void EdvEchoCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine));
Object varName = CallToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
// psubvar is tested by JScript truthiness, so a null or empty suffix skips the append step.
if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
{
Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
// The suffix is added only when the name does not already end with it. For example the name ".A.B"
// with ".C" becomes ".A.B.C", while ".A.B.C" with ".C" stays as it is.
if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new System.Object[] { psubvar }, false, false, engine), true))
{
varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}
}
CallFunction(engine, echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) });
}

/// <summary>
/// Like EdvEchoCodeLinked, but always adds psubvar and returns the code result instead of echoing
/// it. With the value ".A" and the suffix ".B", it runs ".A.B"; string.Concat treats a null suffix
/// as empty text, so the name stays ".A".
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public System.Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
Object varName = CallToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(varName, true), psubvar), edvClient, edvJSData);
}

/// <summary>
/// Looks up a variable by name. When a sender variable is given, the name is resolved through the
/// sender's indexer; otherwise the server resolves it with the current client and data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
if (edvSender != null)
{
return edvSender[varName];
}
return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}

/// <summary>
/// Performs a lookup in two steps: the value of the variable varLinkName is turned into a string,
/// and that string is used as the name of the variable that is returned.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
Object linkedName = CallToString(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
}

/// <summary>
/// Returns the Value of the named variable, resolved with the client and data from the parent
/// frame.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public System.Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
}

/// <summary>
/// Returns the named variable's ValueSerialized, except that an array value is replaced by DBNull.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public System.Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
// Reads IsArray from the result of the value's own GetType. Both steps are late-bound, matching
// the script's value.GetType().IsArray.
isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[] { }, false, false, engine), engine);
if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
{
return System.DBNull.Value;
}
return value;
}

/// <summary>
/// Returns the Name of the variable found by the same two-way lookup as EdvVar, through the
/// sender's indexer when a sender is given, otherwise through the server.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public System.String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
if (edvSender != null)
{
return edvSender[varName].Name;
}
return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}

/// <summary>
/// Builds a variable from a model. With no new name, the FromModel result is returned as it is;
/// with a name, the client from slot 0 clones it under that name.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, System.String newName)
{
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)ParentLocals(engine)[0]);
if (newName == null)
{
return EDV.EDVServer.Variable.FromModel(source);
}
return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
}

/// <summary>
/// Runs server code for pvar. A non-null args gets its own new EDVJSData; otherwise the current
/// call's data is reused.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public System.Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
{
Object[] localVars = ParentLocals(engine);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
}

/// <summary>
/// Writes the debug state into two frames: the JS data into the parent's slot 2, and all seven
/// values into EdvDebugPause's own frame, in the slot order declared for it in Where (line,
/// localValues, thisObject, toEval, msg, return value, edvJSData). Evaluated code can then read
/// these as locals.
/// </summary>
private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, Object localValues, Object thisObject, System.String toEval, Object msg, Object returnValue, EDV.EDVServer.EDVJSData edvJSData)
{
ParentLocals(engine)[2] = edvJSData;
Object[] ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
ownLocals[0] = line;
ownLocals[1] = localValues;
ownLocals[2] = thisObject;
ownLocals[3] = toEval;
ownLocals[4] = msg;
ownLocals[5] = returnValue;
ownLocals[6] = edvJSData;
}

/// <summary>
/// Pauses in the debugger and evaluates each string that EDVDebug.Pause returns, until Pause
/// returns null. The result of each evaluation, or an "Error : " text, becomes the localValues sent
/// with the next pause.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
static public void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, Object localValues, Object thisObject)
{
Object msg = null;
Object returnValue = null;
// Starts from the parent frame's JS data. Its edvDebugId is sent to the debugger, or 0 when there
// is no data.
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)ParentLocals(engine)[2]);
System.String toEval;
// Passes thisObject to the debugger unless it is null or DBNull, in which case the helper's own
// this is passed instead.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
{
try
{
// Stores the current values before evaluating, so the evaluated text sees them as the function's
// locals.
StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
// After evaluation, the JS data and every local are read back from the frames, so any changes made
// by the evaluated code carry into the next loop pass.
edvJSData = ((EDV.EDVServer.EDVJSData)ParentLocals(engine)[2]);
Object[] ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
line = (System.Int32)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
localValues = ownLocals[1];
thisObject = ownLocals[2];
toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
msg = ownLocals[4];
returnValue = ownLocals[5];
edvJSData = ((EDV.EDVServer.EDVJSData)ownLocals[6]);
// The result of the evaluation replaces the localValues read back above, so the debugger receives
// that result at the next pause.
localValues = evaluated;
}
catch (System.Exception exception)
{
// A failed evaluation does not end the loop. The exception's JScript value is kept in msg and sent
// back as an "Error : " text.
msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
}
}
// Saves the final state into both frames after the debugger stops sending code.
StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
}
}}
