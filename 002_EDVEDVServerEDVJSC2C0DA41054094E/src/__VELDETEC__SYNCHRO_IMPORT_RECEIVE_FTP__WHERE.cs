/*
 * Fetches files listed on an FTP server for each enabled FTP destination, then optionally copies
 * each fetched file into the export folders of the other destinations. Where gets its inputs from
 * the script arguments and from a Synchro variable tree. It drives an FTP worker only through
 * shared variables: it sets Method, DistantPath and sometimes Data, clears RunDone, sets Run,
 * waits on RunDone and then checks Status, for NLST first and then for RETR and DELE on each
 * listed file. The static nested helpers (echo, edvar, edvcode and the others) are registered as
 * script functions. They find the caller's client, data and output buffer by fixed slot numbers in
 * the stack frame that Where pushes.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;

/// <summary>
/// Links a JSCVariable to the parent of the variable it is built for. Where holds the receive
/// routine, and the static methods below it are the nested script helpers. Per-run state lives in
/// Where's locals, in its pushed frame, and in the shared variables it writes.
/// </summary>
[Serializable]
public class __VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE : JSCVariable {

public static Object _edvjsc_source = "if(!arguments) return(\"(arguments manquants)\");\r\nvar importPath = arguments.rootPath\r\n, dests = arguments.dests\r\n, followTo = arguments.followTo\r\n, synchro = edv.Veldetec.Synchro;\r\n\r\nvar varFtp = synchro.Import.FTP.edvar;\r\nvar varFtpUser = synchro.Import.FTP.User;\r\nif(!varFtpUser.Value\r\n|| dests.Length == 0)\r\n\treturn(\"\");\r\n\r\nvar varData = synchro.Import.FTP.Data;\r\nvar varRun = synchro.Import.FTP.Run;\r\nvar varRunDone = synchro.Import.FTP.RunDone;\r\nvar varStatus = synchro.Import.FTP.Status;\r\nvar varMethod = synchro.Import.FTP.Method;\r\nvar varDistantPath = synchro.Import.FTP.DistantPath;\r\n\r\nvar errors = \"\";\r\n\r\nfor(var nDest = 0; nDest < dests.Length; nDest++){\r\n\tvar dest = dests[nDest];\r\n\tif(dest[\"Media\"] == \"Ftp\"\r\n\t&& dest[\"MediaEnabled\"])\r\n\ttry {\r\n\t\tvar step;\r\n\t\tstep = \"path\";\r\n\t\tvar path = synchro.Path.Ftp.Value + dest[\"Local\"] + \"/From \" + dest[\"Distant\"] + \"/\";\r\n\t\tstep = \"varDistantPath\";\r\n\t\tvarDistantPath.Value = path + \"*.jso.ok\";\r\n\t\tstep = \"NLST\";\r\n\t\tvarMethod.Value = \"NLST\";\r\n\t\tvarRunDone.Value = false;\r\n\t\tstep = \"NLST.varRun\";\r\n\t\tvarRun.Value = true;\r\n\t\tstep = \"NLST.WaitUntil\";\r\n\t\tif(!edvServer.WaitUntil(varRunDone.Name, 20000, edvClient, varFtp)\r\n\t\t|| varStatus.Value != \"Ok\"){\r\n\t\t\tedvServer.Error = \"Synchro.Import.Receive.Ftp\" + \"\\tFTP = \" + varStatus.Value + \"\\r\\n Chemin : \" + path + \"*.jso.ok\";\r\n\t\t\treturn(dest[\"LastError\"] = edvServer.Error);\r\n\t\t}\r\n\t\tstep = \"var files \";\r\n\t\tvar onlyOkExists;\r\n\t\tvar files = (varData.Value).Replace(\"\\r\", \"\").Split(\"\\n\");\r\n\t\tfor(var i : int = 0; i < files.Length && i < 255; i++){ \r\n\t\t\tif(!files[i]) continue;\r\n\t\t\tstep = \"files[\" + i + \"]\";\r\n\t\t\tvar file = files[i].Substring(0, files[i].Length - 3);\r\n\t\t\tvar localFile = importPath + file;\r\n\t\r\n\t\t\tvarData.Value = localFile;\r\n\t\t\tvarDistantPath.Value = path + file;\r\n\t\t\tvarMethod.Value = \"RETR\";\r\n\t\t\tvarRunDone.Value = false;\r\n\t\t\tstep = \"RETR\";\r\n\t\t\tvarRun.Value = true;\r\n\t\t\t\t\r\n\t\t\tstep = \"RETR.WaitUntil\";\r\n\t\t\tif(!edvServer.WaitUntil(varRunDone.Name, 30000, edvClient, varFtp)\r\n\t\t\t|| varStatus.Value != \"Ok\"){\r\n\t\t\t\tedvServer.Error = \"Synchro.Import.Receive.Ftp\" + \"\\tFile[\" + i + \"/\" + files.Length + \"]\\tFTP = \" + varStatus.Value;\r\n\t\t\t\tdest[\"LastError\"] = edvServer.Error;\r\n\t\t\t\tonlyOkExists = true;\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\tonlyOkExists = false\r\n\t\r\n\t\t\t\tvarData.Value = localFile + \".ok\";\r\n\t\t\t\t\r\n\t\t\t\tif(!File.Exists(localFile + \".ok\"))\r\n\t\t\t\t\tFile.WriteAllText(localFile + \".ok\", localFile);\r\n\t\t\t\t\t\r\n\t\t\t\tvarDistantPath.Value = path + file;\r\n\t\t\t\tvarMethod.Value = \"DELE\";\r\n\t\t\t\tvarRunDone.Value = false;\r\n\t\t\t\tstep = \"DELE\";\r\n\t\t\t\tvarRun.Value = true;\r\n\t\t\t\tif(!edvServer.WaitUntil(varRunDone.Name, 10000, edvClient, varFtp)\r\n\t\t\t\t|| varStatus.Value != \"Ok\"){\r\n\t\t\t\t\tedvServer.Error = \"Synchro.Import.Receive.Ftp\" + \"\\tFile[\" + i + \"/\" + files.Length + \"] DELE\\tFTP = \" + varStatus.Value;\r\n\t\t\t\t\tdest[\"LastError\"] = edvServer.Error;\r\n\t\t\t\t\tbreak;\r\n\t\t\t\t}\r\n\t\t\t\tstep = \"DELE.ok\";\r\n\t\t\t}\r\n\t\t\t\r\n\t\t\tvarDistantPath.Value = path + file + \".ok\";\r\n\t\t\tvarMethod.Value = \"DELE\";\r\n\t\t\tvarRunDone.Value = false;\r\n\t\t\tstep = \"DELE.ok\";\r\n\t\t\tvarRun.Value = true;\r\n\t\t\tif(!edvServer.WaitUntil(varRunDone.Name, 10000, edvClient, varFtp)\r\n\t\t\t|| varStatus.Value != \"Ok\"){\r\n\t\t\t\tedvServer.Error = \"Synchro.Import.Receive.Ftp\" + \"\\tFile[\" + i + \"/\" + files.Length + \"] .ok DELE\\tFTP = \" + varStatus.Value;\r\n\t\t\t\tdest[\"LastError\"] = edvServer.Error;\r\n\t\t\t\tbreak;\r\n\t\t\t}\r\n\t\t\tif(onlyOkExists)\r\n\t\t\t\tbreak;\r\n\t\t\t\t\r\n\t\t\tstep = \"LastReceive\";\r\n\t\t\tdest[\"LastReceive\"] = DateTime.Now.TimeOfDay.ToString() + \" - \" + localFile;\r\n\t\r\n\t\t\tstep = \"Follow\";\r\n\t\t\tif(dest[\"Follow\"]){\r\n\t\t\t\tvar destFile;\r\n\t\t\t\tstep = \"destFollow \";\r\n\t\t\t\tfor(var destFollow in followTo.GetEnumerator()){\r\n\t\t\t\t\tif(destFollow[\"Distant\"] != dest[\"Distant\"]){\r\n\t\t\t\t\t\tstep = \"destFollow \" + destFollow[\"Distant\"] \r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t;\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\tdestFile = Path.GetDirectoryName(importPath.Substring(0, importPath.Length - 1))\r\n\t\t\t\t\t\t\t+ \"\\\\Export\\\\To \" + destFollow[\"Distant\"]\r\n\t\t\t\t\t\t\t+ \"\\\\\" + Path.GetFileName(localFile);\r\n\t\t\t\t\t\tFile.Copy(localFile, destFile);\r\n\t\t\t\t\t\tFile.Copy(localFile + \".ok\", destFile + \".ok\");\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t}\r\n\tcatch(err){\r\n\t\tedvServer.Error = \"Synchro.Import.Receive.Ftp\" + \"\\t\" + err\r\n\t\t\t+ (step ? \"\\r\\nEtape : \" + step : \"\");\r\n\t\tdest[\"LastError\"] = edvServer.Error;\r\n\t}\r\n}\r\nreturn(errors);";

public const double _edvjsc_time = 1.833186701668106e+21;

public static int _edvjsc_line = 52863;

/// <summary>
/// Makes me the parent of v and, when that parent is not null, registers this object as
/// me.jscObject. A parent that is not a Variable makes the cast throw.
/// </summary>
public __VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
EDV.EDVInterfaces.IVariable parent = v.Parent;
me = (EDV.EDVServer.Variable)parent;
// JScriptEquals treats null and DBNull alike here. A null parent returns before the assignment
// below, which would otherwise dereference null.
if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
me.jscObject = this;
}

/// <summary>
/// Converts any value to a string by JScript rules rather than by .NET ToString, so a double such
/// as 3 becomes "3". Every string concatenation that mixes late-bound values goes through here.
/// </summary>
private static System.String JsString(System.Object value) {
return Microsoft.JScript.Convert.ToString(value, true);
}

/// <summary>
/// Reads a property by name at run time. Convert.ToObject turns obj into a script object first, so
/// primitive values such as strings can have members like Length looked up. A dotted path such as
/// synchro.Import.FTP.Data becomes three nested GetLate calls.
/// </summary>
private static System.Object GetLate(System.Object obj, System.String name, Microsoft.JScript.Vsa.VsaEngine engine) {
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(obj, engine);
return binding.GetNonMissingValue();
}

/// <summary>
/// Assigns a property by name at run time, for example SetLate(varRun, "Value", true, engine) to
/// set the Run flag.
/// </summary>
private static void SetLate(System.Object obj, System.String name, System.Object value, Microsoft.JScript.Vsa.VsaEngine engine) {
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(obj, engine);
binding.SetValue(value);
}

/// <summary>
/// Invokes a method by name at run time with the given arguments. The two false flags make it a
/// plain call, neither a constructor call nor a bracket access. Example: CallLate(s, "Substring",
/// engine, 0, n).
/// </summary>
private static System.Object CallLate(System.Object obj, System.String name, Microsoft.JScript.Vsa.VsaEngine engine, params System.Object[] args) {
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(obj, engine);
return binding.Call(args, false, false, engine);
}

/// <summary>
/// Evaluates obj[index] with JScript bracket semantics. The this object comes from the current top
/// scope. It serves both for array elements such as files[i] and for keyed members such as
/// dest["Media"].
/// </summary>
private static System.Object IndexLate(System.Object obj, System.Object index, Microsoft.JScript.Vsa.VsaEngine engine) {
return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), obj, new System.Object[] {
index}, false, true, engine);
}

/// <summary>
/// Performs obj[index] = value. Where uses it to write LastError and LastReceive on a destination.
/// </summary>
private static void SetIndexLate(System.Object obj, System.Object index, System.Object value) {
Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(obj, new System.Object[] {
index}, value);
}

/// <summary>
/// Accepts a name only when it is non-null, not "." or "..", and contains none of the platform's
/// invalid file-name characters, which include '/'. Joined to importPath, an accepted name
/// therefore names an entry directly in that folder. Example: "a.jso" passes, "sub/a.jso" and ".."
/// fail.
/// </summary>
private static bool IsPlainFileName(System.String name) {
if (name == null || name == "." || name == "..")
return false;
// IndexOfAny returns -1 when no listed character occurs, so the result is true only when none is
// found.
return name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
}

/// <summary>
/// Returns "(arguments manquants)" when arguments is falsy. It returns "" when the FTP user has no
/// truthy Value, when dests is empty, or after every destination has been processed. When a listing
/// fails it returns that NLST error text, which ends the whole pass. Failures after the listing go
/// to the destination's LastError and to edvServer.Error, and the pass moves on to the next
/// destination.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
// The engine comes from this object through INeedEngine and is passed to every late-bound helper
// call below.
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
// Pushes a frame whose 44 slots hold the locals by index. The nested helpers read slot 0
// (edvClient), slot 2 (edvJSData), slot 3 (_echocode) and slot 4 (echo) from this frame, so
// reordering these fields breaks them. The finally block pops the frame on every exit, including
// the early returns.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[44] {
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("importPath", typeof(System.Object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("dests", typeof(System.Object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("followTo", typeof(System.Object).TypeHandle, 21), new Microsoft.JScript.JSLocalField("synchro", typeof(System.Object).TypeHandle, 22), new Microsoft.JScript.JSLocalField("varFtp", typeof(System.Object).TypeHandle, 23), new Microsoft.JScript.JSLocalField("varFtpUser", typeof(System.Object).TypeHandle, 24), new Microsoft.JScript.JSLocalField("varData", typeof(System.Object).TypeHandle, 25), new Microsoft.JScript.JSLocalField("varRun", typeof(System.Object).TypeHandle, 26), new Microsoft.JScript.JSLocalField("varRunDone", typeof(System.Object).TypeHandle, 27), new Microsoft.JScript.JSLocalField("varStatus", typeof(System.Object).TypeHandle, 28), new Microsoft.JScript.JSLocalField("varMethod", typeof(System.Object).TypeHandle, 29), new Microsoft.JScript.JSLocalField("varDistantPath", typeof(System.Object).TypeHandle, 30), new Microsoft.JScript.JSLocalField("errors", typeof(System.String).TypeHandle, 31), new Microsoft.JScript.JSLocalField("nDest", typeof(System.Double).TypeHandle, 32), new Microsoft.JScript.JSLocalField("dest", typeof(System.Object).TypeHandle, 33), new Microsoft.JScript.JSLocalField("step", typeof(System.Object).TypeHandle, 34), new Microsoft.JScript.JSLocalField("path", typeof(System.Object).TypeHandle, 35), new Microsoft.JScript.JSLocalField("onlyOkExists", typeof(System.Boolean).TypeHandle, 36), new Microsoft.JScript.JSLocalField("files", typeof(System.Object).TypeHandle, 37), new Microsoft.JScript.JSLocalField("i", typeof(System.Int32).TypeHandle, 38), new Microsoft.JScript.JSLocalField("file", typeof(System.Object).TypeHandle, 39), new Microsoft.JScript.JSLocalField("localFile", typeof(System.Object).TypeHandle, 40), new Microsoft.JScript.JSLocalField("destFile", typeof(System.Object).TypeHandle, 41), new Microsoft.JScript.JSLocalField("destFollow", typeof(System.Object).TypeHandle, 42), new Microsoft.JScript.JSLocalField("err:698", typeof(System.Object).TypeHandle, 43)}, engine);
try {
// Builds a ScriptFunction for each helper from its name, parameter list, local-field list and
// script text. Each local-field list fixes the slot order of that helper's own frame. For example,
// edvDebugPause's list matches the ownLocals indices 0 to 6 it reads and writes.
Microsoft.JScript.ScriptFunction @echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "echo", "echo", new System.String[2] {
"expr", "newLine"}, new Microsoft.JScript.JSLocalField[4] {
new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvechocode", "edvechocode", new System.String[2] {
"pvar", "args"}, new Microsoft.JScript.JSLocalField[6] {
new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new System.String[2] {
"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[6] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[2] {
"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvar", "edvar", new System.String[2] {
"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new System.String[1] {
"varLinkName"}, new Microsoft.JScript.JSLocalField[4] {
new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new System.String[1] {
"varName"}, new Microsoft.JScript.JSLocalField[4] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[1] {
"varName"}, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvarname", "edvarname", new System.String[2] {
"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvnew", "edvnew", new System.String[2] {
"source", "newName"}, new Microsoft.JScript.JSLocalField[4] {
new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvcode", "edvcode", new System.String[2] {
"pvar", "args"}, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction @edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_FTP__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[3] {
"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[7] {
new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:697", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
// Both values fall back to null when the client or the data object is missing, which makes the
// truthiness check on arguments below fail.
System.Object session = edvClient != null ? (System.Object)edvClient.jsObject : null;
System.Object arguments = edvJSData != null ? (System.Object)edvJSData.Arguments : null;
// Fills the pushed frame in declaration order so the helpers see these values. Slot 3 starts null,
// and echo creates the output buffer on its first call.
System.Object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = null;
frameLocals[4] = @echo;
frameLocals[5] = @edvechocode;
frameLocals[6] = @edvechocodelinked;
frameLocals[7] = @edvcodelinked;
frameLocals[8] = @edvar;
frameLocals[9] = @edvarlinked;
frameLocals[10] = @edvarvalue;
frameLocals[11] = @edvarvalueserialized;
frameLocals[12] = @edvarname;
frameLocals[13] = @edvnew;
frameLocals[14] = @edvcode;
frameLocals[15] = @edvDebugPause;
frameLocals[16] = session;
frameLocals[17] = arguments;
// JScript truthiness: null, undefined, an empty string or 0 all produce the missing-arguments
// message before anything else is read.
if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
return "(arguments manquants)";
// rootPath is used as a prefix by plain concatenation and is later trimmed by one character. It is
// therefore expected to end with a directory separator, e.g. "C:\Sync\Import\".
System.Object importPath = GetLate(arguments, "rootPath", engine);
System.Object dests = GetLate(arguments, "dests", engine);
System.Object followTo = GetLate(arguments, "followTo", engine);
// synchro is the Synchro node under JSCVariable.edv. Path.Ftp and Import.FTP are both read from
// it.
System.Object synchro = GetLate(GetLate(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", engine), "Synchro", engine);
// varFtp is the edvar member of Import.FTP. Every WaitUntil call receives it cast to Variable. If
// it is not a Variable, the cast throws inside the per-destination try.
System.Object varFtp = GetLate(GetLate(GetLate(synchro, "Import", engine), "FTP", engine), "edvar", engine);
System.Object varFtpUser = GetLate(GetLate(GetLate(synchro, "Import", engine), "FTP", engine), "User", engine);
// With no truthy FTP user value, or a dests Length equal to 0 under JScript equality, the pass
// returns "" before any command is sent.
if (!Microsoft.JScript.Convert.ToBoolean(GetLate(varFtpUser, "Value", engine), true)
|| Microsoft.JScript.Equality.JScriptEquals(GetLate(dests, "Length", engine), 0))
return "";
// These variables carry every FTP command. Method and DistantPath name the command and the remote
// path. Data is read back as the NLST listing and set to a local path before RETR and DELE.
// RunDone is cleared before Run is set true and is then waited on, and Status must read "Ok"
// afterwards.
System.Object varData = GetLate(GetLate(GetLate(synchro, "Import", engine), "FTP", engine), "Data", engine);
System.Object varRun = GetLate(GetLate(GetLate(synchro, "Import", engine), "FTP", engine), "Run", engine);
System.Object varRunDone = GetLate(GetLate(GetLate(synchro, "Import", engine), "FTP", engine), "RunDone", engine);
System.Object varStatus = GetLate(GetLate(GetLate(synchro, "Import", engine), "FTP", engine), "Status", engine);
System.Object varMethod = GetLate(GetLate(GetLate(synchro, "Import", engine), "FTP", engine), "Method", engine);
System.Object varDistantPath = GetLate(GetLate(GetLate(synchro, "Import", engine), "FTP", engine), "DistantPath", engine);
// errors is not changed anywhere in this method, so a pass that runs to the end returns "".
System.String errors = "";
// step and onlyOkExists live outside the loop. This lets the catch block read step, which holds
// the name of the last stage reached.
System.Object step = null;
System.Boolean onlyOkExists = false;
// nDest is a JScript number (double). JScriptCompare re-reads dests.Length on each pass through
// the loop.
double nDest = 0;
while (Microsoft.JScript.Relational.JScriptCompare(nDest, GetLate(dests, "Length", engine)) < 0)
{
System.Object dest = IndexLate(dests, nDest, engine);
// Only destinations whose Media equals "Ftp" and whose MediaEnabled is truthy are processed.
// Others are passed over without touching LastError.
if (Microsoft.JScript.Equality.JScriptEquals(IndexLate(dest, "Media", engine), "Ftp")
&& Microsoft.JScript.Convert.ToBoolean(IndexLate(dest, "MediaEnabled", engine), true))
try
{
// step is updated before each stage, so the catch block can append, for example, "\r\nEtape :
// RETR" to its message.
step = "path";
// Builds the remote folder for this destination. Example: a Path.Ftp value of "/in/", Local
// "SiteA" and Distant "SiteB" give "/in/SiteA/From SiteB/". The first two parts are joined with
// JScript + before the string concatenation.
System.Object path = System.String.Concat(JsString(Microsoft.JScript.Plus.DoOp(GetLate(GetLate(GetLate(synchro, "Path", engine), "Ftp", engine), "Value", engine), IndexLate(dest, "Local", engine))), "/From ", JsString(IndexLate(dest, "Distant", engine)), "/");
step = "varDistantPath";
// The listing asks only for marker names ending in ".jso.ok". Each marker then stands for a data
// file of the same name without ".ok".
SetLate(varDistantPath, "Value", JsString(path) + "*.jso.ok", engine);
step = "NLST";
SetLate(varMethod, "Value", "NLST", engine);
// RunDone is cleared before Run is set true, so a true value left by the previous command does not
// carry into this wait.
SetLate(varRunDone, "Value", false, engine);
step = "NLST.varRun";
SetLate(varRun, "Value", true, engine);
step = "NLST.WaitUntil";
// The listing fails when WaitUntil returns false (called with RunDone's name, a limit of 20000 and
// varFtp) or when Status afterwards is anything but "Ok".
if (!EDV.EDVServer.edvServer.WaitUntil(JsString(GetLate(varRunDone, "Name", engine)), 20000, edvClient, (EDV.EDVServer.Variable)varFtp)
|| !Microsoft.JScript.Equality.JScriptEquals(GetLate(varStatus, "Value", engine), "Ok"))
{
// The message includes the status and the masked path. Returning here ends the whole pass and
// skips the remaining destinations, though the finally block still pops the frame.
EDV.EDVServer.edvServer.Error = "Synchro.Import.Receive.Ftp\tFTP = " + JsString(GetLate(varStatus, "Value", engine)) + "\r\n Chemin : " + JsString(path) + "*.jso.ok";
System.String lastError = EDV.EDVServer.edvServer.Error;
SetIndexLate(dest, "LastError", lastError);
return lastError;
}
step = "var files ";
// Splits the listing into names. Example: "a.jso.ok\r\nb.jso.ok\r\n" becomes ["a.jso.ok",
// "b.jso.ok", ""], because "\r" is removed before splitting on "\n".
System.Object files = CallLate(CallLate(GetLate(varData, "Value", engine), "Replace", engine, "\r", ""), "Split", engine, "\n");
// At most the first 255 entries (indices 0 to 254) are handled in one pass. Later entries are not
// fetched or deleted by this call.
for (System.Int32 i = 0; Microsoft.JScript.Relational.JScriptCompare(i, GetLate(files, "Length", engine)) < 0 && i < 255; i++)
{
// Empty entries, such as the trailing one after the last newline, are passed over by JScript
// truthiness.
if (!Microsoft.JScript.Convert.ToBoolean(IndexLate(files, i, engine), true))
continue;
step = "files[" + i.ToString() + "]";
// Drops the last three characters, the ".ok" of the marker. Example: "a.jso.ok" gives "a.jso". An
// entry shorter than three characters makes Substring throw, which the catch below records, ending
// this destination.
System.Object file = CallLate(IndexLate(files, i, engine), "Substring", engine, 0, Microsoft.JScript.NumericBinary.DoOp(GetLate(IndexLate(files, i, engine), "Length", engine), 3, Microsoft.JScript.JSToken.Minus));
// Names that fail the check are passed over with no RETR or DELE, so both the data file and its
// marker stay on the server.
if (!IsPlainFileName(JsString(file)))
continue;
// The local target is importPath + file, e.g. "C:\Sync\Import\" + "a.jso".
System.Object localFile = Microsoft.JScript.Plus.DoOp(importPath, file);
// RETR setup: Data holds the local target path and DistantPath the remote data file.
SetLate(varData, "Value", localFile, engine);
SetLate(varDistantPath, "Value", Microsoft.JScript.Plus.DoOp(path, file), engine);
SetLate(varMethod, "Value", "RETR", engine);
SetLate(varRunDone, "Value", false, engine);
step = "RETR";
SetLate(varRun, "Value", true, engine);
step = "RETR.WaitUntil";
// The download gets a limit of 30000 and uses the same failure test as the listing.
if (!EDV.EDVServer.edvServer.WaitUntil(JsString(GetLate(varRunDone, "Name", engine)), 30000, edvClient, (EDV.EDVServer.Variable)varFtp)
|| !Microsoft.JScript.Equality.JScriptEquals(GetLate(varStatus, "Value", engine), "Ok"))
{
// On a failed download the error is recorded and onlyOkExists is set. The code below then still
// deletes the remote marker, after which the loop stops. The remote data file is not deleted.
EDV.EDVServer.edvServer.Error = "Synchro.Import.Receive.Ftp\tFile[" + i.ToString() + "/" + JsString(GetLate(files, "Length", engine)) + "]\tFTP = " + JsString(GetLate(varStatus, "Value", engine));
SetIndexLate(dest, "LastError", EDV.EDVServer.edvServer.Error);
onlyOkExists = true;
}
else
{
// After a successful download, the remote data file is deleted before its marker.
onlyOkExists = false;
// Data now names the local marker path for the DELE that follows.
SetLate(varData, "Value", JsString(localFile) + ".ok", engine);
// The local marker is written only when absent. Its content is the local data file's path.
if (!System.IO.File.Exists(JsString(localFile) + ".ok"))
System.IO.File.WriteAllText(JsString(localFile) + ".ok", JsString(localFile));
// The DELE of the data file gets a limit of 10000.
SetLate(varDistantPath, "Value", Microsoft.JScript.Plus.DoOp(path, file), engine);
SetLate(varMethod, "Value", "DELE", engine);
SetLate(varRunDone, "Value", false, engine);
step = "DELE";
SetLate(varRun, "Value", true, engine);
// If deleting the data file fails, the loop stops before the remote marker is deleted, so that
// marker stays on the server.
if (!EDV.EDVServer.edvServer.WaitUntil(JsString(GetLate(varRunDone, "Name", engine)), 10000, edvClient, (EDV.EDVServer.Variable)varFtp)
|| !Microsoft.JScript.Equality.JScriptEquals(GetLate(varStatus, "Value", engine), "Ok"))
{
EDV.EDVServer.edvServer.Error = "Synchro.Import.Receive.Ftp\tFile[" + i.ToString() + "/" + JsString(GetLate(files, "Length", engine)) + "] DELE\tFTP = " + JsString(GetLate(varStatus, "Value", engine));
SetIndexLate(dest, "LastError", EDV.EDVServer.edvServer.Error);
break;
}
// step is set to "DELE.ok" again just below, before the marker's own DELE.
step = "DELE.ok";
}
// Deletes the remote marker, e.g. "/in/SiteA/From SiteB/a.jso.ok". This runs after both a
// successful and a failed download.
SetLate(varDistantPath, "Value", JsString(Microsoft.JScript.Plus.DoOp(path, file)) + ".ok", engine);
SetLate(varMethod, "Value", "DELE", engine);
SetLate(varRunDone, "Value", false, engine);
step = "DELE.ok";
SetLate(varRun, "Value", true, engine);
// A failed marker deletion records its own ".ok DELE" message and stops this destination's file
// loop.
if (!EDV.EDVServer.edvServer.WaitUntil(JsString(GetLate(varRunDone, "Name", engine)), 10000, edvClient, (EDV.EDVServer.Variable)varFtp)
|| !Microsoft.JScript.Equality.JScriptEquals(GetLate(varStatus, "Value", engine), "Ok"))
{
EDV.EDVServer.edvServer.Error = "Synchro.Import.Receive.Ftp\tFile[" + i.ToString() + "/" + JsString(GetLate(files, "Length", engine)) + "] .ok DELE\tFTP = " + JsString(GetLate(varStatus, "Value", engine));
SetIndexLate(dest, "LastError", EDV.EDVServer.edvServer.Error);
break;
}
// This break follows a failed download. Only the marker was removed, so no receive time is stamped
// and nothing is forwarded.
if (onlyOkExists)
break;
step = "LastReceive";
// Example: "14:03:07.1234567 - C:\Sync\Import\a.jso", built from the time of day only and the
// local path.
SetIndexLate(dest, "LastReceive", System.DateTime.Now.TimeOfDay.ToString() + " - " + JsString(localFile));
step = "Follow";
// Forwarding happens only when the destination's Follow is truthy.
if (Microsoft.JScript.Convert.ToBoolean(IndexLate(dest, "Follow", engine), true))
{
step = "destFollow ";
System.Object destFollow = null;
// Walks what followTo.GetEnumerator() returns with JScript for-in semantics, giving one destFollow
// per item.
System.Collections.IEnumerator en = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(CallLate(followTo, "GetEnumerator", engine), engine));
while (en.MoveNext())
{
destFollow = en.Current;
// The destination the file came from is passed over, so a file is not forwarded back to its own
// source.
if (!Microsoft.JScript.Equality.JScriptEquals(IndexLate(destFollow, "Distant", engine), IndexLate(dest, "Distant", engine)))
{
step = "destFollow " + JsString(IndexLate(destFollow, "Distant", engine));
// Drops the trailing separator from importPath, so that GetDirectoryName returns the parent
// folder. Example: "C:\Sync\Import\" becomes "C:\Sync\Import".
System.String importFolder = JsString(CallLate(importPath, "Substring", engine, 0, Microsoft.JScript.NumericBinary.DoOp(GetLate(importPath, "Length", engine), 1, Microsoft.JScript.JSToken.Minus)));
// Example: parent "C:\Sync", Distant "SiteC" and file "a.jso" give "C:\Sync\Export\To
// SiteC\a.jso".
System.Object destFile = System.String.Concat(System.IO.Path.GetDirectoryName(importFolder), "\\Export\\To ", JsString(IndexLate(destFollow, "Distant", engine)), "\\", System.IO.Path.GetFileName(JsString(localFile)));
// File.Copy is called without overwrite, so an existing target throws, and the catch below ends
// this destination's loop. The data file is copied before its marker.
System.IO.File.Copy(JsString(localFile), JsString(destFile));
System.IO.File.Copy(JsString(localFile) + ".ok", JsString(destFile) + ".ok");
}
}
}
}
}
catch (System.Exception exception)
{
// Turns the caught exception into its script value. The message is the prefix, that value, and the
// step line when step is truthy.
System.Object err = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
EDV.EDVServer.edvServer.Error = System.String.Concat("Synchro.Import.Receive.Ftp\t", JsString(err), Microsoft.JScript.Convert.ToBoolean(step, true) ? "\r\nEtape : " + JsString(step) : "");
// The error goes on this destination. The while loop then moves on to the next destination instead
// of returning.
SetIndexLate(dest, "LastError", EDV.EDVServer.edvServer.Error);
}
// The increment sits outside the try, so it runs after a caught failure as well.
nDest += 1;
}
return errors;
}
finally
{
// Pops the frame pushed at the start. This matches the single push, whether the method returns
// normally, returns early or throws.
engine.PopScriptObject();
}
}

/// <summary>
/// Appends a value to the shared output buffer. It converts the value first: strings stay as they
/// are, booleans become "true" or "false", datetime and other values use ToString, and undefined,
/// null or DBNull become "". A true newLine appends a line break after the text.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, bool newLine) {
// The buffer is slot 3 of the parent of the top scope, which Where lays out with _echocode at
// index 3.
System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];
// JScriptTypeof returns the JScript type name, so a .NET DateTime reports "datetime" and is turned
// into text by its ToString.
switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
case "string":
break;
case "boolean":
expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
break;
case "datetime":
expr = CallLate(expr, "ToString", v);
break;
case "undefined":
expr = "";
break;
default:
// JScriptEquals with DBNull also matches null, so both give "" instead of a ToString call on null.
expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallLate(expr, "ToString", v);
break;
}
// The buffer is created on first use and written back to slot 3 after each append. Without the
// write-back, a newly created buffer would be lost and the next call would start over.
if (_echocode == null) _echocode = new System.Text.StringBuilder();
if (newLine) _echocode.AppendLine(JsString(expr));
else _echocode.Append(expr);
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
}

/// <summary>
/// Runs edvServer.edvcode on pvar and passes the result to the echo function held in slot 4 of the
/// enclosing frame. A non-null args is wrapped in a new EDVJSData; otherwise the caller's edvJSData
/// is passed on. It returns null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
// The echo function is read from the frame rather than called directly. This means script code
// that replaced slot 4 gets its own echo used.
Microsoft.JScript.ScriptFunction echoFunction = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new System.Object[] {
EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
return null;
}

/// <summary>
/// Reads the variable named pvarlink and takes its value as a variable name. It appends psubvar
/// only when psubvar is truthy and the name does not already end with it, then echoes edvcode of
/// that name. Example: a value of "A.B" with ".C" gives "A.B.C", while a value of "A.B.C" stays
/// "A.B.C".
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
Microsoft.JScript.ScriptFunction echoFunction = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
System.Object varName = CallLate(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v);
if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
{
if (!Microsoft.JScript.Convert.ToBoolean(CallLate(varName, "EndsWith", v, psubvar), true))
varName = Microsoft.JScript.Plus.DoOp(JsString(varName), psubvar);
}
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new System.Object[] {
EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
}

/// <summary>
/// Like edvechocodelinked, but it returns the edvcode result and always appends psubvar. Example: a
/// linked value of "A.B" and ".C" give "A.B.C", even when the value already ends with ".C". A null
/// psubvar adds nothing, since String.Concat treats null as empty.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
return EDV.EDVServer.edvServer.edvcode(System.String.Concat(JsString(CallLate(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v)), psubvar), edvClient, edvJSData);
}

/// <summary>
/// Looks a variable up relative to edvSender when one is given, by indexing edvSender with varName.
/// Otherwise it resolves varName through edvServer.edvar with the caller's client and data from the
/// frame.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
// JScriptEquals with null also matches undefined and DBNull, so any of these falls through to the
// server lookup.
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
return edvSender[varName];
return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}

/// <summary>
/// Follows one level of indirection. The value of the variable named varLinkName is itself a
/// variable name, and that second variable is returned. Example: if "Link" holds "A.B", the result
/// is the variable "A.B".
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
return EDV.EDVServer.edvServer.edvar(JsString(CallLate(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", v)), edvClient, edvJSData);
}

/// <summary>
/// Returns the Value of the named variable, resolved through edvServer.edvar with the caller's
/// client and data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
}

/// <summary>
/// Returns the named variable's ValueSerialized, except that an array value is replaced by
/// DBNull.Value, which script code sees as null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
if (Microsoft.JScript.Convert.ToBoolean(GetLate(CallLate(value, "GetType", v), "IsArray", v), true))
return System.DBNull.Value;
return value;
}

/// <summary>
/// Returns the full Name of a variable, found relative to edvSender when one is given, otherwise
/// through edvServer.edvar with the caller's client and data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
return edvSender[varName].Name;
return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}

/// <summary>
/// Creates a variable from source with Variable.FromModel. When newName is given, the client clones
/// that result under the new name. Only the client slot of the frame is read.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
if (newName == null)
return EDV.EDVServer.Variable.FromModel(source);
return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
}

/// <summary>
/// Runs edvServer.edvcode on pvar with the caller's client. A non-null args replaces the caller's
/// data with a new EDVJSData built from args.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
}

/// <summary>
/// Repeatedly hands control to EDVDebug.Pause and evaluates each string it returns in this scope,
/// until Pause returns null. The result of each evaluation, or "Error : " plus the message, becomes
/// localValues for the next Pause call. When thisObject is null or DBNull, this helper's own this
/// is passed instead.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject) {
System.Object msg = null;
System.Object return_value = null;
// The debug id comes from the caller's edvJSData in slot 2 of the enclosing frame, or is 0 when
// that is null.
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
System.String toEval;
System.Object[] ownLocals;
// Pause returns the next text to evaluate, or null to resume. The loop ends only on a null return.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
{
try
{
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
// Before evaluating, the locals are written into this frame's slots 0 to 6, in the order declared
// for edvDebugPause, so the evaluated code can read them by name.
ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
ownLocals[0] = line;
ownLocals[1] = localValues;
ownLocals[2] = thisObject;
ownLocals[3] = toEval;
ownLocals[4] = msg;
ownLocals[5] = return_value;
ownLocals[6] = edvJSData;
// The text is evaluated with the engine's current scope. Assignments it makes to the locals land
// in the frame slots, not in the C# variables.
System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
// After evaluation the locals are read back from both frames, so changes made by the evaluated
// code take effect. The line number is coerced back to int.
edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
localValues = ownLocals[1];
thisObject = ownLocals[2];
toEval = JsString(ownLocals[3]);
msg = ownLocals[4];
return_value = ownLocals[5];
edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
// The evaluated result overrides the localValues read back just above. It is what the next Pause
// call receives.
localValues = evaluated;
}
catch (System.Exception exception)
{
// A failure in the evaluated text does not end the loop. Its message is returned to the debugger
// through localValues.
msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
localValues = "Error : " + JsString(msg);
}
}
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
// After the loop, the final values are written back to this frame and to the caller's slot 2, so
// script-level state matches what the last evaluation left.
ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
ownLocals[0] = line;
ownLocals[1] = localValues;
ownLocals[2] = thisObject;
ownLocals[3] = toEval;
ownLocals[4] = msg;
ownLocals[5] = return_value;
ownLocals[6] = edvJSData;
}
}
}
